/*
 * A profile's violation score together with its violations as PostViolationModel items.
 */
using System.Collections.Generic;
using Renvalin.Domain.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class ProfileViolationScoreModel : IDto
    {
        public int ViolationScore { get; set; }

        public List<PostViolationModel> Violations { get; set; }
    }
}
