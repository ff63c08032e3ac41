// Stand-in for Plugin.InAppBilling's PurchaseState enum (no registry serves the plugin).
namespace Plugin.InAppBilling;

public enum PurchaseState
{
    Purchased
}
