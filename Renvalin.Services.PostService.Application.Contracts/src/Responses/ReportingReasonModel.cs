/*
 * A reporting reason with its title, identified by the id given to the base constructor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.PostService.Application.Contracts.Responses;

public class ReportingReasonModel: BaseEntityDto<Guid>
{
    public ReportingReasonModel(Guid id) : base(id)
    {
    }

    public string Title { get; set; }
}
