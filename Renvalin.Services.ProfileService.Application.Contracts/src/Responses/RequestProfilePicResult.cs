/*
 * Result of a profile picture request, holding the new picture id and a nullable SasUri.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Responses
{
    public class RequestProfilePicResult
    {
        public Guid ProfilePicId { get; set; }
        public Uri? SasUri { get; set; }
    }
}
