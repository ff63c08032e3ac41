/*
 * Input for saving a series: a required title up to 250 characters, an optional description up to
 * 50000 and hashtags up to 2000 characters, and an optional owning profile. The id is nullable and
 * goes to the base type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class CreateOrUpdateSeriesModel : BaseEntityDto<Guid?>
{
    public CreateOrUpdateSeriesModel(Guid? id) : base(id)
    {
    }
    [Required]
    [MaxLength(250)]
    public string Title { get; set; }
    [MaxLength(50000)]
    public string? Description { get; set; }
    [MaxLength(2000)]
    public string? Hashtags { get; set; }
    public Guid? ProfileId { get; set; }
    
}
