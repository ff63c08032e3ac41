/*
 * Voting post view for general listings: title, description, creation and publish times, the
 * author's username, picture and profile id, and the content items, with the id given at
 * construction.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared.Base;
using Renvalin.Post.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses;

public class VotingPostModel : BaseEntityDto<Guid>
{
    public VotingPostModel(Guid id) : base(id)
    {

    }

    public string Title { get; set; }

    public string Description { get; set; }

    public DateTime CreatedDate { get; set; }

    public DateTime PublishedDate { get; set; }

    public string Username { get; set; }

    public string ProfilePicture { get; set; }

    public Guid ProfileId { get; set; }

    public List<ContentDto> Contents { get; set; }
}
