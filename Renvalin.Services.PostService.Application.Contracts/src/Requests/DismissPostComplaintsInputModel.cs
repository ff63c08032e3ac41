/*
 * Names a post whose complaints are dismissed, with an optional reporting reason id.
 */
using System;

namespace Renvalin.Services.PostService.Application.Contracts.Requests
{
    public class DismissPostComplaintsInputModel
    {
        public Guid PostId { get; set; }
        
        public Guid? ReportingReasonId { get; set; }
    }
}
