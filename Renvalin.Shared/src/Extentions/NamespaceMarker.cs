// The Renvalin.Shared.Extentions namespace: UpgradeToCreator imports it but calls none of its
// members, so it holds only this internal marker, which makes the namespace exist for its using
// directive.
namespace Renvalin.Shared.Extentions;

internal static class NamespaceMarker
{
}
