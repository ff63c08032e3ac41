namespace Renvalin.Shared.PostDisplay;

/// <summary>
/// Keeps the namespace that ImageDisplay imports; it calls no member of it yet.
/// </summary>
public static class PostDisplayNamespace
{
}
