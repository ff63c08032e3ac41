/*
 * One income kind for a post: its name, MLZ amount and count.
 */
namespace Renvalin.Services.WalletService.Application.Contracts.Responses;

public class PostIncomeModel
{
    public string Name { get; set; }

    public decimal MLZAmount { get; set; }

    public int Count { get; set; }
}
