/*
 * Renders a five-slide introduction carousel by building the render tree by hand, then loads a
 * JavaScript module after the first render to turn the captured container element into a swiper.
 * On initialization it reads the device's safe-area insets, sends a full-screen status bar request
 * through the messenger, and passes "none" to the cascading ToggleNav callback. The insets set the
 * top margin of the button rows and the bottom margin of the pagination. Each slide builder works
 * inside its own region, so its sequence numbers restart at zero without clashing with other
 * slides. The last slide's button gets a target from the authentication state provider and
 * navigates there, replacing the current history entry.
 */
using Blazorise;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Renvalin.Shared;
using Renvalin.Shared.Resources;
using System.Globalization;

namespace Renvalin.Pages.Maui.Authentication
{
    [Route("/introduction")]
    public class IntroductionSlider : ComponentBase
    {
        /// <summary>
        /// Added as a valueless attribute on every element and inside every markup string, so that
        /// CSS selectors scoped to this attribute also match the hand-built elements.
        /// </summary>
        const string Scope = "b-4b97uw1mav";

        /// <summary>
        /// Assigned only on the first render, so it stays null until OnAfterRenderAsync has run
        /// once.
        /// </summary>
        IJSObjectReference module;

        [CascadingParameter] protected EventCallback<string> ToggleNav { get; set; }

        ElementReference swiperElementRef;

        /// <summary>
        /// Pixel insets read in OnInitializedAsync; they are plain fields, so changing them later
        /// does not trigger a re-render by itself.
        /// </summary>
        double headerTopPadding;
        double headerBottomPadding;

        /// <summary>
        /// Invariant culture keeps a dot as the decimal separator, e.g. 24.5 gives
        /// "margin-top:24.5px" even under a culture that would write "24,5", which CSS would not
        /// accept.
        /// </summary>
        string TopMarginStyle => "margin-top:" + headerTopPadding.ToString(CultureInfo.InvariantCulture) + "px";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "main-container");
            builder.AddAttribute(2, Scope);

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "swiper bg-contrast");
            builder.AddAttribute(5, "style", "height:100%;");
            builder.AddAttribute(6, Scope);
            // The reference is only usable after the element is rendered, which is why the swiper
            // is started in OnAfterRenderAsync and not during initialization.
            builder.AddElementReferenceCapture(7, element => swiperElementRef = element);

            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "swiper-wrapper");
            builder.AddAttribute(10, Scope);

            // Each slide gets its own region with a distinct sequence from 11 to 15; sequence
            // numbers inside a region are local, so every slide builder can reuse 0 and 10 onwards
            // without confusing the diff.
            builder.OpenRegion(11);
            BuildFirstSlide(builder);
            builder.CloseRegion();

            builder.OpenRegion(12);
            BuildSecondSlide(builder);
            builder.CloseRegion();

            builder.OpenRegion(13);
            BuildThirdSlide(builder);
            builder.CloseRegion();

            builder.OpenRegion(14);
            BuildFourthSlide(builder);
            builder.CloseRegion();

            builder.OpenRegion(15);
            BuildLastSlide(builder);
            builder.CloseRegion();

            builder.CloseElement();

            // Sibling of swiper-wrapper inside the swiper element; its bottom margin uses the
            // bottom inset so the dots sit above the device's unsafe area.
            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "class", "swiper-pagination");
            builder.AddAttribute(18, "style", "margin-bottom:" + headerBottomPadding.ToString(CultureInfo.InvariantCulture) + "px");
            builder.AddAttribute(19, Scope);
            builder.CloseElement();

            // Closes the swiper element, then main-container, matching the two outer OpenElement
            // calls.
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Both buttons are hidden with visibility, so they still take up space and the row lines
        /// up with the third slide while the Public/Exclusive label is shown. The second container
        /// is empty and only adds the same top margin. A null second title key gives a one-line
        /// title.
        /// </summary>
        void BuildFirstSlide(RenderTreeBuilder builder)
        {
            OpenSlide(builder, "swiper-slide", 1);

            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "button-display-container");
            builder.AddAttribute(12, "style", TopMarginStyle);
            builder.AddAttribute(13, Scope);
            AddDisplayButton(builder, 14, "visibility:hidden;", "btn-display-1", "IntroSlider.InfoButton1");
            AddDisplayButton(builder, 15, "visibility:hidden;", "btn-display-2", "IntroSlider.InfoButton1");
            builder.AddMarkupContent(16,
                $"<div class=\"fs-28 fw-700 mid-green\" style=\"display:flex;justify-content:center;align-items:center; gap:10px;\" {Scope}>" +
                $"<span style=\"opacity:0.5\" {Scope}>Public</span>\r\n" +
                $"<span style=\"border-bottom: 2px solid;\" {Scope}>Exclusive</span></div>");
            builder.CloseElement();

            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "button-display-container");
            builder.AddAttribute(19, "style", TopMarginStyle);
            builder.AddAttribute(20, Scope);
            builder.CloseElement();

            AddTextContainer(builder, 21, "IntroSlider.Title1L1", null, "IntroSlider.Text1");

            builder.CloseElement();
        }

        void BuildSecondSlide(RenderTreeBuilder builder)
        {
            OpenSlide(builder, "bg-contrast swiper-slide", 2);
            AddTextContainer(builder, 10, "IntroSlider.Title2L1", "IntroSlider.Title2L2", "IntroSlider.Text2");
            builder.CloseElement();
        }

        void BuildThirdSlide(RenderTreeBuilder builder)
        {
            OpenSlide(builder, "swiper-slide", 3);

            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "button-display-container");
            builder.AddAttribute(12, "style", TopMarginStyle);
            builder.AddAttribute(13, Scope);
            AddDisplayButton(builder, 14, null, "btn-display-1", "IntroSlider.InfoButton1");
            AddDisplayButton(builder, 15, "text-align:end;", "btn-display-2", "IntroSlider.InfoButton2");
            AddDisplayButton(builder, 16, null, "btn-display-3", "IntroSlider.InfoButton3");
            builder.CloseElement();

            AddTextContainer(builder, 17, "IntroSlider.Title3L1", "IntroSlider.Title3L2", "IntroSlider.Text3");

            builder.CloseElement();
        }

        void BuildFourthSlide(RenderTreeBuilder builder)
        {
            OpenSlide(builder, "swiper-slide", 4);
            AddTextContainer(builder, 10, "IntroSlider.Title4L1", "IntroSlider.Title4L2", "IntroSlider.Text4");
            builder.CloseElement();
        }

        void BuildLastSlide(RenderTreeBuilder builder)
        {
            OpenSlide(builder, "swiper-slide", 5);

            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "text-container");
            builder.AddAttribute(12, Scope);

            builder.OpenElement(13, "div");
            builder.AddAttribute(14, Scope);
            AddSlideTitle(builder, 15, "IntroSlider.Title5L1", "IntroSlider.Title5L2");
            AddSlideText(builder, 16, "IntroSlider.Text5");
            builder.CloseElement();

            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "button-container");
            builder.AddAttribute(19, Scope);
            builder.OpenElement(20, "button");
            builder.AddAttribute(21, "class", "btn btn-primary create-account-button");
            builder.AddAttribute(22, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Navigate));
            builder.AddAttribute(23, Scope);
            builder.AddContent(24, Localizer["IntroSlider.GotItButton"].Value);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();

            builder.CloseElement();
        }

        /// <summary>
        /// Opens the slide div and leaves it open, so the caller must add its content and then call
        /// CloseElement once. The number follows a literal 0, so 3 gives SliderIntro03.png, while
        /// 10 would give SliderIntro010.png.
        /// </summary>
        void OpenSlide(RenderTreeBuilder builder, string cssClass, int imageNumber)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", cssClass);
            builder.AddAttribute(2, Scope);
            builder.AddMarkupContent(3,
                $"<div class=\"overlay\" {Scope}></div>\r\n" +
                $"<img class=\"background-img\" src=\"_content/Renvalin.Pages.Maui/images/SliderIntro0{imageNumber}.png\" style=\"position:absolute; z-index: 2;\" {Scope}>");
        }

        /// <summary>
        /// Uses its own region at the given sequence, so the fixed inner numbers 0 to 6 can repeat
        /// across calls. A null style skips the attribute altogether; leaving out sequence 1 is
        /// allowed because sequence numbers only need to increase.
        /// </summary>
        void AddDisplayButton(RenderTreeBuilder builder, int sequence, string style, string buttonClass, string textKey)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            if (style != null)
            {
                builder.AddAttribute(1, "style", style);
            }
            builder.AddAttribute(2, Scope);
            builder.OpenElement(3, "button");
            builder.AddAttribute(4, "class", "btn btn-primary " + buttonClass);
            builder.AddAttribute(5, Scope);
            builder.AddContent(6, Localizer[textKey].Value);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Adds the title, the text and then an empty button-container div, giving the same layout
        /// as the last slide, where that container holds the button.
        /// </summary>
        void AddTextContainer(RenderTreeBuilder builder, int sequence, string firstTitleKey, string secondTitleKey, string textKey)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "text-container");
            builder.AddAttribute(2, Scope);
            AddSlideTitle(builder, 3, firstTitleKey, secondTitleKey);
            AddSlideText(builder, 4, textKey);
            builder.AddMarkupContent(5, $"<div class=\"button-container\" {Scope}></div>");
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// With a null second key the title is one line; otherwise a scoped line break is followed
        /// by the second string. Localized values go in through AddContent, so they render as
        /// escaped text and not as markup.
        /// </summary>
        void AddSlideTitle(RenderTreeBuilder builder, int sequence, string firstLineKey, string secondLineKey)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "slide-title");
            builder.AddAttribute(2, Scope);
            builder.AddContent(3, Localizer[firstLineKey].Value);
            if (secondLineKey != null)
            {
                builder.AddMarkupContent(4, $" <br {Scope}>\r\n");
                builder.AddContent(5, Localizer[secondLineKey].Value);
            }
            builder.CloseElement();
            builder.CloseRegion();
        }

        void AddSlideText(RenderTreeBuilder builder, int sequence, string textKey)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "slide-text");
            builder.AddAttribute(2, Scope);
            builder.AddContent(3, Localizer[textKey].Value);
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// The import and the swiper setup run only on the first render, so later re-renders
        /// neither import again nor start a second swiper.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Authentication/IntroductionSlider.razor.js");

                await module.InvokeVoidAsync("initializeSwiper", swiperElementRef);
            }
        }

        /// <summary>
        /// The bottom inset is read before the full-screen request is sent and the top inset after
        /// it; keep that order when moving these lines, because the two readings are taken on
        /// either side of the message.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {

            headerBottomPadding = statusBarService.GetSafeAreaBottom();
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate { NavigationBarHeight = 0, StatusBarHeight = 0, FullScreenEnabled = true }));
            headerTopPadding = statusBarService.GetSafeAreaTop();

            // If no ancestor supplies ToggleNav, the default EventCallback does nothing and
            // completes at once.
            await ToggleNav.InvokeAsync("none");
        }

        /// <summary>
        /// The cast throws InvalidCastException if the registered provider is not
        /// MyAuthStateProvider. The replace flag is true, so the introduction page leaves the
        /// history and Back does not return to it.
        /// </summary>
        void Navigate()
        {
            var uri = ((MyAuthStateProvider)AuthState).ResolveNavigation(false);
            Navigation.NavigateTo(uri, false, true);
        }

        /// <summary>
        /// These are set by injection before OnInitializedAsync runs, which needs statusBarService
        /// and indirectly Localizer during the first render.
        /// </summary>
        [Inject] private AuthenticationStateProvider AuthState { get; set; }
        [Inject] IStringLocalizer<Texts> Localizer { get; set; }
        [Inject] IDeviceStatusBarService statusBarService { get; set; }
        [Inject] NavigationManager Navigation { get; set; }
        [Inject] IJSRuntime JS { get; set; }

    }
}
