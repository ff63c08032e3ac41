/*
 * Profile update request in which every field is nullable and may be left unset, including the
 * nested ProfileDetail.
 */
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;

public class UpdateProfileInfoModel : BaseEntityDto<Guid>
{
    /// <summary>
    /// The parameterless constructor allows creating the model without an id, while the other
    /// constructor passes an id to BaseEntityDto.
    /// </summary>
    public UpdateProfileInfoModel()
    {
    }

    public UpdateProfileInfoModel(Guid id) : base(id)
    {
    }

    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public Guid? GenderId { get; set; }
    public Guid? CountryId { get; set; }
    public string? Bio { get; set; }
    public string? FacebookLink { get; set; }
    public string? YoutubeLink { get; set; }
    public string? InstagramLink { get; set; }
    public string? TikTokLink { get; set; }
    public string? PhoneNumber { get; set; }
    public CreateOrUpdateProfileDetailModel? ProfileDetail { get; set; }
}
