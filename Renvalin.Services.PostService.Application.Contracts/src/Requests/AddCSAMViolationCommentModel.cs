/*
 * Input for adding an admin comment, with optional mentions, to the CSAM violation named by
 * ChildAbuseViolationId; text over 2000 characters fails validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Renvalin.Services.PostService.Application.Contracts.Requests
{
    public class AddCSAMViolationCommentModel
    {
        [Required]
        public Guid ChildAbuseViolationId { get; set; }

        [MaxLength(2000)]

        public string Text { get; set; }

        public List<AddAdminCommentMentionModel> Mentions{ get; set; } 
    }
}
