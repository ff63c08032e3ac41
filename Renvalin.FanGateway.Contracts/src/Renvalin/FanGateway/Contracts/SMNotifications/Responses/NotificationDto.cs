using System;
using Renvalin.Domain.Shared;

namespace Renvalin.FanGateway.Contracts.SMNotifications.Responses;

/// <summary>
/// One notification of the user, with the peer and item it is about.
/// </summary>
public class NotificationDto
{
    public string Message { get; set; }
    public DateTime CreatedDate { get; set; }
    public RedirectionTypeEnum RedirectionType { get; set; }
    public Guid? ItemId { get; set; }
    public string ItemThumbnail { get; set; }
    public Guid? PeerProfileId { get; set; }
    public string PeerUsername { get; set; }
    public string PeerProfilePhoto { get; set; }
    public bool IsRead { get; set; }
}
