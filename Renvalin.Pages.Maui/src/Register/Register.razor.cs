/*
 * Runs a multi-step sign-up page: email code, password and registration, then basic profile, phone
 * code, username, talent, photo and social handles. Each step's markup is rendered on every pass
 * and hidden with display:none unless its Is...Visible flag is set. Handlers advance those flags
 * on success, and HandelBackButton reverses them. Field values, the ValidationErrors dictionary
 * and two resend limiters are shared by all steps: validators write messages there and render
 * helpers read them. A /register/resume URL skips email and password. A non-empty InvitationToken
 * takes a creator through every later step, while others finish after the username.
 */
using FanGateway.Contracts.Profile;
using Renvalin.FanGateway.Contracts.User;
using Renvalin.FanGateway.Contracts.User.Requests;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Renvalin.FanGateway.Contracts;
using Renvalin.Services.ProfileService.Application.Contracts.Responses;
using Renvalin.Shared;
using Renvalin.Services.ProfileService.Application.Contracts.Requests;
using Renvalin.Components.Alert;
using CommunityToolkit.Mvvm.Messaging;
using System.Globalization;
using System.Text.RegularExpressions;
using Renvalin.Services.SettingsService.Application.Contracts.Country.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses;
using Microsoft.JSInterop;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;

namespace Renvalin.Pages.Maui.Register;

/// <summary>
/// Seven routes feed two switches. InvitationToken is present on the creator, invite, agency and
/// token-carrying resume routes, and it makes IsCreator true. Any URL containing /register/resume
/// makes IsRegistered true. IsUpgrade is bound only by the resume route that carries a token and is
/// optional there, so it stays null everywhere else.
/// </summary>
[Route("/register")]
[Route("/register/creator/{InvitationToken}")]
[Route("/register/{InviteEmail}/{InvitationToken}")]
[Route("/register/{InviteEmail}/{InvitationToken}/{InviteUsername}")]
[Route("/register/resume")]
[Route("/register/resume/{InvitationToken}/{IsUpgrade:bool?}")]
[Route("/register/agency/{InvitationToken}")]
public class Register : ComponentBase, IDisposable
{
    /// <summary>
    /// Cascading callback from the layout. This page passes "none" while it initializes and "white"
    /// after a non-creator finishes the social step.
    /// </summary>
    [CascadingParameter]
    protected EventCallback<string> ToggleNav { get; set; }
    /// <summary>
    /// Pre-populated email for invited users (from the /register/{InviteEmail}/{InvitationToken} route).
    /// When set, the email field is read-only.
    /// </summary>
    [Parameter]
    public string InviteEmail { get; set; }
    /// <summary>
    /// Optional last route segment. It is copied into Username on initialization so the username
    /// field starts prefilled.
    /// </summary>
    [Parameter]
    public string InviteUsername { get; set; }
    /// <summary>
    /// A non-empty value switches the whole flow to creator mode through IsCreator. It is also sent
    /// to Register as the invitation.
    /// </summary>
    [Parameter]
    public string? InvitationToken { get; set; }
    /// <summary>
    /// Null unless the resume route supplies it. CancelRegistration treats null as false, while
    /// FinalSubmit writes the value into the final URL as it is.
    /// </summary>
    [Parameter]
    public bool? IsUpgrade { get; set; }

    // Resumed registrations skip the email step.
    private bool IsRegistered => Navigation.Uri.Contains("/register/resume");
    /// <summary>
    /// Recomputed on every read, so it always follows the route parameter, and an empty string
    /// counts like null. Example: /register/creator/abc gives true, while /register and
    /// /register/resume give false.
    /// </summary>
    private bool IsCreator => !string.IsNullOrEmpty(InvitationToken);
    [Inject]
    private IMyDeviceInfo deviceInfo { get; set; } = default!;
    /// <summary>
    /// Asked before the photo picker opens. A false answer shows a permission prompt instead of
    /// picking.
    /// </summary>
    [Inject]
    private IPermissionService permissionService { get; set; } = default!;

    /// <summary>
    /// Supplies the user settings loaded after registration and the country, gender and
    /// interest-category lists shown in the selects.
    /// </summary>
    [Inject]
    private ISettingsProvider settingsProvider { get; set; } = default!;

    /// <summary>
    /// Shows (true) or hides (false) a loading overlay. Callers pass true before a server call and
    /// false after it, usually from a finally block so the overlay also goes away when the call
    /// throws.
    /// </summary>
    [CascadingParameter]
    protected EventCallback<bool> ToggleLoading { get; set; }

    /// <summary>
    /// Resource lookup for all localized text. Localize wraps it so the render code can pass keys
    /// as plain strings.
    /// </summary>
    [Inject]
    private IStringLocalizer<Texts> Localizer { get; set; } = default!;

    /// <summary>
    /// Set only from the inputs' onchange events. The password inputs carry no value attribute, so
    /// the text on screen lives in the DOM and these fields hold the last committed value.
    /// </summary>
    private string Password { get; set; } = "";
    private string ConfirmPassword { get; set; } = "";

    /// <summary>
    /// Seeded from InviteEmail on initialization and replaced by the saved profile email on the
    /// creator resume path. After that it is edited through EmailChange (raw, on every keystroke)
    /// and EmailChanged (trimmed, on commit).
    /// </summary>
    public string Email { get; set; }
    private string FirstName { get; set; } = "";
    private string LastName { get; set; } = "";
    /// <summary>
    /// Guid.Empty means "not chosen" for gender, nationality, dial country and talent. The
    /// validators test for it, and the placeholder options use it as their value.
    /// </summary>
    private Guid Gender { get; set; } = Guid.Empty;
    private Guid Location { get; set; } = Guid.Empty;
    private string Phone { get; set; } = "";
    /// <summary>
    /// Holds the id of a country in Countries, not a dialing prefix. The prefix is looked up from
    /// Countries when a number is sent or verified, and LocationChanged sets this id to the chosen
    /// nationality.
    /// </summary>
    private Guid PhoneCountryCode { get; set; } = Guid.Empty;
    private Guid Talent { get; set; } = Guid.Empty;
    private string Bio { get; set; } = "";
    private string ProfilePhoto { get; set; } = "";
    /// <summary>
    /// Filled only by LoadProfile and sent back as it is by FinalSubmit. No input on this page
    /// edits it, and ValidateSocialAccounts does not count it.
    /// </summary>
    private string Facebook { get; set; } = "";
    private string Youtube { get; set; } = "";
    private string Instagram { get; set; } = "";
    private string Tiktok { get; set; } = "";
    /// <summary>
    /// Email one-time code typed into the code input. It is sent together with Email to
    /// VerifyRegistrationEmail.
    /// </summary>
    private string Code { get; set; } = "";
    private string Username { get; set; } = "";
    /// <summary>
    /// Returned by a successful email verification and passed to Register. It stays empty until
    /// ValidateCode succeeds, and the password step is only shown after that success.
    /// </summary>
    private string RegistrationToken { get; set; } = "";
    /// <summary>
    /// Verification code for the phone, typed by the user. It is unrelated to the dialing prefix
    /// held in CountryModel.PhoneCode.
    /// </summary>
    private string PhoneCode { get; set; } = "";

    /// <summary>
    /// True when the loaded profile already holds a phone number. HandelBackButton uses it to
    /// choose which step to return to from the username step.
    /// </summary>
    private bool IsPhoneVerified { get; set; }

    /// <summary>
    /// Agreement flags bound to the checkboxes. SendCode checks terms, then age, then (for creators
    /// only) the bonus agreement. Register receives the age and communications flags.
    /// </summary>
    private bool IsTermsChecked { get; set; }
    private bool IsAgeChecked { get; set; }
    private bool IsCommunicationsChecked { get; set; }
    private bool IsBonusAgreementChecked { get; set; }

    /// <summary>
    /// Per-field messages keyed by names such as "Email", "Code", "Password", "Register", "Phone",
    /// "PhoneCode", "ProfilePhoto" and "SocialAccounts". A key's presence is what makes
    /// RenderValidationError show something, so each validator removes its key when the field
    /// passes.
    /// </summary>
    Dictionary<string, string> ValidationErrors = new Dictionary<string, string>();

    /// <summary>
    /// Content type reported by the photo picker. It is kept alongside profilePictureBytes and set
    /// on the blob when the photo is uploaded.
    /// </summary>
    private string profilePicContentType = "";

    /// <summary>
    /// Source of the avatar preview: a data URL after a photo is picked, or the stored picture
    /// value from LoadProfile. ValidateProfilePhoto only tests that it is non-empty.
    /// </summary>
    private string takenImage = "";

    /// <summary>
    /// Rendered as the textarea's maxlength and as the counter's denominator, e.g. "42/150".
    /// ValidateBio states the same limit as the literal 150.
    /// </summary>
    private int BioMaxLength = 150;

    /// <summary>
    /// Character-count text for the bio counter, refreshed on every input event by BioInputChanged.
    /// </summary>
    private string bioLength = "0";

    /// <summary>
    /// Mirrors the result of the most recent email send. True shows the code input and resend
    /// controls and relabels the submit button as Next; a failed later send sets it back to false.
    /// </summary>
    private bool CodeSent { get; set; }
    /// <summary>
    /// Set to true by the first successful phone send and never cleared on this page. It reveals
    /// the code input and enables the phone step's submit button.
    /// </summary>
    private bool PhoneCodeSent { get; set; }

    /// <summary>
    /// Empty until LoadProfileDropdowns runs. It feeds the nationality select, the dial-code select
    /// and the prefix lookup used when a phone number is sent or verified.
    /// </summary>
    IEnumerable<CountryModel> Countries = Array.Empty<CountryModel>();
    IEnumerable<GenderModel> Genders = Array.Empty<GenderModel>();

    /// <summary>
    /// Talent options, loaded by LoadTalentDropdown and kept for later visits to the talent step.
    /// </summary>
    IEnumerable<InterestCategoryModel> InterestCategories = Array.Empty<InterestCategoryModel>();

    /// <summary>
    /// Step flags: each section renderer hides its markup with display:none unless its own flag is
    /// set. Handlers clear one flag and set the next. The forward order is email, password, create
    /// profile, phone (add to profile), username, talent, photo, social accounts.
    /// </summary>
    private bool IsEmailSectionVisible { get; set; }
    private bool IsPasswordSectionVisible { get; set; }
    private bool IsCreatProfileSectionVisible { get; set; }
    private bool IsAddToProfileSectionVisible { get; set; }
    private bool IsCreateUsernameVisible { get; set; }
    private bool IsTalentSectionVisible { get; set; }
    private bool IsProfilePhotoVisible { get; set; }
    private bool IsSocialAccountsSectionVisible { get; set; }
    /// <summary>
    /// Toggle the two password inputs between type text and type password. The element itself stays
    /// in place, so the typed text survives the switch.
    /// </summary>
    private bool ShowPassword { get; set; }
    private bool ShowConfirmPassword { get; set; }
    /// <summary>
    /// Chooses the header button: a chevron that calls HandelBackButton, or a cancel icon that
    /// calls CancelRegistration. Only MoveToAddToProfile sets it, and only going back from that
    /// step clears it.
    /// </summary>
    private bool ShowBackButton { get; set; }
    private string elemIdToFocus = "";
    private bool currentlyFocus;

    /// <summary>
    /// Localized wait message while a resend is blocked, empty once the wait is over. The render
    /// code treats emptiness as the signal that enables the resend buttons, and ReSendCode uses the
    /// same test.
    /// </summary>
    private string EmailTimeRemaining { get; set; } = "";
    private string SMSTimeRemaining { get; set; } = "";
    /// <summary>
    /// Whole seconds left, rounded up, shown inside the time alert. For example, 12.2 seconds left
    /// becomes 13.
    /// </summary>
    private int EmailTimeRemainingNumber = 0;
    private int SMSTimeRemainingNumber = 0;
    /// <summary>
    /// One-minute limiters created in OnInitialized and disposed in Dispose. Their
    /// OnRemainingTimeChanged events drive the two countdown texts.
    /// </summary>
    private RateLimiter _emailRateLimiter;
    private RateLimiter _smsRateLimiter;

    /// <summary>
    /// Two-letter language used in the agreement links. It reads the default thread UI culture when
    /// one is set and the current UI culture otherwise. A name starting with "ar" (such as ar-SA)
    /// gives "ar"; anything else gives "en". It is evaluated once, when the component is created.
    /// </summary>
    private string language = CultureInfo.DefaultThreadCurrentUICulture == null && CultureInfo.CurrentUICulture.Name.StartsWith("ar") ||
        CultureInfo.DefaultThreadCurrentUICulture != null && CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar") ? "ar" : "en";
    /// <summary>
    /// Uses the same culture test as language, but is re-evaluated on every read. "rtl" rotates the
    /// back chevron and moves the clear icon, eye icon and error messages to the other side.
    /// </summary>
    private string dir => CultureInfo.DefaultThreadCurrentUICulture == null && CultureInfo.CurrentUICulture.Name.StartsWith("ar") ||
        CultureInfo.DefaultThreadCurrentUICulture != null && CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar") ? "rtl" : "ltr";

    /// <summary>
    /// Runs before OnInitializedAsync. It sends the system-bar styling request, creates both
    /// limiters and computes their initial texts, so the first render already has consistent
    /// countdown values.
    /// </summary>
    protected override void OnInitialized()
    {
        base.OnInitialized();
        // The host receives this through the weak-reference messenger. It asks for a white status
        // bar in dark style, a white navigation bar, and both bar heights restored.
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
            {
                RestoreStatusBarHeight = true,
                StatusBarStyle = StatusBarStyleUpdate.Dark,
                StatusBarColor = StatusBarColorUpdate.White,
                RestoreNavigationbarHeight = true,
                NavigationBarColor = NavigationBarColorUpdate.White
            }
        ));

        // Each limiter gets its handler before the direct call. The direct call fills the text
        // now, and the handler keeps it current on every change the limiter reports.
        _emailRateLimiter = new RateLimiter(TimeSpan.FromMinutes(1));
        _emailRateLimiter.OnRemainingTimeChanged += UpdateEmailTimeRemaining;
        UpdateEmailTimeRemaining();

        _smsRateLimiter = new RateLimiter(TimeSpan.FromMinutes(1));
        _smsRateLimiter.OnRemainingTimeChanged += UpdateSMSTimeRemaining;
        UpdateSMSTimeRemaining();
    }
    /// <summary>
    /// Event handler, hence async void. It rounds the remaining time up to whole seconds, so 0.4 s
    /// gives 1 and exactly 0 gives 0, and the message disappears only when no time is left.
    /// InvokeAsync runs the update and re-render on the renderer's dispatcher, whatever thread
    /// raised the event. The catch keeps exceptions inside this async void method.
    /// </summary>
    private async void UpdateEmailTimeRemaining()
    {
        try
        {
            TimeSpan remainingTime = _emailRateLimiter.GetRemainingTime();
            double remainingSeconds = Math.Ceiling(remainingTime.TotalSeconds);
            EmailTimeRemainingNumber = Convert.ToInt32(remainingSeconds);
            await InvokeAsync(() =>
            {
                // An empty string here is what re-enables the email resend button and lets
                // ReSendCode call SendCode again.
                EmailTimeRemaining = remainingSeconds > 0 ? string.Format(Localizer["OnboardingCreateAccount.EmailResendAlert"], remainingSeconds) : "";
                StateHasChanged();
            });
        }
        catch (Exception e)
        {
        }
    }
    /// <summary>
    /// Same rounding and dispatch as the email version. It feeds SMSTimeRemaining and
    /// SMSTimeRemainingNumber, which drive the phone step's countdown and both phone resend
    /// buttons.
    /// </summary>
    private async void UpdateSMSTimeRemaining()
    {
        try
        {
            TimeSpan remainingTime = _smsRateLimiter.GetRemainingTime();
            double remainingSeconds = Math.Ceiling(remainingTime.TotalSeconds);
            SMSTimeRemainingNumber = Convert.ToInt32(remainingSeconds);
            await InvokeAsync(() =>
            {
                SMSTimeRemaining = remainingSeconds > 0 ? string.Format(Localizer["OnboardingPhoneNumberCode.SMSResendAlert"], remainingSeconds) : "";
                StateHasChanged();
            });
        }
        catch (Exception e)
        {
        }
    }

    [Inject]
    private IJSRuntime JS { get; set; }
    [Inject]
    private HistoryState historyState { get; set; }
    [Inject]
    private UserProvider userProvider { get; set; }
    [Inject]
    private AuthenticationStateProvider AuthState { get; set; }
    /// <summary>
    /// JS module holding the autoResize helper for the bio textarea. It stays null until the first
    /// render has finished importing it.
    /// </summary>
    private IJSObjectReference module;
    /// <summary>
    /// Imports the module once, on the first render only, so every later render and BioInputChanged
    /// reuse the same reference.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool FirstRender)
    {
        if (FirstRender)
        {
            module = await JS.InvokeAsync<IJSObjectReference>(
                "import",
                "./_content/Renvalin.Pages.Maui/Register/Register.razor.js"
            );
        }
    }

    /// <summary>
    /// Hides the layout nav, hooks the native back button, copies the invite values into the
    /// fields, then picks the starting step. A fresh sign-up starts at the email step. On resume,
    /// creators get their saved profile and the dropdown lists before the create-profile step, and
    /// others go straight to the username step.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await ToggleNav.InvokeAsync("none");

        // Detached again in Dispose so the history service stops calling into this page once it is
        // gone.
        historyState.BackButtonPressed += HandleNativeBack;

        // On routes without InviteEmail or InviteUsername these become null rather than empty. The
        // validators use IsNullOrEmpty, so both cases behave alike.
        Email = InviteEmail;
        Username = InviteUsername;

        if (!IsRegistered)
        {
            IsEmailSectionVisible = true;
        }
        else
        {
            IsEmailSectionVisible = false;
            IsPasswordSectionVisible = false;
            if (IsCreator)
            {
                // The profile is loaded first so its values are in place when the create-profile
                // step appears. The country and gender lists follow so the selects can show the
                // saved ids.
                await LoadProfile();
                IsCreatProfileSectionVisible = true;
                await LoadProfileDropdowns();
            }
            else
            {
                IsCreateUsernameVisible = true;
            }
        }
    }

    /// <summary>
    /// Copies the saved profile into the form fields for a resumed creator. On a failed response
    /// nothing changes and the fields keep their invite or default values. A null category maps to
    /// Guid.Empty, the unset marker.
    /// </summary>
    private async Task LoadProfile()
    {
        APIServiceResponse<Renvalin.Services.ProfileService.Application.Contracts.Responses.ProfileDto> response = await fanAPI.GetProfileAsync();
        if (response.IsSuccess)
        {
            var profile = response.Result;
            Email = profile.Email;
            Username = profile.Username;
            FirstName = profile.FirstName;
            LastName = profile.LastName;
            Gender = profile.GenderId;
            Location = profile.CountryId;
            Phone = profile.PhoneNumber;
            takenImage = profile.ProfilePicture;
            Bio = profile.Bio;
            Talent = profile.CategoryId ?? Guid.Empty;
            Facebook = profile.FacebookLink;
            Youtube = profile.YoutubeLink;
            Instagram = profile.InstagramLink;
            Tiktok = profile.TikTokLink;

            // A stored number is taken as already verified. This only steers HandelBackButton; it
            // does not skip the phone step.
            IsPhoneVerified = !string.IsNullOrEmpty(profile.PhoneNumber);
        }
    }

    /// <summary>
    /// Checks the agreements in a fixed order and stops at the first unticked one with a single
    /// alert: terms, then age, then the bonus agreement for creators only. The age alert uses the
    /// Over18 keys for creators and the Over13 keys otherwise. An invalid email then does nothing
    /// here, because the oninput handler has already put its error under the field. Only after all
    /// that is the limiter asked, the request sent and CodeSent updated.
    /// </summary>
    private async Task SendCode()
    {
        if (!IsTermsChecked)
        {
            ShowAlert(Localizer["OnboardingCreateAccount.AcceptTermsAlertTitle"], Localizer["OnboardingCreateAccount.AcceptTermsAlertMessage"], Icon.Error);
        }
        else if (!IsAgeChecked)
        {
            if (IsCreator)
            {
                ShowAlert(Localizer["OnboardingCreateAccount.Over18AlertTitle"], Localizer["OnboardingCreateAccount.Over18AlertMessage"], Icon.Error);
            }
            else
            {
                ShowAlert(Localizer["OnboardingCreateAccount.Over13AlertTitle"], Localizer["OnboardingCreateAccount.Over13AlertMessage"], Icon.Error);
            }
        }
        else if (!IsBonusAgreementChecked && IsCreator)
        {
            ShowAlert(Localizer["OnboardingCreateAccount.BonusAgreementAlertTitle"], Localizer["OnboardingCreateAccount.BonusAgreementAlertMessage"], Icon.Error);
        }
        else
        {
            if (ValidateEmail())
            {
                HideAlert();
                await ToggleLoading.InvokeAsync(true);
                try
                {
                    // A blocked attempt never calls the server; it shows the seconds left,
                    // truncated. For example, 12.8 s shows 12 here, while the countdown text
                    // rounds the same value up to 13.
                    if (_emailRateLimiter.CanClick())
                    {
                        APIServiceResponse<IDto> response = await fanAPI.RequestEmailConfirmation(new EmailConfirmationDto
                        {
                            Email = Email
                        });
                        // CodeSent follows this response, so a failed resend hides the code input
                        // again even after an earlier success.
                        CodeSent = response.IsSuccess;
                        if (CodeSent)
                        {
                            ValidationErrors.Remove("Email");
                            ShowAlert(Localizer["OnboardingCreateAccount.YouGotMailAlertTitle"], Localizer["OnboardingCreateAccount.YouGotMailAlertMessage"], Icon.Secondary);
                        }
                        else
                        {
                            _emailRateLimiter.Reset();
                            // The server's message replaces any local email error, so the user
                            // sees why the address was refused.
                            ValidationErrors["Email"] = response.Message;
                        }
                    }
                    else
                    {
                        ShowAlert(Localizer["OnboardingCreateAccount.SendEmailAlertTitle"], string.Format(Localizer["OnboardingCreateAccount.SendEmailAlertMessage"], (int)_emailRateLimiter.GetRemainingTime().TotalSeconds), Icon.Warning);
                    }
                }
                catch (Exception ex)
                {
                    _emailRateLimiter.Reset();
                    // An exception during the request shows a generic localized failure under the
                    // email field, in place of a server message.
                    ValidationErrors["Email"] = Localizer["OnboardingCreateAccount.CodeConfirmationFailedAlert"];
                }
                finally
                {
                    // Runs on every path, including a blocked send, so the overlay is hidden and
                    // the new alert state is rendered.
                    await ToggleLoading.InvokeAsync(false);
                    StateHasChanged();
                }
            }
        }
    }

    /// <summary>
    /// Uses the countdown text as the gate. Empty means the wait is over, and a full SendCode runs
    /// with its agreement and email checks; otherwise the same text is shown as a warning without a
    /// server call.
    /// </summary>
    private async Task ReSendCode()
    {
        if (string.IsNullOrEmpty(EmailTimeRemaining))
        {
            await SendCode();
        }
        else
        {
            ShowAlert(Localizer["OnboardingCreateAccount.SendEmailAlertTitle"], EmailTimeRemaining, Icon.Warning);
        }
    }
    /// <summary>
    /// Requires a phone number and a selected country. ValidatePhoneCountryCode runs second and
    /// writes to the same "Phone" key, so with a number but no country, the number's error is
    /// cleared and replaced. The full number is the country's PhoneCode followed by the typed
    /// digits, e.g. "+20" and "1001234567" give "+201001234567". ValidateSMSCode builds it the same
    /// way.
    /// </summary>
    private async Task SendPhoneCode(string channel = "sms")
    {
        if (ValidatePhone(true) && ValidatePhoneCountryCode(true))
        {
            HideAlert();
            await ToggleLoading.InvokeAsync(true);
            try
            {
                if (_smsRateLimiter.CanClick())
                {
                    APIServiceResponse<IDto> response = await fanAPI.RequestPhoneNumberVerification(new RequestPhoneNumberVerificationDto
                    {
                        PhoneNumber = Countries.FirstOrDefault(c => c.Id == PhoneCountryCode).PhoneCode + Phone,
                        Channel = channel
                    });
                    if (response.IsSuccess)
                    {
                        ValidationErrors.Remove("PhoneCode");
                        // The channel decides which confirmation text appears; any channel other
                        // than "sms" gets the WhatsApp text.
                        ShowAlert(Localizer["OnboardingPhoneNumberCode.SMSSentAlertTitle"], channel == "sms" ? Localizer["OnboardingPhoneNumberCode.SMSSentAlertMessage"] : Localizer["OnboardingPhoneNumberCode.WhatsappSentAlertMessage"], Icon.Secondary);
                        // Set only here and never reset, so later failed sends leave the code
                        // input and the enabled submit button in place.
                        PhoneCodeSent = true;
                    }
                    else
                    {
                        _smsRateLimiter.Reset();
                        ValidationErrors["PhoneCode"] = response.Message;
                    }
                }
                else
                {
                    ShowAlert(Localizer["OnboardingPhoneNumberCode.SendSMSAlertTitle"], string.Format(Localizer["OnboardingPhoneNumberCode.SendSMSAlertMessage"], (int)_smsRateLimiter.GetRemainingTime().TotalSeconds), Icon.Warning);
                }
            }
            catch (Exception e)
            {
                _smsRateLimiter.Reset();
                ValidationErrors["PhoneCode"] = Localizer["OnboardingPhoneNumberCode.ConfirmationFailedAlert"];
            }
            // Sits outside a finally block but after the catch. It still runs whether the try
            // completed or an exception was caught.
            await ToggleLoading.InvokeAsync(false);
            StateHasChanged();
        }
    }

    /// <summary>
    /// Wrappers with Func&lt;Task&gt; signatures for RenderResendButton, one per channel. They do
    /// not check SMSTimeRemaining themselves; the buttons are disabled while it is non-empty, and
    /// SendPhoneCode consults the limiter anyway.
    /// </summary>
    private async Task ReSendPhoneCode()
    {
        await SendPhoneCode("sms");
        StateHasChanged();
    }
    /// <summary>
    /// Shares _smsRateLimiter with the SMS channel, so one wait governs both channels.
    /// </summary>
    private async Task SendPhoneCodeWhatsapp()
    {
        await SendPhoneCode("whatsapp");
        StateHasChanged();
    }

    /// <summary>
    /// Submit handler of the email form, serving both button labels. Before a code has been sent it
    /// acts as Send code. Afterwards it verifies the typed code with the server, and it moves to
    /// the password step only when the email still matches the pattern and the code is accepted.
    /// </summary>
    private async Task ShowCreatePassword()
    {
        var isEmailValid = ValidateEmail();
        // If email isn't sent yet, send it
        if (isEmailValid && !CodeSent)
        {
            await SendCode();
            return;
        }
        // Check token
        var isCodeValid = await ValidateCode();
        if (isEmailValid && isCodeValid)
        {
            HideAlert();
            IsEmailSectionVisible = false;
            IsPasswordSectionVisible = true;
        }
    }

    /// <summary>
    /// Alerts are not rendered by this page. A message carrying the title, text and icon is
    /// broadcast through the weak-reference messenger to whatever alert component receives it.
    /// </summary>
    private void ShowAlert(string title, string message, Icon iconToShow)
    {
        WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject
        {
            AlertMessage = message,
            AlertTitle = title,
            IconToShow = iconToShow
        }));
    }

    /// <summary>
    /// Uses the same message type with HideAlert set, so the receiver closes the current alert
    /// instead of showing one.
    /// </summary>
    private void HideAlert()
    {
        WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
        {
            HideAlert = true
        }));
    }

    /// <summary>
    /// Validates both password fields, then registers the account. The request carries the
    /// verification token from ValidateCode, any invitation token, and the inviter id kept by the
    /// auth state provider. On success it stores the returned tokens, loads the new user's
    /// settings, and moves creators to the profile step (after loading the lists) and others to the
    /// username step. On failure the server's message appears under the confirm field.
    /// </summary>
    private async Task ShowCreateProfile()
    {
        if (ValidatePasswordSection())
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                // AuthState must be the app's MyAuthStateProvider. Several methods here cast to it
                // to reach registration-specific state.
                var stateProvider = (MyAuthStateProvider)AuthState;

                ValidationErrors.Remove("Register");
                var invitedBy = await stateProvider.GetInvitedById();

                // The email doubles as the initial username; CreateUsername later replaces it
                // through UpdateUsernameAsync.
                APIServiceResponse<Renvalin.FanGateway.Contracts.User.Responses.RegisterResultDto> response = await fanAPI.Register(new RegisterDto
                {
                    Password = Password,
                    ConfirmPassword = ConfirmPassword,
                    Email = Email,
                    Username = Email,
                    Token = RegistrationToken,
                    InvitationToken = InvitationToken,
                    InvitedById = invitedBy,
                    AgeConsent = IsAgeChecked,
                    ReceiveCommunications = IsCommunicationsChecked
                });

                if (response.IsSuccess)
                {
                    // The stored inviter is cleared only after a successful registration, so a
                    // failed attempt sends the same inviter again next time.
                    stateProvider.ClearInvitedById();
                    // Tokens are stored before the settings load, so that call and the later
                    // profile calls run after the new session is in place.
                    await stateProvider.UpdateTokens(response.Result.AccessToken, response.Result.ExpiresIn, response.Result.RefreshToken);
                    // The new user's settings decide the feed (voting mode), as after a sign-in.
                    await settingsProvider.LoadUserSettings();

                    IsPasswordSectionVisible = false;
                    if (IsCreator)
                    {
                        await LoadProfileDropdowns();
                        IsCreatProfileSectionVisible = true;
                    }
                    else
                    {
                        IsCreateUsernameVisible = true;
                    }

                }
                else
                {
                    ValidationErrors["Register"] = response.Message;
                }
            }
            catch (Exception e) { }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }
    }

    /// <summary>
    /// Loads countries, then genders. A failure leaves whichever lists were already assigned, so a
    /// select may show only its placeholder.
    /// </summary>
    private async Task LoadProfileDropdowns()
    {
        await ToggleLoading.InvokeAsync(true);
        try
        {
            Countries = await settingsProvider.GetCountries();
            Genders = await settingsProvider.GetGenders();
        }
        catch (Exception e)
        {
        }
        finally
        {
            await ToggleLoading.InvokeAsync(false);
        }
    }


    /// <summary>
    /// Submit handler of the basic-info form. The four validators run with showValidation false, so
    /// they only decide whether to proceed; the visible messages come from the per-field change
    /// handlers. Names, gender and nationality are saved in one call.
    /// </summary>
    private async Task ShowAddToProfile()
    {
        bool isFirstNameValid = ValidateFirstName();
        bool isLastNameValid = ValidateLastName();
        bool isGenderValid = ValidateGender();
        bool isLocationValid = ValidateLocation();

        if (isFirstNameValid && isLastNameValid && isGenderValid && isLocationValid)
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                var response = await fanAPI.UpdateProfileBasicInfoAsync(new Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileBasicInfoDto
                {
                    FirstName = FirstName,
                    LastName = LastName,
                    GenderId = Gender,
                    CountryId = Location
                });

                // The step advances only when the server accepts the update. A failed response
                // keeps the user here and shows the server's message.
                if (response.IsSuccess)
                {
                    MoveToAddToProfile();
                }
                else
                {
                    // The alert carries an empty title and only the server's message.
                    ShowAlert("", response.Message, Icon.Error);
                }
            }
            catch (Exception e)
            {

            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }
    }

    /// <summary>
    /// Also the Skip target for non-creators. It is the only place that turns the header's chevron
    /// back button on.
    /// </summary>
    private void MoveToAddToProfile()
    {
        IsCreatProfileSectionVisible = false;
        IsAddToProfileSectionVisible = true;
        ShowBackButton = true;
    }

    /// <summary>
    /// Submit handler declared async void, so Blazor re-renders only after its synchronous part;
    /// the StateHasChanged in finally shows the final result. Once the server accepts the name,
    /// creators store it in the auth state and continue to talent. Others reload the auth state,
    /// store the name and leave through FinishRegistration.
    /// </summary>
    private async void CreateUsername()
    {
        if (ValidateUsername(true))
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                // Only the username is sent. When the server refuses it, its message is shown
                // under the field.
                APIServiceResponse<IDto> response = await fanAPI.UpdateUsernameAsync(new UpdateUsernameModel
                {
                    Username = Username,
                });

                if (response.IsSuccess)
                {
                    var stateProvider = (MyAuthStateProvider)AuthState;
                    if (IsCreator)
                    {
                        stateProvider.UpdateUsername(Username);
                        ValidationErrors.Remove("Username");
                        // Awaited inside the try, so the talent list has finished loading before
                        // the overlay is hidden.
                        await MoveToTalent();
                    }
                    else
                    {
                        // we are going to refresh the token to update username info in the token
                        await stateProvider.LoadStateAsync();
                        stateProvider.UpdateUsername(Username);
                        await FinishRegistration();
                    }
                }
                else
                {
                    ValidationErrors["Username"] = response.Message;
                }
            }
            catch (Exception e)
            {
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
                StateHasChanged();
            }
        }
    }

    /// <summary>
    /// Requires a letter first, then up to 20 letters, digits or dots, so 1 to 21 characters in
    /// all. The lookaheads reject two dots in a row and a trailing dot. "anna.b2" passes; "2anna"
    /// fails on its first character; "anna..b" and "anna." fail the lookaheads.
    /// </summary>
    private bool ValidateUsername(bool showValidation = false)
    {
        if (string.IsNullOrEmpty(Username))
        {
            if (showValidation) ValidationErrors["Username"] = Localizer["OnboardingUserName.UsernameRequiredAlert"];
            return false;
        }
        if (!Regex.IsMatch(Username, "^(?!.*\\.\\.)(?!.*\\.$)[a-zA-Z][a-zA-Z0-9.]{0,20}$"))
        {
            if (showValidation) ValidationErrors["Username"] = Localizer["OnboardingUserName.UsernameFormatAlert"];

            return false;
        }

        if (showValidation) ValidationErrors.Remove("Username");
        return true;
    }

    /// <summary>
    /// Submit handler of the phone step. The username step appears only after the server accepts
    /// the phone code.
    /// </summary>
    private async Task ShowCreateUsername()
    {
        var isSmsCodeValid = await ValidateSMSCode();
        if (isSmsCodeValid) MoveToUsername();
    }

    /// <summary>
    /// Also the non-creators' Skip target on the phone step. It hides any open alert, such as the
    /// code-sent notice, before leaving.
    /// </summary>
    private async void MoveToUsername()
    {
        HideAlert();
        IsAddToProfileSectionVisible = false;
        IsCreateUsernameVisible = true;
        StateHasChanged();
    }

    /// <summary>
    /// Loads the category list before switching steps, so the talent select already has its options
    /// when it appears.
    /// </summary>
    private async Task MoveToTalent()
    {
        await LoadTalentDropdown();
        IsCreateUsernameVisible = false;
        IsTalentSectionVisible = true;
    }

    /// <summary>
    /// Fetches the categories only while the list is empty, so returning to the step reuses the
    /// loaded list. An empty result or a failure means the next visit tries again.
    /// </summary>
    private async Task LoadTalentDropdown()
    {
        if (InterestCategories.Count() > 0)
        {
            return;
        }
        try
        {
            InterestCategories = await settingsProvider.GetInterestCategories();
        }
        catch (Exception e)
        {
        }
    }

    /// <summary>
    /// Submit of the talent form. Creators must pick a category, and the check is skipped for
    /// everyone else. The bio is sent exactly as typed. The photo step opens only when the update
    /// succeeds; a failed response or an exception leaves the user on the talent step.
    /// </summary>
    private async Task ShowProfilePhoto()
    {
        var isTalentValid = !IsCreator || ValidateTalent(true);
        var isBioValid = true;

        if (isTalentValid && isBioValid)
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                var response = await fanAPI.UpdateProfileTalentInfoAsync(new Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileTalentInfoDto
                {
                    Bio = Bio,
                    CategoryId = Talent
                });

                if (response.IsSuccess)
                {
                    MoveToProfilePhoto();
                }
            }
            catch (Exception e)
            {
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }
    }

    /// <summary>
    /// Also the Skip target of the talent step for non-creators.
    /// </summary>
    private void MoveToProfilePhoto()
    {
        IsTalentSectionVisible = false;
        IsProfilePhotoVisible = true;
    }

    private async Task ShowSocialAccounts()
    {
        // ValidateProfilePhoto also removes any earlier "ProfilePhoto" error, so a retry is judged
        // only on its own upload outcome.
        if (ValidateProfilePhoto())
        {
            // Validation only checks takenImage, which LoadProfile can fill from a saved URL. In
            // that case profilePictureBytes stays null and no upload is needed. The step moves on
            // to social accounts only when no upload error was recorded.
            if (this.profilePictureBytes != null)
            {
                await UploadProfilePic(this.profilePictureBytes, this.profilePicContentType);
            }
            if (!ValidationErrors.ContainsKey("ProfilePhoto"))
            {
                MoveToSocialAccounts();
            }
        }
    }

    /// <summary>
    /// Skip target on the photo step for non-creators. It bypasses both the photo check and the
    /// upload.
    /// </summary>
    private void MoveToSocialAccounts()
    {
        IsProfilePhotoVisible = false;
        IsSocialAccountsSectionVisible = true;
    }

    /// <summary>
    /// oninput handler: stores the raw text and validates on every keystroke, so the error appears
    /// and clears while typing. A leading or trailing space fails until EmailChanged trims it on
    /// commit.
    /// </summary>
    private void EmailChange(ChangeEventArgs e)
    {
        Email = e.Value?.ToString();
        ValidateEmail(true);
    }

    private void EmailChanged(ChangeEventArgs e)
    {
        Email = e.Value?.ToString().Trim();
    }

    private bool ValidateEmail(bool showValidation = false)
    {
        if (string.IsNullOrEmpty(Email))
        {
            if (showValidation) ValidationErrors["Email"] = Localizer["OnboardingCreateAccount.EmailRequiredAlert"];
            return false;
        }
        if (!Regex.IsMatch(Email, @"^[\w-\.]+@([\w-]+\.)+[\w-]{2,4}$"))
        {
            if (showValidation) ValidationErrors["Email"] = Localizer["OnboardingCreateAccount.EmailInvalidAlert"];
            return false;
        }

        if (showValidation) ValidationErrors.Remove("Email");
        return true;
    }

    /// <summary>
    /// An empty code fails locally without a server call. Otherwise the email and code go to
    /// VerifyRegistrationEmail; success stores the returned token for Register and returns true. A
    /// rejected code gets a local message rather than the server's. An exception returns false
    /// without writing a message.
    /// </summary>
    private async Task<bool> ValidateCode()
    {
        var isValid = false;
        if (string.IsNullOrEmpty(Code))
        {
            ValidationErrors["Code"] = Localizer["OnboardingCreateAccount.CodeRequiredAlert"];
        }
        else
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                APIServiceResponse<string> response = await fanAPI.VerifyRegistrationEmail(new VerifyEmailDto { Email = Email, OTP = Code });
                if (response.IsSuccess)
                {
                    RegistrationToken = response.Result;
                    ValidationErrors.Remove("Code");
                    isValid = true;
                }
                else
                {
                    ValidationErrors["Code"] = Localizer["OnboardingCreateAccount.CodeInvalidAlert"];
                }
            }
            catch (Exception e) { }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }
        return isValid;
    }

    /// <summary>
    /// Each onchange handler validates only its own field. Changing the password does not refresh
    /// the confirm field's match error until that field changes or the form is submitted.
    /// </summary>
    private void PasswordChange(ChangeEventArgs args)
    {
        Password = (string)args.Value;
        ValidatePassword(true);
    }

    private void ConfirmPasswordChange(ChangeEventArgs args)
    {
        ConfirmPassword = (string)args.Value;
        ValidateConfirmPassword(true);
    }

    /// <summary>
    /// Checked in order: present, then at least 8 characters, then the pattern. The pattern needs a
    /// lowercase letter, an uppercase letter, a digit and one of the listed symbols, and allows
    /// only ASCII letters, digits and those symbols. "Abcdef1!" passes; "abcdef1!" has no uppercase
    /// letter; "Abc def1!" fails on the space.
    /// </summary>
    private bool ValidatePassword(bool showValidation)
    {
        if (string.IsNullOrEmpty(Password))
        {
            if (showValidation) ValidationErrors["Password"] = Localizer["OnboardingCreatePassword.PasswordRequiredAlert"];
            return false;
        }
        if (Password.Length < 8)
        {
            if (showValidation) ValidationErrors["Password"] = Localizer["OnboardingCreatePassword.PasswordLengthAlert"];
            return false;
        }
        if (!Regex.IsMatch(Password, @"^(?=.*[a-z])(?=.*[A-Z])(?=.*\d)(?=.*[~!@#$%^&*()_+`\-={}|\\\""'?.<>:;/\[\]])[A-Za-z\d~!@#$%^&*()_+`\-={}|\\\""'?.<>:;/\[\]]+$"))
        {
            if (showValidation) ValidationErrors["Password"] = Localizer["OnboardingCreatePassword.PasswordCharactersAlert"];
            return false;
        }

        if (showValidation) ValidationErrors.Remove("Password");
        return true;
    }

    /// <summary>
    /// Compares with the current Password by exact string equality. An empty confirmation gets its
    /// own required message before the match is tested.
    /// </summary>
    private bool ValidateConfirmPassword(bool showValidation)
    {
        if (string.IsNullOrEmpty(ConfirmPassword))
        {
            if (showValidation) ValidationErrors["ConfirmPassword"] = Localizer["OnboardingCreatePassword.ConfirmPasswordRequiredAlert1"];
            return false;
        }
        if (ConfirmPassword != Password)
        {
            if (showValidation) ValidationErrors["ConfirmPassword"] = Localizer["OnboardingCreatePassword.ConfirmPasswordMatchAlert"];
            return false;
        }

        if (showValidation) ValidationErrors.Remove("ConfirmPassword");
        return true;
    }

    /// <summary>
    /// Both validators are called before the results are combined, so a submit marks both fields at
    /// once instead of stopping at the first failure.
    /// </summary>
    private bool ValidatePasswordSection()
    {
        var isPasswordValid = ValidatePassword(true);
        var isConfirmPasswordValid = ValidateConfirmPassword(true);
        return (isPasswordValid && isConfirmPasswordValid);
    }

    private void FirstNameChange(ChangeEventArgs args)
    {
        FirstName = (string)args.Value;
        ValidateFirstName(true);
    }
    /// <summary>
    /// Accepts only ASCII letters and whitespace. "Anne Marie" passes; "O'Neil", "José" and "Anne2"
    /// fail. A name made only of spaces passes, since IsNullOrEmpty does not trim.
    /// </summary>
    private bool ValidateFirstName(bool showValidation = false)
    {
        if (string.IsNullOrEmpty(FirstName))
        {
            if (showValidation) ValidationErrors["FirstName"] = Localizer["OnboardingCreateProfile.FirstNameRequiredAlert"];
            return false;
        }

        if (!Regex.IsMatch(FirstName, "^[a-zA-Z\\s]+$"))
        {
            if (showValidation) ValidationErrors["FirstName"] = Localizer["OnboardingCreateProfile.FirstNameOnlyLettersAlert"];
            return false;
        }

        if (showValidation) ValidationErrors.Remove("FirstName");
        return true;
    }

    private void LastNameChange(ChangeEventArgs args)
    {
        LastName = (string)args.Value;
        ValidateLastName(true);
    }

    /// <summary>
    /// Same rule and examples as the first name, with its own messages and its own "LastName" key.
    /// </summary>
    private bool ValidateLastName(bool showValidation = false)
    {
        if (string.IsNullOrEmpty(LastName))
        {
            if (showValidation) ValidationErrors["LastName"] = Localizer["OnboardingCreateProfile.LastNameRequiredAlert"];
            return false;
        }

        if (!Regex.IsMatch(LastName, "^[a-zA-Z\\s]+$"))
        {
            if (showValidation) ValidationErrors["LastName"] = Localizer["OnboardingCreateProfile.LastNameOnlyLettersAlert"];
            return false;
        }

        if (showValidation) ValidationErrors.Remove("LastName");
        return true;
    }

    /// <summary>
    /// A null value resets the choice to Guid.Empty; anything else is parsed as a Guid. The
    /// rendered option values are Guids, and the placeholder's Empty value parses back to the unset
    /// marker.
    /// </summary>
    private void GenderChanged(ChangeEventArgs args)
    {
        if (args.Value == null)
        {
            Gender = Guid.Empty;
        }
        else
        {
            Gender = Guid.Parse(args.Value.ToString());
        }
        ValidateGender(true);
    }

    private bool ValidateGender(bool showValidation = false)
    {
        if (Gender == Guid.Empty)
        {
            if (showValidation) ValidationErrors["Gender"] = Localizer["OnboardingCreateProfile.GenderRequiredAlert"];
            return false;
        }
        if (showValidation) ValidationErrors.Remove("Gender");
        return true;
    }

    /// <summary>
    /// Choosing a nationality also preselects the same country in the phone step's dial-code
    /// select. Clearing the nationality clears both.
    /// </summary>
    private void LocationChanged(ChangeEventArgs args)
    {
        if (args.Value == null)
        {
            Location = Guid.Empty;
            PhoneCountryCode = Guid.Empty;
        }
        else
        {
            Location = Guid.Parse(args.Value.ToString());
            PhoneCountryCode = Location;
        }
        ValidateLocation(true);
    }

    private bool ValidateLocation(bool showValidation = false)
    {
        if (Location == Guid.Empty)
        {
            if (showValidation) ValidationErrors["Location"] = Localizer["OnboardingCreateProfile.NationalityRequiredAlert"];
            return false;
        }

        if (showValidation) ValidationErrors.Remove("Location");
        return true;
    }

    private void PhoneChanged(ChangeEventArgs args)
    {
        Phone = (string)args.Value;
        ValidatePhone(true);
    }

    /// <summary>
    /// Only presence is checked here; the number's format is left to the server's response.
    /// </summary>
    private bool ValidatePhone(bool showValidation = false)
    {
        if (string.IsNullOrEmpty(Phone))
        {
            if (showValidation) ValidationErrors["Phone"] = Localizer["OnboardingPhoneNumberCode.PhoneRequiredAlert"];
            return false;
        }

        if (showValidation) ValidationErrors.Remove("Phone");
        return true;
    }

    /// <summary>
    /// Shares the "Phone" key and message with ValidatePhone, so whichever of the two runs last
    /// decides what is shown under the phone field.
    /// </summary>
    private bool ValidatePhoneCountryCode(bool showValidation = false)
    {
        if (PhoneCountryCode == Guid.Empty)
        {
            if (showValidation) ValidationErrors["Phone"] = Localizer["OnboardingPhoneNumberCode.PhoneRequiredAlert"];
            return false;
        }

        if (showValidation) ValidationErrors.Remove("Phone");
        return true;
    }

    private void PhoneCodeChanged(ChangeEventArgs args)
    {
        PhoneCode = (string)args.Value;
        ValidatePhoneCode(true);
    }
    private bool ValidatePhoneCode(bool showValidation = false)
    {
        if (string.IsNullOrEmpty(PhoneCode))
        {
            if (showValidation) ValidationErrors["PhoneCode"] = Localizer["OnboardingPhoneNumberCode.VerificationCodeRequiredAlert"];
            return false;
        }

        if (showValidation) ValidationErrors.Remove("PhoneCode");
        return true;
    }

    /// <summary>
    /// Needs a typed code and a country. The number is rebuilt from the country's prefix and Phone
    /// exactly as SendPhoneCode built it, so editing either field after sending changes the number
    /// being verified. Success removes the code error and returns true. A rejection shows a local
    /// message, and an exception returns false.
    /// </summary>
    private async Task<bool> ValidateSMSCode()
    {
        var isValid = false;
        if (ValidatePhoneCode(true) && ValidatePhoneCountryCode(true))
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                var response = await fanAPI.VerifyPhoneNumber(new VerifyPhoneNumberDto
                {
                    Code = PhoneCode,
                    PhoneNumber = Countries.FirstOrDefault(c => c.Id == PhoneCountryCode).PhoneCode + Phone
                });
                if (response.IsSuccess)
                {
                    ValidationErrors.Remove("PhoneCode");
                    isValid = true;
                }
                else
                {
                    ValidationErrors["PhoneCode"] = Localizer["OnboardingPhoneNumberCode.InvalidVerificationCodeAlert"];
                }
            }
            catch (Exception e) { }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }
        return isValid;
    }

    /// <summary>
    /// Same parsing as GenderChanged. The placeholder's Guid.Empty value leads straight to the
    /// category-required message.
    /// </summary>
    private void TalentChanged(ChangeEventArgs args)
    {
        if (args.Value == null)
        {
            Talent = Guid.Empty;
        }
        else
        {
            Talent = Guid.Parse(args.Value.ToString());
        }
        ValidateTalent(true);
    }

    private bool ValidateTalent(bool showValidation = false)
    {
        if (Talent == Guid.Empty)
        {
            if (showValidation) ValidationErrors["Talent"] = Localizer["OnboardingTalent.CategoryRequiredAlert"];
            return false;
        }
        if (showValidation) ValidationErrors.Remove("Talent");
        return true;
    }

    /// <summary>
    /// onchange keeps Bio in sync when the textarea is committed. The counter is maintained
    /// separately by BioInputChanged on each keystroke.
    /// </summary>
    private void BioChanged(ChangeEventArgs args)
    {
        this.Bio = args.Value.ToString();
    }

    /// <summary>
    /// Counts the characters of the current text and formats the count with the current culture's
    /// number format, e.g. 87 shows "87". It then asks the JS module to resize the textarea without
    /// awaiting the call.
    /// </summary>
    private void BioInputChanged(ChangeEventArgs args)
    {
        bioLength = string.Format("{0:N0}", ((string)args.Value).Length);

        module.InvokeVoidAsync("autoResize");
    }

    /// <summary>
    /// Requires a non-empty bio of at most 150 characters, the same limit the textarea's maxlength
    /// sets.
    /// </summary>
    private bool ValidateBio(bool showValidation = false)
    {
        if (string.IsNullOrEmpty(Bio))
        {
            if (showValidation) ValidationErrors["Bio"] = Localizer["OnboardingTalent.BioRequiredAlert"];
            return false;
        }
        if (Bio.Length > 150)
        {
            if (showValidation) ValidationErrors["Bio"] = Localizer["OnboardingTalent.BioLengthAlert"];
            return false;
        }
        if (showValidation) ValidationErrors.Remove("Bio");
        return true;
    }

    /// <summary>
    /// Always writes its result into the errors. A non-empty takenImage passes whether it came from
    /// a freshly picked photo or from the saved profile.
    /// </summary>
    private bool ValidateProfilePhoto()
    {
        if (string.IsNullOrEmpty(this.takenImage))
        {
            ValidationErrors["ProfilePhoto"] = Localizer["OnboardingProfilePhoto.RequiredAlert"];
            return false;
        }
        ValidationErrors.Remove("ProfilePhoto");
        return true;
    }

    /// <summary>
    /// All three handle checks run before the results are combined, so each field's message is
    /// refreshed. Facebook is neither checked nor counted. Instagram "my.page" with the other two
    /// empty passes. All three empty fails with the one-field message. Instagram "my page" fails
    /// its pattern even when TikTok is fine.
    /// </summary>
    private bool ValidateSocialAccounts()
    {
        var isAtleastOneFieldFilled = !string.IsNullOrEmpty(Youtube) || !string.IsNullOrEmpty(Instagram) || !string.IsNullOrEmpty(Tiktok);
        var isInstagramValid = IsValidInstagramHandle();
        var isYoutubeValid = IsValidYoutubeHandle();
        var isTiktokValid = IsValidTiktokHandle();

        if (!isAtleastOneFieldFilled)
        {
            ValidationErrors["SocialAccounts"] = Localizer["OnboardingAccountReview.OneFieldRequiredAlert"];
        }
        else
        {
            ValidationErrors.Remove("SocialAccounts");
        }
        return isAtleastOneFieldFilled && isInstagramValid && isYoutubeValid && isTiktokValid;
    }

    /// <summary>
    /// When a field loses focus, an invalid handle also gets an alert in addition to the inline
    /// error. fieldName is the input id passed by RenderSocialInput, and any other value does
    /// nothing.
    /// </summary>
    private async Task SocialAccountsOnFocusOut(FocusEventArgs args, string fieldName)
    {
        switch (fieldName)
        {
            case "instagram":
                if (!IsValidInstagramHandle()) ShowAlert("", Localizer["OnboardingAccountReview.InstagramAlert"], Icon.Warning);
                break;
            case "youtube":
                if (!IsValidYoutubeHandle()) ShowAlert("", Localizer["OnboardingAccountReview.YoutubeAlert"], Icon.Warning);
                break;
            case "tiktok":
                if (!IsValidTiktokHandle()) ShowAlert("", Localizer["OnboardingAccountReview.TiktokAlert"], Icon.Warning);

                break;
            default:
                break;
        }
    }

    /// <summary>
    /// The handle validators also write the inline error, so calling one here refreshes the
    /// message; StateHasChanged then renders it.
    /// </summary>
    private void InstagramHandleChanged(ChangeEventArgs args)
    {
        this.Instagram = args.Value.ToString();
        IsValidInstagramHandle();
        StateHasChanged();
    }

    /// <summary>
    /// Empty is valid, since a single field is optional on its own. Otherwise the handle must be 1
    /// to 30 letters, digits, dots or underscores: "my.page_1" passes, "my-page" fails on the
    /// hyphen.
    /// </summary>
    private bool IsValidInstagramHandle()
    {
        if (string.IsNullOrEmpty(this.Instagram))
        {
            ValidationErrors.Remove("Instagram");
            return true;
        }
        var isValid = Regex.IsMatch(this.Instagram, "^[a-zA-Z0-9._]{1,30}$");

        if (!isValid)
        {
            ValidationErrors["Instagram"] = Localizer["OnboardingAccountReview.HandelUsernameError"];
            return isValid;
        }
        else
        {
            ValidationErrors.Remove("Instagram");
            return isValid;
        }
    }


    private void YoutubeHandleChanged(ChangeEventArgs args)
    {
        this.Youtube = args.Value.ToString();
        IsValidYoutubeHandle();
        StateHasChanged();
    }

    /// <summary>
    /// Same as Instagram but also allows hyphens, so "my-channel" passes; still at most 30
    /// characters.
    /// </summary>
    private bool IsValidYoutubeHandle()
    {
        if (string.IsNullOrEmpty(this.Youtube))
        {
            ValidationErrors.Remove("Youtube");
            return true;
        }
        var isValid = Regex.IsMatch(this.Youtube, "^[a-zA-Z0-9._-]{1,30}$");

        if (!isValid)
        {
            ValidationErrors["Youtube"] = Localizer["OnboardingAccountReview.HandelUsernameError"];
            return isValid;
        }
        else
        {
            ValidationErrors.Remove("Youtube");
            return isValid;
        }
    }


    private void TiktokHandleChanged(ChangeEventArgs args)
    {
        this.Tiktok = args.Value.ToString();
        IsValidTiktokHandle();
        StateHasChanged();
    }

    /// <summary>
    /// Same character set as Instagram with a 24-character limit: a 24-character handle passes and
    /// a 25-character one fails.
    /// </summary>
    private bool IsValidTiktokHandle()
    {
        if (string.IsNullOrEmpty(this.Tiktok))
        {
            ValidationErrors.Remove("Tiktok");
            return true;
        }
        var isValid = Regex.IsMatch(this.Tiktok, "^[a-zA-Z0-9._]{1,24}$");

        if (!isValid)
        {
            ValidationErrors["Tiktok"] = Localizer["OnboardingAccountReview.HandelUsernameError"];
            return isValid;
        }
        else
        {
            ValidationErrors.Remove("Tiktok");
            return isValid;
        }
    }


    /// <summary>
    /// Steps back by testing the flags in order and acting on the first one set. The phone step
    /// returns to basic info and hides the chevron again. From the username step, creators go to
    /// basic info when the profile had a phone and to the phone step otherwise, while non-creators
    /// leave through CancelRegistration. Talent, photo and social each return to the step before.
    /// Email, password and create-profile do nothing.
    /// </summary>
    private async void HandelBackButton()
    {
        if (IsAddToProfileSectionVisible)
        {
            IsCreatProfileSectionVisible = true;
            IsAddToProfileSectionVisible = false;
            ShowBackButton = false;
        }
        else if (IsCreateUsernameVisible)
        {
            if (IsCreator)
            {
                if (IsPhoneVerified)
                {
                    IsCreatProfileSectionVisible = true;
                }
                else
                {
                    IsAddToProfileSectionVisible = true;
                }
            }
            else
            {
                await CancelRegistration();
            }
            IsCreateUsernameVisible = false;
        }
        else if (IsTalentSectionVisible)
        {
            IsCreateUsernameVisible = true;
            IsTalentSectionVisible = false;
        }
        else if (IsProfilePhotoVisible)
        {
            IsTalentSectionVisible = true;
            IsProfilePhotoVisible = false;
        }
        else if (IsSocialAccountsSectionVisible)
        {
            IsProfilePhotoVisible = true;
            IsSocialAccountsSectionVisible = false;
        }
    }

    /// <summary>
    /// Only the steps that HandelBackButton can undo claim the hardware back press. On the earlier
    /// steps ButtonPressHandled stays unset and the press is left for other handling.
    /// </summary>
    public void HandleNativeBack(object sender, BackButtonEventArgs e)
    {
        if (IsAddToProfileSectionVisible || IsCreateUsernameVisible || IsTalentSectionVisible || IsProfilePhotoVisible || IsSocialAccountsSectionVisible)
        {
            HandelBackButton();
            StateHasChanged();
            e.ButtonPressHandled = true;
        }
    }


    /// <summary>
    /// Leaves the flow, replacing the current history entry. With a stored voting-page id it goes
    /// to that vote page. Interpolating the bool writes "False", so the URL ends in
    /// /vote/{id}/False.
    /// </summary>
    private async Task CancelRegistration()
    {
        var votingPageCelebId = ((MyAuthStateProvider)AuthState).GetVotingLinkCelebrityId();
        if (votingPageCelebId != Guid.Empty)
        {
            bool isSignup = false;
            Navigation.NavigateTo($"/vote/{votingPageCelebId}/{isSignup}", forceLoad: false, replace: true);
        }
        else
        {

            // Only an upgrade goes back to "/upgrade-to-creator"; any other registration, where
            // IsUpgrade is null or false, goes to "/landing".
            Navigation.NavigateTo(IsUpgrade.GetValueOrDefault() ? "/upgrade-to-creator" : "/landing", forceLoad: false, replace: true);
        }
    }

    /// <summary>
    /// Refreshes the tokens first. It then sends the user to the vote page that started the
    /// sign-up, with the flag written as "True", or else to the feed route the auth state provider
    /// returns. Both navigations replace the history entry.
    /// </summary>
    private async Task FinishRegistration()
    {
        await ((MyAuthStateProvider)AuthState).TryRefreshToken();

        var votingPageCelebId = ((MyAuthStateProvider)AuthState).GetVotingLinkCelebrityId();
        if (votingPageCelebId != Guid.Empty)
        {
            bool isSignup = true;
            Navigation.NavigateTo($"/vote/{votingPageCelebId}/{isSignup}", forceLoad: false, replace: true);
        }
        else
        {
            var navigation = ((MyAuthStateProvider)AuthState).GetFeedNavigation();
            Navigation.NavigateTo(navigation, forceLoad: false, replace: true);
        }
    }

    /// <summary>
    /// Gateway client used for every server call on this page.
    /// </summary>
    [Inject]
    private Renvalin.FanGateway.Contracts.IFanAPI fanAPI { get; set; }
    [Inject]
    private NavigationManager Navigation { get; set; }
    /// <summary>
    /// Opens the device photo picker and returns the image bytes together with their content type.
    /// </summary>
    [Inject]
    private IMediaService mediaService { get; set; }

    /// <summary>
    /// Keeps the picked image for a later upload and shows it at once as a data URL; nothing is
    /// uploaded until ShowSocialAccounts. A null byte array from the picker keeps the previous
    /// photo.
    /// </summary>
    private async Task PickPhoto()
    {
        await ToggleLoading.InvokeAsync(true);
        try
        {
            bool allowLibrary = await permissionService.CheckPermissionsForUpload();
            if (allowLibrary)
            {
                // The deconstruction declares locals with the same names as the fields, which is
                // why the assignments below use this.
                var (profilePictureBytes, profilePicContentType) = await mediaService.PickPhoto();

                if (profilePictureBytes != null)
                {
                    this.profilePictureBytes = profilePictureBytes;
                    this.profilePicContentType = profilePicContentType;
                    // Update UI
                    this.takenImage = "data:image/png;base64, " + Convert.ToBase64String(profilePictureBytes);
                }
            }
            else
            {
                ShowAlert("", Localizer["Permissions.AllowAccessPrompt"], Icon.Warning);
            }
        }
        catch (Exception) { }
        finally
        {
            await ToggleLoading.InvokeAsync(false);
            StateHasChanged();
        }
    }
    /// <summary>
    /// Null until a photo is picked on this page. ShowSocialAccounts uploads only when it is set.
    /// </summary>
    private byte[] profilePictureBytes;
    /// <summary>
    /// Asks the server for a SAS URI and a picture id, writes the bytes directly to Azure Blob
    /// Storage through that URI, then sends the id to the server. Any failure in the request,
    /// upload or update stores the exception message under "ProfilePhoto". ShowSocialAccounts reads
    /// that key to stay on the photo step.
    /// </summary>
    private async Task UploadProfilePic(byte[] bytes, string contentType)
    {
        await ToggleLoading.InvokeAsync(true);
        try
        {
            var sasUriRequest = await fanAPI.RequestProfilePicUpload();
            var client = new Azure.Storage.Blobs.BlobClient(sasUriRequest.Result.SasUri);
            var stream = new MemoryStream(bytes);
            // Blobs up to 1 MiB go up in a single request; larger images are split into blocks
            // with up to ten transfers in flight. The blob's content type is the one the picker
            // reported.
            var uploadOptions = new Azure.Storage.Blobs.Models.BlobUploadOptions
            {
                HttpHeaders = new Azure.Storage.Blobs.Models.BlobHttpHeaders
                {
                    ContentType = contentType
                },
                TransferOptions = new Azure.Storage.StorageTransferOptions
                {
                    InitialTransferSize = 1024 * 1024,
                    MaximumConcurrency = 10
                }
            };
            await client.UploadAsync(stream, uploadOptions);
            await fanAPI.UpdateProfilePicAsync(sasUriRequest.Result.ProfilePicId);
        }
        catch (Exception e)
        {
            ValidationErrors["ProfilePhoto"] = e.Message;
        }
        finally
        {
            await ToggleLoading.InvokeAsync(false);
        }
    }

    /// <summary>
    /// Submit of the social form, whose button only creators see. It saves all four links,
    /// refreshes the tokens, then navigates. Creators go to the final page with IsUpgrade in the
    /// URL: null gives /account-creation-final/ and true gives /account-creation-final/True. Others
    /// go to the feed route and then pass "white" to ToggleNav. A failed save stays on the step.
    /// </summary>
    private async Task FinalSubmit()
    {
        if (ValidateSocialAccounts())
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                var response = await fanAPI.UpdateProfileSocialMediaInfoAsync(new Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileSocialMediaInfoDto
                {
                    FacebookLink = Facebook,
                    InstagramLink = Instagram,
                    TikTokLink = Tiktok,
                    YoutubeLink = Youtube
                });

                if (response.IsSuccess)
                {
                    await ((MyAuthStateProvider)AuthState).TryRefreshToken();

                    if (IsCreator)
                    {
                        Navigation.NavigateTo($"/account-creation-final/{IsUpgrade}", forceLoad: false, replace: true);
                    }
                    else
                    {
                        var navigation = ((MyAuthStateProvider)AuthState).GetFeedNavigation();
                        Navigation.NavigateTo(navigation, forceLoad: false, replace: true);
                        await ToggleNav.InvokeAsync("white");
                    }
                }
            }
            catch (Exception e)
            {
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }
    }


    /// <summary>
    /// Disposes both limiters and detaches the back-button handler, so neither the limiters nor the
    /// history service call into this page after it is gone.
    /// </summary>
    public void Dispose()
    {
        _emailRateLimiter?.Dispose();
        _smsRateLimiter?.Dispose();

        historyState.BackButtonPressed -= HandleNativeBack;
    }

    #region Layout

    /// <summary>
    /// Scope attribute for the page's isolated CSS. Every element, including those inside the
    /// literal markup strings, carries the same attribute so the scoped rules match.
    /// </summary>
    private const string CssScope = "b-py8hxrlgte";
    /// <summary>
    /// Base for the agreement links; RenderAgreementLabel appends the language and a page path,
    /// e.g. "ar" and "/terms-and-conditions/".
    /// </summary>
    private const string WebsiteUrl = "https://website.example/";

    /// <summary>
    /// Turns the localized entry into a plain string so it can be passed to AddContent and
    /// string.Format.
    /// </summary>
    private string Localize(string key) => Localizer[key];

    /// <summary>
    /// Hand-written render tree. Sequence numbers are fixed per source position so the diff can
    /// match frames between renders. Each section owns a range, e.g. email 32 to 287 and password
    /// 289 to 391, and helpers open regions so they can count from 0. All eight sections are
    /// emitted on every render and hidden by style, so DOM state such as typed passwords survives
    /// step changes.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "register-container");
        builder.AddAttribute(2, CssScope);

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "header-container");
        builder.AddAttribute(5, CssScope);
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "back-button");
        builder.AddAttribute(8, CssScope);
        // The header's left button shows the chevron only on the phone step, rotated in rtl, and a
        // cancel icon everywhere else.
        if (ShowBackButton)
        {
            builder.OpenElement(9, "button");
            builder.AddAttribute(10, "class", "");
            builder.AddAttribute(11, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandelBackButton));
            builder.AddAttribute(12, "style", dir == "rtl" ? "transform: rotate(180deg);" : "");
            builder.AddAttribute(13, CssScope);
            builder.OpenComponent<Renvalin.Components.BackButton.BackButton>(14);
            builder.AddAttribute(15, "IconName", "chevron");
            builder.AddAttribute(16, "IconColor", "background");
            builder.AddAttribute(17, "IsButton", false);
            builder.CloseComponent();
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(18, "button");
            builder.AddAttribute(19, "class", "");
            builder.AddAttribute(20, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CancelRegistration));
            builder.AddAttribute(21, CssScope);
            builder.OpenComponent<Renvalin.Components.BackButton.BackButton>(22);
            builder.AddAttribute(23, "IconName", "cancel");
            builder.AddAttribute(24, "IconColor", "black");
            builder.AddAttribute(25, "IsButton", false);
            builder.CloseComponent();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.AddMarkupContent(26, "\r\n        ");
        builder.AddMarkupContent(27, "<div class=\"logo\" b-py8hxrlgte><img src=\"_content/Renvalin.Pages.Maui/images/icons/renvalin.svg\" class=\"svg_icon\" alt=\"Renvalin\" b-py8hxrlgte></div>");
        builder.CloseElement();
        builder.AddMarkupContent(28, "\r\n    ");

        builder.OpenElement(29, "div");
        builder.AddAttribute(30, "class", "wrapper");
        builder.AddAttribute(31, CssScope);
        RenderEmailSection(builder);
        builder.AddMarkupContent(288, "\r\n        ");
        RenderPasswordSection(builder);
        builder.AddMarkupContent(392, "\r\n        ");
        RenderCreateProfileSection(builder);
        builder.AddMarkupContent(529, "\r\n        ");
        RenderAddToProfileSection(builder);
        builder.AddMarkupContent(667, "\r\n        ");
        RenderUsernameSection(builder);
        builder.AddMarkupContent(728, "\r\n        ");
        RenderTalentSection(builder);
        builder.AddMarkupContent(818, "\r\n        ");
        RenderProfilePhotoSection(builder);
        builder.AddMarkupContent(876, "\r\n        ");
        RenderSocialAccountsSection(builder);
        builder.CloseElement();

        builder.CloseElement();
    }

    /// <summary>
    /// Email step: the email input (locked for invites), a clear icon, and either the code input
    /// with countdown and resend or the agreement checkboxes. One submit button sends the form to
    /// ShowCreatePassword.
    /// </summary>
    private void RenderEmailSection(RenderTreeBuilder builder)
    {
        builder.OpenElement(32, "div");
        builder.AddAttribute(33, "id", "create-email");
        builder.AddAttribute(34, "style", IsEmailSectionVisible ? "" : "display:none;");
        builder.AddAttribute(35, CssScope);
        builder.OpenElement(36, "h2");
        builder.AddAttribute(37, "class", "title");
        builder.AddAttribute(38, CssScope);
        builder.AddContent(39, Localize("OnboardingCreateAccount.TitleL1"));
        builder.AddMarkupContent(40, "\r\n                ");
        builder.AddContent(41, Localize("OnboardingCreateAccount.TitleL2"));
        builder.CloseElement();
        builder.AddMarkupContent(42, "\r\n            ");

        builder.OpenElement(43, "form");
        builder.AddAttribute(44, "onsubmit", EventCallback.Factory.Create<EventArgs>(this, ShowCreatePassword));
        builder.AddAttribute(45, CssScope);

        builder.OpenElement(46, "div");
        builder.AddAttribute(47, "class", "form-group");
        builder.AddAttribute(48, CssScope);
        builder.OpenElement(49, "input");
        // Invited users cannot edit the address. A false value for a bool attribute omits it, so
        // other users get an enabled field.
        builder.AddAttribute(50, "disabled", !string.IsNullOrEmpty(InviteEmail));
        builder.AddAttribute(51, "id", "email");
        builder.AddAttribute(52, "type", "email");
        builder.AddAttribute(53, "class", "form-control email-disabled");
        builder.AddAttribute(54, "placeholder", Localize("OnboardingCreateAccount.Email"));
        builder.AddAttribute(55, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, EmailChanged));
        // oninput validates on every keystroke while onchange trims on commit; both handlers write
        // Email.
        builder.AddAttribute(56, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, EmailChange));
        builder.AddAttribute(57, "value", BindConverter.FormatValue(Email));
        builder.AddAttribute(58, "CustomChange", EventCallback.Factory.CreateBinder(this, (string value) => Email = value, Email));
        builder.SetUpdatesAttributeName("value");
        builder.AddAttribute(59, CssScope);
        builder.CloseElement();
        // The clear icon appears only for a typed, non-invite address with some text. Clicking it
        // empties Email without validating again.
        if (string.IsNullOrEmpty(InviteEmail) && !string.IsNullOrEmpty(Email))
        {
            builder.OpenElement(60, "div");
            builder.AddAttribute(61, "class", "input-group-append");
            builder.AddAttribute(62, CssScope);
            builder.OpenElement(63, "span");
            builder.AddAttribute(64, "class", "input-group-text");
            builder.AddAttribute(65, "style", dir == "ltr" ? "right: 0px;" : "left: 0px");
            builder.AddAttribute(66, CssScope);
            builder.OpenElement(67, "i");
            builder.AddAttribute(68, "class", "");
            builder.AddAttribute(69, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Email = string.Empty));
            builder.AddAttribute(70, CssScope);
            builder.AddMarkupContent(71, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 16 16\" fill=\"none\" xmlns=\"http://www.w3.org/2000/svg\" b-py8hxrlgte><circle opacity=\"0.3\" cx=\"8\" cy=\"8\" r=\"7\" fill=\"#001431\" b-py8hxrlgte></circle>\r\n                                        <path d=\"M5.5 5.5L10.5 10.5M10.5 5.5L5.5 10.5\" stroke=\"white\" stroke-width=\"1.5\" stroke-linecap=\"round\" b-py8hxrlgte></path></svg>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        RenderValidationError(builder, 72, "Email");
        builder.CloseElement();

        // Before a code is sent, the agreement checkboxes appear. Afterwards they are replaced by
        // the code input, its countdown and a resend button that stays disabled while
        // EmailTimeRemaining is non-empty.
        if (CodeSent)
        {
            builder.OpenElement(79, "div");
            builder.AddAttribute(80, "class", "form-group");
            builder.AddAttribute(81, CssScope);
            builder.OpenElement(82, "input");
            builder.AddAttribute(83, "id", "email-code");
            builder.AddAttribute(84, "type", "text");
            builder.AddAttribute(85, "inputmode", "numeric");
            builder.AddAttribute(86, "class", "form-control");
            builder.AddAttribute(87, "placeholder", Localize("OnboardingCreateAccount.EnterCodeSent"));
            builder.AddAttribute(88, "value", BindConverter.FormatValue(Code));
            builder.AddAttribute(89, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => Code = value, Code));
            builder.SetUpdatesAttributeName("value");
            builder.AddAttribute(90, CssScope);
            builder.CloseElement();
            RenderValidationError(builder, 91, "Code", "margin-bottom:11px;");
            builder.CloseElement();
            RenderTimeAlert(builder, 99, EmailTimeRemaining, EmailTimeRemainingNumber);
            builder.AddMarkupContent(111, "\r\n                    ");
            RenderResendButton(builder, 112, !string.IsNullOrEmpty(EmailTimeRemaining), ReSendCode, "OnboardingCreateAccount.ResendCode");
        }
        else
        {
            // Creators see four boxes, including the bonus agreement and the Over18 age text.
            // Everyone else sees terms, the Over13 age text and communications.
            if (IsCreator)
            {
                RenderCheckbox(builder, 120, "Terms", "margin-bottom:20px", IsTermsChecked, value => IsTermsChecked = value,
                    label => RenderAgreementLabel(label, "OnboardingCreateAccount.TermsAndConditions", "/terms-and-conditions/"));
                builder.AddMarkupContent(142, "\r\n                        ");
                RenderCheckbox(builder, 143, "BonusAgreement", "margin-bottom:20px", IsBonusAgreementChecked, value => IsBonusAgreementChecked = value,
                    label => RenderAgreementLabel(label, "OnboardingCreateAccount.BonusAgreement", "/content-creator-bonus-agreement"));
                builder.AddMarkupContent(165, "\r\n                        ");
                RenderCheckbox(builder, 166, "Communications", "margin-bottom:20px", IsCommunicationsChecked, value => IsCommunicationsChecked = value, RenderCommunicationsLabel);
                builder.AddMarkupContent(185, "\r\n                        ");
                RenderCheckbox(builder, 186, "Age", null, IsAgeChecked, value => IsAgeChecked = value,
                    label => label.AddContent(0, Localize("OnboardingCreateAccount.Over18")));
            }
            else
            {
                RenderCheckbox(builder, 202, "Terms", "margin-bottom:20px", IsTermsChecked, value => IsTermsChecked = value,
                    label => RenderAgreementLabel(label, "OnboardingCreateAccount.TermsAndConditions", "/terms-and-conditions/"));
                builder.AddMarkupContent(224, "\r\n                        ");
                RenderCheckbox(builder, 225, "Age", "margin-bottom:60", IsAgeChecked, value => IsAgeChecked = value,
                    label => label.AddContent(0, Localize("OnboardingCreateAccount.Over13")));
                builder.AddMarkupContent(242, "\r\n                        ");
                RenderCheckbox(builder, 243, "Communications", "margin-bottom:54", IsCommunicationsChecked, value => IsCommunicationsChecked = value, RenderCommunicationsLabel);
            }
            builder.OpenElement(262, "p");
            builder.AddAttribute(263, "class", "alert-text fs-15");
            builder.AddAttribute(264, "style", "margin-bottom: 24px");
            builder.AddAttribute(265, CssScope);
            builder.AddContent(266, Localize("OnboardingCreateAccount.VerificationL1"));
            builder.AddMarkupContent(267, "\r\n                        <br b-py8hxrlgte>\r\n                        ");
            builder.AddContent(268, Localize("OnboardingCreateAccount.VerificationL2"));
            builder.CloseElement();
        }
        if (ValidationErrors.ContainsKey("Terms"))
        {
            builder.OpenElement(269, "div");
            builder.AddAttribute(270, "class", "alert-wrapper");
            builder.AddAttribute(271, CssScope);
            builder.OpenElement(272, "p");
            builder.AddAttribute(273, "class", "fs-11 fw-400 alert");
            builder.AddAttribute(274, CssScope);
            builder.AddContent(275, ValidationErrors["Terms"]);
            builder.AddMarkupContent(276, ";\r\n                        ");
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.OpenElement(277, "button");
        builder.AddAttribute(278, "type", "submit");
        builder.AddAttribute(279, "class", "btn btn-primary w-100");
        // && binds tighter than ||. Non-creators are blocked only by an invalid email; creators
        // also need terms, age and bonus ticked. Non-creators' unticked boxes are caught by
        // SendCode's alerts. ValidateEmail runs without showValidation here, so rendering never
        // changes the errors.
        builder.AddAttribute(280, "disabled", !IsCreator && !ValidateEmail() || IsCreator && (!IsTermsChecked || !IsAgeChecked || !IsBonusAgreementChecked || !ValidateEmail()));
        builder.AddAttribute(281, CssScope);
        // The same submit button reads Send code before a code is sent and Next afterwards.
        // ShowCreatePassword performs the matching action in each case.
        if (!CodeSent)
        {
            builder.OpenElement(282, "span");
            builder.AddAttribute(283, CssScope);
            builder.AddContent(284, Localize("OnboardingCreateAccount.SendCode"));
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(285, "span");
            builder.AddAttribute(286, CssScope);
            builder.AddContent(287, Localize("OnboardingCreateAccount.NextButton"));
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Password step: two inputs with visibility toggles, their errors, the server's registration
    /// error under the confirm field, and a submit that runs ShowCreateProfile.
    /// </summary>
    private void RenderPasswordSection(RenderTreeBuilder builder)
    {
        builder.OpenElement(289, "div");
        builder.AddAttribute(290, "id", "create-password");
        builder.AddAttribute(291, "style", IsPasswordSectionVisible ? "" : "display:none;");
        builder.AddAttribute(292, CssScope);
        builder.OpenElement(293, "h2");
        builder.AddAttribute(294, "class", "title");
        builder.AddAttribute(295, "style", "margin-bottom:20px;");
        builder.AddAttribute(296, CssScope);
        builder.AddContent(297, Localize("OnboardingCreatePassword.TitleL1"));
        builder.AddMarkupContent(298, "\r\n                ");
        builder.AddContent(299, Localize("OnboardingCreatePassword.TitleL2"));
        builder.CloseElement();
        builder.AddMarkupContent(300, "\r\n            ");
        builder.OpenElement(301, "p");
        builder.AddAttribute(302, "class", "fs-15 fw-400");
        builder.AddAttribute(303, "style", "margin-bottom: 53px; white-space: pre-line;");
        builder.AddAttribute(304, CssScope);
        builder.AddContent(305, Localize("OnboardingCreatePassword.PasswordIntroL1"));
        builder.AddMarkupContent(306, "\r\n                ");
        builder.AddContent(307, Localize("OnboardingCreatePassword.PasswordIntroL2"));
        builder.AddMarkupContent(308, "\r\n                ");
        builder.AddContent(309, Localize("OnboardingCreatePassword.PasswordIntroL3"));
        builder.CloseElement();
        builder.AddMarkupContent(310, "\r\n            ");

        builder.OpenElement(311, "form");
        builder.AddAttribute(312, "onsubmit", EventCallback.Factory.Create<EventArgs>(this, ShowCreateProfile));
        builder.AddAttribute(313, CssScope);

        builder.OpenElement(314, "div");
        builder.AddAttribute(315, "class", "form-group");
        builder.AddAttribute(316, CssScope);
        RenderPasswordInput(builder, 317, "password", ShowPassword, "OnboardingCreatePassword.Password", PasswordChange, () => ShowPassword = !ShowPassword);
        RenderValidationError(builder, 339, "Password");
        builder.CloseElement();
        builder.AddMarkupContent(346, "\r\n                ");

        builder.OpenElement(347, "div");
        builder.AddAttribute(348, "class", "form-group");
        builder.AddAttribute(349, CssScope);
        RenderPasswordInput(builder, 350, "confirm-password", ShowConfirmPassword, "OnboardingCreatePassword.ConfirmPassword", ConfirmPasswordChange, () => ShowConfirmPassword = !ShowConfirmPassword);
        RenderValidationError(builder, 372, "ConfirmPassword");
        // "Register" holds the server's message from a failed registration, shown beneath the
        // confirm field.
        RenderValidationError(builder, 379, "Register");
        builder.CloseElement();
        builder.AddMarkupContent(386, "\r\n                ");

        builder.OpenElement(387, "button");
        builder.AddAttribute(388, "type", "submit");
        builder.AddAttribute(389, "class", "btn btn-primary w-100");
        builder.AddAttribute(390, CssScope);
        builder.AddContent(391, Localize("OnboardingCreatePassword.PasswordButton"));
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Basic-info step: name inputs plus gender and nationality selects filled from Genders and
    /// Countries. Creators see the all-fields note and intro text; others get a Skip button.
    /// </summary>
    private void RenderCreateProfileSection(RenderTreeBuilder builder)
    {
        builder.OpenElement(393, "div");
        builder.AddAttribute(394, "id", "create-profile");
        builder.AddAttribute(395, "style", IsCreatProfileSectionVisible ? "" : "display:none;");
        builder.AddAttribute(396, CssScope);
        builder.OpenElement(397, "div");
        builder.AddAttribute(398, "class", "title-wrapper");
        builder.AddAttribute(399, CssScope);
        builder.OpenElement(400, "h2");
        builder.AddAttribute(401, CssScope);
        builder.AddContent(402, Localize("OnboardingCreateProfile.TitleL1"));
        builder.AddMarkupContent(403, "\r\n                    <br b-py8hxrlgte>\r\n                    ");
        builder.AddContent(404, Localize("OnboardingCreateProfile.TitleL2"));
        builder.CloseElement();
        if (IsCreator)
        {
            builder.OpenElement(405, "span");
            builder.AddAttribute(406, "class", "fs-13 fw-400");
            builder.AddAttribute(407, CssScope);
            builder.AddContent(408, Localize("OnboardingCreateProfile.AllFields"));
            builder.CloseElement();
            builder.AddMarkupContent(409, "\r\n                    ");
            builder.OpenElement(410, "p");
            builder.AddAttribute(411, "class", "fs-15 fw-400");
            builder.AddAttribute(412, CssScope);
            builder.AddContent(413, Localize("OnboardingCreateProfile.ProfileIntroL1"));
            builder.AddMarkupContent(414, "<br b-py8hxrlgte>\r\n                        ");
            builder.AddContent(415, Localize("OnboardingCreateProfile.ProfileIntroL2"));
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.AddMarkupContent(416, "\r\n            ");

        builder.OpenElement(417, "form");
        builder.AddAttribute(418, "onsubmit", EventCallback.Factory.Create<EventArgs>(this, ShowAddToProfile));
        builder.AddAttribute(419, CssScope);

        builder.OpenElement(420, "div");
        builder.AddAttribute(421, "class", "form-group");
        builder.AddAttribute(422, CssScope);
        builder.OpenElement(423, "input");
        builder.AddAttribute(424, "id", "first-name");
        builder.AddAttribute(425, "type", "text");
        builder.AddAttribute(426, "class", "form-control");
        builder.AddAttribute(427, "placeholder", Localize("OnboardingCreateProfile.FirstName"));
        builder.AddAttribute(428, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, FirstNameChange));
        builder.AddAttribute(429, "value", BindConverter.FormatValue(FirstName));
        builder.AddAttribute(430, "CustomChange", EventCallback.Factory.CreateBinder(this, (string value) => FirstName = value, FirstName));
        builder.SetUpdatesAttributeName("value");
        builder.AddAttribute(431, CssScope);
        builder.CloseElement();
        RenderValidationError(builder, 432, "FirstName");
        builder.CloseElement();
        builder.AddMarkupContent(439, "\r\n                ");

        builder.OpenElement(440, "div");
        builder.AddAttribute(441, "class", "form-group");
        builder.AddAttribute(442, CssScope);
        builder.OpenElement(443, "input");
        builder.AddAttribute(444, "id", "last-name");
        builder.AddAttribute(445, "type", "text");
        builder.AddAttribute(446, "class", "form-control");
        builder.AddAttribute(447, "placeholder", Localize("OnboardingCreateProfile.LastName"));
        builder.AddAttribute(448, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, LastNameChange));
        builder.AddAttribute(449, "value", BindConverter.FormatValue(LastName));
        builder.AddAttribute(450, "CustomChange", EventCallback.Factory.CreateBinder(this, (string value) => LastName = value, LastName));
        builder.SetUpdatesAttributeName("value");
        builder.AddAttribute(451, CssScope);
        builder.CloseElement();
        RenderValidationError(builder, 452, "LastName");
        builder.CloseElement();
        builder.AddMarkupContent(459, "\r\n                ");

        builder.OpenElement(460, "div");
        builder.AddAttribute(461, "class", "form-group");
        builder.AddAttribute(462, CssScope);
        builder.OpenElement(463, "select");
        builder.AddAttribute(464, "id", "gender");
        builder.AddAttribute(465, "class", "form-select");
        builder.AddAttribute(466, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, GenderChanged));
        builder.AddAttribute(467, "value", BindConverter.FormatValue(Gender));
        builder.AddAttribute(468, "CustomChange", EventCallback.Factory.CreateBinder<Guid>(this, value => Gender = value, Gender));
        builder.SetUpdatesAttributeName("value");
        builder.AddAttribute(469, CssScope);
        // The placeholder option exists only while nothing is chosen. Once a gender is picked it
        // disappears, so the select cannot return to Guid.Empty.
        if (Gender == Guid.Empty)
        {
            builder.OpenElement(470, "option");
            builder.AddAttribute(471, "selected");
            builder.AddAttribute(472, "disabled");
            builder.AddAttribute(473, "value", Guid.Empty);
            builder.AddAttribute(474, CssScope);
            builder.AddContent(475, Localize("OnboardingCreateProfile.Gender"));
            builder.CloseElement();
        }
        foreach (var gender in Genders)
        {
            builder.OpenElement(476, "option");
            builder.AddAttribute(477, "value", gender.Id);
            builder.AddAttribute(478, CssScope);
            builder.AddContent(479, gender.Name);
            builder.CloseElement();
        }
        builder.CloseElement();
        RenderValidationError(builder, 480, "Gender");
        builder.CloseElement();
        builder.AddMarkupContent(487, "\r\n                ");

        builder.OpenElement(488, "div");
        builder.AddAttribute(489, "class", "form-group");
        builder.AddAttribute(490, CssScope);
        builder.OpenElement(491, "select");
        builder.AddAttribute(492, "id", "location");
        builder.AddAttribute(493, "class", "form-select");
        builder.AddAttribute(494, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, LocationChanged));
        builder.AddAttribute(495, "value", BindConverter.FormatValue(Location));
        builder.AddAttribute(496, "CustomChange", EventCallback.Factory.CreateBinder<Guid>(this, value => Location = value, Location));
        builder.SetUpdatesAttributeName("value");
        builder.AddAttribute(497, CssScope);
        if (Location == Guid.Empty)
        {
            builder.OpenElement(498, "option");
            builder.AddAttribute(499, "disabled");
            builder.AddAttribute(500, "value", Guid.Empty);
            builder.AddAttribute(501, "selected");
            builder.AddAttribute(502, CssScope);
            builder.AddContent(503, Localize("OnboardingCreateProfile.Nationality"));
            builder.CloseElement();
        }
        foreach (var country in Countries)
        {
            builder.OpenElement(504, "option");
            builder.AddAttribute(505, "value", country.Id);
            builder.AddAttribute(506, CssScope);
            builder.AddContent(507, country.Name);
            builder.CloseElement();
        }
        builder.AddMarkupContent(508, ")\r\n                    ");
        builder.CloseElement();
        RenderValidationError(builder, 509, "Location");
        builder.CloseElement();
        builder.AddMarkupContent(516, "\r\n                ");

        builder.OpenElement(517, "button");
        builder.AddAttribute(518, "type", "submit");
        builder.AddAttribute(519, "style", "margin-top: 22px");
        builder.AddAttribute(520, "class", "btn btn-primary w-100");
        builder.AddAttribute(521, CssScope);
        builder.AddContent(522, Localize("OnboardingCreateProfile.ProfileButton"));
        builder.CloseElement();
        // Non-creators may move on to the phone step through MoveToAddToProfile without saving
        // basic info.
        if (!IsCreator)
        {
            RenderSkipButton(builder, 523, "submit", MoveToAddToProfile);
        }

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Phone step: a dial-code select showing each country's ISO code and prefix, and the number
    /// input. It then shows either the explanatory text with a send-code link, or, once a code is
    /// sent, the code input, countdown and SMS and WhatsApp resend buttons.
    /// </summary>
    private void RenderAddToProfileSection(RenderTreeBuilder builder)
    {
        builder.OpenElement(530, "div");
        builder.AddAttribute(531, "id", "add-to-profile");
        builder.AddAttribute(532, "style", IsAddToProfileSectionVisible ? "" : "display:none;");
        builder.AddAttribute(533, CssScope);
        builder.OpenElement(534, "div");
        builder.AddAttribute(535, "class", "title-wrapper");
        builder.AddAttribute(536, CssScope);
        builder.OpenElement(537, "h2");
        builder.AddAttribute(538, CssScope);
        builder.AddContent(539, Localize("OnboardingPhoneNumber.TitleL1"));
        builder.AddMarkupContent(540, "\r\n                    <br b-py8hxrlgte>\r\n                    ");
        builder.AddContent(541, Localize("OnboardingPhoneNumber.TitleL2"));
        builder.CloseElement();
        if (IsCreator)
        {
            builder.OpenElement(542, "span");
            builder.AddAttribute(543, "class", "fs-13 fw-400");
            builder.AddAttribute(544, CssScope);
            builder.AddContent(545, Localize("OnboardingPhoneNumber.Required"));
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.AddMarkupContent(546, "\r\n            ");

        builder.OpenElement(547, "form");
        builder.AddAttribute(548, "onsubmit", EventCallback.Factory.Create<EventArgs>(this, ShowCreateUsername));
        builder.AddAttribute(549, CssScope);

        builder.OpenElement(550, "div");
        builder.AddAttribute(551, "class", "form-group");
        builder.AddAttribute(552, CssScope);
        builder.OpenElement(553, "div");
        builder.AddAttribute(554, "class", "phone-group");
        builder.AddAttribute(555, CssScope);
        builder.OpenElement(556, "span");
        builder.AddAttribute(557, "class", "input-group-btn");
        builder.AddAttribute(558, CssScope);
        builder.OpenElement(559, "select");
        builder.AddAttribute(560, "id", "dail-code");
        builder.AddAttribute(561, "class", "custom-select dail-code");
        builder.AddAttribute(562, "value", BindConverter.FormatValue(PhoneCountryCode));
        // Bound directly to PhoneCountryCode without validation. The Guid.Empty placeholder is
        // disabled, so a country chosen here cannot be unset from this select.
        builder.AddAttribute(563, "onchange", EventCallback.Factory.CreateBinder<Guid>(this, value => PhoneCountryCode = value, PhoneCountryCode));
        builder.SetUpdatesAttributeName("value");
        builder.AddAttribute(564, CssScope);
        if (PhoneCountryCode == Guid.Empty)
        {
            builder.OpenElement(565, "option");
            builder.AddAttribute(566, "value", Guid.Empty);
            builder.AddAttribute(567, "disabled");
            builder.AddAttribute(568, CssScope);
            builder.AddContent(569, Localize("OnboardingPhoneNumber.Code"));
            builder.CloseElement();
        }
        foreach (var country in Countries)
        {
            builder.OpenElement(570, "option");
            builder.AddAttribute(571, "value", country.Id);
            builder.AddAttribute(572, CssScope);
            builder.AddContent(573, country.ISOCode);
            builder.AddContent(574, " ");
            builder.AddContent(575, country.PhoneCode);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(576, "\r\n                        ");
        builder.OpenElement(577, "input");
        builder.AddAttribute(578, "id", "phone");
        builder.AddAttribute(579, "type", "text");
        builder.AddAttribute(580, "name", "phone");
        builder.AddAttribute(581, "class", "form-control");
        builder.AddAttribute(582, "placeholder", Localize("OnboardingPhoneNumber.Mobile"));
        builder.AddAttribute(583, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, PhoneChanged));
        builder.AddAttribute(584, "inputmode", "numeric");
        builder.AddAttribute(585, CssScope);
        builder.CloseElement();
        builder.CloseElement();
        RenderValidationError(builder, 586, "Phone");
        builder.CloseElement();

        if (PhoneCodeSent)
        {
            builder.OpenElement(593, "div");
            builder.AddAttribute(594, "class", "form-group");
            builder.AddAttribute(595, CssScope);
            builder.OpenElement(596, "input");
            builder.AddAttribute(597, "id", "PhoneCode");
            builder.AddAttribute(598, "type", "text");
            builder.AddAttribute(599, "class", "form-control");
            builder.AddAttribute(600, "inputmode", "numeric");
            builder.AddAttribute(601, "placeholder", Localize("OnboardingPhoneNumberCode.VerificationCode"));
            builder.AddAttribute(602, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, PhoneCodeChanged));
            builder.AddAttribute(603, CssScope);
            builder.CloseElement();
            RenderValidationError(builder, 604, "PhoneCode");
            builder.CloseElement();
            RenderTimeAlert(builder, 611, SMSTimeRemaining, SMSTimeRemainingNumber);
            RenderResendButton(builder, 623, !string.IsNullOrEmpty(SMSTimeRemaining), ReSendPhoneCode, "OnboardingCreateAccount.ResendCodeSMS");
            RenderResendButton(builder, 631, !string.IsNullOrEmpty(SMSTimeRemaining), SendPhoneCodeWhatsapp, "OnboardingCreateAccount.ResendCodeWhatsapp");
        }
        else
        {
            builder.OpenElement(639, "p");
            builder.AddAttribute(640, "class", "alert-text fs-15");
            builder.AddAttribute(641, "style", "margin-bottom: 24px");
            builder.AddAttribute(642, CssScope);
            builder.AddContent(643, Localize("OnboardingPhoneNumber.VerificationCodeL1"));
            builder.AddMarkupContent(644, "<br b-py8hxrlgte>\r\n                        ");
            builder.AddContent(645, Localize("OnboardingPhoneNumber.VerificationCodeL2"));
            builder.CloseElement();
            builder.AddMarkupContent(646, "\r\n                    ");
            builder.OpenElement(647, "button");
            builder.AddAttribute(648, "type", "button");
            builder.AddAttribute(649, "class", "fs-15 fw-600 btn btn-link");
            builder.AddAttribute(650, "style", "margin-bottom: 24px");
            builder.AddAttribute(651, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SendPhoneCode("sms")));
            builder.AddAttribute(652, CssScope);
            builder.AddContent(653, Localize("OnboardingPhoneNumber.SendCode"));
            builder.CloseElement();
        }
        builder.OpenElement(654, "button");
        builder.AddAttribute(655, "type", "submit");
        // The submit button stays disabled until a code has been sent successfully at least once.
        builder.AddAttribute(656, "disabled", !PhoneCodeSent);
        builder.AddAttribute(657, "style", "margin-top: 22px");
        builder.AddAttribute(658, "class", "btn btn-primary w-100");
        builder.AddAttribute(659, CssScope);
        builder.AddContent(660, Localize("OnboardingPhoneNumber.PhoneButton"));
        builder.CloseElement();
        if (!IsCreator)
        {
            RenderSkipButton(builder, 661, "button", MoveToUsername);
        }

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Username step: a single field bound on change and a submit to CreateUsername. The button
    /// label differs for creators, who continue, and others, who finish here.
    /// </summary>
    private void RenderUsernameSection(RenderTreeBuilder builder)
    {
        builder.OpenElement(668, "div");
        builder.AddAttribute(669, "id", "create-username");
        builder.AddAttribute(670, "style", IsCreateUsernameVisible ? "" : "display:none;");
        builder.AddAttribute(671, CssScope);
        builder.OpenElement(672, "div");
        builder.AddAttribute(673, "class", "title-wrapper");
        builder.AddAttribute(674, CssScope);
        builder.OpenElement(675, "h2");
        builder.AddAttribute(676, CssScope);
        builder.AddContent(677, Localize("OnboardingUserName.TitleL1"));
        builder.AddMarkupContent(678, "\r\n                    <br b-py8hxrlgte>\r\n                    ");
        builder.AddContent(679, Localize("OnboardingUserName.TitleL2"));
        builder.CloseElement();
        builder.AddMarkupContent(680, "\r\n                ");
        builder.OpenElement(681, "span");
        builder.AddAttribute(682, "class", "fs-13 fw-400");
        builder.AddAttribute(683, CssScope);
        builder.AddContent(684, Localize("OnboardingUserName.Required"));
        builder.CloseElement();
        builder.AddMarkupContent(685, "\r\n                ");
        builder.OpenElement(686, "p");
        builder.AddAttribute(687, "class", "fs-15 fw-400");
        builder.AddAttribute(688, CssScope);
        builder.AddContent(689, Localize("OnboardingUserName.UsernameIntroL1"));
        builder.AddMarkupContent(690, "\r\n                    <br b-py8hxrlgte>\r\n                    ");
        builder.AddContent(691, Localize("OnboardingUserName.UsernameIntroL2"));
        builder.AddMarkupContent(692, "\r\n                    <br b-py8hxrlgte>\r\n                    ");
        builder.AddContent(693, Localize("OnboardingUserName.UsernameIntroL3"));
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(694, "\r\n            ");

        builder.OpenElement(695, "form");
        builder.AddAttribute(696, "onsubmit", EventCallback.Factory.Create<EventArgs>(this, CreateUsername));
        builder.AddAttribute(697, CssScope);
        builder.OpenElement(698, "div");
        builder.AddAttribute(699, "class", "form-group");
        builder.AddAttribute(700, CssScope);
        builder.OpenElement(701, "input");
        builder.AddAttribute(702, "id", "username");
        builder.AddAttribute(703, "type", "text");
        builder.AddAttribute(704, "class", "form-control");
        builder.AddAttribute(705, "placeholder", Localize("OnboardingUserName.Username"));
        builder.AddAttribute(706, "spellcheck", "false");
        // Spellcheck, autocomplete, autocorrect and autocapitalize are switched off so mobile
        // keyboards do not alter the handle before the pattern check.
        builder.AddAttribute(707, "autocomplete", "false");
        builder.AddAttribute(708, "autocorrect", "off");
        builder.AddAttribute(709, "autocapitalize", "none");
        builder.AddAttribute(710, "value", BindConverter.FormatValue(Username));
        builder.AddAttribute(711, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => Username = value, Username));
        builder.SetUpdatesAttributeName("value");
        builder.AddAttribute(712, CssScope);
        builder.CloseElement();
        RenderValidationError(builder, 713, "Username");
        builder.CloseElement();
        builder.AddMarkupContent(720, "\r\n                ");
        builder.OpenElement(721, "button");
        builder.AddAttribute(722, "type", "submit");
        builder.AddAttribute(723, "style", "margin-top: 22px");
        builder.AddAttribute(724, "class", "btn btn-primary w-100");
        builder.AddAttribute(725, CssScope);
        if (IsCreator)
        {
            builder.AddContent(726, Localize("OnboardingUserName.UsernameButton"));
        }
        else
        {
            builder.AddContent(727, Localize("OnboardingUserName.UsernameButton2"));
        }
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Talent step: creators get the talent title and a category select, while others get a bio
    /// title. Everyone gets the bio textarea with its live counter. Submit runs ShowProfilePhoto,
    /// and non-creators also get Skip.
    /// </summary>
    private void RenderTalentSection(RenderTreeBuilder builder)
    {
        builder.OpenElement(729, "div");
        builder.AddAttribute(730, "id", "talent");
        builder.AddAttribute(731, "style", IsTalentSectionVisible ? "" : "display:none");
        builder.AddAttribute(732, CssScope);
        builder.OpenElement(733, "div");
        builder.AddAttribute(734, "class", "title-wrapper");
        builder.AddAttribute(735, CssScope);
        if (IsCreator)
        {
            builder.OpenElement(736, "h2");
            builder.AddAttribute(737, CssScope);
            builder.AddContent(738, Localize("OnboardingTalent.TitleL1"));
            builder.AddMarkupContent(739, "\r\n                        <br b-py8hxrlgte>\r\n                        ");
            builder.AddContent(740, Localize("OnboardingTalent.TitleL2"));
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(741, "h2");
            builder.AddAttribute(742, CssScope);
            builder.AddContent(743, Localize("OnboardingTalent.Bio"));
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.AddMarkupContent(744, "\r\n            ");

        builder.OpenElement(745, "form");
        builder.AddAttribute(746, "onsubmit", EventCallback.Factory.Create<EventArgs>(this, ShowProfilePhoto));
        builder.AddAttribute(747, CssScope);
        if (IsCreator)
        {
            builder.OpenElement(748, "div");
            builder.AddAttribute(749, "class", "form-group");
            builder.AddAttribute(750, CssScope);
            builder.OpenElement(751, "select");
            builder.AddAttribute(752, "id", "talent");
            builder.AddAttribute(753, "class", "custom-select");
            builder.AddAttribute(754, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, TalentChanged));
            builder.AddAttribute(755, "value", BindConverter.FormatValue(Talent));
            builder.AddAttribute(756, "CustomChange", EventCallback.Factory.CreateBinder<Guid>(this, value => Talent = value, Talent));
            builder.SetUpdatesAttributeName("value");
            builder.AddAttribute(757, CssScope);
            if (Talent == Guid.Empty)
            {
                builder.OpenElement(758, "option");
                builder.AddAttribute(759, "value", Guid.Empty);
                builder.AddAttribute(760, "disabled");
                builder.AddAttribute(761, CssScope);
                builder.AddContent(762, Localize("OnboardingTalent.Category"));
                builder.CloseElement();
            }
            foreach (var category in InterestCategories)
            {
                builder.OpenElement(763, "option");
                builder.AddAttribute(764, "value", category.Id);
                builder.AddAttribute(765, CssScope);
                builder.AddContent(766, category.Name);
                builder.CloseElement();
            }
            builder.CloseElement();
            RenderValidationError(builder, 767, "Talent");
            builder.CloseElement();
        }
        builder.OpenElement(774, "div");
        builder.AddAttribute(775, "class", "form-group");
        builder.AddAttribute(776, CssScope);
        builder.OpenElement(777, "textarea");
        builder.AddAttribute(778, "dir", "auto");
        builder.AddAttribute(779, "id", "bio");
        // The browser stops input at BioMaxLength characters, which matches the counter's
        // denominator.
        builder.AddAttribute(780, "maxlength", BioMaxLength);
        builder.AddAttribute(781, "type", "text");
        builder.AddAttribute(782, "class", "form-control");
        builder.AddAttribute(783, "placeholder", Localize("OnboardingTalent.Bio"));
        builder.AddAttribute(784, "spellcheck", "false");
        builder.AddAttribute(785, "autocomplete", "off");
        builder.AddAttribute(786, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, BioChanged));
        builder.AddAttribute(787, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, BioInputChanged));
        builder.AddAttribute(788, "value", BindConverter.FormatValue(Bio));
        builder.AddAttribute(789, "CustomChange", EventCallback.Factory.CreateBinder(this, (string value) => Bio = value, Bio));
        builder.SetUpdatesAttributeName("value");
        builder.AddAttribute(790, CssScope);
        builder.CloseElement();
        builder.AddMarkupContent(791, "\r\n                    ");
        builder.OpenElement(792, "span");
        builder.AddAttribute(793, "class", "float-start text-limit fs-12 contrast-low");
        builder.AddAttribute(794, "id", "count_message");
        builder.AddAttribute(795, CssScope);
        builder.AddContent(796, bioLength);
        builder.AddContent(797, "/");
        builder.AddContent(798, BioMaxLength);
        builder.CloseElement();
        builder.CloseElement();
        RenderValidationError(builder, 799, "Bio");
        builder.OpenElement(806, "button");
        builder.AddAttribute(807, "type", "submit");
        builder.AddAttribute(808, "style", "margin-top: 34px");
        builder.AddAttribute(809, "class", "btn btn-primary w-100");
        builder.AddAttribute(810, CssScope);
        builder.AddContent(811, Localize("OnboardingTalent.TalentButton"));
        builder.CloseElement();
        if (!IsCreator)
        {
            RenderSkipButton(builder, 812, "button", MoveToProfilePhoto);
        }

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Photo step: the whole avatar area is clickable and opens the picker. The hidden file input
    /// and the upload button have no handlers of their own, so a tap on the button bubbles up to
    /// PickPhoto. Next is a plain button running ShowSocialAccounts, with Skip for non-creators.
    /// </summary>
    private void RenderProfilePhotoSection(RenderTreeBuilder builder)
    {
        builder.OpenElement(819, "div");
        builder.AddAttribute(820, "id", "add-profile-photo");
        builder.AddAttribute(821, "style", IsProfilePhotoVisible ? "" : "display:none;");
        builder.AddAttribute(822, CssScope);
        builder.OpenElement(823, "div");
        builder.AddAttribute(824, "class", "title-wrapper");
        builder.AddAttribute(825, CssScope);
        builder.OpenElement(826, "h2");
        builder.AddAttribute(827, CssScope);
        builder.AddContent(828, Localize("OnboardingProfilePhoto.TitleL1"));
        builder.AddMarkupContent(829, "\r\n                    <br b-py8hxrlgte>\r\n                    ");
        builder.AddContent(830, Localize("OnboardingProfilePhoto.TitleL2"));
        builder.CloseElement();
        if (IsCreator)
        {
            builder.OpenElement(831, "span");
            builder.AddAttribute(832, "class", "fs-13 fw-400");
            builder.AddAttribute(833, CssScope);
            builder.AddContent(834, Localize("OnboardingProfilePhoto.Required"));
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.AddMarkupContent(835, "\r\n            ");

        builder.OpenElement(836, "div");
        builder.AddAttribute(837, "style", "position: relative;");
        builder.AddAttribute(838, CssScope);
        builder.OpenElement(839, "div");
        builder.AddAttribute(840, "style", "display: flex; justify-content: center;");
        builder.AddAttribute(841, CssScope);
        builder.OpenElement(842, "div");
        builder.AddAttribute(843, "class", "profile-photo-container");
        builder.AddAttribute(844, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, PickPhoto));
        builder.AddAttribute(845, CssScope);
        if (string.IsNullOrEmpty(takenImage))
        {
            builder.AddMarkupContent(846, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/default-user-image.svg\" alt=\"default-user-image\" class=\"profile-photo profile-photo-default\" b-py8hxrlgte>");
        }
        else
        {
            builder.OpenElement(847, "img");
            builder.AddAttribute(848, "src", takenImage);
            builder.AddAttribute(849, "alt", "Profile photo");
            builder.AddAttribute(850, "class", "profile-photo");
            builder.AddAttribute(851, CssScope);
            builder.CloseElement();
        }
        builder.AddMarkupContent(852, "<input type=\"file\" id=\"file-upload\" style=\"display: none\" b-py8hxrlgte>\r\n                        ");
        builder.AddMarkupContent(853, "<button class=\"upload-button\" type=\"button\" b-py8hxrlgte><img src=\"_content/Renvalin.Pages.Maui/images/icons/upload.svg\" alt=\"upload\" b-py8hxrlgte></button>");
        builder.CloseElement();
        builder.CloseElement();
        // The error is absolutely positioned below the avatar, relative to the wrapper that
        // carries position: relative.
        RenderValidationError(builder, 854, "ProfilePhoto", "position: absolute; bottom: -40px; left: 50%; transform: translate(-50%, 0%);");
        builder.CloseElement();
        builder.AddMarkupContent(862, "\r\n            ");

        builder.OpenElement(863, "button");
        builder.AddAttribute(864, "type", "button");
        builder.AddAttribute(865, "style", "margin-top: 132px");
        builder.AddAttribute(866, "class", "btn btn-primary w-100");
        builder.AddAttribute(867, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowSocialAccounts));
        builder.AddAttribute(868, CssScope);
        builder.AddContent(869, Localize("OnboardingProfilePhoto.PhotoButton"));
        builder.CloseElement();
        if (!IsCreator)
        {
            RenderSkipButton(builder, 870, "button", MoveToSocialAccounts);
        }

        builder.CloseElement();
    }

    /// <summary>
    /// Social step: three handle inputs for Instagram, YouTube and TikTok, the one-field error,
    /// and, for creators only, the submit button that runs FinalSubmit.
    /// </summary>
    private void RenderSocialAccountsSection(RenderTreeBuilder builder)
    {
        builder.OpenElement(877, "div");
        builder.AddAttribute(878, "id", "social-accounts");
        builder.AddAttribute(879, "style", IsSocialAccountsSectionVisible ? "" : "display:none;");
        builder.AddAttribute(880, CssScope);
        builder.OpenElement(881, "div");
        builder.AddAttribute(882, "class", "title-wrapper");
        builder.AddAttribute(883, CssScope);
        if (IsCreator)
        {
            builder.OpenElement(884, "h2");
            builder.AddAttribute(885, CssScope);
            builder.AddContent(886, Localize("OnboardingAccountReview.TitleL1"));
            builder.AddMarkupContent(887, "\r\n                        <br b-py8hxrlgte>\r\n                        ");
            builder.AddContent(888, Localize("OnboardingAccountReview.TitleL2"));
            builder.CloseElement();
            builder.AddMarkupContent(889, "\r\n                    ");
            builder.OpenElement(890, "span");
            builder.AddAttribute(891, "class", "fs-13 fw-400");
            builder.AddAttribute(892, CssScope);
            builder.AddContent(893, Localize("OnboardingAccountReview.Required"));
            builder.CloseElement();
            builder.AddMarkupContent(894, "\r\n                    ");
            builder.OpenElement(895, "p");
            builder.AddAttribute(896, "class", "fs-15 fw-400");
            builder.AddAttribute(897, CssScope);
            builder.AddContent(898, Localize("OnboardingAccountReview.AccountReviewInfoL1"));
            builder.AddMarkupContent(899, "\r\n                        <br b-py8hxrlgte>\r\n                        ");
            builder.AddContent(900, Localize("OnboardingAccountReview.AccountReviewInfoL2"));
            builder.AddMarkupContent(901, "\r\n                        <br b-py8hxrlgte>\r\n                        ");
            builder.AddContent(902, Localize("OnboardingAccountReview.AccountReviewInfoL3"));
            builder.CloseElement();
        }
        else
        {
            builder.AddMarkupContent(903, "<h2 b-py8hxrlgte>\r\n                        Connect your social\r\n                        <br b-py8hxrlgte>\r\n                        media accounts\r\n                    </h2>");
        }
        builder.CloseElement();
        builder.AddMarkupContent(904, "\r\n            ");

        builder.OpenElement(905, "form");
        builder.AddAttribute(906, "onsubmit", EventCallback.Factory.Create<EventArgs>(this, FinalSubmit));
        builder.AddAttribute(907, CssScope);
        builder.OpenElement(908, "div");
        builder.AddAttribute(909, "style", "position: relative;");
        builder.AddAttribute(910, CssScope);
        RenderSocialInput(builder, 911, "instagram", "OnboardingAccountReview.InstaHandle", Instagram, value => Instagram = value, InstagramHandleChanged, "Instagram");
        builder.AddMarkupContent(936, "\r\n                    ");
        RenderSocialInput(builder, 937, "youtube", "OnboardingAccountReview.YTHandle", Youtube, value => Youtube = value, YoutubeHandleChanged, "Youtube");
        builder.AddMarkupContent(962, "\r\n                    ");
        RenderSocialInput(builder, 963, "tiktok", "OnboardingAccountReview.TTHandle", Tiktok, value => Tiktok = value, TiktokHandleChanged, "Tiktok");
        if (ValidationErrors.ContainsKey("SocialAccounts"))
        {
            builder.OpenElement(988, "div");
            builder.AddAttribute(989, "class", "alert-wrapper");
            builder.AddAttribute(990, "style", "text-align:center; position: absolute; bottom: -50px; left: 10%;");
            builder.AddAttribute(991, CssScope);
            builder.OpenElement(992, "p");
            builder.AddAttribute(993, "class", "fs-11 fw-400 alert");
            builder.AddAttribute(994, CssScope);
            builder.AddContent(995, ValidationErrors["SocialAccounts"]);
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        if (IsCreator)
        {
            builder.OpenElement(996, "button");
            builder.AddAttribute(997, "type", "submit");
            builder.AddAttribute(998, "style", "margin-top: 25px");
            builder.AddAttribute(999, "class", "btn btn-primary w-100");
            builder.AddAttribute(1000, CssScope);
            builder.AddContent(1001, Localize("OnboardingAccountReview.AccountReviewButton"));
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.CloseElement();
    }

    /// <summary>
    /// Emits nothing when the key has no message, so removing a key is how an error is hidden. The
    /// region takes only the given sequence number in the caller's numbering, and the frames inside
    /// count from 0.
    /// </summary>
    private void RenderValidationError(RenderTreeBuilder builder, int sequence, string key, string? style = null)
    {
        if (!ValidationErrors.ContainsKey(key))
        {
            return;
        }
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "alert-wrapper");
        if (style != null)
        {
            builder.AddAttribute(2, "style", style);
        }
        builder.AddAttribute(3, CssScope);
        builder.OpenElement(4, "p");
        builder.AddAttribute(5, "class", "fs-11 fw-400 alert");
        builder.AddAttribute(6, CssScope);
        builder.AddContent(7, ValidationErrors[key]);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Checkbox with its label. onchange passes the new state to setValue. The label's for
    /// attribute points at the same id, so tapping the label toggles the box; the id also serves as
    /// the input's name.
    /// </summary>
    private void RenderCheckbox(RenderTreeBuilder builder, int sequence, string id, string? style, bool value, Action<bool> setValue, RenderFragment label)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "checkbox-group");
        if (style != null)
        {
            builder.AddAttribute(2, "style", style);
        }
        builder.AddAttribute(3, CssScope);
        builder.OpenElement(4, "input");
        builder.AddAttribute(5, "id", id);
        builder.AddAttribute(6, "type", "checkbox");
        builder.AddAttribute(7, "class", "form-check-input checkbox");
        builder.AddAttribute(8, "name", id);
        builder.AddAttribute(9, "value", BindConverter.FormatValue(value));
        builder.AddAttribute(10, "onchange", EventCallback.Factory.CreateBinder(this, setValue, value));
        builder.SetUpdatesAttributeName("value");
        builder.AddAttribute(11, CssScope);
        builder.CloseElement();
        builder.AddMarkupContent(12, "\r\n                            ");
        builder.OpenElement(13, "label");
        builder.AddAttribute(14, "for", id);
        builder.AddAttribute(15, CssScope);
        builder.AddContent(16, label);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Label text, a line break and a link. The link is built from WebsiteUrl, the language segment
    /// ("ar" or "en") and the page path, so Arabic users reach the Arabic pages.
    /// </summary>
    private void RenderAgreementLabel(RenderTreeBuilder builder, string linkTextKey, string linkPath)
    {
        builder.AddContent(0, Localize("OnboardingCreateAccount.ReadAndAgreed"));
        builder.AddMarkupContent(1, " <br b-py8hxrlgte> ");
        builder.OpenElement(2, "a");
        builder.AddAttribute(3, "href", WebsiteUrl + language + linkPath);
        builder.AddAttribute(4, CssScope);
        builder.AddContent(5, Localize(linkTextKey));
        builder.CloseElement();
    }

    /// <summary>
    /// Two localized lines separated by a line break, used as the communications checkbox label.
    /// </summary>
    private void RenderCommunicationsLabel(RenderTreeBuilder builder)
    {
        builder.AddContent(0, Localize("OnboardingCreateAccount.Communications1"));
        builder.AddMarkupContent(1, "<br b-py8hxrlgte>");
        builder.AddContent(2, Localize("OnboardingCreateAccount.Communications2"));
    }

    /// <summary>
    /// Always shows the didn't-get-code line, and appends the seconds only while timeRemaining is
    /// non-empty. secondsRemaining is the rounded-up count, e.g. 13. The non-breaking space keeps
    /// the two spans apart.
    /// </summary>
    private void RenderTimeAlert(RenderTreeBuilder builder, int sequence, string timeRemaining, int secondsRemaining)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "p");
        builder.AddAttribute(1, "class", "fs-15 fw-400 time-alert");
        builder.AddAttribute(2, CssScope);
        builder.OpenElement(3, "span");
        builder.AddAttribute(4, "class", "contrast");
        builder.AddAttribute(5, CssScope);
        builder.AddContent(6, Localize("OnboardingPhoneNumberCode.DidntGetCode"));
        builder.CloseElement();
        if (!string.IsNullOrEmpty(timeRemaining))
        {
            builder.OpenElement(7, "span");
            builder.AddAttribute(8, "class", "mid-gray");
            builder.AddAttribute(9, CssScope);
            builder.AddContent(10, "\u00A0");
            builder.AddContent(11, string.Format(Localize("OnboardingPhoneNumberCode.SMSSeconds"), secondsRemaining));
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Resend link button. Func&lt;Task&gt; lets the event pipeline await async handlers, so the
    /// page re-renders after they finish.
    /// </summary>
    private void RenderResendButton(RenderTreeBuilder builder, int sequence, bool disabled, Func<Task> onClick, string textKey)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "type", "button");
        builder.AddAttribute(2, "class", "fs-15 fw-600 btn btn-link btn-limit");
        builder.AddAttribute(3, "disabled", disabled);
        builder.AddAttribute(4, "style", "margin-bottom: 36px");
        builder.AddAttribute(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
        builder.AddAttribute(6, CssScope);
        builder.AddContent(7, Localize(textKey));
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Link-styled Skip button that runs a synchronous step change. The caller passes the type: the
    /// create-profile step uses submit and the others use button.
    /// </summary>
    private void RenderSkipButton(RenderTreeBuilder builder, int sequence, string type, Action onClick)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "type", type);
        builder.AddAttribute(2, "class", "btn btn-link skip-button fw-600 fs-15");
        builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
        builder.AddAttribute(4, CssScope);
        builder.AddContent(5, "Skip");
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Password field without a value binding, so the DOM keeps what was typed across renders.
    /// Changing visible swaps only the type attribute and the eye icon. autocomplete new-password
    /// tells the browser this is a fresh password.
    /// </summary>
    private void RenderPasswordInput(RenderTreeBuilder builder, int sequence, string id, bool visible, string placeholderKey, Action<ChangeEventArgs> onChange, Action toggleVisibility)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "input");
        builder.AddAttribute(1, "id", id);
        builder.AddAttribute(2, "type", visible ? "text" : "password");
        builder.AddAttribute(3, "class", "form-control");
        builder.AddAttribute(4, "placeholder", Localize(placeholderKey));
        builder.AddAttribute(5, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, onChange));
        builder.AddAttribute(6, "autocomplete", "new-password");
        builder.AddAttribute(7, CssScope);
        builder.CloseElement();
        builder.AddMarkupContent(8, "\r\n                    ");
        builder.OpenElement(9, "div");
        builder.AddAttribute(10, "class", "input-group-append");
        builder.AddAttribute(11, CssScope);
        builder.OpenElement(12, "span");
        builder.AddAttribute(13, "class", "input-group-text");
        builder.AddAttribute(14, "style", dir == "ltr" ? "right: 4px;" : "left: 4px");
        builder.AddAttribute(15, CssScope);
        builder.OpenElement(16, "i");
        builder.AddAttribute(17, "class", "");
        builder.AddAttribute(18, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, toggleVisibility));
        builder.AddAttribute(19, CssScope);
        if (visible)
        {
            builder.AddMarkupContent(20, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/show.svg\" alt=\"show icon\" b-py8hxrlgte>");
        }
        else
        {
            builder.AddMarkupContent(21, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/hide.svg\" alt=\"hide icon\" b-py8hxrlgte>");
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Handle field with the service logo in front. Losing focus runs SocialAccountsOnFocusOut with
    /// the same id, and a change runs the handler that stores and validates the handle. The error
    /// sits under the field, on the left in ltr and on the right in rtl.
    /// </summary>
    private void RenderSocialInput(RenderTreeBuilder builder, int sequence, string id, string placeholderKey, string value, Action<string> setValue, Action<ChangeEventArgs> onChange, string errorKey)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "input-group");
        builder.AddAttribute(2, CssScope);
        // The logo path and alt text are built from id, so ids must match the icon file names; for
        // example, "youtube" loads youtube-logo.svg.
        builder.AddMarkupContent(3, "<div class=\"input-group-prepend svg-prepend\" b-py8hxrlgte><span class=\"svg-group\" b-py8hxrlgte><img src=\"_content/Renvalin.Pages.Maui/images/icons/" + id + "-logo.svg\" alt=\"" + id + "-logo\" b-py8hxrlgte></span></div>\r\n                        ");
        builder.OpenElement(4, "input");
        builder.AddAttribute(5, "id", id);
        builder.AddAttribute(6, "type", "text");
        builder.AddAttribute(7, "autocapitalize", "none");
        builder.AddAttribute(8, "autocorrect", "off");
        builder.AddAttribute(9, "spellcheck", "false");
        builder.AddAttribute(10, "class", "form-control svg-control");
        builder.AddAttribute(11, "placeholder", Localize(placeholderKey));
        builder.AddAttribute(12, "onfocusout", EventCallback.Factory.Create<FocusEventArgs>(this, e => SocialAccountsOnFocusOut(e, id)));
        builder.AddAttribute(13, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, onChange));
        builder.AddAttribute(14, "value", BindConverter.FormatValue(value));
        builder.AddAttribute(15, "CustomChange", EventCallback.Factory.CreateBinder(this, setValue, value));
        builder.SetUpdatesAttributeName("value");
        builder.AddAttribute(16, CssScope);
        builder.CloseElement();
        RenderValidationError(builder, 17, errorKey, "position: absolute; bottom: -35px; " + (dir == "ltr" ? "left: 0px" : "right: 0px"));
        builder.CloseElement();
        builder.CloseRegion();
    }

    #endregion
}
