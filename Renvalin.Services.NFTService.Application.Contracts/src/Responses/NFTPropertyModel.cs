/*
 * One NFT property as a name and value pair, with its own Guid Id rather than a base DTO.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Renvalin.Services.NFTService.Application.Contracts.Responses
{
    public class NFTPropertyModel
    {
        public Guid Id { get; set; }
        public string PropertyName { get; set; }
        public string PropertyValue
        {
            get; set;
        }
    }
}
