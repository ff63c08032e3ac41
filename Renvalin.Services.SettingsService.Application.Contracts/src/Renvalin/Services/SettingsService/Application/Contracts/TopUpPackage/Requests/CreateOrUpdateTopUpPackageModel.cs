/*
 * Request for saving a top-up package whose ProductIds and MLZValues setters check input against a
 * regular expression before storing it in a backing field; a mismatch throws ArgumentException and
 * keeps the earlier value.
 */
using System;
using System.Text.RegularExpressions;
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Services.SettingsService.Application.Contracts.TopUpPackage.Requests;

public class CreateOrUpdateTopUpPackageModel(Guid? id) : BaseEntityDto<Guid?>(id)
{
    private string? _productIds;
    private string? _mlzValues;
    public Guid FundSourceId { get; set; }
    public string? ProductIds 
    {
        get => _productIds;
        set
        {
            // Needs one or more ASCII letter-or-digit tokens joined by single commas: "abc1,X2"
            // passes, while "abc,", "a,,b", "a b" and "" fail; null makes Regex.IsMatch throw
            // ArgumentNullException.
            if (!Regex.IsMatch(value, @"^([a-zA-Z0-9]+,)*[a-zA-Z0-9]+$"))
            {
                throw new ArgumentException("Values must be a comma-separated list of alphanumeric strings");
            }
            _productIds= value;
        }
    }
    public string? MLZValues { get => _mlzValues;
        set
        {
            // Needs digit runs joined by single commas, such as "100,250"; "10.5", "-5" and "1, 2"
            // fail, and \d also matches non-ASCII Unicode digits.
            if (!Regex.IsMatch(value, @"^(\d+,)*\d+$"))
            {
                throw new ArgumentException("Values must be a comma-separated list of integers");
            }
            _mlzValues= value;
        }
    }
    public DateTime EffectiveDate { get; set; }
}
