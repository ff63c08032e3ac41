/*
 * Input for an admin comment on a post, with optional mentions; it has the same shape as the CSAM
 * violation comment input but targets a post id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Renvalin.Services.PostService.Application.Contracts.Requests
{
    public class AddPostAdminCommentModel
    {
        [Required]
        public Guid PostId { get; set; }

        [MaxLength(2000)]

        public string Text { get; set; }

        public List<AddAdminCommentMentionModel> Mentions{ get; set; } 
    }
}
