/*
 * Records one like as a link between a post and a profile, with the like's own id passed to the
 * base type.
 */
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.PostService.Application.Contracts;

public class LikeDto : BaseEntityDto<System.Guid>
{
    public LikeDto(System.Guid id) : base(id)
    {
    }
    
    public System.Guid PostId { get; set; }
    public System.Guid ProfileId { get; set; }
}
