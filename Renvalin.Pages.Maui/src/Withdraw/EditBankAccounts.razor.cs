/*
 * Code-behind for a Blazor form that creates or edits one bank account used for withdrawals. On
 * init it loads countries, currencies and the user's KYC details, then prefills the fields from
 * the incoming Account when one is given. Each input's change handler stores the value and runs a
 * per-field check that writes or clears an entry in ValidationErrors. IBAN edits are debounced and
 * then checked by the server, which also supplies the bank name. Saving requires the bank country
 * to match the KYC country and all checks to pass. It then calls the API, shows an alert through
 * WeakReferenceMessenger, notifies the parent and clears the form.
 */
using CommunityToolkit.Mvvm.Messaging;
using FanGateway.Contracts.Wallet;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Renvalin.Components.Alert;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using static Renvalin.Domain.Shared.SharedConsts;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.KYC.Requests;
using Renvalin.FanGateway.Contracts.KYC.Responses;
using Renvalin.FanGateway.Contracts.Wallet.Requests;
using Renvalin.FanGateway.Contracts.Wallet.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Country.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses;
using Renvalin.Shared;
using Renvalin.Shared.Resources;
using System.Text.RegularExpressions;

namespace Renvalin.Pages.Maui.Withdraw
{
    public partial class EditBankAccounts
    {
        /// <summary>
        /// Supplied by an ancestor component; SaveBankDetails calls it with true before its work
        /// and with false after it.
        /// </summary>
        [CascadingParameter]
        protected EventCallback<bool> ToggleLoading { get; set; }
        [Inject]
        private ILogger<EditBankAccounts> _logger { get; set; }
        [Inject]
        private IFanAPI fanAPI { get; set; }
        [Inject]
        private ISettingsProvider settingsProvider { get; set; }
        [Inject]
        private IStringLocalizer<Texts> Localizer { get; set; }

        [Parameter]
        public EventCallback OnBackClick { get; set; }
        [Parameter]
        public EventCallback<CreateOrUpdateBankAccountInputDto> OnSaveClick { get; set; }
        /// <summary>
        /// Existing account to edit; when null or without a BankName the form starts empty and
        /// saving creates a new account.
        /// </summary>
        [Parameter]
        public BankAccountDto Account { get; set; }
        public string BankName { get; set; } = "";
        public string BeneficiaryAddress { get; set; } = "";
        /// <summary>
        /// Guid.Empty means no country is chosen; both ValidateBankCountryChange and ValidateIBAN
        /// treat it as missing.
        /// </summary>
        public Guid BankCountry { get; set; } = Guid.Empty;
        public string AccountHolderName { get; set; } = "";
        public string IBAN { get; set; } = "";
        public Guid Currency { get; set; } = Guid.Empty;
        public string SwiftCode { get; set; }
        private bool IsSaveButtonDisabled { get; set; }
        /// <summary>
        /// Not editable here; it is copied from Account and sent back unchanged in the save input.
        /// </summary>
        private bool IsDefault;
        IEnumerable<CountryModel> Countries = Array.Empty<CountryModel>();
        IEnumerable<Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses.CurrencyModel> Currencies = Array.Empty<Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses.CurrencyModel>();

        /// <summary>
        /// Keyed by field name, such as "IBAN", with a localized message as the value; each
        /// validator adds or removes only its own key.
        /// </summary>
        private Dictionary<string, string> ValidationErrors = new Dictionary<string, string>();

        /// <summary>
        /// Stays null when the KYC request fails or returns no success, and then SaveBankDetails
        /// skips the country-match check.
        /// </summary>
        ProfileKycDetailsDto kyc;
        /// <summary>
        /// Uses the default UI culture when one is set and otherwise the current one; any culture
        /// name starting with "ar", such as "ar-AE", gives "rtl".
        /// </summary>
        private string dir => System.Globalization.CultureInfo.DefaultThreadCurrentUICulture != null ? System.Globalization.CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar") ? "rtl" : "ltr" : System.Globalization.CultureInfo.CurrentUICulture.Name.StartsWith("ar") ? "rtl" : "ltr";

        /// <summary>
        /// Replaced on every IBAN change so that only the latest edit survives the debounce delay.
        /// </summary>
        private CancellationTokenSource debounceCancellationTokenSource = new CancellationTokenSource();
        protected override async Task OnInitializedAsync()
        {
            Countries = await settingsProvider.GetCountries();
            Currencies = await settingsProvider.GetCurrencies();
            // Runs before LoadBankAccount, so an existing account's country overrides the KYC
            // country set here.
            await LoadKyc();
            if(Account?.BankName != null)
            {
                LoadBankAccount();
            }
            // Gives the debounce a fresh token source once loading is done.
            debounceCancellationTokenSource = new CancellationTokenSource();
        }

        /// <summary>
        /// Copies every editable field from Account; it assumes Account is not null, which the
        /// guard in OnInitializedAsync ensures.
        /// </summary>
        private void LoadBankAccount()
        {
            BankName = Account.BankName;
            BankCountry = Account.CountryId;
            AccountHolderName = Account.AccountHolderName;
            IBAN = Account.IBAN;
            Currency = Account.CurrencyId;
            SwiftCode = Account.SwiftCode;
            IsDefault = Account.IsDefault;
            BeneficiaryAddress = Account.BeneficiaryAddress;
            StateHasChanged();
        }

        /// <summary>
        /// Any exception is swallowed, so a failed call leaves kyc null and BankCountry unchanged
        /// instead of stopping initialization.
        /// </summary>
        private async Task LoadKyc()
        {
            try
            {
                var result = await fanAPI.GetKycDetailsAsync();


                if (result.IsSuccess)
                {
                    this.kyc = result.Result;
                    // Preselects the user's KYC country as the bank country.
                    this.BankCountry = kyc.CountryId;

                }


            }
            catch (Exception)
            {

            }
        }

        private async Task GoBack()
        {
            if (OnBackClick.HasDelegate)
            {
                await OnBackClick.InvokeAsync();
            }

        }

        #region Change events

        /// <summary>
        /// Input of 50 or more characters is dropped and the previous value stays, but validation
        /// still runs on that value.
        /// </summary>
        private void BankNameChange(ChangeEventArgs args)
        {
            if (args.Value.ToString().Length < 50)
            {
                BankName = args.Value.ToString();

            }
            this.ValidateBankNameChange(true);
        }

        private void BeneficiaryAddressChange(ChangeEventArgs args)
        {
            if (args.Value.ToString().Length < 50)
            {
                BeneficiaryAddress = args.Value.ToString();
            }
            this.ValidateBeneficiaryAddressChange(true);
        }
        /// <summary>
        /// async void because it is an event handler; after the country changes it re-checks the
        /// IBAN against the new country on the server.
        /// </summary>
        private async void BankCountryChange(ChangeEventArgs args)
        {
            // An empty selection sets Guid.Empty, which the validators report as required.
            if(args.Value == null)
            {
                BankCountry = Guid.Empty;
            }
            else
            {
                BankCountry = Guid.Parse(args.Value.ToString());
            }
            this.ValidateBankCountryChange(true);
            await this.ValidateIBAN(true);
        }

        private void AccountHolderNameChange(ChangeEventArgs args)
        {
            if (args.Value.ToString().Length < 50)
            {
                AccountHolderName = args.Value.ToString();
            }
            this.ValidateAccountHolderNameChange(true);
        }
        /// <summary>
        /// Runs the local format check at once and delays the server check by 500 ms. Typing at 0
        /// ms and again at 300 ms cancels the first delay, so only the second change calls
        /// ValidateIBAN, at about 800 ms.
        /// </summary>
        private async void IBANChange(ChangeEventArgs args)
        {
            if (args.Value.ToString().Length < 50)
            {
                IBAN = args.Value.ToString();
            }
            this.ValidateIBANChange(true);
            // Cancelling the previous token makes the earlier handler's pending Task.Delay throw,
            // and that handler then returns early.
            debounceCancellationTokenSource.Cancel();
            debounceCancellationTokenSource = new CancellationTokenSource();

            try
            {
                await Task.Delay(500, debounceCancellationTokenSource.Token);
            }
            catch (TaskCanceledException)
            {
                return;
            }


            await this.ValidateIBAN(true);
        }

        /// <summary>
        /// Unlike the other text fields, this one has no input length cap; the 10-character limit
        /// is enforced only by validation.
        /// </summary>
        private void SwiftCodeChange(ChangeEventArgs args)
        {
            SwiftCode = args.Value.ToString();
            this.ValidateSwiftCodeChange(true);
        }

        private void CurrencyChange(ChangeEventArgs args)
        {
            if (args.Value == null)
            {
                Currency = Guid.Empty;
            }
            else
            {
                Currency = Guid.Parse(args.Value.ToString());
            }
            this.ValidateCurrencyChange(true);
        }

        #endregion

        #region Validation

        #region One Field

        /// <summary>
        /// Each validator returns whether its field is valid; showValidation controls only whether
        /// a failure message is written, and the error entry is removed on success either way.
        /// </summary>
        private bool ValidateBankNameChange(bool showValidation)
        {
            if (String.IsNullOrEmpty(BankName))
            {
                if (showValidation)
                    ValidationErrors["BankName"] = Localizer["Withdraw.FieldIsRequired"];
                return false;
            }
            else
            {
                ValidationErrors.Remove("BankName");
                return true;
            }
        }
        private bool ValidateBeneficiaryAddressChange(bool showValidation)
        {
            if (String.IsNullOrEmpty(BeneficiaryAddress))
            {
                if (showValidation)
                    ValidationErrors["BeneficiaryAddress"] = Localizer["Withdraw.FieldIsRequired"];
                return false;
            }
            else
            {
                // A value reaches here only from Account or the server, because
                // BankNameChange-style handlers drop input of 50 or more characters.
                if (BeneficiaryAddress.Length > 50)
                {
                    if (showValidation)
                        ValidationErrors["BeneficiaryAddress"] = Localizer["Withdraw.MaxLengthExceeded"];
                    return false;
                }
                ValidationErrors.Remove("BeneficiaryAddress");
                return true;
            }
        }
        private bool ValidateBankCountryChange(bool showValidation)
        {
            if (BankCountry == Guid.Empty)
            {
                if (showValidation)
                    ValidationErrors["BankCountry"] = Localizer["Withdraw.FieldIsRequired"];
                return false;
            }
            else
            {
                ValidationErrors.Remove("BankCountry");
                return true;
            }
        }
        private bool ValidateAccountHolderNameChange(bool showValidation)
        {
            if (String.IsNullOrEmpty(AccountHolderName))
            {
                if (showValidation)
                    ValidationErrors["AccountHolderName"] = Localizer["Withdraw.FieldIsRequired"];
                return false;
            }
            else if (!Regex.IsMatch(AccountHolderName, @"^[a-zA-Z ]+$"))
            {
                if (showValidation)
                    ValidationErrors["AccountHolderName"] = Localizer["Withdraw.AlphabeticOnly"];
                return false;
            }
            else
            {
                if (AccountHolderName.Length > 50)
                {
                    if (showValidation)
                        ValidationErrors["AccountHolderName"] = Localizer["Withdraw.MaxLengthExceeded"];
                    return false;
                }
                ValidationErrors.Remove("AccountHolderName");
                return true;
            }

        }

        private bool ValidateIBANChange(bool showValidation)
        {
            if (String.IsNullOrEmpty(IBAN))
            {
                if (showValidation)
                    ValidationErrors["IBAN"] = Localizer["Withdraw.FieldIsRequired"];
                return false;
            }
            else if (!Regex.IsMatch(IBAN, @"^[a-zA-Z0-9 ]+$"))
            {
                if (showValidation)
                    ValidationErrors["IBAN"] = Localizer["Withdraw.AlphanumericOnly"];
                return false;
            }

            else
            {
                if (IBAN.Length > 50)
                {
                    if (showValidation)
                        ValidationErrors["IBAN"] = Localizer["Withdraw.MaxLengthExceeded"];
                    return false;
                }
                ValidationErrors.Remove("IBAN");
                return true;
            }
        }

        private bool ValidateSwiftCodeChange(bool showValidation)
        {
            if (String.IsNullOrEmpty(SwiftCode))
            {
                if (showValidation)
                    ValidationErrors["SwiftCode"] = Localizer["Withdraw.FieldIsRequired"];
                return false;
            }
            else if (!Regex.IsMatch(SwiftCode, @"^[a-zA-Z0-9]+$"))
            {
                if (showValidation)
                    ValidationErrors["SwiftCode"] = Localizer["Withdraw.AlphanumericOnly"];
                return false;
            }
            else if (SwiftCode.ToString().Length > 10)
            {
                if (showValidation)
                    ValidationErrors["SwiftCode"] = Localizer["Withdraw.InvalidLength"];
                return false;
            }
            else
            {
                ValidationErrors.Remove("SwiftCode");
                return true;
            }
        }
        private bool ValidateCurrencyChange(bool showValidation)
        {
            if (Currency == Guid.Empty)
            {
                if (showValidation)
                    ValidationErrors["Currency"] = Localizer["Withdraw.FieldIsRequired"];
                return false;
            }
            else
            {
                ValidationErrors.Remove("Currency");
                return true;
            }
        }
        #endregion
        /// <summary>
        /// The &amp;&amp; chain stops at the first failure, so only that field gets a message. With
        /// BankName empty, the checks for the address, IBAN and the rest do not run and show
        /// nothing.
        /// </summary>
        private bool ValidateAllFields()
        {
            return (
                    this.ValidateBankNameChange(true) &&
                    this.ValidateBeneficiaryAddressChange(true) &&
                    this.ValidateBankCountryChange(true) &&
                    this.ValidateAccountHolderNameChange(true) &&
                    this.ValidateIBANChange(true) &&
                    this.ValidateSwiftCodeChange(true) &&
                    this.ValidateCurrencyChange(true)
            );
        }
        #endregion
        /// <summary>
        /// Flow: check the country against KYC, run the local checks, then the server IBAN check,
        /// then create or update. Errors are logged and shown as a warning alert.
        /// </summary>
        private async Task SaveBankDetails()
        {
            await this.ToggleLoading.InvokeAsync(true);

            try
            {
                // A mismatch stops the save and disables the Save button; a later successful
                // ValidateIBAN, for example after BankCountryChange, enables it again.
                if (this.kyc != null && this.kyc?.CountryId != Guid.Empty && BankCountry != this.kyc?.CountryId)
                {
                    WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject() { AlertTitle = Localizer["Withdraw.BankCountryMatch"], IconToShow = Icon.Warning }));

                    this.IsSaveButtonDisabled = true;
                }
                else if (this.ValidateAllFields() && await this.ValidateIBAN(true))
                {
                    // A null id makes the request a create, and an existing Id makes it an update;
                    // the alert below uses the same distinction.
                    Guid? id = Account?.Id;
                    var input = new CreateOrUpdateBankAccountInputDto(id)
                    {
                        BankName = BankName,
                        AccountHolderName = AccountHolderName,
                        IBAN = IBAN,
                        SwiftCode = SwiftCode,
                        CountryId = BankCountry,
                        CurrencyId = Currency,
                        IsDefault = IsDefault,
                        BeneficiaryAddress = BeneficiaryAddress

                    };

                    var result = await fanAPI.CreateOrUpdateBankAccountAsync(input);
                    if (result.IsSuccess)
                    {
                        if (id.HasValue && id != Guid.Empty)
                        {
                            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject() { AlertTitle = Localizer["Withdraw.AccountUpdated"], IconToShow = Icon.Success }));
                        }
                        else
                        {
                            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject() { AlertTitle = Localizer["Withdraw.AccountAdded"], IconToShow = Icon.Success }));
                        }

                        if (OnSaveClick.HasDelegate)
                        {
                            if (Account?.Id != Guid.Empty || Account?.Id != null)
                            {
                                await OnSaveClick.InvokeAsync(input);

                            }
                            else
                            {
                                await OnSaveClick.InvokeAsync();
                            }
                        }
                        // Clears the form after a successful save so that the next entry starts
                        // fresh.
                        IntBankAccount();
                    }
                }

            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Saving bank account failed");
                WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject() { AlertTitle = ex.Message, IconToShow = Icon.Warning }));
            }
            
            // Runs after the try block, so the loading indicator is also turned off when an
            // exception was caught.
            await this.ToggleLoading.InvokeAsync(false);
            

            
        }

        /// <summary>
        /// Resets Account and the text fields; BankCountry, Currency and IsDefault keep their
        /// current values.
        /// </summary>
        private void IntBankAccount()
        {
            Account = null;
            this.BankName = "";
            this.BeneficiaryAddress = "";
            this.AccountHolderName = "";
            this.IBAN = "";
            this.SwiftCode = "";
        }

        /// <summary>
        /// Returns false without a message when no country is chosen or when the call throws; only
        /// a non-success response sets the InvalidIBAN error.
        /// </summary>
        private async Task<bool> ValidateIBAN(bool showValidation)
        {
            if(BankCountry != Guid.Empty)
            {
                try
                {
                    var input = new IbanValidationInputDto
                    {
                        IBAN = this.IBAN,
                        CountryId = BankCountry,
                    };
                    var result = await fanAPI.GetIbanBankDetailsAsync(input);
                    if (result.IsSuccess)
                    {
                        this.ValidationErrors.Remove("IBAN");
                        // The server's IBAN and bank name replace the user's values, so the bank
                        // name field follows the IBAN.
                        IBAN = result.Result.IBAN;
                        BankName = result.Result.BankName;
                        // Re-validating clears any earlier "required" error on the bank name now
                        // that the server has filled it.
                        this.ValidateBankNameChange(true);
                        this.IsSaveButtonDisabled = false;
                        // Needed because this can complete after an async-void event handler has
                        // already returned, so Blazor would not re-render on its own.
                        StateHasChanged();
                        return true;
                    }
                    else
                    {

                        if (showValidation)
                            ValidationErrors["IBAN"] = Localizer["Withdraw.InvalidIBAN"];
                        return false;
                    }
                }
                catch
                {

                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Removes every space from IBAN and leaves null or empty values as they are.
        /// </summary>
        private void RemoveSpaces()
        {
            if (!String.IsNullOrEmpty(IBAN))
            {
                IBAN = IBAN.Replace(" ", string.Empty);
            }
        }
    }


}
