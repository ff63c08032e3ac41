using CommunityToolkit.Mvvm.Messaging.Messages;
using Renvalin.FanGateway.Contracts.Voting.Responses;

namespace Renvalin.Shared.UserState.VotingProfile;

/// <summary>
/// Carries the creator voting profile to subscribers.
/// </summary>
public class VotingProfileMessage : ValueChangedMessage<CreatorVotingProfileDto>
{
    public VotingProfileMessage(CreatorVotingProfileDto value) : base(value)
    {
    }
}
