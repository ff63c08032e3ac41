// Stand-in for Plugin.InAppBilling's InAppBillingPurchaseException (no registry serves the plugin).
namespace Plugin.InAppBilling;

/// <summary>Thrown when a purchase did not go through.</summary>
public class InAppBillingPurchaseException : Exception
{
    public InAppBillingPurchaseException(PurchaseError error, string message) : base(message)
    {
        PurchaseError = error;
    }

    public PurchaseError PurchaseError { get; }
}
