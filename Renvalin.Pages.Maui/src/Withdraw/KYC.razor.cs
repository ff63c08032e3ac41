/*
 * Renders a KYC hub page that shows the user's identity status and bank-account status and decides
 * whether they may withdraw, or shows one of three child screens in its place. BuildRenderTree
 * picks one view from the three Show flags. Each Open handler sets a flag and disables
 * pull-to-refresh, and each Back handler clears it, re-enables refresh and reloads. LoadKYCStatus
 * fetches bank accounts, KYC status, the failed-attempt count and, when enabled, the AML flag in
 * parallel. Each fetch writes only its own fields and then the page re-renders. Messenger
 * registrations and the navigation handler made on init are released in Dispose.
 */
using Blazorise.Extensions;
using CommunityToolkit.Mvvm.Messaging;
using Humanizer;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.KYC.Responses;
using Renvalin.FanGateway.Contracts.Wallet.Requests;
using Renvalin.FanGateway.Contracts.Wallet.Responses;
using Renvalin.Post.Shared;
using Renvalin.Services.KYCService.Domain.Shared;
using Renvalin.Services.WalletService.Domain.Shared;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Refresh;
using Renvalin.Shared.Resources;
using System.Text.Json;

namespace Renvalin.Pages.Maui.Withdraw;

public class KYC : ComponentBase, IDisposable
{
    /// <summary>
    /// Added as a valueless attribute on every element the KYC page and its helpers build, so
    /// stylesheet rules keyed to it match those elements.
    /// </summary>
    private const string ScopeId = "b-wimkspxyhu";
    private const string IconsPath = "_content/Renvalin.Pages.Maui/images/icons/";

    /// <summary>
    /// The three Show flags pick the view. Only one is set at a time through the Open handlers, and
    /// when all are false the KYC page itself is rendered.
    /// </summary>
    private bool ShowBankAccounts;
    private bool ShowWithdraw;
    private bool BankAcountVerified;
    private bool BankAcountPending;
    private bool BankAcountRejected;
    private bool ShowAddToProfile;
    /// <summary>
    /// Only refreshed when the user provider reports AML as activated, so otherwise it keeps false
    /// and never locks the bank-account or withdraw buttons.
    /// </summary>
    private bool HaveAMLHit;

    /// <summary>
    /// True when the bank-account fetch returned at least one account of any status. It switches
    /// the bank button's label and icon.
    /// </summary>
    private bool HaveAccounts;

    [CascadingParameter]
    protected EventCallback<bool> ToggleLoading { get; set; }

    [CascadingParameter]
    protected EventCallback<string> ToggleNav { get; set; }

    [Parameter]
    public EventCallback OnBackClick { get; set; }

    private KYCStatusEnum Status { get; set; }
    [Inject]
    private IRefreshService refreshService { get; set; }

    [Inject]
    private UserProvider userProvider { get; set; }

    [Inject]
    private ILogger<KYC> _logger { get; set; }
    [Inject]
    private NavigationManager Navigation { get; set; }

    [Inject]
    private IMyDeviceInfo deviceInfo { get; set; }

    [Inject]
    private IFanAPI fanAPI { get; set; }
    [Inject]
    private IStringLocalizer<Texts> Localizer { get; set; }

    [Inject]
    HistoryState historyState { get; set; }

    /// <summary>
    /// Null or 0 means no failed attempt. 1 shows the verify-again status, 2 disables the identity
    /// button, and any value above 0 relabels it as edit.
    /// </summary>
    private int? KYCFailedAttempt = 0;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The KYC page is shown only when no child view is open. Otherwise the first set flag,
        // checked in this order, chooses the child component.
        if (!ShowBankAccounts && !ShowWithdraw && !ShowAddToProfile)
        {
            RenderKycPage(builder);
        }
        else if (ShowBankAccounts)
        {
            builder.OpenComponent<BankAccounts>(0);
            // The child's back callback clears its flag and reloads status, because the child may
            // have changed the identity or bank data.
            builder.AddAttribute(1, "OnBackClick", EventCallback.Factory.Create(this, BankAccountsBack));
            builder.CloseComponent();
        }
        else if (ShowWithdraw)
        {
            builder.OpenComponent<Withdraw>(2);
            builder.AddAttribute(3, "OnBackClick", EventCallback.Factory.Create(this, WithdrawBack));
            // BacktoWallet leaves the whole KYC flow through GoBack instead of returning to this
            // page.
            builder.AddAttribute(4, "BacktoWallet", EventCallback.Factory.Create(this, GoBack));
            builder.CloseComponent();
        }
        else if (ShowAddToProfile)
        {
            builder.OpenComponent<AddToProfile>(5);
            builder.AddAttribute(6, "OnBackClick", EventCallback.Factory.Create(this, AddToProfileBack));
            builder.CloseComponent();
        }
    }

    private void RenderKycPage(RenderTreeBuilder builder)
    {
        var identityVerified = Status == KYCStatusEnum.Verified;

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "kyc-page");
        builder.AddAttribute(2, ScopeId);

        // Header
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "header");
        builder.AddAttribute(5, ScopeId);
        builder.OpenComponent<Renvalin.Components.BackButton.BackButton>(6);
        builder.AddAttribute(7, "IconName", "chevron");
        builder.AddAttribute(8, "IconColor", "black");
        builder.AddAttribute(9, "IsButton", false);
        builder.AddAttribute(10, "OnBackClick", EventCallback.Factory.Create(this, GoBack));
        builder.CloseComponent();
        builder.OpenElement(11, "div");
        builder.AddAttribute(12, "class", "title fs-15 fw-600");
        builder.AddAttribute(13, ScopeId);
        builder.AddContent(14, Text("KYC.Verification"));
        builder.CloseElement();
        builder.OpenElement(15, "div");
        builder.AddAttribute(16, "style", "width: 40px; height: 40px");
        builder.AddAttribute(17, ScopeId);
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(18, "div");
        builder.AddAttribute(19, "class", "page-title");
        builder.AddAttribute(20, ScopeId);
        builder.AddContent(21, Text("KYC.Title1"));
        builder.AddContent(22, " ");
        builder.AddContent(23, Text("KYC.Title2"));
        builder.AddContent(24, " ");
        builder.AddContent(25, Text("KYC.Title3"));
        builder.CloseElement();

        // Personal identity section
        builder.OpenElement(26, "div");
        builder.AddAttribute(27, "class", "personal-section");
        builder.AddAttribute(28, ScopeId);
        RenderSectionTitle(builder, 29, "KYC.PersonalIdentityVerification");

        // The attempt check comes first, so an unverified user with exactly one failed attempt
        // sees verify-again whatever the status is. For example, Rejected with 1 attempt shows
        // verify-again, not rejected. Status values not listed below render no status row.
        if (!identityVerified && KYCFailedAttempt.GetValueOrDefault() == 1)
        {
            RenderStatus(builder, 30, "verify-again.svg", "verifyAgain", "Withdraw.VerifyAgain");
        }
        else if (identityVerified)
        {
            RenderStatus(builder, 31, "account-verified.svg", "verified", "Withdraw.Verified");
        }
        else if (Status == KYCStatusEnum.Incomplete)
        {
            RenderStatus(builder, 32, "account-incomplete.svg", "inComplete", "Withdraw.InComplete");
        }
        else if (Status == KYCStatusEnum.UnderReview)
        {
            RenderStatus(builder, 33, "account-under-review.svg", "under-review", "Withdraw.UnderReview");
        }
        else if (Status == KYCStatusEnum.Rejected)
        {
            RenderStatus(builder, 34, "account-rejected.svg", "rejected", "Withdraw.Rejected");
        }
        else if (Status == KYCStatusEnum.NotStarted || Status == KYCStatusEnum.None)
        {
            // NotStarted and None reuse the rejected icon and style, with their own text.
            RenderStatus(builder, 35, "account-rejected.svg", "rejected", "Withdraw.NotStarted");
        }

        if (!identityVerified)
        {
            builder.OpenElement(36, "div");
            builder.AddAttribute(37, "class", "description");
            builder.AddAttribute(38, ScopeId);
            builder.AddContent(39, Text("KYC.HaveYourIdentityDocument1"));
            builder.AddContent(40, " ");
            builder.AddContent(41, Text("KYC.HaveYourIdentityDocument2"));
            builder.CloseElement();

            // Exactly 2 failed attempts disables the button. The disabled class is added too, so
            // the styling matches the attribute.
            var attemptsExhausted = KYCFailedAttempt.GetValueOrDefault() == 2;
            builder.OpenElement(42, "button");
            builder.AddAttribute(43, "class", "text-button " + (attemptsExhausted ? "disabled" : ""));
            builder.AddAttribute(44, "disabled", attemptsExhausted);
            builder.AddAttribute(45, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenAddToProfile));
            builder.AddAttribute(46, ScopeId);
            // A null count compares as false here, so it shows the first-time verify label.
            builder.AddContent(47, KYCFailedAttempt > 0
                ? Text("KYC.EditPersonalVerification")
                : Text("KYC.VerifyYourIdentityBtn"));
            builder.CloseElement();
        }
        builder.CloseElement();

        // Bank account section
        builder.OpenElement(48, "div");
        builder.AddAttribute(49, "class", "account-section");
        builder.AddAttribute(50, ScopeId);
        RenderSectionTitle(builder, 51, "KYC.BankAccount");

        // Verified wins over pending. With neither set, no bank status row is drawn.
        if (BankAcountVerified)
        {
            RenderStatus(builder, 52, "account-verified.svg", "verified", "Withdraw.Verified");
        }
        else if (BankAcountPending)
        {
            RenderStatus(builder, 53, "account-under-review.svg", "under-review", "Withdraw.UnderReview");
        }

        builder.OpenElement(54, "div");
        builder.AddAttribute(55, "class", "description");
        builder.AddAttribute(56, ScopeId);
        builder.AddContent(57, Text("KYC.AddAccountDetails"));
        builder.CloseElement();

        // Bank details stay locked until identity is verified and while an AML hit is flagged.
        var bankAccountLocked = !identityVerified || HaveAMLHit;
        builder.OpenElement(58, "button");
        builder.AddAttribute(59, "class", "text-button " + (bankAccountLocked ? "disabled" : ""));
        builder.AddAttribute(60, "disabled", bankAccountLocked);
        builder.AddAttribute(61, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenBankAccounts));
        builder.AddAttribute(62, ScopeId);
        // Icon choice: gray plus when identity is unverified and there are no accounts, normal
        // plus when verified with no accounts, and no icon once any account exists.
        if (!identityVerified && !HaveAccounts)
        {
            RenderIcon(builder, 63, "plus-circle-gray.svg");
        }
        else if (!HaveAccounts)
        {
            RenderIcon(builder, 64, "plus-circle.svg");
        }
        builder.AddContent(65, HaveAccounts
            ? Text("KYC.EditBankAccount")
            : Text("KYC.BankAccountBtn"));
        builder.CloseElement();
        builder.CloseElement();

        // Withdraw action
        builder.OpenElement(66, "div");
        builder.AddAttribute(67, "style", "margin-block-start: 70px; margin-block-end: 20px; margin-inline: 40px;");
        builder.AddAttribute(68, ScopeId);
        builder.OpenElement(69, "button");
        builder.AddAttribute(70, "class", "btn btn-primary fs-14 custom-button w-100");
        // Withdrawal needs a confirmed bank account, a verified identity and no AML hit. Failing
        // any one of these disables the button.
        builder.AddAttribute(71, "disabled", !BankAcountVerified || !identityVerified || HaveAMLHit);
        builder.AddAttribute(72, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenWithdraw));
        builder.AddAttribute(73, ScopeId);
        builder.AddContent(74, Text("KYC.Withdraw"));
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
    }

    private void RenderSectionTitle(RenderTreeBuilder builder, int sequence, string key)
    {
        // The region gives this helper its own sequence numbering from 0, so calling it at several
        // points does not clash with the caller's sequence numbers.
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "title");
        builder.AddAttribute(2, ScopeId);
        builder.AddContent(3, Text(key));
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Draws an icon plus localized text in a span styled by cssClass. It is wrapped in a region at
    /// the caller's sequence number.
    /// </summary>
    private void RenderStatus(RenderTreeBuilder builder, int sequence, string icon, string cssClass, string key)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "status");
        builder.AddAttribute(2, ScopeId);
        RenderIcon(builder, 3, icon);
        builder.OpenElement(4, "span");
        builder.AddAttribute(5, "class", cssClass);
        builder.AddAttribute(6, ScopeId);
        builder.AddContent(7, Text(key));
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    private static void RenderIcon(RenderTreeBuilder builder, int sequence, string icon)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "img");
        builder.AddAttribute(1, "src", IconsPath + icon);
        builder.AddAttribute(2, ScopeId);
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Returns the localized string for a resource key. Each visible label on the page goes through
    /// this.
    /// </summary>
    private string Text(string key) => Localizer[key].Value;

    private void OpenAddToProfile()
    {
        ShowAddToProfile = true;
        // Refresh is turned off while a child view is open, so pull-to-refresh does not act on the
        // hidden KYC page.
        refreshService.DisableAndFinishRefresh();
    }

    private void OpenBankAccounts()
    {
        ShowBankAccounts = true;
        refreshService.DisableAndFinishRefresh();
    }

    private void OpenWithdraw()
    {
        ShowWithdraw = true;
        refreshService.DisableAndFinishRefresh();
    }

    protected override async Task OnInitializedAsync()
    {
        // Kept in navigationRegistration and disposed later. On any navigation away it restores
        // full-screen mode on Android.
        navigationRegistration = Navigation.RegisterLocationChangingHandler(OnLocationChanging);
        // Hides the app nav bar while this page is open. GoBack shows it again.
        await ToggleNav.InvokeAsync("voting-nav-bar-none");

        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarColor = StatusBarColorUpdate.White,
            NavigationBarHeight = 0,
            NavigationBarColor = NavigationBarColorUpdate.White
        }));
        // Refresh is enabled before the first load, so the user can pull to retry if that load
        // fails quietly.
        InitializeRefreshView();
        await LoadKYCStatus();
    }
    private void InitializeRefreshView()
    {
        refreshService.EnableRefresh();

        // Registering the same recipient twice for one message type throws in the messenger, so
        // re-running initialization skips a second registration.
        if (!WeakReferenceMessenger.Default.IsRegistered<TriggerRefreshMessage>(this))
        {
            WeakReferenceMessenger.Default.Register<TriggerRefreshMessage>(this, HandleRefreshTrigger);
        }
    }
    private async Task GetPagedBankAccounts()
    {
        try
        {
            // The maximum page size fetches every account in one page, so the status checks below
            // see all of them.
            var backAccountsResponse = await fanAPI.GetPagedBankAccountsAsync(new BankAccountsListInputDto()
            {
                PageNumber = 1,
                PageSize = int.MaxValue
            });
            if (backAccountsResponse.IsSuccess)
            {
                var backAccountsModel = backAccountsResponse.Result.Items
                    .Select(a => new BankAccountDto(a.Id)
                    {
                        BankName = a.BankName,
                        IBAN = a.IBAN,
                        IsDefault = a.IsDefault,
                        Status = a.Status
                    })
                    .ToList();

                // Verified when any account is Confirmed. With none confirmed, pending means any
                // account is Pending or Required. For example, one Confirmed account makes both
                // flags true, because Count is 1, but the page checks verified first.
                BankAcountVerified =
                        backAccountsModel.Any(a => a.Status == BankAccountStatusEnum.Confirmed);
                if (!BankAcountVerified)
                {
                    BankAcountPending =
                        backAccountsModel.Any(a => a.Status == BankAccountStatusEnum.Pending || a.Status == BankAccountStatusEnum.Required);
                }
                else if (!BankAcountPending)
                {
                    BankAcountPending = backAccountsModel.Count > 0;
                }

                HaveAccounts = backAccountsModel.Count > 0;
            }
        }
        catch (Exception)
        {
        }
    }
    private async Task GetAmlHit()
    {
        try
        {
            var amlHitResponse = await fanAPI.GetAmlHitExistsAsync();
            if (amlHitResponse.IsSuccess)
            {
                HaveAMLHit = amlHitResponse.Result;
            }
        }
        catch (Exception)
        {
        }
    }

    private async Task GetKycStatus()
    {
        try
        {
            var kycStatusResponse = await fanAPI.GetKycStatusAsync();
            if (kycStatusResponse.IsSuccess)
            {
                // Status keeps its previous value, or the enum default on first load, when the
                // call is not successful.
                Status = kycStatusResponse.Result.Status;
            }
        }
        catch (Exception)
        {
        }
    }

    private async Task GetKYCFailedAttemptCount()
    {
        try
        {
            var KYCFailedAttemptResponse = await fanAPI.GetKYCFailedAttemptCountAsync();

            if (KYCFailedAttemptResponse.IsSuccess)
            {
                KYCFailedAttempt = KYCFailedAttemptResponse.Result;
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Shows the loading overlay, then runs the fetches concurrently, since each writes separate
    /// fields. The finally block always re-renders and hides the overlay, even if awaiting throws.
    /// </summary>
    private async Task LoadKYCStatus()
    {
        try
        {
            await ToggleLoading.InvokeAsync(true);

            List<Task> tasks = new List<Task>();

            tasks.Add(GetPagedBankAccounts());
            tasks.Add(GetKycStatus());
            tasks.Add(GetKYCFailedAttemptCount());

            // The AML fetch is added only when the feature is activated, so HaveAMLHit otherwise
            // keeps its last value.
            if (userProvider.AMLActivated)
            {
                tasks.Add(GetAmlHit());
            }

            await Task.WhenAll(tasks);
        }
        catch (Exception)
        {
        }
        finally
        {
            // StateHasChanged runs before the overlay is hidden, so the refreshed content is
            // queued for rendering when the loader goes away.
            StateHasChanged();
            await ToggleLoading.InvokeAsync(false);
        }

    }

    /// <summary>
    /// Each Back handler mirrors its Open handler. It closes the child, turns refresh back on and
    /// reloads, so the KYC page reflects changes made in the child.
    /// </summary>
    private async Task WithdrawBack()
    {
        ShowWithdraw = false;
        refreshService.EnableRefresh();
        await LoadKYCStatus();
    }
    private async Task BankAccountsBack()
    {
        ShowBankAccounts = false;
        refreshService.EnableRefresh();
        await LoadKYCStatus();
    }
    private async Task AddToProfileBack()
    {
        ShowAddToProfile = false;
        refreshService.EnableRefresh();
        await LoadKYCStatus();
    }
    /// <summary>
    /// Handles pull-to-refresh messages and acts only when the message value is true. On iOS the
    /// refresh spinner is finished before reloading as well as after. Data is reloaded only when
    /// the KYC page itself is visible, and a child view just gets its refresh finished.
    /// </summary>
    private async void HandleRefreshTrigger(object recipient, TriggerRefreshMessage message)
    {
        if (message.Value)
        {
            if (deviceInfo.IsiOS)
            {
                refreshService.FinishRefresh();
            }

            if (!ShowBankAccounts && !ShowWithdraw && !ShowAddToProfile)
            {
                await LoadKYCStatus();
            }
            refreshService.FinishRefresh();
            StateHasChanged();

        }
    }

    /// <summary>
    /// Does nothing unless the parent supplied OnBackClick. It restores full screen, the nav bar
    /// and the default status and navigation bar settings before handing control back.
    /// </summary>
    private async Task GoBack()
    {
        if (OnBackClick.HasDelegate)
        {

            RestoreFullScreen();

            await ToggleNav.InvokeAsync("voting-nav-bar");

            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                StatusBarColor = StatusBarColorUpdate.White,
                StatusBarStyle = StatusBarStyleUpdate.Default,
                RestoreNavigationbarHeight = true,
                RestoreStatusBarHeight = true,
                NavigationBarColor = NavigationBarColorUpdate.Default
            }));

            await OnBackClick.InvokeAsync();
        }

    }

    /// <summary>
    /// Called before each navigation. It always allows the navigation and only restores full-screen
    /// mode.
    /// </summary>
    private ValueTask OnLocationChanging(LocationChangingContext context)
    {
        RestoreFullScreen();
        return ValueTask.CompletedTask;
    }

    private void RestoreFullScreen()
    {
        // Only Android receives the full-screen message. On other platforms this does nothing.
        if (deviceInfo.IsAndroid)
        {
            WeakReferenceMessenger.Default.Send(
                new FullScreenMessage(
                    isFullScreen: true,
                    restoreTopBar: true
                ));
        }
    }

    private System.IDisposable navigationRegistration;

    /// <summary>
    /// Releases the navigation handler, disables refresh and drops the message registration.
    /// Without this, the messenger could still call this component after it leaves the page.
    /// </summary>
    public void Dispose()
    {
        navigationRegistration?.Dispose();

        refreshService.DisableAndFinishRefresh();
        WeakReferenceMessenger.Default.Unregister<TriggerRefreshMessage>(this);
    }

}
