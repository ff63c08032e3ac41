namespace Renvalin.Post.Shared;

/// <summary>
/// Who may see a post or content item and on what terms.
/// </summary>
public enum AccessType
{
    PublicAccess,
    Subscribers,
    Paid,
    Public,
    PayToView,
    Premium,
    PayPerView,
    PayForOneTimeAccess,
    ShowToSubscribersOnly,
    PublicSubscription,
    Exclusive
}
