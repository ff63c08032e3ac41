/*
 * Post id with comments and a nullable violation reason id.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class UpdatePostStatusModel
{
    public Guid PostId { get; set; }
    public string Comments { get; set; }
    public Guid? ViolationReasonId { get; set; }
}
