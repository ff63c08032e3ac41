/*
 * Picks a post's comments and an optional sort field and direction; a null SortDirection leaves
 * direction unset.
 */
using Renvalin.Domain.Shared.Base;
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class GetPostCommentsInputModel
{
    public Guid PostId { get; set; }
    public string SortField { get; set; }
    public SortDirection? SortDirection { get; set; }
}
