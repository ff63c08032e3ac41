// Stand-in for Plugin.InAppBilling's ItemType enum (no registry serves the plugin).
namespace Plugin.InAppBilling;

public enum ItemType
{
    InAppPurchase,
    InAppPurchaseConsumable
}
