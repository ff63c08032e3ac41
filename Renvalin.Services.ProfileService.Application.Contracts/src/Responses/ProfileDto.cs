/*
 * Response carrying a profile's full data: identity, contact details, statuses, social links and
 * follower counts, moderation dates, agency and external links. Two members are computed rather
 * than stored: IsCreator comes from CelebrityStatus, and ProfilePictureThumbnail comes from
 * ProfilePicture. DeletedAccountModel and ProfileDetailsModel extend this class.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.ProfileService.Domain.Shared;

namespace Renvalin.Services.ProfileService.Application.Contracts.Responses;

public class ProfileDto : BaseEntityDto<Guid>
{
    public ProfileDto(Guid id) : base(id)
    {
    }

    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string FatherName { get; set; }
    public string Username { get; set; }
    public DateTime DateOfBirth { get; set; }
    public string Email { get; set; }
    public string PhoneNumber { get; set; }
    /// <summary>
    /// Compares the enum's underlying values, so IsCreator is true only for members declared above
    /// CelebrityStatus.Other in value. Renumbering or reordering that enum changes which statuses
    /// count as creators.
    /// </summary>
    public bool IsCreator => CelebrityStatus > CelebrityStatus.Other;
    public CelebrityStatus CelebrityStatus { get; set; }
    public Guid CountryId { get; set; }
    public string? Bio { get; set; }
    public Guid GenderId { get; set; }
    public Guid ProfilePictureId { get; set; }
    public string? ProfilePicture { get; set; }
    /// <summary>
    /// Appends a /thumbnail segment to the picture address, so 'pics/abc' gives
    /// 'pics/abc/thumbnail'. A null or empty ProfilePicture gives null instead of a bare
    /// '/thumbnail'.
    /// </summary>
    public string? ProfilePictureThumbnail => string.IsNullOrEmpty(ProfilePicture) ? null : ProfilePicture + "/thumbnail";
    public ProfileStatus ProfileStatus { get; set; }
    public OnlineStatus OnlineStatus { get; set; }
    public Guid? CategoryId { get; set; }
    public string? FacebookLink { get; set; }
    public string? YoutubeLink { get; set; }
    public string? InstagramLink { get; set; }
    public string? TikTokLink { get; set; }
    public string? ProfileStatusComments { get; set; }
    public bool TermsAgreed { get; set; }
    public string? CelebrityStatusComments { get; set; }
    public string? LearnWorldId { get; set; }
    public Guid? InvitedById { get; set; }
    public string CountryIsoCode { get; set; }
    public DateTime CreatedDate { get; set; }
    public bool ReceiveCommunications { get; set; }
    /// <summary>
    /// IsCelebrity is a stored flag separate from CelebrityStatus and IsCreator; nothing in this
    /// class keeps them in step.
    /// </summary>
    public bool IsCelebrity { get; set; }
    public DeletionType? DeletionType { get; set; }
    public string? AccountClosureReason { get; set; }
    public List<TagModel> Tags { get; set; }
    public int? YoutubeFollowers { get; set; }
    public int? InstagramFollowers { get; set; }
    public int? TikTokFollowers { get; set; }
    public bool? AutoApproveContent { get; set; }
    public DateTime? BlockedUntilDate { get; set; }
    public DateTime? LockedUntilDate { get; set; }
    public Guid? ProfileStatusModifiedBy { get; set; }
    public DateTime? ProfileStatusModifiedDate { get; set; }
    public Guid? FirstApprovedStatusModifiedBy { get; set; }
    public DateTime? FirstApprovedStatusDate { get; set; }
    public PlatformType Platform { get; set; }
    public Guid? AgencyId { get; set; }
    public string? AgencyName { get; set; }
    public List<ExternalLinkModel> ExternalLinks { get; set; }
    public string? InvitationLink { get; set; }
}
