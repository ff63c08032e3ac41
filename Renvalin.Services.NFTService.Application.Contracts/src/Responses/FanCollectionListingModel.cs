using System;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    /// <summary>
    /// Collection card for fan-facing views, as GetFanCollectionsAsync lists it.
    /// </summary>
    public class FanCollectionListingModel : CollectionListingModel
    {
        public FanCollectionListingModel(Guid id) : base(id)
        {

        }
    }
}
