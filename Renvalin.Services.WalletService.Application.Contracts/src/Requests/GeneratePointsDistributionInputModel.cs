/*
 * Request body with an integer amount plus month and year, unchecked here.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class GeneratePointsDistributionInputModel
{
    public int AmountToBeDistributed { get; set; }
    public int Month { get; set; }
    public int Year { get; set; }
}
