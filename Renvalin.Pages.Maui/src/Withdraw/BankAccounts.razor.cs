/*
 * A Blazor component with a hand-built render tree that lists the user's bank accounts, shows one
 * account's details with a default checkbox and a delete prompt, and hosts an EditBankAccounts
 * child for adding or editing an account. Two booleans choose the view: when neither is set the
 * list is shown, when EditBankDetails is set the editor is shown, and when only
 * ViewEditBankDetails is set the details are shown. Accounts are fetched through fanAPI on init
 * and again after a save or a deactivation. Status bar and alert changes are sent as messages on
 * the default WeakReferenceMessenger.
 */
using CommunityToolkit.Mvvm.Messaging;
using FanGateway.Contracts.Wallet;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Renvalin.Components.Alert;
using Renvalin.Components.BackButton;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Wallet.Requests;
using Renvalin.FanGateway.Contracts.Wallet.Responses;
using Renvalin.Services.ProfileService.Domain.Shared;
using Renvalin.Services.WalletService.Domain.Shared;
using Renvalin.Shared;
using Renvalin.Shared.Resources;
using System.Globalization;

namespace Renvalin.Pages.Maui.Withdraw;

public class BankAccounts : ComponentBase
{
    /// <summary>
    /// Added as a valueless attribute to every element and every inline markup tag so the
    /// component's scoped stylesheet rules match them, so any new element needs it too.
    /// </summary>
    private const string Scope = "b-3gavlmtp6k";
    /// <summary>
    /// Relative static-content folder that icon file names are appended to.
    /// </summary>
    private const string IconsPath = "_content/Renvalin.Pages.Maui/images/icons/";

    [CascadingParameter] protected EventCallback<string> ToggleNav { get; set; }
    /// <summary>
    /// Invoked with true before a deactivation request and with false in its finally block.
    /// </summary>
    [CascadingParameter] protected EventCallback<bool> ToggleLoading { get; set; }
    [Inject] private IFanAPI fanAPI { get; set; } = default!;
    [Inject] private IStringLocalizer<Texts> Localizer { get; set; } = default!;
    [Parameter] public EventCallback OnBackClick { get; set; } = default!;
    /// <summary>
    /// Stays null until the first successful load, which is why the list rendering checks for null.
    /// </summary>
    public List<BankAccountDto> Accounts { get; set; } = default!;
    public Guid SelectedAccountId;
    /// <summary>
    /// Points at an entry of Accounts after a row click, so the default checkbox changes that list
    /// entry in place. A null value opens the editor in add mode.
    /// </summary>
    public BankAccountDto? SelectedAccount { get; set; } = default!;
    /// <summary>
    /// Takes precedence over ViewEditBankDetails in BuildRenderTree, so both can be true while the
    /// editor is open.
    /// </summary>
    bool EditBankDetails = false;
    bool ViewEditBankDetails = false;
    /// <summary>
    /// Computed once at construction. It is "ar" if the default thread UI culture is unset and the
    /// current UI culture starts with "ar", or if the default is set and starts with "ar". For
    /// example, a default of "en-US" with a current culture of "ar-SA" gives "en", because a set
    /// default wins.
    /// </summary>
    private string language = CultureInfo.DefaultThreadCurrentUICulture == null &&
                              CultureInfo.CurrentUICulture.Name.StartsWith("ar") ||
                              (CultureInfo.DefaultThreadCurrentUICulture != null
                               && CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar")) ? "ar" : "en";

    /// <summary>
    /// Uses the same culture rule as language, but it is re-evaluated on every access and returns
    /// "rtl" or "ltr".
    /// </summary>
    private string dir
    {
        get
        {
            if (CultureInfo.DefaultThreadCurrentUICulture == null && CultureInfo.CurrentUICulture.Name.StartsWith("ar"))
                return "rtl";
            if (CultureInfo.DefaultThreadCurrentUICulture != null && CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar"))
                return "rtl";
            return "ltr";
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (!EditBankDetails && !ViewEditBankDetails)
        {
            RenderAccountList(builder);
            return;
        }

        if (EditBankDetails)
        {
            // Uses sequence numbers from 100 up, apart from the list region at 0 and the details
            // region at 200.
            builder.OpenComponent<EditBankAccounts>(100);
            builder.AddAttribute(101, "Account", SelectedAccount);
            // Clears only the edit flag, so an edit opened from the details view returns there,
            // while an add opened from the list returns to the list.
            builder.AddAttribute(102, "OnBackClick", EventCallback.Factory.Create(this, () => { EditBankDetails = false; }));
            builder.AddAttribute(103, "OnSaveClick", EventCallback.Factory.Create<CreateOrUpdateBankAccountInputDto>(this, account => SaveBankDetails(account)));
            builder.CloseComponent();
            return;
        }

        if (ViewEditBankDetails)
        {
            RenderAccountDetails(builder);
        }
    }

    private void RenderAccountList(RenderTreeBuilder builder)
    {
        // A region starts its own sequence-number space, so the children can restart at 0 without
        // clashing with the editor or the details region.
        builder.OpenRegion(0);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "bank-accounts-container");
        builder.AddAttribute(2, Scope);

        // Back from the list hands control to the parent through GoBack.
        RenderHeader(builder, 3, EventCallback.Factory.Create(this, GoBack));

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "accounts");
        builder.AddAttribute(6, Scope);

        if (Accounts != null && Accounts.Count > 0)
        {
            // Every row reuses sequence numbers 7 to 29, and with no key set, Blazor matches rows
            // by position when it diffs.
            foreach (var account in Accounts)
            {
                builder.OpenElement(7, "div");
                builder.AddAttribute(8, "class", "account-row");
                // Each iteration captures its own account, so a click selects that row's account
                // and opens its details.
                builder.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    SetSelectedAccount(account);
                    ViewEditBankDetails = true;
                }));
                builder.AddAttribute(10, Scope);

                builder.OpenElement(11, "div");
                builder.AddAttribute(12, "class", "account-info");
                builder.AddAttribute(13, Scope);

                builder.OpenElement(14, "div");
                builder.AddAttribute(15, "class", "account-name");
                builder.AddAttribute(16, Scope);
                builder.AddContent(17, MaskedName(account));
                builder.CloseElement();

                builder.OpenElement(18, "div");
                builder.AddAttribute(19, "class", "account-type");
                builder.AddAttribute(20, Scope);
                if (account.IsDefault)
                {
                    builder.OpenElement(21, "span");
                    builder.AddAttribute(22, "class", "default-account");
                    builder.AddAttribute(23, Scope);
                    builder.AddContent(24, Localizer["Withdraw.DefaultAccount"].Value);
                    builder.CloseElement();
                }
                builder.CloseElement();

                RenderStatus(builder, 25, account);

                builder.CloseElement();

                builder.OpenElement(26, "img");
                builder.AddAttribute(27, "src", IconsPath + "right-chevron-gray-large.svg");
                // Mirrors the chevron horizontally for right-to-left cultures.
                builder.AddAttribute(28, "style", dir == "rtl" ? "transform: rotate(180deg);" : "");
                builder.AddAttribute(29, Scope);
                builder.CloseElement();

                builder.CloseElement();
            }
        }

        builder.OpenElement(30, "button");
        builder.AddAttribute(31, "style", "margin-bottom: 40px;");
        builder.AddAttribute(32, "class", "text-button");
        // Clearing the selection before showing the editor makes it open empty, as an add.
        builder.AddAttribute(33, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
        {
            EditBankDetails = true;
            SelectedAccount = null;
        }));
        builder.AddAttribute(34, Scope);
        // Raw markup bypasses the builder, so Scope has to be concatenated inside the tag by hand.
        builder.AddMarkupContent(35, "<img src=\"" + IconsPath + "pluse-teal.svg\" " + Scope + ">\r\n                ");
        builder.AddContent(36, Localizer["Withdraw.AddAccount"].Value);
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Dereferences SelectedAccount with !, so this view needs a selected account; every path that
    /// sets ViewEditBankDetails also sets one.
    /// </summary>
    private void RenderAccountDetails(RenderTreeBuilder builder)
    {
        builder.OpenRegion(200);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "edit-bank-details");
        builder.AddAttribute(2, Scope);

        // Back from the details view clears both the flag and the selection, which returns to the
        // list.
        RenderHeader(builder, 3, EventCallback.Factory.Create(this, () =>
        {
            ViewEditBankDetails = false;
            SelectedAccount = null;
        }));

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "account-info");
        builder.AddAttribute(6, Scope);

        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "account-name");
        builder.AddAttribute(9, Scope);
        builder.AddContent(10, MaskedName(SelectedAccount!));
        builder.CloseElement();

        RenderStatus(builder, 11, SelectedAccount!);

        builder.OpenElement(12, "div");
        builder.AddAttribute(13, "class", "edit-account-row");
        builder.AddAttribute(14, Scope);

        builder.OpenElement(15, "button");
        builder.AddAttribute(16, "class", "text-button");
        // Leaves ViewEditBankDetails true, so backing out of the editor lands on these details
        // again.
        builder.AddAttribute(17, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => EditBankAccount(SelectedAccount!)));
        builder.AddAttribute(18, Scope);
        builder.AddContent(19, Localizer["Withdraw.EditAccount"].Value);
        builder.CloseElement();

        builder.OpenElement(20, "div");
        builder.AddAttribute(21, "style", "width: 40px; height: 40px; display: flex; align-items: center;");
        builder.AddAttribute(22, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleDeletePrompt));
        builder.AddAttribute(23, Scope);
        builder.AddMarkupContent(24, "<img src=\"" + IconsPath + "delete-account.svg\" " + Scope + ">");
        builder.CloseElement();

        builder.CloseElement();

        // Only verified accounts can be marked as the default.
        if (IsVerified(SelectedAccount!))
        {
            builder.OpenElement(25, "div");
            builder.AddAttribute(26, "class", "default-account-row");
            builder.AddAttribute(27, Scope);

            builder.OpenElement(28, "div");
            builder.AddAttribute(29, "class", "checkbox-group");
            builder.AddAttribute(30, Scope);

            builder.OpenElement(31, "input");
            builder.AddAttribute(32, "id", "IsDefaultBank");
            builder.AddAttribute(33, "type", "checkbox");
            builder.AddAttribute(34, "class", "form-check-input checkbox");
            builder.AddAttribute(35, "name", "IsDefaultBank");
            // These three calls are the expanded form of a checkbox binding: "checked" comes from
            // IsDefault, onchange writes the new value back, and SetUpdatesAttributeName tells the
            // renderer that onchange updates "checked". The value only changes on the local
            // object; no API call is made here.
            builder.AddAttribute(36, "checked", BindConverter.FormatValue(SelectedAccount!.IsDefault, culture: null));
            builder.AddAttribute(37, "onchange", EventCallback.Factory.CreateBinder(this, (bool value) => SelectedAccount!.IsDefault = value, SelectedAccount!.IsDefault, culture: null));
            builder.SetUpdatesAttributeName("checked");
            builder.AddAttribute(38, Scope);
            builder.CloseElement();

            builder.OpenElement(39, "label");
            builder.AddAttribute(40, "for", "IsDefaultBank");
            builder.AddAttribute(41, Scope);
            builder.AddContent(42, Localizer["Withdraw.SetDefaultBank"].Value);
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
        }

        // Pending accounts also get the under-review notice, because IsUnderReview counts both
        // statuses.
        if (IsUnderReview(SelectedAccount!))
        {
            builder.OpenElement(43, "div");
            builder.AddAttribute(44, "class", "review-account-row");
            builder.AddAttribute(45, Scope);
            builder.AddMarkupContent(46, "<img width=\"24\" height=\"24\" src=\"./" + IconsPath + "wave.png\" " + Scope + ">\r\n                    ");
            builder.OpenElement(47, "div");
            builder.AddAttribute(48, Scope);
            builder.AddContent(49, Localizer["Withdraw.YourAccountBeingReviewed"].Value);
            builder.AddMarkupContent(50, " <br " + Scope + "> ");
            builder.AddContent(51, Localizer["Withdraw.PleaseWait"].Value);
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.CloseElement();

        // The prompt is drawn inside the details container after the account info, and
        // ToggleDeletePrompt flips it.
        if (showDeletePrompt)
        {
            builder.OpenElement(52, "div");
            builder.AddAttribute(53, "class", "delete-prompt-container");
            builder.AddAttribute(54, "style", "bottom: 1px");
            builder.AddAttribute(55, Scope);

            builder.OpenElement(56, "div");
            builder.AddAttribute(57, "class", "delete-prompt-wrapper");
            builder.AddAttribute(58, Scope);

            builder.OpenElement(59, "div");
            builder.AddAttribute(60, "class", "delete-prompt");
            builder.AddAttribute(61, Scope);

            builder.OpenElement(62, "div");
            builder.AddAttribute(63, "class", "fs-15 fw-600 delete-prompt-title ");
            builder.AddAttribute(64, Scope);
            builder.AddContent(65, Localizer["Withdraw.DeleteBankAccount"].Value);
            builder.OpenElement(66, "span");
            builder.AddAttribute(67, "class", "description");
            builder.AddAttribute(68, Scope);
            builder.AddContent(69, Localizer["Withdraw.DeleteDescription"].Value);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(70, "div");
            builder.AddAttribute(71, "class", "fs-15 red");
            // Confirming the prompt deactivates SelectedAccount through DeactivateBankAccount.
            builder.AddAttribute(72, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, DeactivateBankAccount));
            builder.AddAttribute(73, Scope);
            builder.AddContent(74, Localizer["Withdraw.Delete"].Value);
            builder.CloseElement();

            builder.CloseElement();

            builder.OpenElement(75, "div");
            builder.AddAttribute(76, "class", "fs-15 cancel-prompt");
            // Cancel calls the same toggle, which closes the prompt and restores the white status
            // bar.
            builder.AddAttribute(77, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleDeletePrompt));
            builder.AddAttribute(78, Scope);
            builder.AddContent(79, Localizer["Withdraw.Cancel"].Value);
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
        }

        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Wraps the header in a region at the caller's sequence number, so the inner numbers can
    /// restart at 0 each time it is reused. The back button raises the onBack callback the caller
    /// supplies, and a fixed 40x40 empty div follows the title.
    /// </summary>
    private void RenderHeader(RenderTreeBuilder builder, int sequence, EventCallback onBack)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "header");
        builder.AddAttribute(2, Scope);

        builder.OpenComponent<BackButton>(3);
        builder.AddAttribute(4, "IconName", "chevron");
        builder.AddAttribute(5, "IconColor", "black");
        builder.AddAttribute(6, "IsButton", false);
        builder.AddAttribute(7, "OnBackClick", onBack);
        builder.CloseComponent();

        builder.OpenElement(8, "div");
        builder.AddAttribute(9, "class", "title fs-15 fw-600");
        builder.AddAttribute(10, Scope);
        builder.AddContent(11, Localizer["Withdraw.BankAccounts"].Value);
        builder.CloseElement();

        builder.AddMarkupContent(12, "<div style=\"width: 40px; height: 40px\" " + Scope + "></div>");
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Verified is checked first, then under review or pending. Any other status renders an empty
    /// status container.
    /// </summary>
    private void RenderStatus(RenderTreeBuilder builder, int sequence, BankAccountDto account)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "account-status");
        builder.AddAttribute(2, Scope);

        if (IsVerified(account))
        {
            builder.AddMarkupContent(3, "<img src=\"" + IconsPath + "account-verified.svg\" " + Scope + ">\r\n                    ");
            builder.OpenElement(4, "span");
            builder.AddAttribute(5, "class", "verified");
            builder.AddAttribute(6, Scope);
            builder.AddContent(7, Localizer["Withdraw.Verified"].Value);
            builder.CloseElement();
        }
        else if (IsUnderReview(account))
        {
            builder.AddMarkupContent(8, "<img src=\"" + IconsPath + "account-under-review.svg\" " + Scope + ">\r\n                    ");
            builder.OpenElement(9, "span");
            builder.AddAttribute(10, "class", "under-review");
            builder.AddAttribute(11, Scope);
            builder.AddContent(12, Localizer["Withdraw.UnderReview"].Value);
            builder.CloseElement();
        }

        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Joins the bank name, four dots and the last two IBAN characters, so "Bank" with an IBAN
    /// ending in "…0042" becomes "Bank • • • • 42". An IBAN shorter than two characters makes
    /// Substring throw an ArgumentOutOfRangeException.
    /// </summary>
    private static string MaskedName(BankAccountDto account)
    {
        return account.BankName + " • • • • " + account.IBAN.Substring(account.IBAN.Length - 2);
    }

    private static bool IsVerified(BankAccountDto account)
    {
        return account.Status == BankAccountStatusEnum.Verified;
    }

    private static bool IsUnderReview(BankAccountDto account)
    {
        // Treats both UnderReview and Pending as under review, for the icon in the status and for
        // the notice in the details view.
        return account.Status == BankAccountStatusEnum.UnderReview || account.Status == BankAccountStatusEnum.Pending;
    }

    /// <summary>
    /// Fetches once before the first meaningful render. After that, only ToggleBankDetails,
    /// SaveBankDetails and DeactivateBankAccount reload.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await LoadBankAccounts();
    }

    /// <summary>
    /// Flips the edit flag and then reloads. Being async void, its callers cannot await it.
    /// </summary>
    private async void ToggleBankDetails()
    {
        EditBankDetails = !EditBankDetails;
        await LoadBankAccounts();
    }

    private async Task LoadBankAccounts()
    {
        try
        {
            // Asks for page 1 with a page size of int.MaxValue so that every account arrives in
            // one request.
            var res = await fanAPI.GetPagedBankAccountsAsync(new() { PageNumber = 1, PageSize = int.MaxValue });

            // An unsuccessful result, or any exception caught below, leaves Accounts as it was.
            if (res.IsSuccess)
            {
                // Builds new BankAccountDto objects, so an account selected before a reload is no
                // longer an entry of the new list.
                Accounts = res.Result.Items.Select(a => new BankAccountDto(a.Id)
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
                }).ToList()!;
                // Requests a re-render with the new list. This matters when the call does not come
                // from an event callback or a lifecycle method, which would otherwise be what
                // triggers one.
                StateHasChanged();
            }
        }
        catch (Exception) { }
    }

    /// <summary>
    /// Does nothing when the parent has not bound OnBackClick.
    /// </summary>
    private async Task GoBack()
    {
        if (OnBackClick.HasDelegate)
            await OnBackClick.InvokeAsync();
    }

    /// <summary>
    /// Closes the editor, reloads, and then copies the saved input onto SelectedAccount. Because
    /// the reload made new objects, that copy is what keeps the details view showing the saved
    /// values. In add mode SelectedAccount is null, so nothing is copied, and ViewEditBankDetails
    /// is false, so the list is shown.
    /// </summary>
    private async Task SaveBankDetails(CreateOrUpdateBankAccountInputDto account)
    {
        EditBankDetails = false;
        SelectedAccountId = Guid.Empty;
        await LoadBankAccounts();

        // A null input skips the copy, though the editor is still closed and the list reloaded.
        if(account != null && SelectedAccount != null)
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

    /// <summary>
    /// Sends the alert model as a ShowAlertMessage, and whatever is registered for that message
    /// type on the default messenger displays it.
    /// </summary>
    private void ShowAlert(string title, string message, Icon iconToShow)
    {
        var model = new AlertObject
        {
            AlertMessage = message,
            AlertTitle = title,
            IconToShow = iconToShow
        };
        WeakReferenceMessenger.Default.Send(new ShowAlertMessage(model));

    }

    /// <summary>
    /// Sends the same message type with only the HideAlert flag set.
    /// </summary>
    private void HideAlert()
    {
        var model = new AlertObject
        {
            HideAlert = true
        };
        WeakReferenceMessenger.Default.Send(new ShowAlertMessage(model));

    }

    private void SetSelectedAccount(BankAccountDto account)
    {
        SelectedAccount = account;
    }

    /// <summary>
    /// Records the Id and opens the editor while the details flag stays set, which is the edit
    /// counterpart of the add button in the list.
    /// </summary>
    private void EditBankAccount(BankAccountDto account)
    {
        SelectedAccountId = account.Id;
        EditBankDetails = true;
    }

    /// <summary>
    /// Clears the selection, which the editor treats as add mode.
    /// </summary>
    private void IntBankAccount()
    {
        SelectedAccount = null;
    }

    private bool showDeletePrompt = false;
    /// <summary>
    /// Picks the status bar colour from the state before the flip: opening sends Black and closing
    /// sends White, both with the Dark style. The flag flips last, and the re-render comes from the
    /// calling event callback.
    /// </summary>
    public async void ToggleDeletePrompt()
    {
        if (showDeletePrompt)
        {
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new()
            {
                StatusBarColor = StatusBarColorUpdate.White,
                StatusBarStyle = StatusBarStyleUpdate.Dark,
            }));
        }
        else
        {
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new()
            {
                StatusBarColor = StatusBarColorUpdate.Black,
                StatusBarStyle = StatusBarStyleUpdate.Dark,
            }));
        }
        showDeletePrompt = !showDeletePrompt;
    }

    private async Task DeactivateBankAccount()
    {
        // Shows the loading indicator for the length of the request.
        await ToggleLoading.InvokeAsync(true);
        try
        {
            // Relies on the details view, so SelectedAccount is set here.
            var res = await fanAPI.DeactivateBankAccountAsync(SelectedAccount.Id);
            if (res.IsSuccess)
            {
                // The prompt is open at this point, so toggling closes it and restores the status
                // bar. The code then clears the selection and returns to the list before
                // reloading.
                ToggleDeletePrompt();
                SelectedAccount = null;
                ViewEditBankDetails = false;
                await LoadBankAccounts();
            }
        }
        catch (Exception)
        {
        }
        finally
        {
            // Runs on success, failure and exception alike, so the loading indicator is always
            // turned off.
            await ToggleLoading.InvokeAsync(false);
        }
    }
}
