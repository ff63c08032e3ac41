/*
 * Request body holding two Guids, InvitedBy and InvitedUser.
 */
using System;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class RegistrationInvitationModel
{
    public Guid InvitedBy { get; set; }
    public Guid InvitedUser { get; set; }
}
