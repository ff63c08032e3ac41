/*
 * Renders one toast notification whose title, message and style are held in private fields. After
 * the first render, a JavaScript module is imported and its initializeToast function runs once.
 * ShowToast copies its arguments into the fields, asks for a re-render, and calls showToast in the
 * module to display the alert. The toast element has the fixed id "toast", so one instance per
 * page keeps that id unique.
 */
namespace Renvalin.Components.Toast
{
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
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.AspNetCore.Components.Authorization;
    using Microsoft.Extensions.Localization;
    using Renvalin.Components.Loader;
    using Renvalin.Components.CentralPrompt;

    public class Toast : Microsoft.AspNetCore.Components.ComponentBase
    {
        
        /// <summary>
        /// Assigned only in the first-render branch of OnAfterRenderAsync and then used by
        /// ShowToast.
        /// </summary>
        private IJSObjectReference? module;
        /// <summary>
        /// Both fields start empty, so the toast renders with no text until ShowToast sets them.
        /// </summary>
        private string title = "";
        private string message = "";

        /// <summary>
        /// False by default, so the header carries "text-secondary" until a successful toast is
        /// shown.
        /// </summary>
        private bool isSuccess;

        [Inject]
        private IJSRuntime JS { get; set; } = default!;
        
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "toast-container position-fixed bottom-0 start-50 translate-middle-x p-3");
            __builder.AddAttribute(2, "b-r21232x929");

            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "id", "toast");
            __builder.AddAttribute(5, "class", "toast fade hide");
            __builder.AddAttribute(6, "role", "alert");
            __builder.AddAttribute(7, "aria-live", "assertive");
            __builder.AddAttribute(8, "aria-atomic", "true");
            __builder.AddAttribute(9, "b-r21232x929");

            __builder.OpenElement(10, "div");
            // Example: isSuccess false gives "toast-header text-secondary", and true gives
            // "toast-header " with a trailing space.
            __builder.AddAttribute(11, "class", "toast-header " + (isSuccess ? "" : "text-secondary"));
            __builder.AddAttribute(12, "b-r21232x929");
            __builder.OpenElement(13, "div");
            __builder.AddAttribute(14, "class", "fs-15 fw-600");
            __builder.AddAttribute(15, "b-r21232x929");
            __builder.AddContent(16, title);
            __builder.CloseElement();
            __builder.AddMarkupContent(17, "\r\n            <button type=\"button\" class=\"btn-close custom-close\" data-bs-dismiss=\"toast\" aria-label=\"Close\" b-r21232x929></button>");
            __builder.CloseElement();

            __builder.AddMarkupContent(18, "\r\n        ");

            __builder.OpenElement(19, "div");
            __builder.AddAttribute(20, "class", "toast-body");
            __builder.AddAttribute(21, "b-r21232x929");
            __builder.OpenElement(22, "div");
            __builder.AddAttribute(23, "class", "fs-13");
            __builder.AddAttribute(24, "b-r21232x929");
            __builder.AddContent(25, message);
            __builder.CloseElement();
            __builder.CloseElement();

            __builder.CloseElement();
            __builder.CloseElement();
        }
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Components/Toast/Toast.razor.js");
                // Runs once, right after the import, before any ShowToast call uses the module.
                await module.InvokeVoidAsync("initializeToast");
            }
        }

        public async void ShowToast(string Title, string Message, bool IsSuccess)
        {
            title = Title;
            message = Message;
            isSuccess = IsSuccess;
            // Queues a re-render so the new title and message reach the markup that showToast
            // reveals.
            StateHasChanged();
            await module.InvokeVoidAsync("showToast");
        }
    }
}
