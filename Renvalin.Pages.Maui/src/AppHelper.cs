/*
 * Holds app-wide constants and settable static paths for the log file and cache directory.
 */
namespace Renvalin.Pages.Maui;

public class AppHelper
{
    public const string AppVersion = "1.0.80";
    public const bool IsProduction = true;
    public static string LogFile { get; set; }
    public static string CacheDirectory { get; set; }
}
