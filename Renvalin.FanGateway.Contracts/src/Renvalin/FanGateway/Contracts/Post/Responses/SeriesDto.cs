/*
 * A series with its metadata, cover photo URL, owning profile and episodes as PostDto items.
 * NumberOfEpisodes is a separate field, not counted from Episodes, so the two can disagree if they
 * are set separately.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.PostService.Application.Contracts.Responses;

namespace Renvalin.FanGateway.Contracts.Post.Responses;

public class SeriesDto : BaseEntityDto<Guid>
{
    public SeriesDto(Guid id) : base(id)
    {
    }

    public string Title { get; set; }
    public string Description { get; set; }
    public int NumberOfEpisodes { get; set; }
    public string CoverPhotoUrl { get; set; }
    public DateTime CreatedDate { get; set; }
    public List<PostDto> Episodes { get; set; }
    public Guid ProfileId { get; set; }

    public string Hashtags { get; set; }
}
