/*
 * Request to create or update a series; the nullable id goes to the base, and Hashtags is a single
 * string.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.Post.Requests;

public class CreateOrUpdateSeriesDto : BaseEntityDto<Guid?>
{
    public CreateOrUpdateSeriesDto(Guid? id) : base(id)
    {
    }

    public string Title { get; set; }
    public string Description { get; set; }

    public string Hashtags { get; set; }
}
