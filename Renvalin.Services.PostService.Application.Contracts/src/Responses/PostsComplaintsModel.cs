/*
 * Summary of complaints against one post for a single reporting reason: the post's id, owner,
 * thumbnail, title, description and owner's username, the reason's id and name, the report count
 * and a reporter name.
 */
using System;
using Renvalin.Domain.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses;

public class PostsComplaintsModel : IDto
{
    public Guid PostId { get;  set; }
    public Guid ProfileId { get; set; }

    public Guid ReportingReasonId { get; set; }
    public string ReportingReasonName { get; set; }

    public string ThumbnailUrl { get; set; }

    public string Title { get; set; }

    public string Description { get; set; }
    
    public string Username { get; set; }
    
    public int NumberOfReports { get; set; }
    public string ReporterName { get; set; }
    
}
