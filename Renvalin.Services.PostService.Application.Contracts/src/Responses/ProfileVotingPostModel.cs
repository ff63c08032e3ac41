/*
 * Voting post view in a profile's list: title, creation time, content items, cover photo,
 * description, a complaints flag and the post status, with the id given at construction. Unlike
 * VotingPostModel, it has no author fields but adds complaints and status.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared.Base;
using Renvalin.Post.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class ProfileVotingPostModel : BaseEntityDto<Guid>
    {
        public ProfileVotingPostModel(Guid id) : base(id)
        {

        }

        public string Title { get; set; }

        public DateTime CreatedDate { get; set; }

        public List<ContentDto> Contents { get; set; }

        public string CoverPhotoUrl { get; set; }

        public string Description { get; set; }

        public bool HasComplaints { get; set; }
        
        public PostStatus Status { get; set; }
    }
}
