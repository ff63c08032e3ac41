/*
 * Renders a phone verification form routed at /mobile-verification. The user picks a country dial
 * code, enters a number, requests a code by SMS or WhatsApp through the fan API, then submits the
 * code to have it checked. On start it loads the profile and the country list concurrently. A
 * one-minute RateLimiter drives a countdown that disables the resend buttons and shows the seconds
 * left. Field errors live in one dictionary keyed by field name and are read while rendering, and
 * alerts are broadcast through the default weak-reference messenger. The full number is always the
 * selected country's PhoneCode followed by the typed digits, and a successful check passes it to
 * the parent through OnMobileVerified.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using Renvalin.Components;
using Alert = Renvalin.Components.Alert;
using Renvalin.Domain.Shared.APIService;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.User.Requests;
using Renvalin.Shared;
using Renvalin.Shared.Resources;
using Renvalin.Services.ProfileService.Application.Contracts.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Country.Responses;
using FanGateway.Contracts.Profile;

namespace Renvalin.Pages.Maui.Wallet
{
    [Route("/mobile-verification")]
    public class MobileVerification : ComponentBase, IDisposable
    {
        /// <summary>
        /// Scope attribute added to every rendered element so the component's isolated stylesheet,
        /// whose selectors carry the same attribute, applies only to this markup.
        /// </summary>
        private const string CssScope = "b-mfvuk3hu86";

        [Inject] private ILogger<Exception> _logger { get; set; }
        [Inject] private ISettingsProvider settingsProvider { get; set; }
        [Inject] private IStringLocalizer<Texts> Localizer { get; set; }
        [Inject] private IJSRuntime JS { get; set; }
        [Inject] private IMyDeviceInfo deviceInfo { get; set; }
        [Inject] private UserProvider userProvider { get; set; }
        [Inject] private global::Renvalin.FanGateway.Contracts.IFanAPI fanAPI { get; set; }

        /// <summary>
        /// Placeholder with an empty id until LoadProfile replaces it. It keeps this value if
        /// loading fails, and ValidateSMSCode writes the verified number into whichever instance is
        /// held.
        /// </summary>
        private ProfileDto profile = new(Guid.Empty);

        private string Phone { get; set; } = "";
        /// <summary>
        /// Guid.Empty means no country is chosen. It is also the value of the disabled placeholder
        /// option, and ValidatePhoneCountryCode rejects it.
        /// </summary>
        private Guid PhoneCountryCode { get; set; } =  Guid.Empty;
        private string PhoneCode { get; set; } = "";

        /// <summary>
        /// Starts empty, so a render before LoadProfileDropdowns finishes shows only the
        /// placeholder option. It stays empty if loading throws.
        /// </summary>
        private IEnumerable<CountryModel> Countries = new CountryModel[] { };
        /// <summary>
        /// Created in OnInitialized and disposed in Dispose; its OnRemainingTimeChanged event feeds
        /// UpdateSMSTimeRemaining.
        /// </summary>
        private RateLimiter? _smsRateLimiter;
        /// <summary>
        /// Non-empty while a countdown is running. Rendering uses it only as a flag that disables
        /// both resend buttons and shows the seconds span, whose number comes from
        /// SMSTimeRemainingNumber instead.
        /// </summary>
        private string SMSTimeRemaining { get; set; } = "";
        private int SMSTimeRemainingNumber;

        /// <summary>
        /// Keyed by "Phone" and "PhoneCode"; RenderValidationError shows an entry under the
        /// matching field. The phone and country checks share the "Phone" key, so whichever runs
        /// last decides what is shown.
        /// </summary>
        private Dictionary<string, string> ValidationErrors = new();

        int pageWidth;
        int pageHeight;

        [JSInvokable]
        public void SetPageDimensions(int width, int height)
        {
            pageWidth = width;
            pageHeight = height;
            StateHasChanged();
        }

        /// <summary>
        /// Supplied by an ancestor. An unset EventCallback completes without doing anything, so the
        /// loading calls are harmless when no ancestor provides one.
        /// </summary>
        [CascadingParameter] protected EventCallback<bool> ToggleLoading { get; set; }
        [CascadingParameter] protected EventCallback<string> ToggleNav { get; set; }
        /// <summary>
        /// Receives the full verified number (dial code plus digits) after the server accepts the
        /// code.
        /// </summary>
        [Parameter] public EventCallback<string> OnMobileVerified { get; set; }

        private IJSObjectReference module = null!;
        ElementReference parentElement;

        private bool IsPhoneVerified { get; set; }
        private bool PhoneCodeSent { get; set; }

        /// <summary>
        /// Builds the markup by hand with fixed sequence numbers so the renderer can diff
        /// consistently. The two branches on PhoneCodeSent use disjoint numbers, and the helpers
        /// number their content inside their own region.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "wrapper");
            builder.AddAttribute(2, CssScope);
            builder.AddElementReferenceCapture(3, element => parentElement = element);

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, CssScope);

            builder.OpenElement(6, "form");
            // Submitting the form runs the code check; the submit button below stays disabled
            // until a code has been sent.
            builder.AddAttribute(7, "onsubmit", EventCallback.Factory.Create<EventArgs>(this, SubmitPhoneNumber));
            builder.AddAttribute(8, CssScope);

            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "form-group");
            builder.AddAttribute(11, CssScope);

            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "phone-group");
            builder.AddAttribute(14, CssScope);

            builder.OpenElement(15, "span");
            builder.AddAttribute(16, "class", "input-group-btn");
            builder.AddAttribute(17, CssScope);

            builder.OpenElement(18, "select");
            builder.AddAttribute(19, "id", "dail-code");
            builder.AddAttribute(20, "class", "custom-select dail-code");
            builder.AddAttribute(21, "value", BindConverter.FormatValue(PhoneCountryCode));
            // Two-way binding: the binder parses the chosen option back into a Guid and assigns
            // PhoneCountryCode. SetUpdatesAttributeName tells the renderer that this handler
            // updates the value attribute.
            builder.AddAttribute(22, "onchange", EventCallback.Factory.CreateBinder<Guid>(this, value => PhoneCountryCode = value, PhoneCountryCode));
            builder.SetUpdatesAttributeName("value");
            builder.AddAttribute(23, CssScope);

            // Disabled placeholder carrying Guid.Empty, selected while no country is chosen.
            builder.OpenElement(24, "option");
            builder.AddAttribute(25, "value", Guid.Empty);
            builder.AddAttribute(26, "disabled");
            builder.AddAttribute(27, CssScope);
            builder.AddContent(28, Localizer["OnboardingPhoneNumber.Code"].Value);
            builder.CloseElement();

            // Each option reuses the same sequence numbers, which is how the renderer expects
            // repeated content in a loop.
            foreach (var country in Countries)
            {
                builder.OpenElement(29, "option");
                builder.AddAttribute(30, "value", country.Id);
                builder.AddAttribute(31, CssScope);
                builder.AddContent(32, country.ISOCode);
                builder.AddContent(33, " ");
                builder.AddContent(34, country.PhoneCode);
                builder.CloseElement();
            }

            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(35, "input");
            builder.AddAttribute(36, "id", "phone-input");
            builder.AddAttribute(37, "type", "text");
            builder.AddAttribute(38, "name", "phone");
            builder.AddAttribute(39, "class", "form-control");
            builder.AddAttribute(40, "placeholder", Localizer["OnboardingPhoneNumber.Mobile"].Value);
            // Phone is updated and validated only when the field's change event fires, typically
            // on blur, not on each keystroke.
            builder.AddAttribute(41, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, PhoneChanged));
            builder.AddAttribute(42, "inputmode", "numeric");
            builder.AddAttribute(43, CssScope);
            builder.CloseElement();

            builder.CloseElement();

            RenderValidationError(builder, 44, "Phone");

            builder.CloseElement();

            // Before a code is sent, this shows an explanation and a single send button.
            // Afterwards it shows the code field, the countdown and the resend buttons.
            // PhoneCodeSent is never reset, so the second layout stays once a send succeeds.
            if (PhoneCodeSent)
            {
                builder.OpenElement(45, "div");
                builder.AddAttribute(46, "class", "form-group");
                builder.AddAttribute(47, CssScope);

                builder.OpenElement(48, "input");
                builder.AddAttribute(49, "id", "phone-code");
                builder.AddAttribute(50, "type", "text");
                builder.AddAttribute(51, "class", "form-control fs-15 p-0");
                builder.AddAttribute(52, "placeholder", Localizer["OnboardingPhoneNumberCode.VerificationCode"].Value);
                builder.AddAttribute(53, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, PhoneCodeChanged));
                builder.AddAttribute(54, "inputmode", "numeric");
                builder.AddAttribute(55, CssScope);
                builder.CloseElement();

                RenderValidationError(builder, 56, "PhoneCode");

                builder.CloseElement();

                builder.OpenElement(57, "p");
                builder.AddAttribute(58, "class", "fs-15 fw-400 time-alert");
                builder.AddAttribute(59, CssScope);

                builder.OpenElement(60, "span");
                builder.AddAttribute(61, "class", "contrast");
                builder.AddAttribute(62, CssScope);
                builder.AddContent(63, Localizer["OnboardingPhoneNumberCode.DidntGetCode"].Value);
                builder.CloseElement();

                // With 42 seconds left, the span shows the SMSSeconds text formatted with 42. When
                // the countdown reaches zero, SMSTimeRemaining is cleared and the span disappears.
                if (!string.IsNullOrEmpty(SMSTimeRemaining))
                {
                    builder.OpenElement(64, "span");
                    builder.AddAttribute(65, "class", "mid-gray");
                    builder.AddAttribute(66, CssScope);
                    builder.AddContent(67, "\u00A0");
                    builder.AddContent(68, string.Format(Localizer["OnboardingPhoneNumberCode.SMSSeconds"].Value, SMSTimeRemainingNumber));
                    builder.CloseElement();
                }

                builder.CloseElement();

                // Both resend buttons come from RenderResendButton and differ only in label and
                // channel.
                RenderResendButton(builder, 69, Localizer["OnboardingCreateAccount.ResendCodeSMS"].Value, ReSendPhoneCode);
                RenderResendButton(builder, 70, Localizer["OnboardingCreateAccount.ResendCodeWhatsapp"].Value, SendPhoneCodeWhatsapp);
            }
            else
            {
                builder.OpenElement(71, "p");
                builder.AddAttribute(72, "class", "alert-text fs-15");
                builder.AddAttribute(73, "style", "margin-bottom: 24px");
                builder.AddAttribute(74, CssScope);
                builder.AddContent(75, Localizer["OnboardingPhoneNumber.VerificationCodeL1"].Value);
                // Raw markup bypasses the builder, so the scope attribute is written into the tag
                // by hand.
                builder.AddMarkupContent(76, "<br " + CssScope + ">");
                builder.AddContent(77, Localizer["OnboardingPhoneNumber.VerificationCodeL2"].Value);
                builder.CloseElement();

                builder.OpenElement(78, "button");
                builder.AddAttribute(79, "type", "button");
                builder.AddAttribute(80, "class", "fs-15 fw-600 btn btn-link");
                builder.AddAttribute(81, "style", "margin-bottom: 24px");
                // The first send always uses the SMS channel.
                builder.AddAttribute(82, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SendPhoneCode("sms")));
                builder.AddAttribute(83, CssScope);
                builder.AddContent(84, Localizer["OnboardingPhoneNumber.SendCode"].Value);
                builder.CloseElement();
            }

            builder.OpenElement(85, "button");
            builder.AddAttribute(86, "type", "submit");
            // Disabled until PhoneCodeSent; the extra class mirrors this for styling.
            builder.AddAttribute(87, "disabled", !PhoneCodeSent);
            builder.AddAttribute(88, "style", "margin: 22px 0px");
            builder.AddAttribute(89, "class", "btn btn-primary w-100 " + (!PhoneCodeSent ? "disabled-button" : ""));
            builder.AddAttribute(90, CssScope);
            builder.AddContent(91, Localizer["OnboardingPhoneNumber.PhoneButton"].Value);
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Emits nothing when there is no error for the key. The region gives the inner elements
        /// their own sequence numbering starting at zero, so the caller reserves only one number
        /// for the whole block.
        /// </summary>
        private void RenderValidationError(RenderTreeBuilder builder, int sequence, string key)
        {
            if (!ValidationErrors.ContainsKey(key))
                return;

            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "alert-wrapper");
            builder.AddAttribute(2, CssScope);
            builder.OpenElement(3, "p");
            builder.AddAttribute(4, "class", "fs-11 fw-400 alert");
            builder.AddAttribute(5, CssScope);
            builder.AddContent(6, ValidationErrors[key]);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Disabled while SMSTimeRemaining is non-empty, so neither resend channel can be used
        /// during the countdown.
        /// </summary>
        private void RenderResendButton(RenderTreeBuilder builder, int sequence, string text, Func<Task> onClick)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "type", "button");
            builder.AddAttribute(2, "disabled", !string.IsNullOrEmpty(SMSTimeRemaining));
            builder.AddAttribute(3, "class", "fs-15 fw-600 btn btn-link btn-limit");
            builder.AddAttribute(4, "style", "margin-bottom: 36px");
            builder.AddAttribute(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
            builder.AddAttribute(6, CssScope);
            builder.AddContent(7, text);
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Both loads start before the try, so they run concurrently while the loading indicator
        /// shows. Each load catches its own exceptions, and the finally hides the indicator even if
        /// something throws.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            var loadProfileTask = LoadProfile();
            var loadProfileDropdownsTask = LoadProfileDropdowns();

            try
            {
                await ToggleLoading.InvokeAsync(true);
                await Task.WhenAll(loadProfileTask, loadProfileDropdownsTask);
            }
            catch (Exception e) { }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }

        protected override async Task OnAfterRenderAsync(bool FirstRender)
        {
            if (FirstRender)
            {
                // Imports the component's JavaScript module once, after the first render, when JS
                // interop calls are allowed.
                module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Wallet/MobileVerification.razor.js");
            }
        }


        private async Task LoadProfile()
        {
            try
            {
                var profileData = await fanAPI.GetProfileAsync();
                // On an unsuccessful result or an exception, profile keeps its placeholder.
                if (profileData.IsSuccess)
                {
                    profile = profileData.Result!;
                }
            }
            catch(Exception e)
            { }
        }

        private async Task LoadProfileDropdowns()
        {
            try
            {
                Countries = await settingsProvider.GetCountries();
            }
            catch(Exception e)
            { }
        }

        /// <summary>
        /// Takes the raw text of the field, then shows or clears the "Phone" error. Clearing also
        /// removes a country error, since both share that key.
        /// </summary>
        void PhoneChanged(ChangeEventArgs args)
        {
            Phone = args.Value!.ToString()!;
            ValidatePhone(true);
        }

        /// <summary>
        /// Returns whether Phone is non-empty. It adds or removes the "Phone" error only when
        /// showValidation is true, so callers can also test silently.
        /// </summary>
        bool ValidatePhone(bool showValidation = false)
        {
            if (string.IsNullOrEmpty(Phone))
            {
                if (showValidation)
                    ValidationErrors["Phone"] = Localizer!["OnboardingPhoneNumberCode.PhoneRequiredAlert"];
                return false;
            }
            else
            {
                if (showValidation)
                    ValidationErrors.Remove("Phone");
                return true;
            }
        }

        /// <summary>
        /// Same pattern as ValidatePhone, but checks that a country is selected, and writes the
        /// same message under the same "Phone" key.
        /// </summary>
        bool ValidatePhoneCountryCode(bool showValidation = false)
        {
            if (PhoneCountryCode == Guid.Empty)
            {
                if (showValidation)
                    ValidationErrors["Phone"] = Localizer!["OnboardingPhoneNumberCode.PhoneRequiredAlert"];
                return false;
            }
            else
            {
                if (showValidation)
                    ValidationErrors.Remove("Phone");
                return true;
            }
        }


        void PhoneCodeChanged(ChangeEventArgs args)
        {
            PhoneCode = args.Value!.ToString()!;
            ValidatePhoneCode(true);
        }

        void PhoneCountryCodeChanged(ChangeEventArgs args)
        {
            if (args.Value is Guid phoneCountryCode)
            {
                PhoneCountryCode = phoneCountryCode;
                ValidatePhoneCountryCode(true);
            }
        }

        bool ValidatePhoneCode(bool showValidation = false)
        {
            if (string.IsNullOrEmpty(PhoneCode))
            {
                if (showValidation)
                    ValidationErrors["PhoneCode"] = Localizer!["OnboardingPhoneNumberCode.VerificationCodeRequiredAlert"];
                return false;
            }
            else
            {
                if (showValidation)
                    ValidationErrors.Remove("PhoneCode");
                return true;
            }
        }


        /// <summary>
        /// Validation runs in order. An empty number sets the "Phone" error and stops before the
        /// country check. A filled number clears that error, and then a missing country sets it
        /// again. Any failure returns before the loading indicator is shown.
        /// </summary>
        private async Task SendPhoneCode(string channel = "sms")
        {
            if (!ValidatePhone(true) || !ValidatePhoneCountryCode(true))
            {
                return;
            }

            HideAlert();
            await ToggleLoading.InvokeAsync(true);

            try
            {
                // A null limiter makes the left side null, and null == true is false, so the
                // request goes ahead. With a limiter, CanClick returning false gives !false ==
                // true, and the warning shows instead of sending.
                if (!_smsRateLimiter?.CanClick() == true)
                {
                    // Casting truncates, so 42.7 seconds is shown as 42, while the countdown
                    // rounds the same value up to 43.
                    var remainingTime = (int)_smsRateLimiter?.GetRemainingTime().TotalSeconds!;
                    ShowAlert(Localizer!["OnboardingPhoneNumberCode.SendSMSAlertTitle"],
                        string.Format(Localizer!["OnboardingPhoneNumberCode.SendSMSAlertMessage"], remainingTime),
                        Alert.Icon.Warning);
                }
                else
                {
                    // The number sent is the selected country's PhoneCode followed directly by the
                    // typed digits. If no country matches, the lookup yields null, and the
                    // resulting exception lands in the catch below.
                    var response = await fanAPI.RequestPhoneNumberVerification(new Renvalin.FanGateway.Contracts.User.Requests.RequestPhoneNumberVerificationDto
                    {
                        PhoneNumber = Countries.FirstOrDefault(c => c.Id == PhoneCountryCode)!.PhoneCode + Phone,
                        Channel = channel
                    });

                    if (response.IsSuccess)
                    {
                        ValidationErrors.Remove("PhoneCode");
                        ShowAlert(Localizer!["OnboardingPhoneNumberCode.SMSSentAlertTitle"],
                            channel == "sms"
                                ? Localizer!["OnboardingPhoneNumberCode.SMSSentAlertMessage"]
                                : Localizer!["OnboardingPhoneNumberCode.WhatsappSentAlertMessage"],
                            Alert.Icon.Success);
                        // Switches the form to the code-entry layout.
                        PhoneCodeSent = true;
                    }
                    else
                    {
                        // A rejected request resets the limiter and shows the server's message
                        // under the code field.
                        _smsRateLimiter?.Reset();
                        ValidationErrors["PhoneCode"] = response.Message;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from a missing country, also resets the limiter and
                // shows a generic failure under the code field.
                _smsRateLimiter?.Reset();
                ValidationErrors["PhoneCode"] = Localizer!["OnboardingPhoneNumberCode.ConfirmationFailedAlert"];
            }
            finally
            {
                // Runs on every path that gets past validation, so the indicator is hidden and the
                // new errors or layout are rendered.
                await ToggleLoading.InvokeAsync(false);
                StateHasChanged();
            }
        }

        private async Task ReSendPhoneCode()
        {
            await SendPhoneCode();
            StateHasChanged();
        }


        private async Task SendPhoneCodeWhatsapp()
        {
            await SendPhoneCode("whatsapp");
            StateHasChanged();
        }


        /// <summary>
        /// Handler for the limiter's OnRemainingTimeChanged event, also called once from
        /// OnInitialized to set the initial state. It is async void, so its own catch is what keeps
        /// a failure, such as a null limiter, from escaping.
        /// </summary>
        private async void UpdateSMSTimeRemaining()
        {
            double remainingSeconds;
            try
            {
                var remaining = _smsRateLimiter!.GetRemainingTime();
                // Rounds up so a partial second still counts: 0.2 seconds gives 1, and only a true
                // zero clears the countdown.
                remainingSeconds = Math.Ceiling(remaining.TotalSeconds);

                SMSTimeRemainingNumber = Convert.ToInt32(remainingSeconds);

                // InvokeAsync runs the update and re-render on the component's dispatcher, which
                // the event may not be raised on.
                await InvokeAsync(() =>
                {
                    SMSTimeRemaining = remainingSeconds > 0 ? string.Format(Localizer!["OnboardingPhoneNumberCode.SMSResendAlert"], remainingSeconds) : "";
                    StateHasChanged();
                });
            }
            catch (Exception e)
            { }
        }

        /// <summary>
        /// Returns true only when the code field is filled, a country is chosen and the server
        /// accepts the code. Failed validation, a rejection or an exception returns false. The
        /// early return inside the try still passes through the finally, so the loading indicator
        /// is hidden either way.
        /// </summary>
        async Task<bool> ValidateSMSCode()
        {
            bool isValid = false;

            if (ValidatePhoneCode(true) && ValidatePhoneCountryCode(true))
            {
                await ToggleLoading.InvokeAsync(true);

                try
                {
                    var challengeResponse = await fanAPI.VerifyPhoneNumber(new VerifyPhoneNumberDto
                    {
                        Code = PhoneCode,
                        PhoneNumber = Countries.FirstOrDefault(c => c.Id == PhoneCountryCode)!.PhoneCode + Phone,
                    });

                    if (!challengeResponse.IsSuccess)
                    {
                        ValidationErrors["PhoneCode"] = Localizer!["OnboardingPhoneNumberCode.InvalidVerificationCodeAlert"];
                        return isValid;
                    }
                    else
                    {
                        ValidationErrors.Remove("PhoneCode");
                        isValid = true;
                        // The verified number is stored on the loaded profile and then handed to
                        // the parent.
                        profile.PhoneNumber = Countries.FirstOrDefault(c => c.Id == PhoneCountryCode)!.PhoneCode + Phone;
                        await OnMobileVerified.InvokeAsync(profile.PhoneNumber);
                        StateHasChanged();
                    }
                }
                catch(Exception e)
                { }
                finally
                {
                    await ToggleLoading.InvokeAsync(false);
                }
            }

            return isValid;
        }


        /// <summary>
        /// Broadcasts through the default WeakReferenceMessenger, so whichever recipient is
        /// registered for ShowAlertMessage displays it.
        /// </summary>
        private void ShowAlert(string title, string message, Alert.Icon iconToShow)
        {
            WeakReferenceMessenger.Default.Send(new Alert.ShowAlertMessage(new Alert.AlertObject
            {
                AlertMessage = message,
                AlertTitle = title,
                IconToShow = iconToShow
            }));
        }

        private void HideAlert()
        {
            // Reuses the same message type, flagged with HideAlert instead of content.
            WeakReferenceMessenger.Default.Send(new Alert.ShowAlertMessage(new Alert.AlertObject { HideAlert = true }));
        }

        private void MoreInfo()
        {
            ShowAlert("", Localizer!["Wallet.VestedBalanceInfo"], Alert.Icon.Info);
        }

        /// <summary>
        /// Clears any alert only after the code check succeeds; on failure, the errors set by
        /// ValidateSMSCode stay visible.
        /// </summary>
        private async Task SubmitPhoneNumber()
        {
            if (await ValidateSMSCode())
            {
                HideAlert();
                StateHasChanged();
            }
        }


        /// <summary>
        /// Runs before OnInitializedAsync, so the limiter and its handler exist before the first
        /// render. The direct call sets SMSTimeRemaining from the new limiter's remaining time.
        /// </summary>
        protected override void OnInitialized()
        {
            _smsRateLimiter = new RateLimiter(TimeSpan.FromMinutes(1));
            _smsRateLimiter.OnRemainingTimeChanged += UpdateSMSTimeRemaining;
            UpdateSMSTimeRemaining();
        }

        /// <summary>
        /// Releases the limiter created in OnInitialized when the component is removed.
        /// </summary>
        public void Dispose()
        {
            _smsRateLimiter?.Dispose();
        }
    }
}
