/*
 * Request carrying the single new Username value.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Requests
{
    public class UpdateUsernameModel
    {
        public string Username { get; set; }
    }
}
