/*
 * Full detail view of one NFT: its own fields plus its collection's id, name, description and logo
 * URL. Properties reuses NFTPropertyModel and FileType reuses NFTFileType from the NFT service, so
 * changing those types also changes this contract.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.NFTService.Application.Contracts.Responses;
using Renvalin.Services.NFTService.Domain.Shared;

namespace Renvalin.FanGateway.Contracts.NFT.Responses;

public class NFTDetailsDto : BaseEntityDto<Guid>
{
    public NFTDetailsDto(Guid id) : base(id)
    {
    }

    public string Name { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// The lists are not initialized here and stay null unless a caller assigns them.
    /// </summary>
    public List<string> Utilities { get; set; }
    public Guid CollectionId { get; set; }
    public string CollectionName { get; set; }
    public string CollectionDescription { get; set; }
    public string CollectionLogoUrl { get; set; }
    public List<NFTPropertyModel> Properties { get; set; }
    public int NumberOfCopies { get; set; }
    public string Link { get; set; }
    public NFTFileType FileType { get; set; } 
    public string FileUrl { get; set; }
    /// <summary>
    /// Nullable, as is PriceEndDate, so either value can be absent.
    /// </summary>
    public decimal? PriceInMilz { get; set; }
    public DateTime? PriceEndDate { get; set; }
    public string OwnerName { get; set; }
    public int NumberOfLikes { get; set; }
    public int NumberOfOwners { get; set; }
    public string Category { get; set; }
    public string CreatorName { get; set; }
}
