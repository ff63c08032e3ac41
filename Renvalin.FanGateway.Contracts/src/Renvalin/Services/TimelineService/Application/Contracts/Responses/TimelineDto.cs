using System;
using System.Collections.Generic;

namespace Renvalin.Services.TimelineService.Application.Contracts.Responses;

/// <summary>
/// One page of the feed; LastPostId is the cursor for the next page.
/// </summary>
public class TimelineDto
{
    public Guid? LastPostId { get; set; }
    public List<TimelinePostDto> Posts { get; set; }
}
