/*
 * Result of saving an NFT: its id and one SAS URI for the file.
 */
using System;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    public class CreateOrUpdateNFTResultModel
    {
        public Guid NFTId { get; set; }
        public Uri FileSASUri { get; set; }
    }
}
