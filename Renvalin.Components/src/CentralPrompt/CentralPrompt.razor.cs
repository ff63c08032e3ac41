/*
 * Renders a modal menu and lets a parent open and close it from code. ShowPrompt and HidePrompt
 * load a JavaScript module on demand and pass it the id of a hidden button: Name-show opens the
 * modal and Name-hide dismisses it. Each call then sends an UpdateStatusBarMessage through
 * WeakReferenceMessenger, may switch the cascaded nav bar, and updates IsVisible last. One menu
 * item is rendered per entry in MenuOptionTexts. A click routes that item's Events entry through
 * InvokeCallbackMethod, which closes the prompt before the parent's Callback runs. All element ids
 * are built from Name, so prompts on one page need distinct names to stay apart.
 */
namespace Renvalin.Components.CentralPrompt
{
    using System;
    using System.Net.Http;
    using System.Net.Http.Json;
    using System.Threading.Tasks;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.AspNetCore.Routing;
    using Microsoft.JSInterop;
    using Renvalin.Components;
    using Renvalin.Components.Toast;
    using Renvalin.Components.Stories;
    using Microsoft.AspNetCore.Components;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.AspNetCore.Components.Authorization;
    using Microsoft.Extensions.Localization;
    using Renvalin.Components.Loader;
    using Renvalin.Components.CentralPrompt;
    using Renvalin.Shared;
    using CommunityToolkit.Mvvm.Messaging;

    public class CentralPrompt : Microsoft.AspNetCore.Components.ComponentBase, IAsyncDisposable
    {
        /// <summary>
        /// Cascaded from an ancestor. It receives "none" when the prompt opens and "voting-nav-bar"
        /// when it closes, but only while HideMenuNavBar is true.
        /// </summary>
        [CascadingParameter]
        protected EventCallback<string> ToggleNav { get; set; } = default!;

        /// <summary>
        /// Sets how many items are rendered. Events, Colors and MenuOptionSubTexts are read at the
        /// same positions, so each must hold at least as many entries. For example, three texts
        /// with two colors fails when Colors[2] is read during render.
        /// </summary>
        [Parameter]
        public List<string> MenuOptionTexts { get; set; } = default!;

        /// <summary>
        /// A null or empty entry renders only the main text line for that item.
        /// </summary>
        [Parameter]
        public List<string> MenuOptionSubTexts { get; set; } = default!;

        /// <summary>
        /// Values handled by InvokeCallbackMethod: "Close" only hides the prompt, "None" does
        /// nothing, and any other value hides the prompt and is then forwarded to Callback.
        /// </summary>
        [Parameter]
        public List<string> Events { get; set; } = default!;

        [Parameter]
        public List<string> Colors { get; set; } = default!;

        [Parameter]
        public EventCallback<string> Callback { get; set; } = default!;

        /// <summary>
        /// Sent back by HidePrompt to restore the colors that were in place before ShowPrompt
        /// switched both bars to Default.
        /// </summary>
        [Parameter]
        public StatusBarColorUpdate OldStatusBarColor { get; set; }

        [Parameter]
        public NavigationBarColorUpdate OldNavigationBarColor { get; set; }

        [Parameter]
        public bool HideMenuNavBar { get; set; } = default!;

        /// <summary>
        /// When true, opening sends NavigationBarHeight 0 and closing sends
        /// RestoreNavigationbarHeight true. When false, the height is null and the restore flag is
        /// false.
        /// </summary>
        [Parameter]
        public bool HideNavigationBar { get; set; } = default!;

        [Parameter]
        public bool SetManualOverlay { get; set; } = default!;

        [Parameter]
        public bool IsAbsolutePosition { get; set; } = default!;

        [Parameter]
        public bool IsAbsoluteCentered { get; set; } = default!;

        [Parameter]
        public string Name { get; set; } = default!;

        [Inject]
        private IJSRuntime JS { get; set; } = default!;
        /// <summary>
        /// Only a record of the last show or hide call. It is not a parameter, and it changes only
        /// after the JavaScript call and the message have gone out.
        /// </summary>
        public bool IsVisible { get; set; } = default!;

        /// <summary>
        /// Cached import of the component's script. It stays null until GetModuleAsync first
        /// completes, and DisposeAsync releases it.
        /// </summary>
        private IJSObjectReference? module;

        /// <summary>
        /// Imports the module early, so the first ShowPrompt or HidePrompt does not also have to
        /// wait for the import.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await GetModuleAsync();
            }
        }

        private async Task<IJSObjectReference> GetModuleAsync()
        {
            module ??= await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Components/CentralPrompt/CentralPrompt.razor.js");
            return module;
        }

        /// <summary>
        /// This is async void, so failures cannot be observed by the caller. If it runs before the
        /// first render has finished, it loads the module itself.
        /// </summary>
        public async void ShowPrompt()
        {
            // Example: Name "report" gives "report-show", the hidden button whose data-bs-target
            // is "#report-promptModal".
            await (await GetModuleAsync()).InvokeVoidAsync("showModal", Name + "-show");
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                StatusBarColor = StatusBarColorUpdate.Default,
                NavigationBarColor = NavigationBarColorUpdate.Default,
                NavigationBarHeight = HideNavigationBar ? 0 : null,
                MaintainFullScreenStatus = true
            }));

            // The nav bar is switched only after the modal call and the status bar message.
            if (HideMenuNavBar)
            {
                await ToggleNav.InvokeAsync("none");
            }

            IsVisible = true;
        }

        public async Task HidePrompt()
        {
            // Name + "-hide" is the hidden dismiss button inside the modal content, so closing
            // goes through that button rather than the opening trigger.
            await (await GetModuleAsync()).InvokeVoidAsync("closeModal", Name + "-hide");
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                StatusBarColor = OldStatusBarColor,
                NavigationBarColor = OldNavigationBarColor,
                RestoreNavigationbarHeight = HideNavigationBar ? true : false,
                MaintainFullScreenStatus = true
            }));

            if (HideMenuNavBar)
            {
                await ToggleNav.InvokeAsync("voting-nav-bar");
            }

            IsVisible = false;
        }

        /// <summary>
        /// Hiding runs before Callback, so the parent's handler sees the bars already restored and
        /// IsVisible false. For example, clicking an item whose event is "Delete" closes the modal,
        /// then calls Callback with "Delete".
        /// </summary>
        private async void InvokeCallbackMethod(string eventName)
        {
            if(eventName == "Close")
            {
                await HidePrompt();
                return;
            }
             
            if(eventName == "None")
                return;

            await HidePrompt();

            await Callback.InvokeAsync(eventName);
        }
        
        public async ValueTask DisposeAsync()
        {
            // If the module was never imported, nothing is released.
            if (module is not null)
            {
                await module.DisposeAsync();
            }
        }
        
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // One id is shared by the trigger's data-bs-target and aria-controls and by the
            // modal's id. Changing it in one place breaks the link between them.
            var modalId = Name + "-promptModal";

            __builder.OpenElement(0, "button");
            __builder.AddAttribute(1, "id", Name + "-show");
            __builder.AddAttribute(2, "style", "display:none;");
            __builder.AddAttribute(3, "data-bs-toggle", "modal");
            __builder.AddAttribute(4, "data-bs-target", "#" + modalId);
            __builder.AddAttribute(5, "aria-controls", modalId);
            __builder.AddAttribute(6, "b-v5ewk834x9");
            __builder.CloseElement();

            __builder.AddMarkupContent(7, "\r\n\r\n");

            __builder.OpenElement(8, "div");
            // Without SetManualOverlay the class is "modal " with a trailing space, which has no
            // effect on matching.
            __builder.AddAttribute(9, "class", "modal " + (SetManualOverlay ? "gray-overlay" : ""));
            __builder.AddAttribute(10, "tabindex", "-1");
            __builder.AddAttribute(11, "id", modalId);
            // A static backdrop keeps outside clicks from closing the modal, so closing happens
            // through HidePrompt or a menu item.
            __builder.AddAttribute(12, "data-bs-backdrop", "static");
            __builder.AddAttribute(13, "style", IsAbsolutePosition ? "position:absolute !important;" : "");
            __builder.AddAttribute(14, "b-v5ewk834x9");

            __builder.OpenElement(15, "div");
            __builder.AddAttribute(16, "class", "modal-dialog modal-dialog-centered " + (IsAbsoluteCentered ? "full-centered" : "slight-centered"));
            __builder.AddAttribute(17, "b-v5ewk834x9");

            __builder.OpenElement(18, "div");
            __builder.AddAttribute(19, "class", "modal-content");
            __builder.AddAttribute(20, "b-v5ewk834x9");

            __builder.OpenElement(21, "button");
            __builder.AddAttribute(22, "id", Name + "-hide");
            __builder.AddAttribute(23, "class", "btnclosemodal");
            __builder.AddAttribute(24, "style", "display:none;");
            __builder.AddAttribute(25, "data-bs-dismiss", "modal");
            __builder.AddAttribute(26, "aria-label", "Close");
            __builder.AddAttribute(27, "b-v5ewk834x9");
            __builder.CloseElement();

            __builder.AddMarkupContent(28, "\r\n            ");

            __builder.OpenElement(29, "div");
            __builder.AddAttribute(30, "b-v5ewk834x9");
            for (int i = 0; i < MenuOptionTexts.Count; i++)
            {
                // The handler captures this per-iteration copy. If it captured i, every item would
                // read i's final value, MenuOptionTexts.Count, and index past the end of Events.
                var index = i;
                __builder.OpenElement(31, "div");
                __builder.AddAttribute(32, "class", "menu-item");
                __builder.AddAttribute(33, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) => InvokeCallbackMethod(Events[index])));
                __builder.AddAttribute(34, "b-v5ewk834x9");

                __builder.OpenElement(35, "div");
                __builder.AddAttribute(36, "class", "fs-15 " + Colors[index]);
                __builder.AddAttribute(37, "b-v5ewk834x9");
                __builder.AddContent(38, MenuOptionTexts[index]);
                __builder.CloseElement();

                // The sub-text div is left out entirely rather than rendered empty.
                if (!string.IsNullOrEmpty(MenuOptionSubTexts[index]))
                {
                    __builder.OpenElement(39, "div");
                    __builder.AddAttribute(40, "class", "fw-400 fs-13 mid-gray");
                    __builder.AddAttribute(41, "style", "line-height:16px;");
                    __builder.AddAttribute(42, "b-v5ewk834x9");
                    __builder.AddContent(43, MenuOptionSubTexts[index]);
                    __builder.CloseElement();
                }

                __builder.CloseElement();
            }
            __builder.CloseElement();

            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }
    }
}
