/*
 * Carries the outcome of a media operation: the content stream with its type, file name and full
 * path, an error message, an optional duration and, from the longest constructor, optional pixel
 * width and height.
 */
namespace Renvalin.Pages.Maui;

public class MediaServiceResult
{
    public MediaServiceResult()
    {
    }

    public MediaServiceResult(Stream stream, string contentType, string fileName, string error, double? duration,
        string fileFullPath)
    {
        Stream = stream;
        ContentType = contentType;
        FileName = fileName;
        Error = error;
        Duration = duration;
        FileFullPath = fileFullPath;
    }

    /// <summary>
    /// Same as the six-argument constructor but also sets Width and Height; the other constructors
    /// leave both null.
    /// </summary>
    public MediaServiceResult(Stream stream, string contentType, string fileName, string error, double? duration,
        string fileFullPath, int? width, int? height)
    {
        Stream = stream;
        ContentType = contentType;
        FileName = fileName;
        Error = error;
        Duration = duration;
        FileFullPath = fileFullPath;
        Width = width;
        Height = height;
    }

    public Stream Stream { get; set; }
    public string ContentType { get; set; }
    public string FileName { get; set; }
    public string Error { get; set; }
    public double? Duration { get; set; }
    public string FileFullPath { get; set; }
    public int? Width { get; set; }
    public int? Height { get; set; }
}
