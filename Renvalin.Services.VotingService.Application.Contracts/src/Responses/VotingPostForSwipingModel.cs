/*
 * Swiping response for a voting post: category, creator name and optional creator picture URL.
 */
using Renvalin.Domain.Shared.Base;
using System;

namespace Renvalin.Services.VotingService.Application.Contracts.Responses
{
    public class VotingPostForSwipingModel : BaseEntityDto<Guid>
    {
        /// <summary>
        /// Hands the identifier to the base DTO constructor.
        /// </summary>
        public VotingPostForSwipingModel(Guid id) : base(id)
        {

        }

        public string CategoryName { get; set; }

        public string CreatorName { get; set; }

        public string? CreatorProfilePictureUrl { get; set; }
    }
}
