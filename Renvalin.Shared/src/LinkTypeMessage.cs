/*
 * Messenger value message carrying a link, its LinkTypeEnum type and optional strings: link data,
 * additional data, and a celebrity email with an invitation token.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Renvalin.Shared;

public class LinkTypeMessage : ValueChangedMessage<LinkTypeUpdate>
{
    public LinkTypeMessage(LinkTypeUpdate value) : base(value)
    {
    }
}
public class LinkTypeUpdate
{
    public LinkTypeEnum LinkType { get; set; }
    public string? LinkData { get; set; }
    public string? AdditionalData { get; set; }
    public string Link { get; set; }
    public string? CelebrityEmail { get; set; }
    public string? CelebrityInvitationToken { get; set; }
}
