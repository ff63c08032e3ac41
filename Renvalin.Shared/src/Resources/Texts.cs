namespace Renvalin.Shared.Resources;

/// <summary>
/// Names the app's text resource (Texts.resx) for IStringLocalizer&lt;Texts&gt;.
/// </summary>
public class Texts
{
}
