using Refit;
using Renvalin.Services.NFTService.Application.Contracts;

namespace Refit.Implementation
{
    static partial class Generated
    {
        /// <summary>
        /// Registers the committed client, so RestService.For hands it back.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void RegisterRefitClients()
        {
            RestService.RegisterGeneratedFactory<INFTService>((client, requestBuilder) => new Generated.RenvalinServicesNFTServiceApplicationContractsINFTService(client, requestBuilder));
        }
    }
}
