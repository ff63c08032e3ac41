/*
 * Request for changing a profile's CelebrityStatus, with comments, rejection reason ids and an
 * IsActorCall flag; the id goes to BaseEntityDto.
 */
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.Base;
using System.Text.Json.Serialization;

namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;

public class UpdateCelebrityStatusModel : BaseEntityDto<Guid>
{
    public UpdateCelebrityStatusModel(Guid id) : base(id)
    {
    }

    /// <summary>
    /// JsonStringEnumConverter makes System.Text.Json read and write this enum by member name
    /// instead of by number.
    /// </summary>
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public CelebrityStatus CelebrityStatus { get; set; }
    public string CelebrityStatusComments { get; set; }
    public List<Guid> RejectionReasons { get; set; }
    public bool IsActorCall { get; set; }
}
