namespace Refit.Implementation
{
    internal static partial class Generated
    {
        /// <summary>
        /// Registers the committed Refit clients of this assembly, so that RestService.For hands
        /// them back.
        /// </summary>
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        internal static void RegisterRefitClients()
        {
            global::Refit.RestService.RegisterGeneratedFactory<global::Renvalin.Services.PostService.Application.Contracts.IPostService>((client, requestBuilder) => new Generated.RenvalinServicesPostServiceApplicationContractsIPostService(client, requestBuilder));
        }
    }
}
