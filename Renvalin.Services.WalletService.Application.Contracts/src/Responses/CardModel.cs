/*
 * Full details of a saved card, keyed by the base constructor's Guid: type, number, expiry,
 * country, zip code and nickname.
 */
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses
{
    public class CardModel : BaseEntityDto<Guid>
    {
        public CardModel(Guid id) : base(id) { }
        public CardType Type { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// The expiry month and year are separate ints, and nothing in this class checks their
        /// range.
        /// </summary>
        public int ExpiryMonth { get; set; }
        public int ExpiryYear { get; set; }
        public Guid CountryId { get; set; }
        public string CountryName { get; set; }
        public string ZipCode { get; set; }
        public string NickName { get; set; }
    }
}
