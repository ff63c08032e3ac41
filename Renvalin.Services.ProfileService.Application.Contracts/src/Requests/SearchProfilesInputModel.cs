/*
 * Search request paged by StartIndex and NumberOfRecords rather than by PagingDto; both Term and
 * IsCreator are nullable.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Requests
{
    public class SearchProfilesInputModel
    {
        public string? Term { get; set; }
        public int StartIndex { get; set; }
        public int NumberOfRecords { get; set; }
        public bool? IsCreator { get; set; }
    }
}
