/*
 * Describes one user mentioned in an admin comment; validation requires the id and caps the name
 * at 256 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Renvalin.Services.PostService.Application.Contracts.Requests
{
    public class AddAdminCommentMentionModel
    {
        [Required]
        public Guid MentionedUserId { get; set; }

        [MaxLength(256)]
        public string MentionedUserName { get; set; }
    }
}
