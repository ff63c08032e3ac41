/*
 * A shorter form of CardModel that keeps only the id, type, number and nickname.
 */
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses
{
    public class CardSummaryModel : BaseEntityDto<Guid>
    {
        public CardSummaryModel(Guid id) : base(id) { }
        public CardType Type { get; set; }
        public string Number { get; set; }
        public string NickName { get; set; }
    }
}
