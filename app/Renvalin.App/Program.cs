// The stand-in host: it does what the phone app's web view did, and no more. Pages route inside
// the app (one fallback host page), so AuthorizeRouteView alone decides [Authorize].
using Microsoft.Extensions.FileProviders;
using Renvalin.App;
using Renvalin.App.Platform;
using Renvalin.Pages.Maui;

var builder = WebApplication.CreateBuilder(args);
// Run from the build output, the referenced projects' wwwroot files and _framework are served
// from where they were built, in every environment.
builder.WebHost.UseStaticWebAssets();
builder.Services.AddRazorPages();
// The phone's web view took a message of any size; so does the hub, for a video frame chosen as a cover.
builder.Services.AddServerSideBlazor().AddHubOptions(options => options.MaximumReceiveMessageSize = null);
builder.Services.AddRenvalinApp(builder.Configuration, builder.Environment.ContentRootPath);
builder.Logging.AddFile(Path.Combine(Path.GetDirectoryName(AppHelper.LogFile)!, "myapplog{Date}.txt"));

var app = builder.Build();
app.UseStaticFiles();
var npmPackages = Path.Combine(app.Environment.ContentRootPath, "node_modules");
if (Directory.Exists(npmPackages))
    app.UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(npmPackages), RequestPath = "/lib" });
app.UseRouting();

// The sign-in server sends its answer here, in the sign-in window; the waiting sign-in takes it,
// and the window closes.
app.MapGet("/oidc-callback", (HttpContext http, OidcCallbacks callbacks) =>
{
    var answered = callbacks.Complete(http.Request.Query["state"], $"{http.Request.Scheme}://{http.Request.Host}{http.Request.Path}{http.Request.QueryString}");
    return Results.Content(answered ? "<!DOCTYPE html><p>Signed in.</p><script>window.close()</script>" : "<!DOCTYPE html><p>This sign-in has expired.</p>", "text/html");
});
app.MapBlazorHub();
app.MapFallbackToPage("/_Host");
app.Run();
