// The stand-in host: it does what the phone app's web view did, and no more. Pages route inside
// the app (one fallback host page), so AuthorizeRouteView alone decides [Authorize].
using Microsoft.Extensions.FileProviders;
using Renvalin.App;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddRazorPages();
builder.Services.AddServerSideBlazor();
builder.Services.AddRenvalinApp(builder.Configuration);

var app = builder.Build();
app.UseStaticFiles();
var npmPackages = Path.Combine(app.Environment.ContentRootPath, "node_modules");
if (Directory.Exists(npmPackages))
    app.UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(npmPackages), RequestPath = "/lib" });
app.UseRouting();
app.MapBlazorHub();
app.MapFallbackToPage("/_Host");
app.Run();

public partial class Program { }
