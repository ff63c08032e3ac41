namespace Renvalin.Pages.Maui.Services;

/// <summary>
/// Keeps the namespace that IntroductionSlider imports; it calls no member of it yet.
/// </summary>
public static class ServicesNamespace
{
}
