namespace Renvalin.Pages.Maui.Creator;

/// <summary>
/// The kinds of posts a profile's post grids can be narrowed to.
/// </summary>
public enum PostFilter
{
    All,
    Photos,
    Videos,
    Podcasts
}
