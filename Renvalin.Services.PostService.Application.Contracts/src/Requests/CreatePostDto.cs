/*
 * Input for creating a post under a profile: required profile and title, optional name,
 * description and hashtags each capped by validation, interests, location, content items, and
 * optional playlist, type, cover photo, series, duration and order. The id is not nullable and
 * must be supplied by the caller.
 */
using Renvalin.Domain.Shared.Base;
using Renvalin.Post.Shared;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Renvalin.Services.PostService.Application.Contracts.Requests
{
    public class CreatePostDto : BaseEntityDto<Guid>
    {
        public CreatePostDto(Guid id) : base(id)
        {

        }
        [Required]
        public Guid ProfileId { get; set; }
        
        [MaxLength(250)]
        public string Name { get; set; }
        
        [Required]
        [MaxLength(250)]
        public string Title { get; set; }
        
        [MaxLength(50000)]
        public string Description { get; set; }
        
        [MaxLength(2000)]
        public string Hashtags { get; set; }

        public List<InterestDto> Interests { get; set; }

        public LocationDto Location { get; set; }

        [MaxLength(50)]
        public IEnumerable<ContentDto> Contents { get; set; }
        
        public Guid? PlaylistId { get; set; }

        public PostType Type { get; set; }

        [MaxLength(500)]
        public string CoverPhotoUrl { get; set; }

        /// <summary>
        /// SeriesId, DurationInSeconds and Order are all nullable, so a post outside any series can
        /// leave them unset.
        /// </summary>
        public Guid? SeriesId { get; set; }
        
        public int? DurationInSeconds { get; set; }

        public int? Order { get; set; }
    }
}
