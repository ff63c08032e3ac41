/*
 * Mirrors GetWelcomePostDto: profile id plus PublishedPostOnly, true unless set.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class GetWelcomePostModel
{
    public Guid ProfileId { get; set; }
    public bool PublishedPostOnly { get; set; } = true;
}
