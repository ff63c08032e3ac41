/*
 * Profile search by term, paged through StartIndex and NumberOfRecords instead of PagingDto.
 */
namespace Renvalin.FanGateway.Contracts.Profile.Requests;

public class SearchProfilesInputDto
{
    public string Term { get; set; }
    public int StartIndex { get; set; }
    public int NumberOfRecords { get; set; }
    public bool? IsCreator { get; set; }
}
