/*
 * Search criteria for listings: free text, tag names, an optional admin flag and an optional tag
 * count.
 */
using System.Collections.Generic;

namespace Renvalin.Services.PostService.Application.Contracts.Requests

{
    public class ListingSearchModel
    {
        public string Search { get; set; }

        public List<string> Tags { get; set; }

        public bool? IsForAdmin { get; set; }

        public int? TagsCount { get; set; }
    }
}
