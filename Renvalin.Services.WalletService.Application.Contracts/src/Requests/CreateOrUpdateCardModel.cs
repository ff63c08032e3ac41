/*
 * Card payload built on BaseEntityDto<Guid?>; its only constructor passes the possibly null id to
 * the base.
 */
using System;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.WalletService.Domain.Shared;

namespace Renvalin.Services.WalletService.Application.Contracts.Requests;

public class CreateOrUpdateCardModel : BaseEntityDto<Guid?> {

     public CreateOrUpdateCardModel(Guid? id) : base(id)
    {
    }
    public CardType Type { get; set; }
    public string Number { get; set; }
    /// <summary>
    /// ExpiryMonth and ExpiryYear are plain ints, and this type applies no range check to them.
    /// </summary>
    public int ExpiryMonth { get; set; }
    public int ExpiryYear { get; set; }
    public string CVV { get; set; }
    public Guid CountryId { get; set; }
    public string ZipCode { get; set; }
    public string NickName { get; set; }
}
