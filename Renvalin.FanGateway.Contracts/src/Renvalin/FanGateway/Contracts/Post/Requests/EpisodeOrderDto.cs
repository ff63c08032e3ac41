/*
 * Pairs an episode's Guid id with its integer position in an ordering.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.Post.Requests;

public class EpisodeOrderDto:BaseEntityDto<Guid>
{
    public EpisodeOrderDto(Guid id) : base(id)
    {
    }

    public int Order { get; set; }
}
