/*
 * Edits an existing post's title, description and tags by id; it carries none of the length
 * attributes that CreatePostDto has.
 */
using System;
using System.Collections.Generic;

namespace Renvalin.Services.PostService.Application.Contracts.Requests
{
    public class UpdatePostModel
    {
        public Guid Id { get; set; }
        
        public string Title { get; set; }

        public string Description { get; set; }

        public List<string> Tags { get; set; }
    }
}
