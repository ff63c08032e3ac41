/*
 * Drives a two-step wallet withdrawal screen: the user enters an amount in the displayed currency,
 * requests an email code, then submits that code to verify the email and place a settlement
 * request against the selected bank account. On start it loads currencies, then loads bank
 * accounts, balance and profile at the same time, and it hooks the native back button so an open
 * bottom drawer is closed instead. An email rate limiter created in OnInitialized gates code
 * requests and pushes a countdown text into the page through an event. CodeSent switches between
 * the amount step and the code step, and ValidationErrors holds the per-field messages that the
 * handlers write and clear. Dispose undoes the back-button subscription and disposes the rate
 * limiter.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Renvalin.Components.Alert;
using static Renvalin.Domain.Shared.SharedConsts;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.User.Requests;
using Renvalin.Pages.Maui.UserMessages;
using Renvalin.Pages.Maui.Wallet;
using Renvalin.Shared;
using Renvalin.Shared.History;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Renvalin.Shared.Resources;
using Renvalin.FanGateway.Contracts.Wallet.Requests;
using Renvalin.FanGateway.Contracts.Wallet.Responses;
using FanGateway.Contracts.Wallet;

namespace Renvalin.Pages.Maui.Withdraw
{
    [Route("/withdraw")]
    public partial class Withdraw : ComponentBase, IDisposable
    {
        #region Injectors
        [Inject] private ISettingsProvider settingsProvider { get; set; }
        [Inject] private ILogger<Withdraw> _logger { get; set; }
        [Inject] private IJSRuntime JS { get; set; }
        [Inject] private HistoryState historyState { get; set; }
        [Inject] private NavigationManager Navigation { get; set; }
        [Inject] private IStringLocalizer<Texts> Localizer { get; set; } 
        #endregion
        #region API Endpoints
        [Inject]
        private IFanAPI fanAPI { get; set; } 
        #endregion
        #region Parameters
        /// <summary>
        /// Supplied by an ancestor; each API load and submit calls it with true before and false
        /// after, to show and hide a loading overlay.
        /// </summary>
        [CascadingParameter]
        protected EventCallback<bool> ToggleLoading { get; set; }

        [Parameter]
        public EventCallback OnBackClick { get; set; }
        [Parameter]
        public EventCallback BacktoWallet { get; set; }
        #endregion

        public string WalletBalance { get; set; } = "";
        /// <summary>
        /// Keyed by "Amount" and "EmailCode"; a key is set when its check fails with showValidation
        /// true and removed when that check passes.
        /// </summary>
        private Dictionary<string, string> ValidationErrors = new Dictionary<string, string>();
        private string Amount { get; set; } = "";
        private string EmailCode { get; set; } = "";
        public List<BankAccountDto> Accounts { get; set; }
        /// <summary>
        /// A placeholder with an empty Guid until LoadBankAccounts picks a real account.
        /// </summary>
        public BankAccountDto SelectedAccount { get; set; } = new BankAccountDto(Guid.Empty);
        bool EditBankDetails = false;
        bool ViewWithdrawSuccessfully = false;
        bool ShowTransactionDetails = false;
        /// <summary>
        /// False shows the amount step and true shows the code step; a successful SendCode sets it
        /// and GoBack clears it.
        /// </summary>
        bool CodeSent;
        public TransactionHistoryDto Transaction { get; set; } = new TransactionHistoryDto
        {
            Amount = 100,
            TransactionType = Services.WalletService.Domain.Shared.TransactionType.Withdraw,
        };


        /// <summary>
        /// Computed once when the component is built. When DefaultThreadCurrentUICulture is set it
        /// takes precedence over CurrentUICulture; any culture name starting with "ar", such as
        /// "ar-SA", gives "ar", and anything else, such as "en-US", gives "en".
        /// </summary>
        private string language = ((CultureInfo.DefaultThreadCurrentUICulture is null
                   && CultureInfo.CurrentUICulture.Name.StartsWith("ar"))
                   || (CultureInfo.DefaultThreadCurrentUICulture is not null
                   && CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar"))) ? "ar" : "en";
        /// <summary>
        /// Uses the same culture test as language but is evaluated on each access, so "ar-SA" gives
        /// "rtl" and "en-US" gives "ltr".
        /// </summary>
        private string dir => ((CultureInfo.DefaultThreadCurrentUICulture is null
                   && !CultureInfo.CurrentUICulture.Name.StartsWith("ar"))
                   || (CultureInfo.DefaultThreadCurrentUICulture is not null
                   && !CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar"))) ? "ltr" : "rtl";

        private string UserEmail { get; set; }
        /// <summary>
        /// Runs the full amount check without writing to ValidationErrors, so it can be read during
        /// rendering.
        /// </summary>
        private bool IsValidAmount => ValidateAmount(false);



        /// <summary>
        /// Maps currency Id to Name; ToDictionary throws if two currencies share an Id.
        /// </summary>
        public Dictionary<Guid, string> CurrencyDictionary { get; private set; }

        protected override async Task OnInitializedAsync()
        {
            // Blazor runs the synchronous OnInitialized before this, so the rate limiter already
            // exists by this point.
            var currencies = await settingsProvider.GetCurrencies();
            CurrencyDictionary = currencies.ToDictionary(c => c.Id, c => c.Name);
            historyState.BackButtonPressed += HandleNativeBack;
            // The three loads run concurrently, and this awaits all of them before initialization
            // completes.
            await Task.WhenAll(LoadBankAccounts(), LoadBalance(), LoadProfile());
        }

        #region Email Timer
        private string EmailTimeRemaining { get; set; } = "";
        private RateLimiter? _emailRateLimiter;
        private int EmailTimeRemainingNumber;

        protected override void OnInitialized()
        {
            base.OnInitialized();

            // Initialize rate limiter (1 minutes between requests)
            _emailRateLimiter = new RateLimiter(TimeSpan.FromMinutes(1));
            // The rate limiter raises this event as its countdown changes, and the handler turns
            // the remaining time into the resend text; the direct call sets that text once at
            // start.
            _emailRateLimiter.OnRemainingTimeChanged += UpdateEmailTimeRemaining;
            UpdateEmailTimeRemaining();
        }

        #endregion

        protected override async Task OnAfterRenderAsync(bool FirstRender)
        {
            // The module import and object reference are created only once; the object reference
            // lets the script call back into ResetBottomMenu when the drawer closes.
            if (FirstRender)
            {
                module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Withdraw/Withdraw.razor.js");
                objRef = DotNetObjectReference.Create(this);

                // The element references are filled in by the first render, which is why this runs
                // after rendering rather than during initialization.
                await module.InvokeVoidAsync("initializeCloseEvent", objRef, offCanvasElement, closeButton);
            }
        }


        void AmountChange(ChangeEventArgs args)
        {
            Amount = args.Value.ToString();
            ValidateAmount(true);
        }

        void EmailCodeChange(ChangeEventArgs args)
        {
            EmailCode = args.Value.ToString();
            ValidateEmailCode(true);
        }

        /// <summary>
        /// Checks run in this order, and the first failure sets its message and returns: empty
        /// gives FieldIsRequired, then anything other than digits with an optional dot-and-digits
        /// part, such as "-5" or ".5", gives NumericOnly, then an amount above the balance gives
        /// InvalidAmountFormat, then below 100 gives MinWithdraw. With a balance of 200, "50" fails
        /// the minimum and "150" passes.
        /// </summary>
        bool ValidateAmount(bool showValidation)
        {
            decimal WalletBalanceDecimal;
            // If WalletBalance does not parse, the balance is 0, so every amount fails the balance
            // check.
            decimal.TryParse(WalletBalance, out WalletBalanceDecimal);

            if (string.IsNullOrEmpty(Amount))
            {
                if (showValidation)
                {
                    ValidationErrors["Amount"] = Localizer["Withdraw.FieldIsRequired"];
                }
                return false;
            }

            if (!Regex.IsMatch(Amount, "^[0-9]+(\\.[0-9]+)?$"))
            {
                if (showValidation)
                {
                    ValidationErrors["Amount"] = Localizer["Withdraw.NumericOnly"];
                }
                return false;
            }

            if (!decimal.TryParse(Amount, out decimal amount) || amount > WalletBalanceDecimal)
            {
                if (showValidation)
                {
                    ValidationErrors["Amount"] = Localizer["Withdraw.InvalidAmountFormat"];
                }
                return false;
            }

            if (amount < 100)
            {
                if (showValidation)
                {
                    ValidationErrors["Amount"] = Localizer["Withdraw.MinWithdraw"];
                }
                return false;
            }

            ValidationErrors.Remove("Amount");
            return true;
        }

        bool ValidateEmailCode(bool showValidation)
        {
            if (string.IsNullOrEmpty(EmailCode))
            {
                if (showValidation)
                {
                    ValidationErrors["EmailCode"] = Localizer["Withdraw.FieldIsRequired"];
                }
                return false;
            }

            ValidationErrors.Remove("EmailCode");
            return true;
        }

        #region Native Event Handlers & Methods For Close Button In Bottom Menu
        private ElementReference? elementRef;
        private ElementReference? offCanvasElement;
        private ElementReference? closeButton;
        private IJSObjectReference module;
        private DotNetObjectReference<Withdraw> objRef;
        private bool drawerShown;

        /// <summary>
        /// Only records that the drawer is open and turns the status bar yellow; HandleNativeBack
        /// reads drawerShown to decide whether to close it.
        /// </summary>
        public async Task ShowDrawer()
        {
            drawerShown = true;

            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                StatusBarColor = StatusBarColorUpdate.Yellow,
            }));


        }

        /// <summary>
        /// Called from the script module through objRef when the drawer closes, so drawerShown and
        /// the status bar colour follow the drawer's real state.
        /// </summary>
        [JSInvokable]
        public async Task ResetBottomMenu()
        {
            drawerShown = false;
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                StatusBarColor = StatusBarColorUpdate.StandardWhite,
            }));
        }

        /// <summary>
        /// Declared async void because it handles an event; it acts only when no earlier handler
        /// has claimed the press and the drawer is open, and it flags the press as handled before
        /// asking the module to click the close button.
        /// </summary>
        public async void HandleNativeBack(object? sender, BackButtonEventArgs e)
        {
            if (!e.ButtonPressHandled && drawerShown)
            {
                e.ButtonPressHandled = true;
                await module.InvokeVoidAsync("closeOffcanvas", closeButton);

                WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
                {
                    StatusBarColor = StatusBarColorUpdate.StandardWhite,
                }));
            }

            StateHasChanged();
        }
        #endregion

        #region Methods

        private async Task LoadBankAccounts()
        {
            try
            {
                // A page size of int.MaxValue fetches every active account in one request.
                var result = await fanAPI.GetPagedBankAccountsAsync(new BankAccountsListInputDto
                {
                    PageNumber = 1,
                    PageSize = int.MaxValue,
                    Status = Services.WalletService.Domain.Shared.BankAccountStatusEnum.Active
                });

                if (result.IsSuccess)
                {
                    Accounts = result.Result.Items.Select(a => new BankAccountDto(a.Id)
                    {
                        BankName = a.BankName,
                        IBAN = a.IBAN,
                        IsDefault = a.IsDefault,
                        Status = a.Status,
                        CountryId = a.CountryId,
                        AccountHolderName = a.AccountHolderName,
                        SwiftCode = a.SwiftCode,
                        CurrencyId = a.CurrencyId,
                        BeneficiaryAddress = a.BeneficiaryAddress
                    }).ToList();

                    // Prefers the default account, then the first one; an empty list leaves
                    // SelectedAccount null.
                    SelectedAccount = Accounts?.FirstOrDefault(x => x.IsDefault) ?? Accounts?.FirstOrDefault();

                    // Needed because this runs concurrently with the other loads, so the new list
                    // would not otherwise be rendered before initialization finishes.
                    StateHasChanged();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private async Task LoadBalance()
        {
            try
            {
                var result = await fanAPI.GetBalanceAsync();
                if (result.IsSuccess)
                {
                    // Scales the available balance by the exchange rate for display, and
                    // ConvertUSDToMilz divides by the same rate before the amount is sent. With a
                    // rate of 2, an available balance of 60 shows as 120, and entering 120 sends
                    // 60.
                    WalletBalance = (result.Result.AvailableBalance * SettingsConsts.CurrencyConsts.DollarExchangeRate).ToString();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private async Task LoadProfile()
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                var result = await fanAPI.GetProfileAsync();
                if (result.IsSuccess)
                {
                    UserEmail = result.Result.Email;
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }

        /// <summary>
        /// Leaving the code step returns to the amount step first; only from the amount step does
        /// back reach the parent's OnBackClick.
        /// </summary>
        private async Task GoBack()
        {
            if (CodeSent)
            {
                CodeSent = false;
            }
            else
            if (OnBackClick.HasDelegate)
            {
                await OnBackClick.InvokeAsync();
            }
        }

        private async Task SendCode()
        {
            // Validates with messages shown, so an invalid amount stops here before any loading
            // state or request.
            if (!ValidateAmount(true))
                return;

            HideAlert();

            await ToggleLoading.InvokeAsync(true);
            try
            {
                // When the limiter refuses the click, this returns without a request, but the
                // finally block still clears the loading state.
                if (!_emailRateLimiter!.CanClick())
                    return;

                var result = await fanAPI.RequestEmailOTPAsync();
                if (result.IsSuccess)
                {
                    CodeSent = true;
                }
                else
                {
                    // Resetting on failure or exception lets the user ask again at once, instead
                    // of waiting out the minute for a code that was never sent.
                    _emailRateLimiter.Reset();
                }
            }
            catch (Exception ex)
            {
                _emailRateLimiter!.Reset();
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
                StateHasChanged();
            }
        }

        /// <summary>
        /// Takes the same path as SendCode, so a resend is also checked against the amount and the
        /// rate limiter.
        /// </summary>
        private async Task ReSendCode()
        {
            await SendCode();
            StateHasChanged();
        }

        /// <summary>
        /// The rate limiter event can fire outside the renderer's context, so the state change is
        /// wrapped in InvokeAsync. Rounding up means 0.2 seconds left still shows 1, and the text
        /// becomes empty only once no time remains.
        /// </summary>
        private async void UpdateEmailTimeRemaining()
        {
            try
            {
                var remainingTime = _emailRateLimiter!.GetRemainingTime();
                double remainingSeconds = Math.Ceiling(remainingTime.TotalSeconds);
                EmailTimeRemainingNumber = Convert.ToInt32(remainingSeconds);

                await InvokeAsync(() =>
                {
                    EmailTimeRemaining = remainingSeconds > 0
                        ? string.Format(Localizer["OnboardingCreateAccount.EmailResendAlert"], remainingSeconds)
                        : "";
                    StateHasChanged();
                });
            }
            catch (Exception)
            {
            }
        }

        public async Task WithdrawBalance()
        {
            // Loading is turned on before validation, so the call at the end turns it off whether
            // or not the code was present.
            await ToggleLoading.InvokeAsync(true);

            if (ValidateEmailCode(showValidation: true))
            {
                try
                {
                    // The code is checked against the profile email loaded at start; only a
                    // successful check leads to the settlement request.
                    var otpResult = await fanAPI.VerifyRegistrationEmail(new VerifyEmailDto { Email = UserEmail, OTP = EmailCode });
                    if (otpResult.IsSuccess)
                    {
                        var amountWithDollar = ConvertUSDToMilz(Amount);
                        var withdrawResult = await fanAPI.RequestSettlementAsync(new RequestSettlementInputDto
                        {
                            Amount = amountWithDollar,
                            BankAccountId = SelectedAccount.Id
                        });

                        if (withdrawResult.IsSuccess)
                        {
                            ViewWithdrawSuccessfully = true;
                        }
                    }
                    else
                    {
                        // A rejected code shows InvalidCode under the code field, and no
                        // settlement is requested.
                        ValidationErrors["EmailCode"] = Localizer["Withdraw.InvalidCode"];
                    }
                }
                catch (Exception ex)
                {
                }
            }

            await ToggleLoading.InvokeAsync(false);
        }

        private async Task SaveBankDetails(CreateOrUpdateBankAccountInputDto account)
        {
            // LoadBankAccounts replaces SelectedAccount with the default account, so the edited
            // account's Id is kept here and used to reselect it after the reload.
            EditBankDetails = false;

            var editedAccountId = SelectedAccount?.Id ?? Guid.Empty;
            SelectedAccount = new BankAccountDto(editedAccountId);
            await LoadBankAccounts();
            // If the reload no longer lists that Id, whatever LoadBankAccounts selected is kept,
            // or the empty placeholder if the list was not replaced.
            SelectedAccount = Accounts?.FirstOrDefault(x => x.Id == editedAccountId) ?? SelectedAccount;

            // The saved input is copied onto the edited account, or onto whichever account is
            // selected after the reload if that one is no longer listed.
            if (account is not null && SelectedAccount is not null)
            {
                SelectedAccount.BankName = account.BankName;
                SelectedAccount.AccountHolderName = account.AccountHolderName;
                SelectedAccount.CountryId = account.CountryId;
                SelectedAccount.CurrencyId = account.CurrencyId;
                SelectedAccount.IBAN = account.IBAN;
                SelectedAccount.IsDefault = account.IsDefault;
                SelectedAccount.SwiftCode = account.SwiftCode;
                SelectedAccount.BeneficiaryAddress = account.BeneficiaryAddress;
            }
        }

        private void ShowAlert(string title, string message, Icon iconToShow)
        {
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject
            {
                AlertMessage = message,
                AlertTitle = title,
                IconToShow = iconToShow
            }));
        }

        private void HideAlert()
        {
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject { HideAlert = true }));
        }

        /// <summary>
        /// Removing the handler stops historyState from calling into this component after it is
        /// gone.
        /// </summary>
        public void Dispose()
        {
            _emailRateLimiter?.Dispose();
            historyState.BackButtonPressed -= HandleNativeBack;
        }
        #endregion

        /// <summary>
        /// Reverses the scaling done in LoadBalance; decimal.Parse throws on text that is not a
        /// number.
        /// </summary>
        public decimal ConvertUSDToMilz(string amount)
        {
            return decimal.Parse(amount) / SettingsConsts.CurrencyConsts.DollarExchangeRate;
        }
    }
}
