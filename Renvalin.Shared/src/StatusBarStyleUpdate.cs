namespace Renvalin.Shared;

/// <summary>
/// Status bar text style asked for in a StatusBarUpdate.
/// </summary>
public enum StatusBarStyleUpdate
{
    Default,
    Light,
    LightContent,
    DarkContent,
    Dark,
    ShowWithSafeAreaMargins,
    DefaultText,
    WhiteWithBlackText,
    Dark_Content,
    DarkStyle,
    LightTheme,
    DarkStatus,
    LightStatus
}
