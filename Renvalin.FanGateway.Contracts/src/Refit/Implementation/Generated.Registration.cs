/*
 * Maps each client interface to a constructor for its implementation class inside Generated, so
 * the rest of the program can get an instance from an HttpClient and an IRequestBuilder. The
 * method carries ModuleInitializer, so the runtime runs it once when this module loads, before any
 * other code in the module runs. That puts every mapping in place before a client is first
 * requested. Each lambda only passes its two arguments on to the class constructor.
 */
using Refit;
using Renvalin.FanGateway.Contracts;

namespace Refit.Implementation
{
    static partial class Generated
    {
        /// <summary>
        /// Registers the committed clients, so RestService.For hands them back.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void RegisterRefitClients()
        {
            // IFanAPI comes in through the using directive above. It maps to the combined class,
            // which also implements the wallet, voting and other interfaces, so one instance built
            // here can serve all of them through one client.
            RestService.RegisterGeneratedFactory<IFanAPI>((client, requestBuilder) => new Generated.RenvalinFanGatewayContractsIFanAPI(client, requestBuilder));
            // The global:: prefix starts the name lookup at the root namespace, so
            // FanGateway.Contracts is not resolved relative to Refit.Implementation. These
            // interfaces sit outside the Renvalin namespace that the later lines use.
            RestService.RegisterGeneratedFactory<global::FanGateway.Contracts.Wallet.IWalletAPI>((client, requestBuilder) => new Generated.FanGatewayContractsWalletIWalletAPI(client, requestBuilder));
            RestService.RegisterGeneratedFactory<global::FanGateway.Contracts.Post.IPostAPI>((client, requestBuilder) => new Generated.FanGatewayContractsPostIPostAPI(client, requestBuilder));
            RestService.RegisterGeneratedFactory<global::FanGateway.Contracts.Profile.IProfileAPI>((client, requestBuilder) => new Generated.FanGatewayContractsProfileIProfileAPI(client, requestBuilder));
            RestService.RegisterGeneratedFactory<global::FanGateway.Contracts.Timeline.ITimelineAPI>((client, requestBuilder) => new Generated.FanGatewayContractsTimelineITimelineAPI(client, requestBuilder));
            RestService.RegisterGeneratedFactory<global::FanGateway.Contracts.Subscription.ISubscriptionsAPI>((client, requestBuilder) => new Generated.FanGatewayContractsSubscriptionISubscriptionsAPI(client, requestBuilder));
            RestService.RegisterGeneratedFactory<global::FanGateway.Contracts.NFT.INFTAPI>((client, requestBuilder) => new Generated.FanGatewayContractsNFTINFTAPI(client, requestBuilder));
            RestService.RegisterGeneratedFactory<global::FanGateway.Contracts.Voting.IVotingAPI>((client, requestBuilder) => new Generated.FanGatewayContractsVotingIVotingAPI(client, requestBuilder));
            RestService.RegisterGeneratedFactory<Renvalin.FanGateway.Contracts.User.IUserAPI>((client, requestBuilder) => new Generated.RenvalinFanGatewayContractsUserIUserAPI(client, requestBuilder));
            RestService.RegisterGeneratedFactory<Renvalin.FanGateway.Contracts.Gift.IGiftAPI>((client, requestBuilder) => new Generated.RenvalinFanGatewayContractsGiftIGiftAPI(client, requestBuilder));
            RestService.RegisterGeneratedFactory<Renvalin.FanGateway.Contracts.KYC.IKYCAPI>((client, requestBuilder) => new Generated.RenvalinFanGatewayContractsKYCIKYCAPI(client, requestBuilder));
            RestService.RegisterGeneratedFactory<Renvalin.FanGateway.Contracts.Notification.INotificationAPI>((client, requestBuilder) => new Generated.RenvalinFanGatewayContractsNotificationINotificationAPI(client, requestBuilder));
        }
    }
}
