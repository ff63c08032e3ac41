/*
 * A file name paired with its content as a string.
 */
namespace Renvalin.Domain.Shared
{
    public class TextFileDto
    {
        public string FileName { get; set; }
        public string Content { get; set; }
    }
}
