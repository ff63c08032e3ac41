/*
 * Kinds of notification, written to JSON by member name through the string converter. Numeric
 * values follow declaration order from 0, so reordering members changes them.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Renvalin.Domain.Shared
{
    [JsonConverterAttribute(typeof(JsonStringEnumConverter))]
    public enum NotificationTypeEnum
    {
        Follow,
        Like,
        Comment,
        CommentLike,
        CommentReply,
        Welcome,
        RevenueReleased,
        Reporter,
        ReportedUser,
        SubscriptionActivated,
        Gift,
        PostPurchased,
        InvitationReward

    }
}
