/*
 * Editable view of one NFT. It holds the stored values, a file URL in place of the request's file
 * name, and AvailableCollections as the collection choices sent with it; the id is nullable, as in
 * the request model.
 */
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.NFTService.Domain.Shared;
using System;
using System.Collections.Generic;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    public class NFTModel : BaseEntityDto<Guid?>
    {
        public NFTModel(Guid? id) : base(id)
        {

        }
        public string Name { get; set; }
        public string Description { get; set; }
        public List<string> Utilities { get; set; }
        public Guid CollectionId { get; set; }
        public string CollectionName { get; set; }
        public List<NFTPropertyModel> Properties { get; set; }
        /// <summary>
        /// Plain int, so an unset count reads as zero rather than null.
        /// </summary>
        public int NumberOfCopies { get; set; }
        public string Link { get; set; }
        public DateTime CreatedDate { get; set; }
        public NFTFileType FileType { get; set; }
        public string FileUrl { get; set; }
        public List<CollectionOptionModel> AvailableCollections { get; set; }
    }
}
