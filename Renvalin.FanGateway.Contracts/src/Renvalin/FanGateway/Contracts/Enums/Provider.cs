namespace Renvalin.FanGateway.Contracts.Enums;

/// <summary>
/// The store that an in-app top-up is paid through.
/// </summary>
public enum Provider
{
    Google,
    Apple
}
