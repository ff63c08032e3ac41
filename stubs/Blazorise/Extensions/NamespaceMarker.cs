// Stand-in for the Blazorise.Extensions namespace of the Blazorise package. The pages import it
// (KYC, VotingPostView, CreatePodcast) but call none of its members, so it holds only this
// internal marker, which makes the namespace exist for their using directives.
namespace Blazorise.Extensions;

internal static class NamespaceMarker
{
}
