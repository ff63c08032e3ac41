// Stand-in for Plugin.InAppBilling's billing implementation (no registry serves the plugin).
// There is no store here: connecting works and products are described from their ids, but a
// purchase never goes through; it fails as a store reports a purchase the user did not complete.
using System.Globalization;
using System.Text.RegularExpressions;

namespace Plugin.InAppBilling;

/// <summary>Billing without a store: it answers unpaid.</summary>
public class InAppBillingImplementation
{
    /// <summary>
    /// For tests only: when set, PurchaseAsync returns what it gives instead of failing.
    /// </summary>
    internal Func<string, ItemType, InAppBillingPurchase> PurchaseAnswer { get; set; }

    public Task<bool> ConnectAsync(bool enablePendingPurchases = true)
    {
        return Task.FromResult(true);
    }

    public Task DisconnectAsync()
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// One product per id: the id is its name, and the number in the id is its price in USD
    /// (mlz10pack costs 10.00); an id without a number costs 0.
    /// </summary>
    public Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds)
    {
        var products = productIds.Select(id =>
        {
            var digits = Regex.Match(id, "[0-9]+").Value;
            var price = digits.Length == 0 ? 0m : decimal.Parse(digits, CultureInfo.InvariantCulture);
            return new InAppBillingProduct
            {
                ProductId = id,
                Name = id,
                MicrosPrice = (long)(price * 1_000_000),
                LocalizedPrice = price.ToString("0.00", CultureInfo.InvariantCulture) + " USD",
                CurrencyCode = "USD"
            };
        }).ToList();

        return Task.FromResult<IEnumerable<InAppBillingProduct>>(products);
    }

    /// <summary>
    /// Nothing is paid: throws <see cref="InAppBillingPurchaseException"/> with
    /// <see cref="PurchaseError.UserCancelled"/>, unless a test has set PurchaseAnswer.
    /// </summary>
    public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType)
    {
        if (PurchaseAnswer != null)
            return Task.FromResult(PurchaseAnswer(productId, itemType));

        return Task.FromException<InAppBillingPurchase>(
            new InAppBillingPurchaseException(PurchaseError.UserCancelled, "No store here: the purchase was not made."));
    }

    /// <summary>There is nothing to finalize without a store; it reports success.</summary>
    public Task<bool> FinalizePurchaseAsync(params string[] transactionIdentifiers)
    {
        return Task.FromResult(true);
    }
}
