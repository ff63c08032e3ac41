/*
 * Messenger value message carrying the voting results list that VotingResultsCache sends after
 * loading or fetching.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using Renvalin.FanGateway.Contracts.Voting.Responses;
using System.Collections.Generic;

namespace Renvalin.Shared.UserState.VotingResults;

public class VotingResultsMessage : ValueChangedMessage<List<VotingResultsItemDto>>
{
    public VotingResultsMessage(List<VotingResultsItemDto> value) : base(value)
    {
    }
}
