/*
 * Hashtag result with its name and the number of times it is used.
 */
using Renvalin.Domain.Shared;

namespace Renvalin.FanGateway.Contracts.Post.Responses;

public class HashtagDto : IDto
{
    public string Name { get; set; }
    public int UsageCount { get; set; }
}
