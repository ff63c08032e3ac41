namespace Renvalin.FanGateway.Contracts.Settings.Responses;

/// <summary>
/// One store product with its MLZ value and store price.
/// </summary>
public class ProductMLZValueDto
{
    public string ProductId { get; set; }
    public decimal MLZValue { get; set; }
    public decimal Price { get; set; }
    public string CurrencyCode { get; set; }
}
