namespace Renvalin.Pages.Maui;

/// <summary>
/// The host's share sheet, for a link with its text or for a file.
/// </summary>
public interface IShareService
{
    Task ShareTextAsync(string uri, string title, string text);
    Task ShareFileAsync(string path, string contentType);
}
