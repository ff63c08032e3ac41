/*
 * Paging request for collection options, narrowed by a profile id on top of PagingDto.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using System;

namespace Renvalin.Services.NFTService.Application.Contracts.Requests
{
    public class GetCollectionsOptionsModel : PagingDto<IDto>
    {
        public Guid ProfileId { get; set; }
    }
}
