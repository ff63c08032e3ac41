/*
 * Combines the gateway's client-facing interfaces into a single IFanAPI type that declares no
 * members of its own. A non-abstract class implementing it must supply every inherited member. The
 * Refit.Implementation class does this through explicit implementations, so callers reach them
 * through interface-typed references.
 */
using System.Net.Http;
using Renvalin.FanGateway.Contracts.Gift;
using Renvalin.FanGateway.Contracts.KYC;
using Renvalin.FanGateway.Contracts.Notification;
using Renvalin.FanGateway.Contracts.Post.Requests;
using Renvalin.FanGateway.Contracts.Post.Responses;
using Renvalin.FanGateway.Contracts.Profile.Responses;
using Renvalin.FanGateway.Contracts.Search;
using Renvalin.FanGateway.Contracts.SMNotifications;
using Renvalin.FanGateway.Contracts.User;

namespace Renvalin.FanGateway.Contracts
{
    /// <summary>
    /// Inside this namespace, an unqualified FanGateway would resolve to Renvalin.FanGateway first,
    /// so the global:: prefix is needed to reach the top-level FanGateway.Contracts interfaces.
    /// </summary>
    public interface IFanAPI :
        global::FanGateway.Contracts.Wallet.IWalletAPI,
        global::FanGateway.Contracts.Post.IPostAPI,
        global::FanGateway.Contracts.Profile.IProfileAPI,
        global::FanGateway.Contracts.Timeline.ITimelineAPI,
        global::FanGateway.Contracts.Subscription.ISubscriptionsAPI,
        global::FanGateway.Contracts.Settings.ISettingsAPI,
        global::FanGateway.Contracts.NFT.INFTAPI,
        global::FanGateway.Contracts.Voting.IVotingAPI,
        IUserAPI,
        ISMNotificationsAPI,
        IGiftAPI,
        IKYCAPI,
        INotificationAPI,
        ISearchAPI
    {
    }
}
