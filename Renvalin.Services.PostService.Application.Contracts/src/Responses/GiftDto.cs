/*
 * Describes one gift option: image link, background colour, price with a required currency code,
 * and an IsAffordable flag. The id is passed through the base constructor.
 */
using System.ComponentModel.DataAnnotations;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class GiftDto : BaseEntityDto<System.Guid>
    {
        public GiftDto(System.Guid id) : base(id)
        {
        }

        public string GiftUrl { get; set; }
        public string BackgroundColor { get; set; }
        public decimal Price { get; set; }
        [Required]
        public string CurrencyCode { get; set; }
        public bool IsAffordable { get; set; }
    }
}
