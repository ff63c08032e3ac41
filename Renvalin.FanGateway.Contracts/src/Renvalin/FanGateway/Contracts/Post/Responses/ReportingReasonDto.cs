/*
 * A reporting reason offered for complaints: a Guid id from the base plus a Title.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.Post.Responses;

public class ReportingReasonDto:BaseEntityDto<Guid>
{
    public ReportingReasonDto(Guid id) : base(id)
    {
    }

    public string Title { get; set; }

}
