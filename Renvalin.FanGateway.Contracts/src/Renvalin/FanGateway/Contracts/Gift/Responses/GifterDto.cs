/*
 * Response row for one gifter: a Guid id passed to the base, plus display fields and an integer
 * MLZTotal.
 */
using System;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.FanGateway.Contracts.Gift.Responses;

public class GifterDto:BaseEntityDto<Guid>
{
    public GifterDto(Guid id) : base(id)
    {
    }

    public string FullName { get; set; }
    public string Username { get; set; }
    public int MLZTotal { get; set; }
    public string ProfilePicture { get; set; }
    public bool IsCelebrity { get; set; }
}
