/*
 * A hashtag with its id, name and the number of times it has been used.
 */
using System;
using Renvalin.Domain.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class HashtagModel : IDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public int UsageCount { get; set; }
    }
}
