/*
 * Carries a profile id and a published-only flag that defaults to true.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class GetWelcomePostDto
{
    public Guid ProfileId { get; set; }
    public bool PublishedPostOnly { get; set; } = true;
}
