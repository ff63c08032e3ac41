/*
 * Summary of one NFT for listing results: name, creator name and avatar, collection logo, file URL
 * and type, likes, and a nullable PriceInMilz. HasPower and HasUtility are plain flags set by
 * whoever builds the DTO; nothing in this class derives them.
 */
using System;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.NFTService.Application.Contracts.Responses;
using Renvalin.Services.NFTService.Domain.Shared;

namespace Renvalin.FanGateway.Contracts.NFT.Responses;

public class NFTListingDto : BaseEntityDto<Guid>
{
    public NFTListingDto(Guid id) : base(id)
    {
    }

    public string Name { get; set; }
    public string CreatorName { get; set; }
    public string CreatorAvatarUrl { get; set; }
    public string CollectionLogoUrl { get; set; }
    public bool HasPower { get; set; }
    public bool HasUtility { get; set; }
    public decimal? PriceInMilz { get; set; }
    public int NumberOfLikes { get; set; }
    public string FileUrl { get; set; }
    public NFTFileType FileType { get; set; }
}
