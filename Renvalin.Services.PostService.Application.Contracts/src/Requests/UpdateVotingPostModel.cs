/*
 * Edits the post given by Id: text fields, an optional access type, and a general price and a
 * subscriber price.
 */
using Renvalin.Post.Shared;
using System;
using System.ComponentModel.DataAnnotations;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class UpdateVotingPostModel
{
    public Guid Id { get; set; }
    [MaxLength(2200)]
    public string Description { get; set; }
    public string Name { get; set; }
    public string Title { get; set; }
    public AccessType? AccessType { get; set; }
    /// <summary>
    /// These are non-nullable decimals, so an unset Amount or SubscribersAmount stays 0.
    /// </summary>
    public decimal Amount { get; set; } 
    public decimal SubscribersAmount { get; set; }
    public string Hashtags { get; set; }
}
