/*
 * Request setting a profile's ProfileStatus with free-text comments; the profile id goes to the
 * BaseEntityDto constructor.
 */
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.ProfileService.Domain.Shared;

namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;

public class UpdateProfileStatusModel : BaseEntityDto<Guid>
{
    public UpdateProfileStatusModel(Guid id) : base(id)
    {
    }

    /// <summary>
    /// Unlike CelebrityStatus in UpdateCelebrityStatusModel, this enum property has no
    /// JsonStringEnumConverter attribute.
    /// </summary>
    public ProfileStatus ProfileStatus { get; set; }
    public string ProfileStatusComments { get; set; }
}
