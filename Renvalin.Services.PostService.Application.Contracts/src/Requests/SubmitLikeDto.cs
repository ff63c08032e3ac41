/*
 * Carries a target Id, a Like flag and a Schedule flag.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class SubmitLikeDto
{
    public Guid Id { get; set; }
    public bool Like { get; set; }
    public bool Schedule { get; set; }
}
