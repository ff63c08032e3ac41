/*
 * Shows a confirmation page after a gift is sent to the user named in the route, and offers a
 * bottom drawer where the sender can attach a short note to that gift transaction. The render tree
 * holds a hidden Bootstrap offcanvas toggle button, so drawer state is driven by a JavaScript
 * module that is loaded on the first render and then called through captured element references.
 * The module calls back into OffcanvasHidden when the drawer closes, and the handledStatusBar flag
 * coordinates that callback with SendNote so the status bar is restyled only once. Status and
 * navigation bar changes go out as messenger messages, and leaving the page goes through GoBack,
 * which hands control to the parent's OnBack callback.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats.Jpeg;
using SixLabors.ImageSharp.Processing;
using Azure.Storage.Blobs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System.Text.Json;
using Renvalin.Shared.Resources;
using Renvalin.Shared;
using Renvalin.FanGateway.Contracts;
using Microsoft.Extensions.Configuration;
using IdentityModel.OidcClient;
using System.Security.Claims;
using CommunityToolkit.Mvvm.Messaging;
using Renvalin.FanGateway.Contracts.Gift.Requests;
using Renvalin.Shared.History;

namespace Renvalin.Pages.Maui.UserMessages
{
    /// <summary>
    /// The {username} route segment binds to the Username parameter, which is shown above the
    /// thanks text.
    /// </summary>
    [Route("/gifted-successfully/{username}")]
    public class GiftedSuccessfully : ComponentBase, IAsyncDisposable
    {
        /// <summary>
        /// Supplied by an ancestor component; receives nav bar mode strings such as
        /// "voting-nav-bar" and "voting-nav-bar-none".
        /// </summary>
        [CascadingParameter]
        protected EventCallback<string> ToggleNav { get; set; }

        /// <summary>
        /// Identifies the gift transaction the note is attached to in SendNote; the route does not
        /// supply it, so the parent must set it.
        /// </summary>
        [Parameter]
        public Guid TransactionId { get; set; }

        [Parameter]
        public string Username { get; set; }

        /// <summary>
        /// GoBack invokes this with no argument, so the parent receives the default tuple, (false,
        /// false).
        /// </summary>
        [Parameter]
        public EventCallback<(bool, bool)> OnBack { get; set; }

        /// <summary>
        /// When true, GoBack sends a dark status bar and white navigation bar update before calling
        /// OnBack; parents that restyle the bars themselves can turn this off.
        /// </summary>
        [Parameter]
        public bool ResetStatusBarOnClose { get; set; } = true;



        [Inject]
        private UserProvider userProvider { get; set; }

        [Inject]
        private IMyDeviceInfo deviceInfo { get; set; }

        [Inject]
        private IJSRuntime JS { get; set; }

        [Inject]
        private IFanAPI fanAPI { get; set; }

        [Inject]
        private IStringLocalizer<Texts> Localizer { get; set; }

        [Inject]
        private NavigationManager Navigation { get; set; }

        [Inject]
        private HistoryState historyState { get; set; }

        /// <summary>
        /// Unique per component instance; it builds the offcanvas-{Id} element id so the hidden
        /// toggle's data-bs-target and the JS lookups reach this drawer and not another instance's.
        /// </summary>
        private Guid Id = Guid.NewGuid();
        private bool showNoteInput = false;
        private string NoteText = "";
        /// <summary>
        /// Used both as the input's maxlength and as the denominator of the
        /// "NoteLength/NoteMaxLength" counter.
        /// </summary>
        private int NoteMaxLength = 50;
        /// <summary>
        /// Kept as a formatted string for the counter; it is updated only by NoteTextChanged.
        /// </summary>
        private string NoteLength = "0";

        /// <summary>
        /// Text direction for the drawer body and for placing the send icon: "rtl" for Arabic
        /// cultures, otherwise "ltr".
        /// </summary>
        private string dir
        {
            get
            {
                // The process-wide default UI culture wins when it is set; only if it is null is
                // the current thread's culture checked. For example, "ar-SA" gives "rtl" and
                // "en-US" gives "ltr".
                return (CultureInfo.DefaultThreadCurrentUICulture == null && CultureInfo.CurrentUICulture.Name.StartsWith("ar")) ||
                    (CultureInfo.DefaultThreadCurrentUICulture != null && CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar")) ? "rtl" : "ltr";
            }
        }

        /// <summary>
        /// Null until the first OnAfterRenderAsync finishes, so every method that calls into it
        /// depends on that first render having completed.
        /// </summary>
        private IJSObjectReference module;
        private DotNetObjectReference<GiftedSuccessfully> objRef;
        private ElementReference noteCanvasButtonRef;
        private ElementReference inputRef;

        private ElementReference closeNoteCanvasButtonRef;
        private ElementReference? offCanvasElement;

        /// <summary>
        /// The sequence numbers passed to the builder are fixed literals that Blazor uses to diff
        /// renders, so they must stay stable and unique when elements are added or moved.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "main-container");
            builder.AddAttribute(2, "b-w6vje3dj5e");

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "success-wrapper");
            builder.AddAttribute(5, "b-w6vje3dj5e");
            builder.AddMarkupContent(6, "<div class=\"svg-wrapper\" b-w6vje3dj5e><img src=\"_content/Renvalin.Pages.Maui/images/icons/yess.svg\" class=\"svg_icon\" alt=\"yess\" b-w6vje3dj5e></div>\r\n        ");
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "description");
            builder.AddAttribute(9, "b-w6vje3dj5e");
            builder.AddContent(10, Username);
            builder.AddMarkupContent(11, "<br b-w6vje3dj5e>\r\n            ");
            builder.AddContent(12, Localizer["Gifted.Thanks"].Value);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(13, "\r\n\r\n    ");

            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "fs-13");
            builder.AddAttribute(16, "b-w6vje3dj5e");
            builder.AddContent(17, Localizer["Gifted.YouCanSend"].Value);
            builder.CloseElement();
            builder.AddMarkupContent(18, "\r\n\r\n    ");

            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "style", "width:100%;");
            builder.AddAttribute(21, "b-w6vje3dj5e");
            builder.OpenElement(22, "div");
            builder.AddAttribute(23, "b-w6vje3dj5e");
            builder.OpenElement(24, "button");
            builder.AddAttribute(25, "class", "fs-15 fw-600 btn btn-primary button");
            // Opens the note drawer through ShowOffCanvas instead of toggling it directly, so the
            // status bar update is sent along with it.
            builder.AddAttribute(26, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowOffCanvas));
            builder.AddAttribute(27, "b-w6vje3dj5e");
            builder.AddContent(28, Localizer["Gifted.SendNote"].Value);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(29, "\r\n        ");
            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "b-w6vje3dj5e");
            builder.OpenElement(32, "button");
            builder.AddAttribute(33, "class", "btn btn-link fw-600 fs-15 button");
            builder.AddAttribute(34, "type", "button");
            builder.AddAttribute(35, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, GoBack));
            builder.AddAttribute(36, "b-w6vje3dj5e");
            builder.AddContent(37, Localizer["Gifted.NoThanks"].Value);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(38, "\r\n\r\n\r\n");

            // Invisible trigger button: its data-bs-toggle and data-bs-target attributes let the
            // JS showOffCanvas function open the drawer by clicking it.
            builder.OpenElement(39, "button");
            builder.AddAttribute(40, "id", "btnshowoffcanvas");
            builder.AddAttribute(41, "style", "display:none;");
            builder.AddAttribute(42, "data-bs-toggle", "offcanvas");
            builder.AddAttribute(43, "data-bs-target", $"#offcanvas-{Id}");
            builder.AddAttribute(44, "aria-controls", "offcanvasBottom");
            builder.AddAttribute(45, "b-w6vje3dj5e");
            builder.AddElementReferenceCapture(46, value => noteCanvasButtonRef = value);
            builder.CloseElement();
            builder.AddMarkupContent(47, "\r\n\r\n");

            builder.OpenElement(48, "div");
            builder.AddAttribute(49, "class", "offcanvas offcanvas-bottom");
            builder.AddAttribute(50, "data-bs-backdrop", "true");
            builder.AddAttribute(51, "tabindex", "-1");
            builder.AddAttribute(52, "id", $"offcanvas-{Id}");
            builder.AddAttribute(53, "aria-labelledby", "offcanvasBottomLabel");
            builder.AddAttribute(54, "dir", "auto");
            builder.AddAttribute(55, "b-w6vje3dj5e");
            // The captured reference is passed to the JS module on first render, which is why the
            // module setup runs after rendering and not before.
            builder.AddElementReferenceCapture(56, value => offCanvasElement = value);

            builder.OpenElement(57, "div");
            builder.AddAttribute(58, "class", "offcanvas-header");
            builder.AddAttribute(59, "b-w6vje3dj5e");
            builder.OpenElement(60, "div");
            builder.AddAttribute(61, "class", "bottom-menu-header");
            builder.AddAttribute(62, "b-w6vje3dj5e");
            builder.OpenElement(63, "div");
            builder.AddAttribute(64, "b-w6vje3dj5e");
            builder.OpenElement(65, "button");
            builder.AddAttribute(66, "class", "bottom-menu-close-button");
            builder.AddAttribute(67, "data-bs-dismiss", "offcanvas");
            builder.AddAttribute(68, "aria-label", "Close");
            builder.AddAttribute(69, "id", "btncloseoffcanvas");
            builder.AddAttribute(70, "b-w6vje3dj5e");
            // Passed to the JS module both at setup and in CloseOffCanvas, so the drawer can be
            // closed as if this button were pressed.
            builder.AddElementReferenceCapture(71, value => closeNoteCanvasButtonRef = value);
            builder.AddMarkupContent(72, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/bottom-sheet-button.svg\" class=\"svg_icon\" alt=\"bottom-sheet-button\" b-w6vje3dj5e>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(73, "\r\n    ");

            builder.OpenElement(74, "div");
            builder.AddAttribute(75, "class", "offcanvas-body");
            builder.AddAttribute(76, "dir", dir);
            builder.AddAttribute(77, "b-w6vje3dj5e");
            builder.OpenElement(78, "div");
            builder.AddAttribute(79, "class", "note-input-container");
            builder.AddAttribute(80, "b-w6vje3dj5e");
            builder.OpenElement(81, "div");
            builder.AddAttribute(82, "class", "note-input-inner-container");
            builder.AddAttribute(83, "b-w6vje3dj5e");
            builder.OpenElement(84, "div");
            builder.AddAttribute(85, "b-w6vje3dj5e");
            // Falls back to the default avatar markup when the user provider has no profile
            // picture URL, whether it is null or empty.
            if (!string.IsNullOrEmpty(userProvider.ProfilePicture))
            {
                builder.OpenElement(86, "img");
                builder.AddAttribute(87, "src", userProvider.ProfilePicture);
                builder.AddAttribute(88, "class", "user-avatar");
                builder.AddAttribute(89, "alt", "profilepicture");
                builder.AddAttribute(90, "b-w6vje3dj5e");
                builder.CloseElement();
            }
            else
            {
                builder.AddMarkupContent(91, "<div class=\"user-avatar profile-photo-default\" b-w6vje3dj5e><img src=\"_content/Renvalin.Pages.Maui/images/icons/default-user-image.svg\" alt=\"default-user-image\" b-w6vje3dj5e></div>");
            }
            builder.CloseElement();
            builder.AddMarkupContent(92, "\r\n                ");

            builder.OpenElement(93, "div");
            builder.AddAttribute(94, "class", "note-input");
            builder.AddAttribute(95, "b-w6vje3dj5e");
            builder.OpenElement(96, "form");
            // Pressing Enter in the input submits the form and calls SendNote directly, without
            // the trimmed-text check that guards the send icon.
            builder.AddAttribute(97, "onsubmit", EventCallback.Factory.Create<EventArgs>(this, SendNote));
            builder.AddAttribute(98, "b-w6vje3dj5e");
            builder.OpenElement(99, "input");
            builder.AddAttribute(100, "id", "noteInput");
            // oninput fires on every keystroke and keeps the counter current; the onchange binder
            // below sets NoteText again when the field commits.
            builder.AddAttribute(101, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, NoteTextChanged));
            builder.AddAttribute(102, "class", "form-control rounded-pill note-input-field fs-13");
            builder.AddAttribute(103, "type", "text");
            builder.AddAttribute(104, "placeholder", Localizer["Gifted.SendNoteGift"].Value);
            builder.AddAttribute(105, "onfocusin", EventCallback.Factory.Create<FocusEventArgs>(this, OnFocusIn));
            builder.AddAttribute(106, "onfocusout", EventCallback.Factory.Create<FocusEventArgs>(this, OnFocusOut));
            builder.AddAttribute(107, "maxlength", NoteMaxLength);
            builder.AddAttribute(108, "value", BindConverter.FormatValue(NoteText));
            builder.AddAttribute(109, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => NoteText = value, NoteText));
            // Tells the renderer that the onchange binder owns the "value" attribute, so user
            // edits are not overwritten by stale values on re-render.
            builder.SetUpdatesAttributeName("value");
            builder.AddAttribute(110, "b-w6vje3dj5e");
            builder.AddElementReferenceCapture(111, value => inputRef = value);
            builder.CloseElement();
            // The send icon appears only when the note has at least one non-whitespace character;
            // for example, "  " shows no icon.
            if (!string.IsNullOrEmpty(NoteText.Trim()))
            {
                builder.OpenElement(112, "img");
                builder.AddAttribute(113, "src", "_content/Renvalin.Pages.Maui/images/icons/share-teal.svg");
                builder.AddAttribute(114, "class", "send-icon icon");
                builder.AddAttribute(115, "alt", "share");
                builder.AddAttribute(116, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SendNote));
                // In right-to-left layouts the icon moves to the left edge and is mirrored
                // horizontally, so the arrow still points in the reading direction.
                builder.AddAttribute(117, "style", dir == "ltr" ? "right: 0px;" : "left: 0px; transform: scaleX(-1)");
                builder.AddAttribute(118, "b-w6vje3dj5e");
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(119, "\r\n            ");

            builder.OpenElement(120, "span");
            builder.AddAttribute(121, "class", "text-limit");
            builder.AddAttribute(122, "id", "count_message");
            builder.AddAttribute(123, "b-w6vje3dj5e");
            builder.AddContent(124, NoteLength);
            builder.AddContent(125, "/");
            builder.AddContent(126, NoteMaxLength);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Runs only on the first render, because the element references and the offcanvas-{Id}
        /// element exist only once the DOM has been built.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {

                module = await JS.InvokeAsync<IJSObjectReference>("import", $"./_content/Renvalin.Pages.Maui/UserMessages/GiftedSuccessfully.razor.js");
                // Lets the JS module call OffcanvasHidden on this instance; it is released in
                // DisposeAsync.
                objRef = DotNetObjectReference.Create(this);

                if (module != null)
                {

                    try
                    {
                        // The three setup calls run in order, and the third targets the drawer by
                        // its instance-specific id.
                        await module.InvokeVoidAsync("initializeOffCanvas");
                        await module.InvokeVoidAsync("initializeDotNetHelper", objRef, offCanvasElement, closeNoteCanvasButtonRef);
                        await module.InvokeVoidAsync("DOMCleanup.createObserver", $"offcanvas-{Id}");
                    }
                    catch (Exception)
                    {
                        // A failure here is only logged, so the page still renders, but later
                        // drawer calls may throw because the JS side was not set up.
                        Console.WriteLine($"Error initializing module in note gifting drawer");
                    }
                }
            }
        }
        /// <summary>
        /// Set by SendNote just before it closes the drawer itself, so OffcanvasHidden can tell a
        /// programmatic close from a user dismissal.
        /// </summary>
        private bool handledStatusBar = false;

        /// <summary>
        /// Hides the status bar area in full screen with a white title font, then after a 100 ms
        /// pause tells the ancestor to hide the nav bar, so the two changes happen one after the
        /// other.
        /// </summary>
        public async Task InitializeStatusAndNavBars()
        {
            WeakReferenceMessenger.Default.Send<UpdateStatusBarMessage>(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                StatusBarHeight = 0.0,
                StatusBarColor = StatusBarColorUpdate.WhiteTitleFont,
                StatusBarStyle = StatusBarStyleUpdate.Default,
                FullScreenEnabled = true

            }));

            await Task.Delay(TimeSpan.FromSeconds(0.1));

            await ToggleNav.InvokeAsync("voting-nav-bar-none");
        }

        /// <summary>
        /// Opens the drawer by clicking the hidden toggle through JS, then switches to a black
        /// title font and black navigation bar to suit the drawer while keeping full screen.
        /// </summary>
        public async void ShowOffCanvas()
        {
            await module.InvokeVoidAsync("showOffCanvas", noteCanvasButtonRef);

            WeakReferenceMessenger.Default.Send<UpdateStatusBarMessage>(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                StatusBarColor = StatusBarColorUpdate.BlackTitleFont,
                NavigationBarColor = NavigationBarColorUpdate.Black,
                MaintainFullScreenStatus = true

            }));

            showNoteInput = true;
        }
        /// <summary>
        /// Not awaited by SendNote, so the close runs alongside the navigation started by GoBack.
        /// </summary>
        public async void CloseOffCanvas()
        {
            await module.InvokeVoidAsync("closeOffCanvas", closeNoteCanvasButtonRef);
        }
        /// <summary>
        /// Both disposals are null-safe, so disposal is fine even if the first render never
        /// finished.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            if (module is not null)
            {
                await module.DisposeAsync();
            }

            objRef?.Dispose();
        }

        /// <summary>
        /// Called from the JS module through the object reference given to initializeDotNetHelper
        /// whenever the drawer finishes hiding.
        /// </summary>
        [JSInvokable]
        public async void OffcanvasHidden()
        {
            // Don't handle the bottomsheet is dismiss programmatically
            if (!handledStatusBar)
            {
                WeakReferenceMessenger.Default.Send<UpdateStatusBarMessage>(new UpdateStatusBarMessage(new StatusBarUpdate
                {
                    StatusBarHeight = 0.0,
                    StatusBarColor = StatusBarColorUpdate.WhiteTitleFont,
                    NavigationBarColor = NavigationBarColorUpdate.White,
                    MaintainFullScreenStatus = true

                }));
            }
            else
            {
                // After a close started by SendNote, the flag is cleared here so that a later user
                // dismissal again restores the white status bar.
                handledStatusBar = false;
            }

        }
        /// <summary>
        /// Updates both the counter and the stored text from the raw input value; a null value
        /// clears the text but leaves the counter as it was.
        /// </summary>
        private void NoteTextChanged(ChangeEventArgs args)
        {
            if (args.Value != null)
            {

                // "{0:N0}" formats the length as a whole number with culture-specific digit
                // grouping; because maxlength is 50, it never goes past "50".
                NoteLength = string.Format("{0:N0}", ((string)args.Value).Length);
                NoteText = args.Value.ToString();
            }
            else
            {
                NoteText = "";
            }
        }
        /// <summary>
        /// Posts the note for TransactionId. On failure nothing changes, so the drawer stays open
        /// with the text kept for another try.
        /// </summary>
        public async Task SendNote()
        {
            var response = await fanAPI.AddGiftNoteAsync(new AddGiftNoteInputDto
            {
                GiftTransactionId = TransactionId,
                Note = NoteText
            });

            if (response.IsSuccess)
            {
                // Must be set before CloseOffCanvas, so that the OffcanvasHidden callback skips
                // its own status bar reset and leaves the bar styling to GoBack.
                handledStatusBar = true;
                CloseOffCanvas();
                NoteText = "";
                GoBack();

            }
        }
        private async Task OnFocusIn(FocusEventArgs args)
        {
            // Only Android devices switch the full-screen state around keyboard focus; on other
            // platforms focus has no side effects.
            if (deviceInfo.IsAndroid == true)
            {
                // Show note gift drawer on full screen, to add support for android keyboard
                var elementHeight = await module.InvokeAsync<double>("getElementHeight", $"offcanvas-{Id}");
                WeakReferenceMessenger.Default.Send<UpdateStatusBarMessage>(new UpdateStatusBarMessage(new StatusBarUpdate
                {
                    StatusBarColor = StatusBarColorUpdate.TransparentWhiteTitleFont
                }));

                // The FullScreenMessage flags sent here are the reverse of those sent in
                // OnFocusOut, so focus and blur switch the state one way and then back.
                WeakReferenceMessenger.Default.Send(new FullScreenMessage(false, true));
            }
        }

        private void OnFocusOut(FocusEventArgs args)
        {
            if (deviceInfo.IsAndroid == true)
            {
                WeakReferenceMessenger.Default.Send(new FullScreenMessage(true, false));
            }
        }


        /// <summary>
        /// Restores the nav bar first, then optionally restyles the status bar, and only then hands
        /// control to the parent through OnBack.
        /// </summary>
        public async void GoBack()
        {
            await ToggleNav.InvokeAsync("voting-nav-bar");

            if (ResetStatusBarOnClose == true)
            {
                WeakReferenceMessenger.Default.Send<UpdateStatusBarMessage>(new UpdateStatusBarMessage(new StatusBarUpdate
                {
                    StatusBarHeight = 0.0,
                    StatusBarStyle = StatusBarStyleUpdate.Dark,
                    StatusBarColor = StatusBarColorUpdate.Default,
                    RestoreNavigationbarHeight = true,
                    NavigationBarColor = NavigationBarColorUpdate.White,
                    MaintainFullScreenStatus = true

                }));
            }

            await OnBack.InvokeAsync();
        }
    }
}
