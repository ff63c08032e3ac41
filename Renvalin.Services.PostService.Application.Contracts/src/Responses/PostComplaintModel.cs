/*
 * One complaint entry for a post: the reporting reason id and name, the number of reports, the
 * status, and the reporter's name and profile picture.
 */
using System;
using Renvalin.Domain.Shared;
using Renvalin.Post.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class PostComplaintModel : IDto
    {
        public Guid ReportingReasonId { get; set; }
        public string ReportingReason { get; set; }
        public int NumberOfReports { get; set; }
        public ComplaintStatus Status { get; set; }
        public string ReporterName { get; set; }

        public string ReporterProfilePicture { get; set; }
    }
}
