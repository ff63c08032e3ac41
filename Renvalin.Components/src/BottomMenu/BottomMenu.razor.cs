/*
 * Renders a Bootstrap bottom offcanvas drawer that lists options built from parallel lists of
 * texts, sub-texts, icons, event names and colours. After the first render, a JavaScript module is
 * imported and handed a .NET reference plus the drawer and close-button elements. ShowOffCanvas
 * and CloseOffCanvas drive the drawer through that module, and the module calls OffcanvasHidden
 * back when the drawer hides. drawerShown links these paths to the native back button, which
 * closes an open drawer. Opening and hiding each send an UpdateStatusBarMessage to recolour the
 * status and navigation bars.
 */
using CommunityToolkit.Mvvm.Messaging;
using Renvalin.Post.Shared;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Refresh;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace Renvalin.Components.BottomMenu
{
    public class BottomMenu : ComponentBase, IAsyncDisposable
    {
        [Parameter]
        public List<string> MenuOptionTexts { get; set; }
        [Parameter]
        public List<string> MenuOptionSubTexts { get; set; }
        [Parameter]
        public List<string> Icons { get; set; }
        [Parameter]
        public List<string> Events { get; set; }
        [Parameter]
        public List<string> Colors { get; set; }
        [Parameter]
        public EventCallback<string> Callback { get; set; }
        [Parameter]
        public string TopText { get; set; }
        [Parameter]
        public bool IsAbsolutePosition { get; set; }
        [Parameter]
        public StatusBarColorUpdate OffcanvasHiddenStatusBarColor { get; set; }
        [Parameter]
        public StatusBarColorUpdate? OffCanvasShownStatusBarColor { get; set; }
        [Parameter]
        public NavigationBarColorUpdate? OffCanvasHiddenNavigationBarColor { get; set; }
        [Parameter]
        public NavigationBarColorUpdate? OffCanvasShownNavigationBarColor { get; set; }

        [Inject]
        IMyDeviceInfo deviceInfo { get; set; }
        [Inject]
        IRefreshService refreshService { get; set; }
        [Inject]
        HistoryState historyState { get; set; }
        [Inject]
        IJSRuntime JS { get; set; }
        /// <summary>
        /// A per-instance id keeps each drawer's element id matched to its own toggle button's
        /// data-bs-target.
        /// </summary>
        private Guid Id = Guid.NewGuid();


        IJSObjectReference? module;
        DotNetObjectReference<BottomMenu>? objRef;
        ElementReference? showButton;
        ElementReference? closeButton;
        ElementReference? offCanvasElement;
        /// <summary>
        /// Set in ShowOffCanvas and cleared only in OffcanvasHidden, so it stays true until
        /// JavaScript reports the drawer hidden.
        /// </summary>
        public bool drawerShown = false;
        /// <summary>
        /// Remembers ShowOffCanvas's argument until OffcanvasHidden decides whether to re-enable
        /// refresh.
        /// </summary>
        bool initializeRefreshViewOnClose = false;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            var offCanvasId = "offcanvas-" + Id.ToString();
            // The absolute-position class is added only when IsAbsolutePosition is set, and
            // Android also gets disable-animation.
            var positionClass = IsAbsolutePosition
                ? (deviceInfo.IsAndroid ? "offcanvas-absolute disable-animation" : "offcanvas-absolute")
                : "";

            // Hidden toggle button whose reference ShowOffCanvas passes to the module's
            // showOffCanvas.
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "id", "btnshowoffcanvas");
            builder.AddAttribute(2, "style", "display:none;");
            builder.AddAttribute(3, "data-bs-toggle", "offcanvas");
            builder.AddAttribute(4, "data-bs-target", "#" + offCanvasId);
            builder.AddAttribute(5, "aria-controls", "offcanvasBottom");
            builder.AddElementReferenceCapture(6, element => showButton = element);
            builder.CloseElement();

            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "offcanvas offcanvas-bottom bg-contrast " + positionClass);
            builder.AddAttribute(9, "data-bs-backdrop", "true");
            builder.AddAttribute(10, "tabindex", "-1");
            builder.AddAttribute(11, "id", offCanvasId);
            builder.AddAttribute(12, "aria-labelledby", "offcanvasBottomLabel");
            builder.AddAttribute(13, "dir", "auto");
            // This reference is passed to initializeDotNetHelper after the first render.
            builder.AddElementReferenceCapture(14, element => offCanvasElement = element);

            // Header with the drag handle that closes the drawer
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "offcanvas-header");
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "bottom-menu-header");
            builder.OpenElement(19, "div");
            builder.OpenElement(20, "button");
            builder.AddAttribute(21, "class", "bottom-menu-close-button");
            builder.AddAttribute(22, "data-bs-dismiss", "offcanvas");
            builder.AddAttribute(23, "aria-label", "Close");
            builder.AddAttribute(24, "id", "btncloseoffcanvas");
            // The close button reference is used both at initialization and by CloseOffCanvas.
            builder.AddElementReferenceCapture(25, element => closeButton = element);
            builder.AddMarkupContent(26, "<svg width=\"35\" height=\"4\" viewBox=\"0 0 35 4\" fill=\"none\" xmlns=\"http://www.w3.org/2000/svg\"><rect opacity=\"0.3\" width=\"35\" height=\"4\" rx=\"2\" fill=\"white\"></rect></svg>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(27, "div");
            builder.AddAttribute(28, "class", "offcanvas-body");
            builder.OpenElement(29, "div");

            if (!string.IsNullOrEmpty(TopText))
            {
                builder.OpenElement(30, "div");
                builder.AddAttribute(31, "class", "bottom-menu-disclaimer");
                builder.AddContent(32, TopText);
                builder.CloseElement();
            }

            // Sub-texts are used only when the list exists and has exactly as many entries as
            // MenuOptionTexts. With three texts and two sub-texts, every option shows its main
            // text only. Icons, Events and Colors are indexed by the same position, so each needs
            // at least MenuOptionTexts.Count entries.
            bool hasSubTexts = MenuOptionSubTexts != null && MenuOptionSubTexts.Count == MenuOptionTexts.Count;
            for (int i = 0; i < MenuOptionTexts.Count; i++)
            {
                // C# shares one for-loop variable across iterations, so the lambda captures this
                // copy. Otherwise every option would read i as Count when clicked.
                int index = i;
                builder.OpenElement(33, "div");
                builder.AddAttribute(34, "class", "bottom-menu-option");
                builder.AddAttribute(35, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => InvokeCallbackMethod(Events[index])));
                // Clicking an option also closes the drawer through Bootstrap, alongside the
                // callback.
                builder.AddAttribute(36, "data-bs-dismiss", "offcanvas");

                builder.OpenElement(37, "div");
                builder.AddAttribute(38, "class", "bottom-menu-icon " + Icons[index]);
                builder.CloseElement();

                builder.OpenElement(39, "div");
                builder.AddAttribute(40, "class", "fs-15 fw-400 lh-22 bottom-menu-text " + Colors[index]);
                if (hasSubTexts)
                {
                    builder.OpenElement(41, "div");
                    builder.AddContent(42, MenuOptionTexts[index]);
                    builder.CloseElement();

                    // An empty sub-text adds no second line, but the main text stays wrapped in
                    // its own div.
                    if (!string.IsNullOrEmpty(MenuOptionSubTexts[index]))
                    {
                        builder.OpenElement(43, "div");
                        builder.AddAttribute(44, "class", "fs-13 lh-16 mid-gray");
                        builder.AddContent(45, MenuOptionSubTexts[index]);
                        builder.CloseElement();
                    }
                }
                else
                {
                    builder.AddContent(46, MenuOptionTexts[index]);
                }
                builder.CloseElement();

                builder.CloseElement();
            }

            // Trailing empty row carrying the option class, with no click handler.
            builder.AddMarkupContent(47, "<div class=\"bottom-menu-option\"></div>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Element references exist only after rendering, so the module is imported and initialized
        /// here, once. An exception from initializeDotNetHelper is only written to the console, and
        /// module stays assigned.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                module = await JS.InvokeAsync<IJSObjectReference>(
                    "import", $"./_content/Renvalin.Components/BottomMenu/{nameof(BottomMenu)}.razor.js"
                    );

                objRef = DotNetObjectReference.Create(this);
                if (module != null)
                {
                    try
                    {
                        await module.InvokeVoidAsync("initializeDotNetHelper", objRef, offCanvasElement, closeButton);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Error initializing module in Gifting Drawer");
                    }

                }
            }
        }
        protected override async Task OnInitializedAsync()
        {
            // Removed again in DisposeAsync so the shared HistoryState stops calling this
            // instance.
            historyState.BackButtonPressed += HandleNativeBack;
        }
        /// <summary>
        /// Needs module, so it may only be called after the first render has finished importing it.
        /// The flags are set before the JavaScript call, so a back press during opening already
        /// sees drawerShown. When no shown colours are given, the bars become Dark and DarkGray.
        /// </summary>
        public async void ShowOffCanvas(bool reinitializeRefreshView = false)
        {
            initializeRefreshViewOnClose = reinitializeRefreshView;
            drawerShown = true;

            await module.InvokeVoidAsync("showOffCanvas", showButton);
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new()
            {
                StatusBarColor = OffCanvasShownStatusBarColor ?? StatusBarColorUpdate.Dark,
                NavigationBarColor = OffCanvasShownNavigationBarColor ?? NavigationBarColorUpdate.DarkGray,
                MaintainFullScreenStatus = true
            }));
        }

        /// <summary>
        /// Does not clear drawerShown; that happens when the module reports the drawer hidden
        /// through OffcanvasHidden.
        /// </summary>
        public async void CloseOffCanvas()
        {
            await module.InvokeVoidAsync("closeOffCanvas", closeButton);
        }

        /// <summary>
        /// The "Close" event name is not forwarded to the parent; the option's data-bs-dismiss
        /// already closes the drawer.
        /// </summary>
        private async void InvokeCallbackMethod(string eventName)
        {
            if (eventName != "Close")
            {
                await Callback.InvokeAsync(eventName);
            }
        }

        /// <summary>
        /// Unsubscribes from back presses before releasing the module and the .NET reference given
        /// to JavaScript.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            historyState.BackButtonPressed -= HandleNativeBack;
            if (module is not null)
            {
                await module.DisposeAsync();
            }
            objRef?.Dispose();
        }

        /// <summary>
        /// Called from JavaScript through objRef after the drawer hides, by any path.
        /// </summary>
        [JSInvokable]
        public void OffcanvasHidden()
        {
            if (initializeRefreshViewOnClose)
            {
                refreshService.EnableRefresh();
            }

            drawerShown = false;
            // The status bar takes OffcanvasHiddenStatusBarColor, which is the default value of
            // StatusBarColorUpdate when unset. The navigation bar falls back to DarkGray.
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new()
            {
                StatusBarColor = OffcanvasHiddenStatusBarColor,
                NavigationBarColor = OffCanvasHiddenNavigationBarColor ?? NavigationBarColorUpdate.DarkGray,
                MaintainFullScreenStatus = true
            }));
        }

        /// <summary>
        /// Acts only when no earlier handler took the press and the drawer is open. It marks the
        /// press handled so handlers after it see ButtonPressHandled set.
        /// </summary>
        public void HandleNativeBack(object sender, BackButtonEventArgs e)
        {
            if (!e.ButtonPressHandled && drawerShown)
            {
                e.ButtonPressHandled = true;
                CloseOffCanvas();
            }
        }
    }
}
