/*
 * Builds a Branch short link to a profile and shows it as a QR code, with a native share option.
 * OnInitializedAsync hooks native back presses and QRCodeMessage, hides the nav bar, turns on the
 * loading indicator and requests the link. Branch reports the result through the
 * IBranchUrlInterface callbacks ReceivedUrl or UrlRequestError. ReceivedUrl stores the link and
 * starts QR generation, and the finished QR string arrives later as a QRCodeMessage. Dispose
 * removes both subscriptions.
 */
using System.Globalization;
using BranchSDK;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Components;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Authorization;
using Renvalin.Shared.Resources;

namespace Renvalin.Pages.Maui.MyProfile;

[Authorize]
[Route("/share-profile")]
public partial class ShareProfile : ComponentBase, IBranchUrlInterface, IDisposable
{
    [CascadingParameter] protected EventCallback<string> ToggleNav { get; set; }
    [CascadingParameter] protected EventCallback<bool> ToggleLoading { get; set; }

    [Parameter] public EventCallback OnBack { get; set; }
    [Parameter] public string ProfilePicture { get; set; }
    [Parameter] public string Username { get; set; }
    [Parameter] public Guid ProfileId { get; set; }
    [Parameter] public bool IsCreator { get; set; }

    [Inject] private IStringLocalizer<Texts> Localizer { get; set; }
    [Inject] private IDeviceStatusBarService statusBarService { get; set; }
    [Inject] private IShareService shareService { get; set; }
    [Inject] private UserProvider userProvider { get; set; }
    [Inject] private IQRCodeService qrCodeService { get; set; }
    [Inject] private HistoryState historyState { get; set; }
    [Inject] private NavigationManager Navigation { get; set; }

    private double headerTopPadding;
    private string qrCode = "";
    private string shareLinkUri = "";
    /// <summary>
    /// Set once when the component is created: "ar" when the effective UI culture name starts with
    /// "ar" (for example "ar-SA"), otherwise "en". An assigned DefaultThreadCurrentUICulture takes
    /// priority over the thread's culture.
    /// </summary>
    private string language = (CultureInfo.DefaultThreadCurrentUICulture == null &&
                              CultureInfo.CurrentUICulture.Name.StartsWith("ar"))
                              || (CultureInfo.DefaultThreadCurrentUICulture != null &&
                              CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar"))
        ? "ar" : "en";


    protected override async Task OnInitializedAsync()
    {
        // This subscription is removed again in Dispose.
        historyState.BackButtonPressed += HandleNativeBack;

        WeakReferenceMessenger.Default.Register<QRCodeMessage>(this, HandleQRCodeMessage);
        await InitializeStatusAndNavBars();
        // The loading indicator stays on until ReceivedUrl, UrlRequestError or the catch in
        // GenerateQRCode turns it off.
        await ToggleLoading.InvokeAsync(true);
        StateHasChanged();

        GenerateQRCode();
    }

    private async Task InitializeStatusAndNavBars()
    {
        await ToggleNav.InvokeAsync("voting-nav-bar-none");
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarColor = StatusBarColorUpdate.Black,
            StatusBarStyle = StatusBarStyleUpdate.LightContent,
            StatusBarHeight = 0,
            NavigationBarHeight = 0,
            NavigationBarColor = NavigationBarColorUpdate.Black,
            FullScreenEnabled = true
        }));
        // The safe-area top inset is read after full screen has been requested and is used as
        // header padding.
        headerTopPadding = statusBarService.GetSafeAreaTop();
    }

    private void GenerateQRCode()
    {
        BranchUniversalObject buo = new BranchUniversalObject();

        buo.canonicalIdentifier = ProfileId.ToString(); 
        buo.title = Username + " on Renvalin"; 
        // The localized text is a format string whose {0} is replaced by Username.
        buo.contentDescription = string.Format(Localizer["ShareProfile.SharedText"], Username);
        buo.imageUrl = ProfilePicture;
        buo.metadata.AddCustomMetadata("foo", "bar");

        BranchLinkProperties lp = new BranchLinkProperties();
        lp.tags.Add("tag1");
        lp.tags.Add("tag2");
        lp.feature = "sharing";
        lp.channel = "facebook";

        lp.controlParams.Add("$android_passive_deepview", "false");
        lp.controlParams.Add("$ios_passive_deepview", "false");
        // link_type and object_id identify the shared profile, and additional_data carries the
        // profile id held by UserProvider.
        lp.controlParams.Add("link_type", IsCreator ? "creator-profile" : "fan-profile");
        lp.controlParams.Add("object_id", ProfileId.ToString());
        lp.controlParams.Add("additional_data", userProvider.ProfileId.ToString());

        // Profile Link 
        try
        {
            // The short URL is delivered through this object's callbacks, not returned here, so
            // the catch only sees exceptions thrown synchronously by the call.
            Branch.GetInstance().GetShortURL(this, buo, lp);
        }
        catch (Exception)
        {
            _ = ToggleLoading.InvokeAsync(false);
        }
    }

    public async void ReceivedUrl(string uri)
    {
        shareLinkUri = uri;

        await ToggleLoading.InvokeAsync(true);
        StateHasChanged();

        // The task is not awaited, so the loading indicator goes off before the QR code exists,
        // and the QR result arrives only through HandleQRCodeMessage.
        _ = Task.Run(async () => await qrCodeService.GenerateQRCode(shareLinkUri));

        await ToggleLoading.InvokeAsync(false);
    }

    private async void HandleQRCodeMessage(object recipient, QRCodeMessage message)
    {
        qrCode = message.QRCodeString;
        // The message can arrive outside the renderer's synchronization context, so the re-render
        // is marshalled through InvokeAsync.
        await InvokeAsync(StateHasChanged);
    }

    public async void UrlRequestError(BranchError error)
    {
        await ToggleLoading.InvokeAsync(false);
        StateHasChanged();
    }

    private async Task OnShareProfile()
    {
        await ToggleLoading.InvokeAsync(true);
        StateHasChanged();

        // shareLinkUri is still empty if ReceivedUrl has not run.
        await shareService.ShareTextAsync(shareLinkUri, "Share Web Link", string.Format(Localizer["ShareProfile.SharedText"], Username));

        await ToggleLoading.InvokeAsync(false);
        StateHasChanged();
    }

    /// <summary>
    /// The nav bar is restored on every back press. OnBack runs only when no earlier handler has
    /// claimed the press, and marking it handled lets later handlers skip it.
    /// </summary>
    public async void HandleNativeBack(object sender, BackButtonEventArgs e)
    {
        await ToggleNav.InvokeAsync("voting-nav-bar");
        if (!e.ButtonPressHandled)
        {
            e.ButtonPressHandled = true;
            await GoBack();
        }
    }

    private async Task GoBack() => await OnBack.InvokeAsync();

    /// <summary>
    /// Unsubscribing stops HistoryState and the messenger from calling into a disposed component.
    /// </summary>
    public void Dispose()
    {
        historyState.BackButtonPressed -= HandleNativeBack;
        WeakReferenceMessenger.Default.Unregister<QRCodeMessage>(this);
    }
}
