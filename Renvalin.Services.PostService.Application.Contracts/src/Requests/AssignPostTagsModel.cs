/*
 * Pairs a post id with the tag names to assign to it, with no validation attributes.
 */
using System;
using System.Collections.Generic;

namespace Renvalin.Services.PostService.Application.Contracts.Requests
{
    public class AssignPostTagsModel
    {
        public Guid PostId { get; set; }

        public List<string> Tags { get; set; }
    }
}
