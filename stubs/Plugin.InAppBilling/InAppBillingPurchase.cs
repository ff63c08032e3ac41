// Stand-in for Plugin.InAppBilling's purchase result (no registry serves the plugin).
namespace Plugin.InAppBilling;

/// <summary>A purchase as the store reports it.</summary>
public class InAppBillingPurchase
{
    public string ProductId { get; set; }

    public string TransactionIdentifier { get; set; }

    public PurchaseState State { get; set; }
}
