// Stand-in for Plugin.InAppBilling's product description (no registry serves the plugin).
namespace Plugin.InAppBilling;

/// <summary>A product as the store describes it.</summary>
public class InAppBillingProduct
{
    public string ProductId { get; set; }

    public string Name { get; set; }

    /// <summary>The price as shown to the user.</summary>
    public string LocalizedPrice { get; set; }

    /// <summary>The price in millionths of the currency unit.</summary>
    public long MicrosPrice { get; set; }

    public string CurrencyCode { get; set; }
}
