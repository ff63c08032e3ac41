/*
 * Flattened search result for a series, with its celebrity's details copied in. Id and
 * CelebrityProfilePictureId are Guids, but the other celebrity ids are strings, so no Guid format
 * is enforced on them. Hashtags is a list here, unlike the single string in SeriesDto, and
 * NumberOfEpisodes and NumberOfPublishedEpisodes are separate counts.
 */
using System;
using System.Collections.Generic;
using Renvalin.Domain.Shared;

namespace Renvalin.FanGateway.Contracts.Search.Responses;

public class SeriesContentDto : IDto
{
    public Guid Id { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public DateTime Date { get; set; }
    public string CelebrityId { get; set; }
    public string CelebrityUsername { get; set; }
    public string CelebrityFirstName { get; set; }
    public string CelebrityLastName { get; set; }
    public string CelebrityBio { get; set; }
    public string CelebrityCategoryId { get; set; }
    public string CelebrityCategory { get; set; }
    public string CelebrityCountryId { get; set; }
    public string CelebrityCountry { get; set; }
    public string CelebrityGenderId { get; set; }
    public string CelebrityGender { get; set; }
    public string CelebrityProfilePicture { get; set; }
    public string CelebrityProfilePictureThumbnail { get; set; }
    public Guid? CelebrityProfilePictureId { get; set; }
    public string ThumbnailUrl { get; set; }
    /// <summary>
    /// Carried as data only; nothing in this class filters out deleted series.
    /// </summary>
    public bool IsDeleted { get; set; }
    public string CelebrityAgencyId { get; set; }
    public List<string> Hashtags { get; set; }
    public int NumberOfEpisodes { get; set; }
    public int NumberOfPublishedEpisodes { get; set; }
}
