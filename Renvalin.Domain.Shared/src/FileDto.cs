/*
 * A file name paired with its raw byte content.
 */
namespace Renvalin.Domain.Shared
{
    public class FileDto
    {
        public string FileName { get; set; }
        public byte[] Content { get; set; }
    }
}
