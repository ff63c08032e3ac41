/*
 * Extends NFTListingModel with the creator's name and avatar URL, the collection logo URL and a
 * like count; the id is passed through to the NFTListingModel constructor.
 */
using System;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    public class FanNFTListingModel : NFTListingModel
    {
        public FanNFTListingModel(Guid id) : base(id)
        {

        }
        public string CreatorName { get; set; }
        public string CreatorAvatarUrl { get; set; }
        public string CollectionLogoUrl { get; set; }
        public int NumberOfLikes { get; set; }
    }
}
