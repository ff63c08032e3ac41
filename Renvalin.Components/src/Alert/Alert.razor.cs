/*
 * Shows and hides an alert panel by calling functions in a JavaScript module that is imported
 * after the first render, passing the panel's element reference, a top padding read from the
 * status bar service and a red-background flag. During initialization the component subscribes to
 * navigation changes, and a later location change hides a visible alert unless ShowAlert asked to
 * skip one navigation. ShowAlert and HideAlert need the module to be loaded first. Disposal
 * unsubscribes from navigation and releases the module.
 */
using Microsoft.AspNetCore.Components;
using Renvalin.Shared;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components.Routing;
using System.Globalization;

namespace Renvalin.Components.Alert
{
    public partial class Alert : IAsyncDisposable
    {
        private bool isVisible;
        /// <summary>
        /// One-shot flag: ShowAlert sets it, and the next location change clears it instead of
        /// hiding the alert.
        /// </summary>
        private bool OverrideLocationChange;
        private IJSObjectReference? module;
        private ElementReference? alertElRef;
        private double headerTopPadding;

        [Inject]
        private NavigationManager Navigation { get; set; } = default!;
        [Inject]
        private IDeviceStatusBarService statusBarService { get; set; } = default!;
        [Inject]
        private IJSRuntime JS { get; set; } = default!;

        [Parameter]
        public string? AlertTitle { get; set; }
        [Parameter]
        public string? AlertMessage { get; set; }
        [Parameter]
        public Icon IconToShow { get; set; }
        [Parameter]
        public string[]? AdditionalMessages { get; set; }
        [Parameter]
        public bool LineBreakAfterTitle { get; set; }
        [Parameter]
        public List<bool>? AdditionalMessagesBold { get; set; }

        /// <summary>
        /// The default thread UI culture wins when it is set, and otherwise the current UI culture
        /// is used, so "ar-SA" gives "rtl" and "en-US" gives "ltr".
        /// </summary>
        private string dir =>
            (CultureInfo.DefaultThreadCurrentUICulture == null && CultureInfo.CurrentUICulture.Name.StartsWith("ar"))
            || (CultureInfo.DefaultThreadCurrentUICulture != null && CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar"))
                ? "rtl"
                : "ltr";

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                module = await JS.InvokeAsync<IJSObjectReference>(
                        "import", "./_content/Renvalin.Components/Alert/Alert.razor.js");

            }

        }
        protected override async Task OnInitializedAsync()
        {
            Navigation.LocationChanged += HandleLocationChanged;
            // This gives a first padding value before any ShowAlert call replaces it.
            headerTopPadding = statusBarService.GetSafeAreaTop();
        }
        public async Task HideAlert()
        {
            isVisible = false;
            // This needs the module imported in OnAfterRenderAsync.
            await module!.InvokeVoidAsync("addHiddenClass", alertElRef);
        }
        public async Task ShowAlert(bool isRedBackground = false, bool overrideLocationChange = false, bool overrideHeaderPadding = false)
        {
            isVisible = true;
            OverrideLocationChange = overrideLocationChange;
            // When overrideHeaderPadding is true, the full status bar size is used instead of the
            // safe-area top.
            if (overrideHeaderPadding)
            {
                headerTopPadding = statusBarService.GetStatusBarSize();
            } else
            {
                headerTopPadding = statusBarService.GetSafeAreaTop();
            }
            // Invariant formatting keeps a dot as the decimal separator, so 24.5 goes to the
            // script as "24.5" and not "24,5" under cultures that use a comma.
            await module!.InvokeVoidAsync("addVisibleClass", alertElRef, headerTopPadding.ToString(CultureInfo.InvariantCulture), isRedBackground);
        }
        /// <summary>
        /// This is async void because it is an event handler, so the await in HideAlert is not
        /// observed by the navigation manager.
        /// </summary>
        private async void HandleLocationChanged(object? sender, LocationChangedEventArgs e)
        {
            if (isVisible && !OverrideLocationChange)
            {
                await HideAlert();
            } else
            {
                // Clearing the flag here means only one navigation is skipped. It is also cleared
                // when the alert is already hidden.
                OverrideLocationChange = false;
            }
        }
        public async ValueTask DisposeAsync()
        {
            Navigation.LocationChanged -= HandleLocationChanged;
            // The module stays null if the component is disposed before the first render finished
            // importing it.
            if (module is not null)
            {
                await module.DisposeAsync();
            }
        }
    }
}
