/*
 * IbanBankDetailsModel carries an IBAN and its bank name. The other classes bind an IBAN
 * validation response, and their lower-case and underscored names are kept so they line up with
 * those field names.
 */
using System.Text.Json.Serialization;

namespace Renvalin.Services.WalletService.Application.Contracts.Responses
{
    public class IbanBankDetailsModel
    {
        public string IBAN { get; set; }

        public string BankName { get; set; }
    }

    public class IbanDetails
    {
        public Bank_Data bank_data { get; set; }
        public Sepa_Data sepa_data { get; set; }
        public Validations validations { get; set; }
        /// <summary>
        /// errors is an object array, so its items stay untyped.
        /// </summary>
        public object[] errors { get; set; }
    }

    /// <summary>
    /// Chars, IbanAccount, Iban, Structure, Length and Country_Support all share the same code and
    /// message shape.
    /// </summary>
    public class Chars
    {
        public string code { get; set; }
        public string message { get; set; }
    }

    public class IbanAccount
    {
        public string code { get; set; }
        public string message { get; set; }
    }

    public class Iban
    {
        public string code { get; set; }
        public string message { get; set; }
    }

    public class Structure
    {
        public string code { get; set; }
        public string message { get; set; }
    }

    public class Length
    {
        public string code { get; set; }
        public string message { get; set; }
    }

    public class Country_Support
    {
        public string code { get; set; }
        public string message { get; set; }
    }
}
