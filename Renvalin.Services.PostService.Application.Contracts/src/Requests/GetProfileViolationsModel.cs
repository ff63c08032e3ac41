/*
 * Asks for the violations of several profiles at once, with profile ids given as strings rather
 * than Guids.
 */
using System.Collections.Generic;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using Refit;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class GetProfileViolationsModel 
{
    public List<string> ProfileIds { get; set; }
}
