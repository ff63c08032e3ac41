// Stand-in for Plugin.InAppBilling's PurchaseError enum (no registry serves the plugin).
namespace Plugin.InAppBilling;

/// <summary>Why a purchase did not go through.</summary>
public enum PurchaseError
{
    AppStoreUnavailable,
    BillingUnavailable,
    PaymentInvalid,
    PaymentNotAllowed,
    UserCancelled
}
