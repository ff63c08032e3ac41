/*
 * Response that pairs a gift's Id with its MLZValue as a whole number.
 */
using System;

namespace Renvalin.FanGateway.Contracts.Gift.Responses;

public class GiftDetailsDto
{
    public Guid Id { get; set; }
    public int MLZValue { get; set; }
}
