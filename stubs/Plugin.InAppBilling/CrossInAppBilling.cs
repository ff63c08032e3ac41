// Stand-in for Plugin.InAppBilling's CrossInAppBilling entry point (no registry serves the plugin).
namespace Plugin.InAppBilling;

/// <summary>Hands out the one billing instance.</summary>
public static class CrossInAppBilling
{
    public static InAppBillingImplementation Current { get; } = new InAppBillingImplementation();
}
