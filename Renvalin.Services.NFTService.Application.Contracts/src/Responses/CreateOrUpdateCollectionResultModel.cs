/*
 * Result of saving a collection: its id and a map from string keys to SAS URIs for images.
 */
using System;
using System.Collections.Generic;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    public class CreateOrUpdateCollectionResultModel
    {
        public Guid CollectionId { get; set; }
        public Dictionary<string, Uri> ImageSASUris { get; set; }
    }
}
