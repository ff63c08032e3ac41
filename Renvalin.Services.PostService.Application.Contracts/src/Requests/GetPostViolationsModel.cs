/*
 * Pull-paged filter for one profile's post violations by reason ids, search text, an active-only
 * flag and an optional minimum scale.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.PostService.Application.Contracts.Requests
{
    public class GetPostViolationsModel : PullPagingDto
    {
        public List<Guid> ViolationReasonsIds { get; set; }

        public string SearchTerm { get; set; }

        public Guid ProfileId { get; set; }

        public bool IsActiveOnly { get; set; }

        public int? MinimumScale { get; set; }
    }
}
