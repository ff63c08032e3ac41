/*
 * Output view of a series: title, description, counts of all and of published episodes, cover
 * photo, creation time, owning profile, hashtags and the episodes as PostDto items. The two counts
 * are stored fields and are not computed from Episodes.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared.Attributes;
using Renvalin.Domain.Shared.Base;
using Renvalin.Post.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses;
public class SeriesModel : BaseEntityDto<Guid>
{
    public SeriesModel(Guid id) : base(id)
    {
        
    }
   
    public string Title { get; set; }

    public string Description { get; set; }
    
    public int NumberOfEpisodes { get; set; }
    public int NumberOfPublishedEpisodes { get; set; }
    public string CoverPhotoUrl { get; set; }
    public DateTime CreatedDate { get; set; }

    [InnerObject]
    public List<PostDto> Episodes { get; set; }
    public Guid ProfileId { get; set; }
    public string Hashtags { get; set; }
}
