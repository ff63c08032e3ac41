namespace Refit.Implementation {
    internal static partial class Generated {
        /// <summary>
        /// Registers the committed clients, so that RestService.For hands them back.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void RegisterRefitClients()
        {
            RestService.RegisterGeneratedFactory<global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService>((client, requestBuilder) => new Generated.RenvalinServicesSubscriptionsServiceApplicationContractsISubscriptionService(client, requestBuilder));
        }
    }
}
