/*
 * Shapes a page request (size, number, sort field and an optional direction) and a page result
 * (items plus a total count), with T limited to IDto types.
 */
using System.Collections.Generic;

namespace Renvalin.Domain.Shared.Base
{
    public class PagingDto<T> where T : IDto
    {
        public int PageSize { get; set; }
        public int PageNumber { get; set; }
        public string SortField { get; set; }
        public SortDirection? SortDirection { get; set; }
    }

    public class PagingResponseDto<T> where T : IDto
    {
        public IEnumerable<T> Items { get; set; }
        public int TotalCount { get; set; }
    }
}
