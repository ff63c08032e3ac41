/*
 * Messenger value message carrying the wallet balance sent by VotingWalletCache.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Renvalin.Shared.UserState.VotingWallet;

public class VotingWalletMessage : ValueChangedMessage<decimal>
{
    public VotingWalletMessage(decimal value) : base(value)
    {
    }
}
