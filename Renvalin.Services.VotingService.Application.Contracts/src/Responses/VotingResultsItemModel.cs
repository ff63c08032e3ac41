using Renvalin.Domain.Shared.Base;
using System;

namespace Renvalin.Services.VotingService.Application.Contracts.Responses
{
    /// <summary>
    /// One row of the ranked results list, keyed by the creator's id through the base constructor.
    /// </summary>
    public class VotingResultsItemModel : BaseEntityDto<Guid>
    {
        public VotingResultsItemModel(Guid id) : base(id)
        {

        }

        public string FullName { get; set; }

        /// <summary>
        /// Nullable because a creator may have no picture.
        /// </summary>
        public string? ProfilePicture { get; set; }

        /// <summary>
        /// Creator's rank in voting contest. By default value is 0.
        /// If user has 0 points, Rank = 0 and HasUpOrDownVotes property = false.
        /// </summary>
        public int Rank { get; set; }

        /// <summary>
        /// Creator points in voting contest. By default value is 0.
        /// </summary>
        public decimal Points { get; set; }

        /// <summary>
        /// If Points == 0, then this property value is false.
        /// </summary>
        public bool HasUpOrDownVotes { get; set; }
    }
}
