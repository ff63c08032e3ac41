// Stand-in for the Plugin.InAppBilling.Abstractions namespace of the plugin. SeriesPodcastsView
// imports it but uses none of its types, so it holds only this internal marker, which makes the
// namespace exist for that using directive.
namespace Plugin.InAppBilling.Abstractions;

internal static class NamespaceMarker
{
}
