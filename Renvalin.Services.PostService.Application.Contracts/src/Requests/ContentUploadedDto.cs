/*
 * Reports that a post's content upload finished, with whether and when to publish and an optional
 * readiness flag.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests
{
    public class ContentUploadedDto
    {
        public  Guid PostId { get; set; }
        
        public bool Publish { get; set; }

        public DateTime PublishDate { get; set; }

        public bool? IsReady { get; set; }
    }
}
