/*
 * Request linking a record Id to a LearnWorldId string.
 */
namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;

public class CelebrityLearnWorldInputDto
{
    public Guid Id { get; set; }
    public string LearnWorldId { get; set; }
}
