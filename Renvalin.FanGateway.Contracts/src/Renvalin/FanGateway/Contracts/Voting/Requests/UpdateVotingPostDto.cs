using System;
using Renvalin.Post.Shared;

namespace Renvalin.FanGateway.Contracts.Voting.Requests;

/// <summary>
/// New caption, title, access and prices of an existing post.
/// </summary>
public class UpdateVotingPostDto
{
    public Guid Id { get; set; }
    public string Description { get; set; }
    public string Title { get; set; }
    public AccessType? AccessType { get; set; }
    public decimal Amount { get; set; }
    public decimal SubscribersAmount { get; set; }
    public string Hashtags { get; set; }
}
