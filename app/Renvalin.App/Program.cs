// The stand-in host: it does what the phone app's web view did, and no more. Pages route inside
// the app (one fallback host page), so AuthorizeRouteView alone decides [Authorize].
using Microsoft.Extensions.FileProviders;
using Renvalin.App;
using Renvalin.App.Platform;
using Renvalin.Pages.Maui;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddRazorPages();
builder.Services.AddServerSideBlazor();
builder.Services.AddRenvalinApp(builder.Configuration, builder.Environment.ContentRootPath);
builder.Logging.AddFile(Path.Combine(Path.GetDirectoryName(AppHelper.LogFile)!, "myapplog-{Date}.txt"));

var app = builder.Build();
app.UseStaticFiles();
var npmPackages = Path.Combine(app.Environment.ContentRootPath, "node_modules");
if (Directory.Exists(npmPackages))
    app.UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(npmPackages), RequestPath = "/lib" });
app.UseRouting();

// The sign-in server sends the browser back here; the waiting sign-in takes the answer, and the
// app starts again once it has stored the tokens.
app.MapGet("/oidc-callback", async (HttpContext http, OidcCallbacks callbacks, BrowserSecureStorage storage) =>
{
    var stored = storage.WhenWrittenAsync("tokens", TimeSpan.FromSeconds(10));
    if (callbacks.Complete(http.Request.Query["state"], $"{http.Request.Scheme}://{http.Request.Host}{http.Request.Path}{http.Request.QueryString}"))
        await stored;
    return Results.Redirect("/");
});
app.MapBlazorHub();
app.MapFallbackToPage("/_Host");
app.Run();
