/// <summary>
/// Two records that bind a Google Play one-time product notification; property names stay lower
/// camel case, and eventTimeMillis is held as a string.
/// </summary>
public record GPlayPaymentIntegrationEvent
{
    public string version { get; set; }

    public string packageName { get; set; }

    public string eventTimeMillis { get; set; }

    public Onetimeproductnotification oneTimeProductNotification { get; set; }
}

public record Onetimeproductnotification
{
    public string version { get; set; }

    public int notificationType { get; set; }

    public string purchaseToken { get; set; }

    public string sku { get; set; }
}
