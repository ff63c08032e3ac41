/*
 * Renders a step-by-step editor for a new podcast episode entirely from the component's fields:
 * every branch and attribute reads flags, draft values and lists that handlers elsewhere in the
 * class set. Each handler is bound through EventCallback with this component as receiver, so a tap
 * or keystroke runs the handler and then re-renders the page, which then shows whatever step and
 * values the fields now hold. Draft text and prices reach the fields through input and change
 * handlers or binders, and validation hints and counters are recomputed inline on every render.
 * Element and component references, such as the title field, the hashtag editors, the player and
 * the bottom menu, are captured during rendering, so they exist only after a render that included
 * them.
 */
using System.Globalization;
using AsyncAwaitBestPractices;
using Blazorise;
using IdentityModel.Client;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Renvalin.Components.BackButton;
using Renvalin.Components.BottomMenu;
using Renvalin.Components.Loader;
using Renvalin.Components.Post;
using static Renvalin.Domain.Shared.SharedConsts.SettingsConsts;
using Renvalin.Post.Shared;
using Renvalin.Shared;
using Microsoft.Extensions.Localization;
using Convert = System.Convert;
using Microsoft.JSInterop;
using BranchSDK;
using Branch = BranchSDK.Branch;

namespace Renvalin.Pages.Maui.Post
{
    public partial class CreatePodcast : ComponentBase, IDisposable
    {
        /// <summary>
        /// Builds the whole page from state flags. The permission screen wins over everything else.
        /// After it, the order of the else-if chain decides which step is shown: media, caption,
        /// audience, series, create-series, then preview. The loader, discard prompt, delete
        /// prompt, hidden canvas and bottom menu are added outside that chain, so they can appear
        /// on top of any step.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The loader is positioned absolutely over the full viewport and added before the
            // chosen screen. It sits on top of that screen rather than replacing it.
            if (showProcessingFileLoader)
            {
                // Every builder call carries a fixed sequence number that identifies its call
                // site. The renderer diffs one render against the next by these numbers, so each
                // must stay constant for its site and never be computed at run time. The loader
                // wrapper is absolutely positioned, which takes it out of normal flow, so the step
                // rendered after it keeps its own layout underneath.
                __builder.OpenElement(0, "div");
                __builder.AddAttribute(1, "style", "position:absolute;top:0;width:100vw;height:100vh;");
                // RuntimeHelpers.TypeCheck only fixes the compile-time type of a component
                // parameter and returns the value unchanged. Messages is read on every render, so
                // replacing that array and re-rendering changes the texts the loader receives.
                __builder.OpenComponent<global::Renvalin.Components.Loader.LoadingStar>(3);
                __builder.AddAttribute(4, "Messages", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String[]>(Messages));
                __builder.CloseComponent();
                __builder.CloseElement();
            }

            // Without permission, this screen is the only content branch rendered, whatever the
            // step flags say. Its back button calls GoBack, not the discard prompt, because
            // nothing has been picked yet.
            if(!hasPermission)
            {
            // Open and close calls must stay balanced. This block opens the outer container, then
            // the header, then the body, and closes them in reverse; the body and the container
            // are closed by the last two calls. An extra or missing close would leave the render
            // tree malformed for everything rendered after it.
            __builder.OpenElement(5, "div");
            __builder.AddAttribute(6, "class", "no-permission-container bg-contrast");
            __builder.OpenElement(8, "div");
            __builder.AddAttribute(9, "class", "header");
            // Invariant culture keeps the decimal separator a dot. A comma from some locales would
            // make the CSS padding value invalid.
            __builder.AddAttribute(10, "style", "padding-top:" + headerTopPadding.ToString((IFormatProvider)CultureInfo.InvariantCulture) + "px");
            __builder.OpenComponent<global::Renvalin.Components.BackButton.BackButton>(12);
            __builder.AddAttribute(13, "IconName", "cancel");
            __builder.AddAttribute(14, "IconColor", "gray");
            __builder.AddAttribute(15, "IsButton", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
            // Passing this as the receiver makes the renderer re-render this page after GoBack
            // finishes, even though the event is raised inside BackButton. Every back button in
            // the file uses the same pattern, each pointing at the handler for its own step.
            __builder.AddAttribute(16, "OnBackClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, GoBack)));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.AddMarkupContent(17, "\r\n\r\n        ");
            __builder.OpenElement(18, "div");
            __builder.AddAttribute(19, "class", "no-permission-body");
            __builder.OpenElement(21, "div");
            __builder.AddAttribute(22, "class", "fw-600 fs-20");
            __builder.AddAttribute(23, "style", "color:white;margin-bottom:32px;");
            // Localizer is cast to IStringLocalizer and indexed by key, which gives a
            // LocalizedString that AddContent writes as a text node. The title is split across two
            // keys with a literal <br> between them, so each line is translated on its own and the
            // break falls in the same place in every language.
            __builder.AddContent(25, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PhotoLibraryAccess.TitleL1"]);
            __builder.AddMarkupContent(26, "\r\n                <br>\r\n                ");
            __builder.AddContent(27, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PhotoLibraryAccess.TitleL2"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(28, "\r\n\r\n            ");
            __builder.OpenElement(29, "div");
            __builder.AddAttribute(30, "class", "fs-15 surface-65");
            __builder.AddAttribute(31, "style", "margin-bottom:68px;");
            // Three message keys are joined by literal <br> tags. A translation that is an empty
            // string still leaves its line break in place, so it shows as a blank line rather than
            // disappearing.
            __builder.AddContent(33, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PhotoLibraryAccess.MessageL1"]);
            __builder.AddMarkupContent(34, "\r\n                <br>\r\n                ");
            __builder.AddContent(35, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PhotoLibraryAccess.MessageL2"]);
            __builder.AddMarkupContent(36, "\r\n                <br>\r\n                ");
            __builder.AddContent(37, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PhotoLibraryAccess.MessageL3"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(38, "\r\n\r\n            ");
            __builder.OpenElement(39, "button");
            __builder.AddAttribute(40, "class", "btn btn-link fw-600 fs-15");
            __builder.AddAttribute(41, "type", "button");
            // Create<MouseEventArgs> accepts a handler with or without the mouse event argument,
            // so GoToSettings may take either form. The control is a real button with type button,
            // so it never submits a surrounding form.
            __builder.AddAttribute(42, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, GoToSettings));
            __builder.AddContent(44, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PhotoLibraryAccess.GoToSettings"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            }
            else if(!showPostCaption && !showAudience && !showSeries && !showCreateSeries && !seePreview)
            {
            // Until content is picked, only the picker button is shown.
            if(hasSelectedContent)
            {
            // Inside this branch, hasSelectedContent chooses between the selected-media view and
            // the empty picker view, so one step serves both for choosing a file and for reviewing
            // the picked one. Both views are full-screen containers that use the contrast
            // background class.
            __builder.OpenElement(45, "div");
            __builder.AddAttribute(46, "class", "photo-selected-container bg-contrast");
            __builder.OpenElement(48, "div");
            // The extra header-cover class restyles the header while a video frame is being chosen
            // as cover.
            __builder.AddAttribute(49, "class", "header " + (isSelectingCover ? "header-cover" : ""));
            // headerTopPadding is written as a plain number of pixels. For example, a value of
            // 44.5 gives "padding-top:44.5px".
            __builder.AddAttribute(50, "style", "padding-top:" + headerTopPadding.ToString((IFormatProvider)CultureInfo.InvariantCulture) + "px");
            if(!seePreview)
            {
            if(isSelectingCover)
            {
            // During cover selection the header shows a chevron back, a localized title and a save
            // link. Otherwise it shows cancel and a Next link. Only one set is emitted per render,
            // and each set has its own sequence numbers, so switching modes removes one set of
            // controls and inserts the other rather than patching one into the other.
            __builder.OpenComponent<global::Renvalin.Components.BackButton.BackButton>(52);
            __builder.AddAttribute(53, "IconName", "chevron");
            __builder.AddAttribute(54, "IconColor", "light");
            __builder.AddAttribute(55, "IsButton", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
            // Leaving cover selection goes back to the media view. It does not discard the upload.
            __builder.AddAttribute(56, "OnBackClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, CancelCoverSelection)));
            __builder.CloseComponent();
            __builder.AddMarkupContent(57, "\r\n                            ");
            __builder.OpenElement(58, "div");
            __builder.AddAttribute(59, "class", "fw-600 fs-15 surface");
            __builder.AddContent(61, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CoverVideo.PageTitle"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(62, "\r\n                            ");
            __builder.OpenElement(63, "div");
            __builder.AddAttribute(64, "class", "fw-600 fs-15 mid-green");
            // The save action is a div with an onclick, not a button, so it has no disabled state.
            // SelectCoverImage runs on any tap while isSelectingCover is true.
            __builder.AddAttribute(65, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, SelectCoverImage));
            __builder.AddContent(67, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CoverVideo.SaveLink"]);
            __builder.CloseElement();
            }
            else
            {
            __builder.OpenComponent<global::Renvalin.Components.BackButton.BackButton>(68);
            __builder.AddAttribute(69, "IconName", "cancel");
            __builder.AddAttribute(70, "IconColor", "gray");
            __builder.AddAttribute(71, "IsButton", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
            // Cancel asks for confirmation through the discard prompt instead of leaving at once.
            __builder.AddAttribute(72, "OnBackClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, ShowDiscardPrompt)));
            __builder.CloseComponent();
            __builder.AddMarkupContent(73, "\r\n                            ");
            __builder.OpenElement(74, "div");
            __builder.AddAttribute(75, "class", "fw-600 fs-15 mid-green");
            // Next has no disabled attribute and goes straight to ShowPostCaption. The checks on
            // title, description and cover are attached to the caption step's own Next.
            __builder.AddAttribute(76, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ShowPostCaption));
            __builder.AddContent(78, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PhotoPreview.Next"]);
            __builder.CloseElement();
            }
            }
            else
            {
            __builder.OpenComponent<global::Renvalin.Components.BackButton.BackButton>(79);
            __builder.AddAttribute(80, "IconName", "chevron");
            __builder.AddAttribute(81, "IconColor", "light");
            __builder.AddAttribute(82, "IsButton", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
            __builder.AddAttribute(83, "OnBackClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, CancelPreview)));
            __builder.CloseComponent();
            __builder.AddMarkupContent(84, "\r\n                        ");
            __builder.OpenElement(85, "button");
            __builder.AddAttribute(86, "class", "btn btn-primary fs-15");
            __builder.AddAttribute(87, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, SavePost));
            __builder.AddContent(89, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["SavePreview.SaveButton"]);
            __builder.CloseElement();
            }
            __builder.CloseElement();
            // The overlay markup is emitted for every media type, including one that matches
            // neither prefix. In document order it sits between the header and the media element.
            __builder.AddMarkupContent(90, "\r\n                <div class=\"top-overlay\"></div>");
            // Media is picked by MIME prefix. A type that is neither image nor video gets no media
            // element here.
            if(mediaContentType.StartsWith("image"))
            {
            if(!seePreview)
            {
            // mediaContentType must be non-null here, because StartsWith on a null string throws
            // during render. On this media view an image gets only the post-image class, with no
            // ratio class and no backdrop. takenImage goes straight into src, so it must be
            // something the web view can load, such as a URL or a data URI.
            __builder.OpenElement(91, "img");
            __builder.AddAttribute(92, "class", "post-image");
            __builder.AddAttribute(93, "src", takenImage);
            __builder.CloseElement();
            }
            else if(Ratio <= 0.6)
            {
            __builder.OpenElement(95, "img");
            __builder.AddAttribute(96, "class", "post-image nine-sixteen");
            __builder.AddAttribute(97, "src", takenImage);
            __builder.CloseElement();
            }
            else if(Ratio <= 0.75)
            {
            __builder.OpenElement(99, "div");
            // A blurred-looking copy of the same image at 0.3 opacity fills the space around the
            // smaller foreground image.
            __builder.AddAttribute(100, "style", "background-image:url('" + ((string)(takenImage)) + "');position:absolute;top:0;width:100%;height:100%;background-size:cover;background-repeat:no-repeat;background-position:center;opacity:0.3");
            __builder.CloseElement();
            __builder.AddMarkupContent(102, "\r\n                            ");
            __builder.OpenElement(103, "img");
            __builder.AddAttribute(104, "class", "post-image swiper-lazy three-four");
            __builder.AddAttribute(105, "src", takenImage);
            // The top margin equals the header padding so the image starts below the header.
            __builder.AddAttribute(106, "style", "margin-top:" + headerTopPadding.ToString((IFormatProvider)CultureInfo.InvariantCulture) + "px");
            __builder.CloseElement();
            }
            else if(Ratio <= 1d)
            {
            __builder.OpenElement(108, "div");
            __builder.AddAttribute(109, "style", "background-image:url('" + ((string)(takenImage)) + "');position:absolute;top:0;width:100%;height:100%;background-size:cover;background-repeat:no-repeat;background-position:center;opacity:0.3");
            __builder.CloseElement();
            __builder.AddMarkupContent(111, "\r\n                            ");
            __builder.OpenElement(112, "img");
            __builder.AddAttribute(113, "class", "post-image swiper-lazy one");
            __builder.AddAttribute(114, "src", takenImage);
            __builder.AddAttribute(115, "style", "margin-top:" + headerTopPadding.ToString((IFormatProvider)CultureInfo.InvariantCulture) + "px");
            __builder.CloseElement();
            }
            else
            {
            __builder.OpenElement(117, "div");
            __builder.AddAttribute(118, "style", "background-image:url('" + ((string)(takenImage)) + "');position:absolute;top:0;width:100%;height:100%;background-size:cover;background-repeat:no-repeat;background-position:center;opacity:0.3");
            __builder.CloseElement();
            __builder.AddMarkupContent(120, "\r\n                            ");
            __builder.OpenElement(121, "img");
            __builder.AddAttribute(122, "class", "post-image swiper-lazy over-one");
            __builder.AddAttribute(123, "src", takenImage);
            __builder.AddAttribute(124, "style", "margin-top:" + headerTopPadding.ToString((IFormatProvider)CultureInfo.InvariantCulture) + "px");
            __builder.CloseElement();
            }
            }
            else if(mediaContentType.StartsWith("video"))
            {
            // Worked through the class rule: a Ratio of 0.7 gets three-four-video, while 0.5625
            // and 1.0 get an empty class string. The same Ratio is also handed to the player as a
            // parameter.
            __builder.OpenElement(126, "div");
            // Only ratios in (0.6, 0.75] get the three-four-video class. Both 9:16 and square
            // video get no class.
            __builder.AddAttribute(127, "class", Ratio <= 0.75 && Ratio > 0.6 ? "three-four-video" : "");
            // The bottom padding reserves room for the bottom area, so the player controls are not
            // covered.
            __builder.AddAttribute(128, "style", "height: 100vh; padding-bottom: " + headerBottomPadding.ToString((IFormatProvider)CultureInfo.InvariantCulture) + "px");
            // The player takes the upload's contentId and videoBlob as its source and
            // coverImageDisplay as its thumbnail, so a newly chosen cover reaches the player on
            // the next render. AutoPlay and ShowControls are both passed as true.
            __builder.OpenComponent<global::Renvalin.Components.Post.AzureVideoPlayerMobile>(130);
            __builder.AddAttribute(131, "ContentId", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(contentId));
            __builder.AddAttribute(132, "ContentURL", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(videoBlob));
            __builder.AddAttribute(133, "ShowControls", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            // The player reports play and pause through this callback as a bool. The icon below is
            // chosen from videoIsPlaying, so that field must follow what VideoPlayingStatusChanged
            // receives for the icon to match the player.
            __builder.AddAttribute(134, "PlayingStatusChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Boolean>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, VideoPlayingStatusChanged)));
            __builder.AddAttribute(135, "ThumbnailURL", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(coverImageDisplay));
            __builder.AddAttribute(136, "Ratio", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Double>(Ratio));
            __builder.AddAttribute(137, "AutoPlay", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder.AddAttribute(138, "OverrideWindowCurrentVideo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            // Keying on contentId makes the renderer build a fresh player when a different upload
            // arrives. Without the key, the old player instance and its loaded source would be
            // reused.
            __builder.SetKey(contentId);
            // The player reference is used to play and pause it from this page.
            __builder.AddComponentReferenceCapture(139, (__value) => {
                // videoPlayerRef is null until a render that includes the player has completed.
                // When the key changes, it is overwritten with the new instance. It is not cleared
                // when the player leaves the tree, so code running in later steps still sees the
                // last instance.
                videoPlayerRef = (global::Renvalin.Components.Post.AzureVideoPlayerMobile)__value;
            }
            );
            __builder.CloseComponent();
            __builder.CloseElement();
            // The play/pause control is one image whose source and handler swap on videoIsPlaying.
            // While playing it shows the pause icon and calls PauseVideo; otherwise it shows the
            // play icon and calls PlayVideo. Both variants carry data-clickable with the same
            // value, so anything reading that attribute treats them alike.
            if(videoIsPlaying)
            {
            __builder.OpenElement(140, "img");
            // For Arabic the preview icon is moved to the left edge to match right-to-left layout.
            // Any other language puts it on the right.
            __builder.AddAttribute(141, "style", "margin-bottom: 50px;" + (seePreview ? (language == "ar" ? "left:12px;" : "right:12px;") : ""));
            __builder.AddAttribute(142, "class", "play-pause-icon");
            // Paths that begin with _content/ and an assembly name are the static web asset paths
            // a Razor class library exposes. These icons therefore load from that library's static
            // files, not from the host app.
            __builder.AddAttribute(143, "src", "_content/Renvalin.Pages.Maui/images/icons/post-pause.svg");
            __builder.AddAttribute(144, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, PauseVideo));
            __builder.AddAttribute(145, "data-clickable", "true");
            __builder.CloseElement();
            }
            else
            {
            __builder.OpenElement(147, "img");
            // This variant repeats the same positioning rule as the pause icon, so the control
            // stays in the same place when it swaps from pause to play.
            __builder.AddAttribute(148, "style", "margin-bottom:50px;" + (seePreview ? (language == "ar" ? "left:12px;" : "right:12px;") : ""));
            __builder.AddAttribute(149, "class", "play-pause-icon");
            __builder.AddAttribute(150, "src", "_content/Renvalin.Pages.Maui/images/icons/post-play.svg");
            __builder.AddAttribute(151, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, PlayVideo));
            __builder.AddAttribute(152, "data-clickable", "true");
            __builder.CloseElement();
            }
            // The cover tooltip stays until the first cover has been set. It shows again whenever
            // cover selection is open.
            if(!videoCoverFirstSet || isSelectingCover)
            {
            // The tooltip comes after the player and the icon in document order. Its text joins
            // two keys with a single space, so translators word each half separately.
            __builder.OpenElement(154, "div");
            __builder.AddAttribute(155, "style", "margin-bottom: 50px");
            __builder.AddAttribute(156, "class", "cover-image-tooltip");
            // Before any cover is set, the second line uses the variant that refers to tapping
            // Next.
            if(!videoCoverFirstSet)
            {
            __builder.OpenElement(158, "div");
            __builder.AddContent(160, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CoverVideo.CoverNotificationL1"]);
            __builder.AddContent(161, " ");
            __builder.AddContent(162, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CoverVideo.CoverNotificationL2Next"]);
            __builder.CloseElement();
            }
            else
            {
            __builder.OpenElement(163, "div");
            __builder.AddContent(165, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CoverVideo.CoverNotificationL1"]);
            __builder.AddContent(166, " ");
            __builder.AddContent(167, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CoverVideo.CoverNotificationL2"]);
            __builder.CloseElement();
            }
            // The caret is static markup shared by both tooltip variants. Only the text above it
            // changes between them.
            __builder.AddMarkupContent(168, "<div><img src=\"_content/Renvalin.Pages.Maui/images/icons/caret-down.svg\" class=\"svg_icon\" alt=\"caret-down\"></div>");
            __builder.CloseElement();
            }
            }
            if(seePreview)
            {
            __builder.OpenElement(169, "div");
            __builder.AddAttribute(170, "class", "post-caption-container");
            // Only video gets the bottom offset for the player controls. Other media sit at 0px.
            __builder.AddAttribute(171, "style", "bottom:" + (mediaContentType.StartsWith("video") ? headerBottomPadding.ToString((IFormatProvider)CultureInfo.InvariantCulture) : (object)0) + "px");
            __builder.OpenElement(173, "div");
            __builder.AddAttribute(174, "class", "welcome-caption fs-22 fw-600 lh-28 surface");
            __builder.AddContent(176, Description);
            __builder.CloseElement();
            __builder.AddMarkupContent(177, "\r\n                        ");
            __builder.OpenElement(178, "div");
            __builder.AddAttribute(179, "class", "user-container");
            __builder.OpenElement(181, "img");
            __builder.AddAttribute(182, "class", "user-avatar");
            // With no profile picture, the default icon gets extra top padding to align with a
            // real avatar.
            __builder.AddAttribute(183, "style", string.IsNullOrEmpty(userProvider.ProfilePicture) ? "padding-top: 8px;" : "");
            __builder.AddAttribute(184, "src", !string.IsNullOrEmpty(userProvider.ProfilePicture) ? userProvider.ProfilePicture : "_content/Renvalin.Pages.Maui/images/icons/default-user-image.svg");
            __builder.CloseElement();
            __builder.AddMarkupContent(186, "\r\n                            ");
            __builder.OpenElement(187, "div");
            __builder.AddAttribute(188, "class", "fs-15 fw-600 mid-green");
            __builder.AddContent(190, userProvider.Username);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            }
            __builder.CloseElement();
            }
            else
            {
            // This is the empty picker view. min-height:100vh keeps the contrast background over
            // the whole screen, although only a header and one button sit inside.
            __builder.OpenElement(191, "div");
            __builder.AddAttribute(192, "class", "bg-contrast");
            __builder.AddAttribute(193, "style", "min-height:100vh");
            __builder.OpenElement(195, "div");
            __builder.AddAttribute(196, "class", "header");
            __builder.AddAttribute(197, "style", "padding-top:" + headerTopPadding.ToString((IFormatProvider)CultureInfo.InvariantCulture) + "px");
            __builder.OpenComponent<global::Renvalin.Components.BackButton.BackButton>(199);
            __builder.AddAttribute(200, "IconName", "cancel");
            __builder.AddAttribute(201, "IconColor", "gray");
            __builder.AddAttribute(202, "IsButton", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
            // Cancel here calls GoBack directly, as on the permission screen. The selected-media
            // view instead sends cancel through ShowDiscardPrompt.
            __builder.AddAttribute(203, "OnBackClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, GoBack)));
            __builder.CloseComponent();
            __builder.CloseElement();
            // The picker button is hidden while a file is being processed, so a second pick cannot
            // start during processing.
            if(!showProcessingFileLoader)
            {
            // This container is absent while showProcessingFileLoader is true, so during
            // processing this view shows only its header, with the loader overlay above it.
            __builder.OpenElement(204, "div");
            __builder.AddAttribute(205, "class", "select-content-container ");
            __builder.OpenElement(207, "button");
            __builder.AddAttribute(208, "class", "btn btn-link fw-600 fs-15");
            __builder.AddAttribute(209, "type", "button");
            // IsAudio is read when the button is clicked, so the picker follows the current route
            // value.
            __builder.AddAttribute(210, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (e) => PickAudioOrVideo(IsAudio)));
            __builder.AddContent(212, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["ChooseContent.SelectContentToUpload"]);
            __builder.CloseElement();
            __builder.CloseElement();
            }
            __builder.CloseElement();
            }
            }
            else if(showPostCaption)
            {
            // The caption step collects the episode's title, description, cover and hashtags. Its
            // back arrow is wired to ShowDiscardPrompt, the same handler as the media view's
            // cancel. The later steps instead use step-back handlers such as BackToCaption and
            // BackToAudience.
            __builder.OpenElement(213, "div");
            __builder.AddAttribute(214, "class", "post-caption-form-container");
            __builder.OpenElement(216, "div");
            __builder.AddAttribute(217, "class", "header");
            __builder.AddAttribute(218, "style", "padding-top:" + headerTopPadding.ToString((IFormatProvider)CultureInfo.InvariantCulture) + "px");
            __builder.OpenComponent<global::Renvalin.Components.BackButton.BackButton>(220);
            __builder.AddAttribute(221, "IconName", "chevron");
            __builder.AddAttribute(222, "IconColor", "black");
            __builder.AddAttribute(223, "IsButton", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
            __builder.AddAttribute(224, "OnBackClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, ShowDiscardPrompt)));
            __builder.CloseComponent();
            __builder.AddMarkupContent(225, "\r\n                ");
            __builder.OpenElement(226, "div");
            __builder.AddAttribute(227, "class", "fw-600 fs-15");
            __builder.AddContent(229, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.NewEpisode"]);
            __builder.CloseElement();
            // With voting active, the Next action is replaced by a 20px spacer. This keeps the
            // title centred while giving no way forward from this header.
            if(userProvider.VotingActivated)
            {
            __builder.AddMarkupContent(230, "<div style=\"width:20px;\"></div>");
            }
            else
            {
            // This Next link leads to ShowPostAudience, the audience step. A bool passed as an
            // attribute value makes the renderer add the attribute when true and leave it out when
            // false.
            __builder.OpenElement(231, "div");
            __builder.AddAttribute(232, "class", "fw-600 fs-15 color-primary");
            // Next counts as enabled only when title, description and cover are all non-empty.
            __builder.AddAttribute(233, "disabled", string.IsNullOrEmpty(Title) || string.IsNullOrEmpty(Description) || string.IsNullOrEmpty(coverImageDisplay));
            __builder.AddAttribute(234, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ShowPostAudience));
            __builder.AddContent(236, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PhotoPreview.Next"]);
            __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(237, "\r\n\r\n            ");
            __builder.OpenElement(238, "div");
            __builder.AddAttribute(239, "class", "post-caption-form-inner-container");
            __builder.OpenElement(241, "div");
            __builder.AddAttribute(242, "class", "podcast-info-container");
            // Any content type not starting with audio, including an empty one, gets the video
            // icon. Exactly one of the two icons is always shown.
            if(mediaContentType.StartsWith("audio"))
            {
            __builder.AddMarkupContent(244, "<div class=\"media-icon audio-icon\"><img src=\"_content/Renvalin.Pages.Maui/images/icons/audiocast.svg\"></div>");
            }
            else
            {
            __builder.AddMarkupContent(245, "<div class=\"media-icon video-icon\"><img src=\"_content/Renvalin.Pages.Maui/images/icons/videocast.svg\"></div>");
            }
            // fileNameDisplay and durationDisplay are written as text exactly as held and are read
            // on every render. Code that changes them only needs a re-render for this row to
            // update.
            __builder.OpenElement(246, "div");
            __builder.OpenElement(248, "div");
            __builder.AddAttribute(249, "class", "fs-13 lh-16");
            __builder.AddContent(251, fileNameDisplay);
            __builder.CloseElement();
            __builder.AddMarkupContent(252, "\r\n                        ");
            __builder.OpenElement(253, "div");
            __builder.AddAttribute(254, "class", "fs-11 lh-16 mid-gray-darker");
            __builder.AddContent(256, durationDisplay);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(257, "\r\n\r\n                ");
            __builder.OpenElement(258, "div");
            __builder.AddAttribute(259, "class", "image-preview-container");
            // Null and empty both count as no cover and show the default placeholder. The same
            // coverImageDisplay value also feeds the Next check in this header and the player
            // thumbnail on the media view.
            if(string.IsNullOrEmpty(coverImageDisplay))
            {
            __builder.AddMarkupContent(261, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/default-cover-photo.svg\" class=\"image-preview\">");
            }
            else
            {
            __builder.OpenElement(262, "img");
            __builder.AddAttribute(263, "src", coverImageDisplay);
            __builder.AddAttribute(264, "class", "image-preview image-preview-border");
            __builder.CloseElement();
            }
            // Choose cover calls ShowCoverDrawer for the episode cover. The series form later uses
            // StartSeriesCoverSelection and reads seriesCoverImageDisplay, so the two covers are
            // picked through different handlers and held in different fields.
            __builder.OpenElement(266, "div");
            __builder.AddAttribute(267, "class", "fw-600 fs-13 color-primary");
            __builder.AddAttribute(268, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ShowCoverDrawer));
            __builder.AddContent(270, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.ChooseCover"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(271, "\r\n                ");
            __builder.OpenElement(272, "div");
            __builder.AddAttribute(273, "class", "caption-section-container");
            __builder.AddAttribute(274, "style", "margin-top:12px;");
            __builder.OpenElement(276, "div");
            __builder.AddAttribute(277, "class", "caption-section-title");
            __builder.AddContent(279, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.EpisodeTitle"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(280, "\r\n\r\n                    ");
            // dir is read from titledir on every render, so the text direction of the field can
            // change without rebuilding the element.
            __builder.OpenElement(281, "textarea");
            __builder.AddAttribute(282, "dir", titledir);
            __builder.AddAttribute(283, "id", "caption");
            // The maxlength attribute caps typing in the browser. The counter below shows
            // titleLength against the same limit.
            __builder.AddAttribute(284, "maxlength", TitleMaxLength);
            __builder.AddAttribute(285, "type", "text");
            __builder.AddAttribute(286, "class", "form-control textarea-control fs-15");
            __builder.AddAttribute(287, "placeholder", (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.EpisodeTitlePlaceholder"]);
            __builder.AddAttribute(288, "spellcheck", "false");
            __builder.AddAttribute(289, "autocomplete", "off");
            // TitleChanged runs on change, when the textarea commits its value, and
            // TitleInputChanged runs on every keystroke. Both receive ChangeEventArgs, whose Value
            // holds the current text.
            __builder.AddAttribute(290, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, TitleChanged));
            // Two handlers are attached: oninput for live counting and onchange for the committed
            // value. Title is not updated directly by the DOM here.
            __builder.AddAttribute(291, "oninput", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, TitleInputChanged));
            // FormatValue returns Title as the attribute string. When Title is null the value
            // attribute is left out and the textarea shows empty.
            __builder.AddAttribute(292, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(Title));
            __builder.AddAttribute(293, "CustomChange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => Title = __value, Title));
            // This marks "value" as changeable by the browser, so the renderer diffs against what
            // the user typed instead of its last rendered value.
            __builder.SetUpdatesAttributeName("value");
            // titleField is an ElementReference set once this textarea has rendered. It is usable,
            // for example from JavaScript interop, only after the caption step has rendered at
            // least once.
            __builder.AddElementReferenceCapture(295, (__value) => {
                titleField = __value;
            }
            );
            __builder.CloseElement();
            __builder.AddMarkupContent(296, "\r\n                    ");
            __builder.OpenElement(297, "span");
            __builder.AddAttribute(298, "class", "float-start text-limit fs-11 contrast-low");
            __builder.AddAttribute(299, "id", "count_message");
            // titleLength is its own field, not Title.Length, so the counter changes only when
            // code assigns it. With titleLength at 12 the counter reads 12/ followed by
            // TitleMaxLength.
            __builder.AddContent(301, titleLength);
            __builder.AddContent(302, "/");
            __builder.AddContent(303, TitleMaxLength);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(304, "\r\n\r\n                ");
            __builder.OpenElement(305, "div");
            __builder.AddAttribute(306, "class", "caption-section-container");
            __builder.OpenElement(308, "div");
            __builder.AddAttribute(309, "class", "caption-section-title");
            __builder.AddContent(311, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.EpisodeDescription"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(312, "\r\n\r\n                    ");
            // The description field repeats the title field's wiring, each part with its own
            // member: descriptiondir for direction, DescriptionMaxLength for the limit,
            // DescriptionChanged and DescriptionInputChanged as handlers, a binder to Description,
            // and descriptionField as the captured reference.
            __builder.OpenElement(313, "textarea");
            __builder.AddAttribute(314, "dir", descriptiondir);
            __builder.AddAttribute(315, "id", "caption");
            __builder.AddAttribute(316, "maxlength", DescriptionMaxLength);
            __builder.AddAttribute(317, "type", "text");
            __builder.AddAttribute(318, "class", "form-control textarea-control fs-15");
            __builder.AddAttribute(319, "placeholder", (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.EpisodeDescriptionPlaceholder"]);
            __builder.AddAttribute(320, "spellcheck", "false");
            __builder.AddAttribute(321, "autocomplete", "off");
            __builder.AddAttribute(322, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, DescriptionChanged));
            __builder.AddAttribute(323, "oninput", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, DescriptionInputChanged));
            __builder.AddAttribute(324, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(Description));
            __builder.AddAttribute(325, "CustomChange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => Description = __value, Description));
            __builder.SetUpdatesAttributeName("value");
            __builder.AddElementReferenceCapture(327, (__value) => {
                descriptionField = __value;
            }
            );
            __builder.CloseElement();
            __builder.AddMarkupContent(328, "\r\n                    ");
            __builder.OpenElement(329, "span");
            __builder.AddAttribute(330, "class", "float-start text-limit fs-11 contrast-low");
            __builder.AddAttribute(331, "id", "count_message");
            // Like titleLength, descriptionLength is a separate field that changes only when code
            // assigns it. Description.Length is not read here.
            __builder.AddContent(333, descriptionLength);
            __builder.AddContent(334, "/");
            __builder.AddContent(335, DescriptionMaxLength);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(336, "\r\n\r\n                ");
            __builder.OpenElement(337, "div");
            __builder.AddAttribute(338, "class", "caption-section-container");
            __builder.OpenElement(340, "div");
            __builder.AddAttribute(341, "class", "fs-15 fw-600 lh-22");
            __builder.AddAttribute(342, "style", "margin-bottom:20px;");
            __builder.AddContent(344, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostCaption.Hashtags"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(345, "\r\n\r\n                    ");
            // MemoEdit is the Blazorise multiline text input. Text is passed one way and
            // TextChanged goes to OnHandleHashtagSuggestions rather than to a binder, so
            // selectedHashtags changes only when a handler assigns it.
            __builder.OpenComponent<global::Blazorise.MemoEdit>(346);
            __builder.AddAttribute(347, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(selectedHashtags));
            __builder.AddAttribute(348, "Debounce", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Boolean>>(true));
            // Suggestions are requested only after typing pauses for 300 ms. This avoids a lookup
            // on every keystroke.
            __builder.AddAttribute(349, "DebounceInterval", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int32>>(300));
            __builder.AddAttribute(350, "TextChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, OnHandleHashtagSuggestions)));
            __builder.AddAttribute(351, "Class", (object)"form-control searchinput fs-15 fw-400");
            __builder.AddAttribute(352, "Placeholder", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>((Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostCaption.AddAHashtag"]));
            __builder.AddAttribute(353, "spellcheck", (object)"false");
            // MaxLength caps the hashtag text. The counter reads selectedHashtags.Length, so
            // selectedHashtags must never be null.
            __builder.AddAttribute(354, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int32>>(hashtagsMaxLength));
            __builder.AddAttribute(355, "autocomplete", (object)"false");
            __builder.AddAttribute(356, "autocorrect", (object)"off");
            __builder.AddAttribute(357, "autocapitalize", (object)"none");
            // hashtagField holds the MemoEdit instance for calls from code. It is assigned when
            // the component is attached and stays null until the caption step has rendered.
            __builder.AddComponentReferenceCapture(358, (__value) => {
                hashtagField = (global::Blazorise.MemoEdit)__value;
            }
            );
            __builder.CloseComponent();
            __builder.AddMarkupContent(359, "\r\n                    ");
            __builder.OpenElement(360, "span");
            __builder.AddAttribute(361, "class", "float-start fs-11 contrast-low");
            __builder.AddContent(363, selectedHashtags.Length);
            __builder.AddContent(364, "/");
            __builder.AddContent(365, hashtagsMaxLength);
            __builder.CloseElement();
            // The suggestion list is rendered only when non-empty. hashtagSuggestions must be
            // non-null.
            if(hashtagSuggestions.Count > 0)
            {
            // Suggestions render in list order under the counter. A duplicate entry renders as a
            // second row that inserts the same text.
            __builder.OpenElement(366, "div");
            __builder.AddAttribute(367, "class", "hashtag-suggestions");
            foreach (var item in hashtagSuggestions)
            {
            __builder.OpenElement(369, "div");
            __builder.AddAttribute(370, "class", "hashtag-suggestion");
            // Each foreach iteration has its own item, so every suggestion inserts its own text.
            __builder.AddAttribute(371, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => SetHashTag(item)));
            __builder.AddContent(373, item);
            __builder.CloseElement();
            }
            __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            }
            else if(showAudience)
            {
            // The audience step shows three rows, public, subscribers and pay-per-view, and each
            // row is wired to its own select handler. The radios inside have no handler and no
            // name. They only reflect isPublic, isSubscribers and isPayToView, and a tap on a
            // radio bubbles up to its row's handler.
            __builder.OpenElement(374, "div");
            __builder.AddAttribute(375, "class", "post-caption-form-container");
            __builder.OpenElement(377, "div");
            __builder.AddAttribute(378, "class", "header");
            __builder.AddAttribute(379, "style", "padding-top:" + headerTopPadding.ToString((IFormatProvider)CultureInfo.InvariantCulture) + "px");
            __builder.OpenComponent<global::Renvalin.Components.BackButton.BackButton>(381);
            __builder.AddAttribute(382, "IconName", "chevron");
            __builder.AddAttribute(383, "IconColor", "black");
            __builder.AddAttribute(384, "IsButton", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
            // Back goes to BackToCaption, a step-back handler, rather than to the discard prompt
            // used by the caption step's back arrow.
            __builder.AddAttribute(385, "OnBackClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, BackToCaption)));
            __builder.CloseComponent();
            __builder.AddMarkupContent(386, "\r\n                ");
            __builder.OpenElement(387, "div");
            __builder.AddAttribute(388, "class", "fw-600 fs-15");
            __builder.AddContent(390, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.EpisodeAudience"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(391, "\r\n                ");
            __builder.OpenElement(392, "div");
            __builder.AddAttribute(393, "class", "fw-600 fs-15 color-primary");
            // The audience Next state is computed on every render from the current selection and
            // prices.
            __builder.AddAttribute(394, "disabled", CheckAudiencePostButtonDisabled());
            // CheckAudiencePostButtonDisabled is called during render. It therefore runs on every
            // re-render of this step, including the one after each keystroke in the price fields.
            __builder.AddAttribute(395, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ShowSeries));
            __builder.AddContent(397, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.Next"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(398, "\r\n\r\n            ");
            __builder.OpenElement(399, "div");
            __builder.AddAttribute(400, "class", "post-audience-form-inner-container");
            __builder.OpenElement(402, "div");
            __builder.AddAttribute(403, "class", "image-preview-container");
            // Unlike the caption step, this image has no placeholder branch. It shows
            // coverImageDisplay directly and relies on a cover having been chosen in the caption
            // step.
            __builder.OpenElement(405, "img");
            __builder.AddAttribute(406, "src", coverImageDisplay);
            __builder.AddAttribute(407, "class", "image-preview");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(409, "\r\n\r\n                ");
            __builder.OpenElement(410, "div");
            __builder.AddAttribute(411, "style", "flex-grow:1;");
            __builder.OpenElement(413, "div");
            __builder.AddAttribute(414, "class", "audience-type");
            // SelectPublic runs on a tap anywhere in this row, whether on the texts or on the
            // radio.
            __builder.AddAttribute(415, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, SelectPublic));
            __builder.OpenElement(417, "div");
            __builder.OpenElement(419, "div");
            __builder.AddAttribute(420, "class", "fs-15 fw-600");
            __builder.AddContent(422, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostAudience.Public"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(423, "\r\n                            ");
            __builder.OpenElement(424, "div");
            __builder.AddAttribute(425, "class", "fs-13 mid-gray");
            __builder.AddContent(427, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostAudience.PublicDescription"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(428, "\r\n                        ");
            __builder.OpenElement(429, "div");
            __builder.AddAttribute(430, "style", "display:flex;justify-content:center;align-items:center;");
            // Two fixed markup variants are emitted instead of one bound checked attribute.
            // Changing the flag swaps one static input for the other on the next render.
            if(isPublic)
            {
            __builder.AddMarkupContent(432, "<input type=\"radio\" class=\"form-check-input\" checked>");
            }
            else
            {
            __builder.AddMarkupContent(433, "<input type=\"radio\" class=\"form-check-input\">");
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(434, "\r\n                    ");
            __builder.OpenElement(435, "div");
            __builder.AddAttribute(436, "class", "audience-type");
            // SelectSubscribers is attached to the row whatever disableSubscriptionSelection
            // holds. That flag only changes the opacity of the texts and the disabled attribute of
            // the radio.
            __builder.AddAttribute(437, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, SelectSubscribers));
            __builder.OpenElement(439, "div");
            __builder.OpenElement(441, "div");
            __builder.AddAttribute(442, "class", "fs-15 fw-600");
            // When subscription selection is disabled, its texts are dimmed. The radio is disabled
            // only when it is not already checked.
            __builder.AddAttribute(443, "style", disableSubscriptionSelection ? "opacity:0.3" : "");
            __builder.AddContent(445, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostAudience.Subscribers"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(446, "\r\n                            ");
            __builder.OpenElement(447, "div");
            __builder.AddAttribute(448, "class", "fs-13 mid-gray");
            __builder.AddAttribute(449, "style", disableSubscriptionSelection ? "opacity:0.3" : "");
            __builder.AddContent(451, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostAudience.SubscribersDescription"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(452, "\r\n                        ");
            __builder.OpenElement(453, "div");
            __builder.AddAttribute(454, "style", "display:flex;justify-content:center;align-items:center;");
            if(isSubscribers)
            {
            __builder.AddMarkupContent(456, "<input type=\"radio\" class=\"form-check-input\" checked>");
            }
            else
            {
            // Passing a bool as disabled makes the renderer add the attribute when it is true and
            // leave it out when it is false.
            __builder.OpenElement(457, "input");
            __builder.AddAttribute(458, "type", "radio");
            __builder.AddAttribute(459, "class", "form-check-input");
            __builder.AddAttribute(460, "disabled", disableSubscriptionSelection);
            __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(462, "\r\n                    ");
            __builder.OpenElement(463, "div");
            __builder.AddAttribute(464, "class", "audience-type");
            // The column layout stacks the title row, the warning and the price form inside this
            // one clickable row. The price inputs do not stop propagation, so a tap inside them
            // also reaches SelectPayToView. Only the two option tabs below stop it.
            __builder.AddAttribute(465, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, SelectPayToView));
            __builder.AddAttribute(466, "style", "flex-direction:column !important;align-items:unset;");
            __builder.OpenElement(468, "div");
            __builder.AddAttribute(469, "style", "display: flex;justify-content: space-between;align-items: center;");
            __builder.OpenElement(471, "div");
            __builder.OpenElement(473, "div");
            __builder.AddAttribute(474, "class", "fs-15 fw-600");
            __builder.AddContent(476, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostAudience.PayPerView"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(477, "\r\n                                ");
            __builder.OpenElement(478, "div");
            __builder.AddAttribute(479, "class", "fs-13 mid-gray");
            __builder.AddContent(481, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostAudience.PayPerViewDescription"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(482, "\r\n                                ");
            __builder.OpenElement(483, "div");
            __builder.AddAttribute(484, "class", "fs-13 mid-gray");
            __builder.AddContent(486, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostAudience.ChangePricesLater"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(487, "\r\n                            ");
            __builder.OpenElement(488, "div");
            __builder.AddAttribute(489, "style", "display:flex;justify-content:center;align-items:center;");
            // One flag drives the checked radio, the visibility of the price form and the enabled
            // state of both inputs, so all three always agree.
            if(isPayToView)
            {
            __builder.AddMarkupContent(491, "<input type=\"radio\" class=\"form-check-input\" checked>");
            }
            else
            {
            __builder.AddMarkupContent(492, "<input type=\"radio\" class=\"form-check-input\">");
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(493, "\r\n                        ");
            __builder.OpenElement(494, "div");
            __builder.AddAttribute(495, "class", "fs-11 lh-16 red");
            __builder.AddAttribute(496, "style", "margin-top:4px");
            // This warning is shown under pay-per-view whether or not that option is selected.
            __builder.AddContent(498, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostAudience.AudienceCantBeChanged"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(499, "\r\n                        ");
            __builder.OpenElement(500, "div");
            // The price form stays in the DOM and only toggles a visibility class. Its inputs keep
            // their values when switching audience.
            __builder.AddAttribute(501, "class", "exclusive-form " + (isPayToView ? "exclusive-form-visible" : "exclusive-form-invisible"));
            // The unlimited and 24-hour tabs appear only when userProvider.PPV24HourCreation is
            // true. Otherwise no control for is24Hours is shown, and the field keeps whatever
            // value it already holds.
            if(userProvider.PPV24HourCreation)
            {
            __builder.OpenElement(503, "div");
            __builder.AddAttribute(504, "class", "fs-13 lh-16");
            __builder.AddContent(506, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostAudience.SelectPayPerViewOption"]);
            __builder.CloseElement();
            __builder.OpenElement(507, "div");
            __builder.AddAttribute(508, "class", "exclusive-type-container");
            __builder.AddAttribute(509, "style", "margin-bottom:16px;");
            __builder.OpenElement(511, "div");
            // Stopping propagation keeps the tap on an option from also reaching the parent row's
            // SelectPayToView handler.
            __builder.AddEventStopPropagationAttribute(512, "onclick", true);
            // Unlimited view sets is24Hours to false. The 24-hour option sets it to true.
            __builder.AddAttribute(513, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => is24Hours = false));
            // The lambdas only assign is24Hours. Because they are EventCallbacks with this as
            // receiver, the page re-renders afterwards and the active class moves to the tapped
            // tab.
            __builder.AddAttribute(514, "class", "exclusive-type " + (!is24Hours ? "active" : ""));
            __builder.AddContent(516, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostAudience.UnlimitedView"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(517, "\r\n                                    ");
            __builder.OpenElement(518, "div");
            __builder.AddEventStopPropagationAttribute(519, "onclick", true);
            __builder.AddAttribute(520, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => is24Hours = true));
            __builder.AddAttribute(521, "class", "exclusive-type " + (is24Hours ? "active" : ""));
            __builder.AddContent(523, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostAudience.24HoursView"]);
            __builder.CloseElement();
            __builder.CloseElement();
            }
            __builder.OpenElement(524, "div");
            // The price prompt and the exchange-rate note share one flex row, aligned on their
            // text baselines with an 8px gap.
            __builder.AddAttribute(525, "style", "display: flex; gap: 8px; justify-content: start; align-items: baseline; margin-top: 0;");
            __builder.OpenElement(527, "div");
            __builder.AddAttribute(528, "class", "fs-15 fw-600 mid-gray");
            __builder.AddContent(530, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostAudience.EnterMilzPrompt"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(531, "\r\n                                ");
            __builder.OpenElement(532, "div");
            __builder.AddAttribute(533, "class", "fs-13 complementary");
            // dir=auto lets this span take its direction from its own text, so the amount and unit
            // stay in order inside a right-to-left layout.
            __builder.AddMarkupContent(535, "<span dir=\"auto\">1 Milz</span>");
            __builder.OpenElement(536, "span");
            __builder.AddContent(538, " = ");
            // The rate shown here is the same constant used below to convert prices into dollars.
            __builder.AddContent(539, Renvalin.Domain.Shared.SharedConsts.SettingsConsts.CurrencyConsts.DollarExchangeRate);
            __builder.AddContent(540, "$");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(541, "\r\n\r\n                            ");
            __builder.OpenElement(542, "div");
            __builder.AddAttribute(543, "class", "pricing-container");
            __builder.OpenElement(545, "div");
            __builder.AddAttribute(546, "class", "pricing-wrapper");
            __builder.OpenElement(548, "div");
            __builder.AddAttribute(549, "class", "fs-15 pricing-header");
            __builder.AddContent(551, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostAudience.PublicFieldTitle"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(552, "\r\n                                    ");
            __builder.OpenElement(553, "div");
            __builder.AddAttribute(554, "class", "input-wrapper");
            // The public price input is type number with inputmode numeric, so mobile keyboards
            // show a number pad. Its value is bound on change through the binder below, while
            // HandlePublicInputChange also runs on every keystroke.
            __builder.OpenElement(556, "input");
            // Both price inputs are disabled unless pay-per-view is selected.
            __builder.AddAttribute(557, "disabled", !isPayToView);
            __builder.AddAttribute(558, "inputmode", "numeric");
            __builder.AddAttribute(559, "class", "amount-input");
            __builder.AddAttribute(560, "id", "publicAmount");
            __builder.AddAttribute(561, "type", "number");
            // The placeholder comes from userProvider, so the hint can differ per user. It shows
            // only while the field is empty.
            __builder.AddAttribute(562, "placeholder", userProvider.PPVPublicAmountPlaceholder);
            __builder.AddAttribute(563, "oninput", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, HandlePublicInputChange));
            // Invariant culture formats the decimal with a dot. A number input would reject a
            // locale comma.
            __builder.AddAttribute(564, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(PublicAmount, CultureInfo.InvariantCulture));
            // On change, the binder parses the text with invariant culture and assigns
            // PublicAmount. An empty field becomes null.
            __builder.AddAttribute(565, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => PublicAmount = __value, PublicAmount, CultureInfo.InvariantCulture));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            // The clear button exists only while PublicAmount has a value. A value of 0 still
            // counts, so the button shows for 0.
            if(PublicAmount.HasValue)
            {
            __builder.OpenElement(567, "button");
            __builder.AddAttribute(568, "class", "clear-input");
            // Clearing sets the price to null. That hides both the clear button and any helper
            // text.
            __builder.AddAttribute(569, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (e) => PublicAmount = null));
            __builder.AddMarkupContent(571, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/close-with-baclground.svg\">");
            __builder.CloseElement();
            }
            __builder.CloseElement();
            // A lifted comparison with null is false. An empty field therefore shows neither the
            // minimum message nor a conversion. Prices of 2 or more show the dollar value.
            if(PublicAmount < 2)
            {
            // The minimum of 2 appears twice, once in the comparison and once as the format
            // argument here, so both must change together. For example, 1.5 is below 2 and shows
            // this message with 2 placed into the localized text. Zero and negative values show it
            // too.
            __builder.OpenElement(572, "div");
            __builder.AddAttribute(573, "class", "input-helper");
            __builder.OpenElement(575, "div");
            __builder.AddAttribute(576, "class", "validation");
            __builder.AddContent(578, string.Format((Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostAudience.MinimumPriceMilz"], 2));
            __builder.CloseElement();
            __builder.CloseElement();
            }
            else if(PublicAmount.HasValue)
            {
            // AddContent formats this product with the current culture, unlike the inputs. The
            // shown dollar amount can therefore use a comma as its decimal separator while the
            // field itself uses a dot.
            __builder.OpenElement(579, "div");
            __builder.AddAttribute(580, "class", "input-helper");
            __builder.OpenElement(582, "div");
            __builder.AddAttribute(583, "class", "converted");
            // The dollar value is price times DollarExchangeRate. For example, 10 Milz times the
            // rate gives the amount shown next to "$".
            __builder.AddContent(585, Convert.ToDecimal((decimal?)PublicAmount * Renvalin.Domain.Shared.SharedConsts.SettingsConsts.CurrencyConsts.DollarExchangeRate));
            __builder.AddMarkupContent(586, "$\r\n                                            ");
            __builder.CloseElement();
            __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(587, "\r\n                                ");
            __builder.OpenElement(588, "div");
            __builder.AddAttribute(589, "class", "pricing-wrapper");
            __builder.OpenElement(591, "div");
            __builder.AddAttribute(592, "class", "fs-15 pricing-header");
            __builder.AddContent(594, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostAudience.SubscribersFieldTitle"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(595, "\r\n                                    ");
            __builder.OpenElement(596, "div");
            __builder.AddAttribute(597, "class", "input-wrapper");
            // The subscriber price input mirrors the public one in layout and culture handling. It
            // has its own id, its own placeholder from userProvider, HandleSubscribersInputChange
            // as its keystroke handler and a binder to SubscribersAmount.
            __builder.OpenElement(599, "input");
            __builder.AddAttribute(600, "disabled", !isPayToView);
            __builder.AddAttribute(601, "inputmode", "numeric");
            __builder.AddAttribute(602, "class", "amount-input");
            __builder.AddAttribute(603, "id", "subscribersAmount");
            __builder.AddAttribute(604, "type", "number");
            __builder.AddAttribute(605, "placeholder", userProvider.PPVSubscriberAmountPlaceholder);
            __builder.AddAttribute(606, "oninput", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, HandleSubscribersInputChange));
            __builder.AddAttribute(607, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(SubscribersAmount, CultureInfo.InvariantCulture));
            __builder.AddAttribute(608, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => SubscribersAmount = __value, SubscribersAmount, CultureInfo.InvariantCulture));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            if(SubscribersAmount.HasValue)
            {
            __builder.OpenElement(610, "button");
            __builder.AddAttribute(611, "class", "clear-input");
            // Clearing sets SubscribersAmount to null. On the next render this removes this button
            // and every subscriber helper message, because every check below then fails.
            __builder.AddAttribute(612, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (e) => SubscribersAmount = null));
            __builder.AddMarkupContent(614, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/close-with-baclground.svg\">");
            __builder.CloseElement();
            }
            __builder.CloseElement();
            // The subscriber price must be at least half the public price and below it. With a
            // public price of 10, values from 5 up to 9.99 pass. A value of 4 shows the
            // maximum-discount message, and 10 or more shows discount-required. If either price is
            // null, both comparisons are false.
            if(SubscribersAmount < PublicAmount * 0.5M)
            {
            __builder.OpenElement(615, "div");
            __builder.AddAttribute(616, "class", "input-helper");
            __builder.OpenElement(618, "div");
            __builder.AddAttribute(619, "class", "validation");
            // "{0:N0}" prints 50.0 as "50", the maximum discount percentage inserted into the
            // message.
            __builder.AddContent(621, string.Format((Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostAudience.MaximumDiscount"], string.Format("{0:N0}", 50.0M)));
            __builder.CloseElement();
            __builder.CloseElement();
            }
            else if(SubscribersAmount >= PublicAmount)
            {
            __builder.OpenElement(622, "div");
            __builder.AddAttribute(623, "class", "input-helper");
            __builder.OpenElement(625, "div");
            __builder.AddAttribute(626, "class", "validation");
            __builder.AddContent(628, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostAudience.SubscriberDiscountRequired"]);
            __builder.CloseElement();
            __builder.CloseElement();
            }
            else if(SubscribersAmount.HasValue)
            {
            // With PublicAmount null, both comparisons above are false, so any subscriber price
            // reaches this branch and shows its dollar value without a discount check. With a
            // public price of 10 and a subscriber price of 7, both checks fail and 7 times
            // DollarExchangeRate is shown.
            __builder.OpenElement(629, "div");
            __builder.AddAttribute(630, "class", "input-helper");
            __builder.OpenElement(632, "div");
            __builder.AddAttribute(633, "class", "converted");
            __builder.AddContent(635, Convert.ToDecimal((decimal?)SubscribersAmount * Renvalin.Domain.Shared.SharedConsts.SettingsConsts.CurrencyConsts.DollarExchangeRate));
            __builder.AddMarkupContent(636, "$\r\n                                            ");
            __builder.CloseElement();
            __builder.CloseElement();
            }
            // These closes end, in order, the subscriber pricing wrapper, the pricing container,
            // the exclusive form, the pay-per-view row, the options column, the inner container
            // and the step's outer container.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            }
            else if(showSeries)
            {
            // The series step lets the episode join one of the user's series. series holds the
            // full list, seriesToDisplay the subset shown after search, and expandedList the title
            // state for each series Id. The code that fills them must keep all three consistent.
            __builder.OpenElement(637, "div");
            __builder.AddAttribute(638, "class", "post-caption-form-container");
            // Limiting height to the viewport and hiding overflow lets only the inner list scroll.
            // The sticky buttons stay visible.
            __builder.AddAttribute(639, "style", "max-height: 100vh; overflow: hidden; display: flex; flex-direction: column;");
            __builder.OpenElement(641, "div");
            __builder.AddAttribute(642, "class", "header");
            __builder.AddAttribute(643, "style", "padding-top:" + headerTopPadding.ToString((IFormatProvider)CultureInfo.InvariantCulture) + "px");
            __builder.OpenComponent<global::Renvalin.Components.BackButton.BackButton>(645);
            __builder.AddAttribute(646, "IconName", "chevron");
            __builder.AddAttribute(647, "IconColor", "black");
            __builder.AddAttribute(648, "IsButton", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
            // Back goes to BackToAudience, and the Cancel link on the right opens the discard
            // prompt, so this header offers both a step back and a way out.
            __builder.AddAttribute(649, "OnBackClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, BackToAudience)));
            __builder.CloseComponent();
            __builder.AddMarkupContent(650, "\r\n                ");
            __builder.OpenElement(651, "div");
            __builder.AddAttribute(652, "class", "fw-600 fs-15");
            __builder.AddContent(654, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.Series"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(655, "\r\n                ");
            __builder.OpenElement(656, "div");
            __builder.AddAttribute(657, "class", "fw-600 fs-15 color-primary");
            __builder.AddAttribute(658, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ShowDiscardPrompt));
            __builder.AddContent(660, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.Cancel"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(661, "\r\n\r\n            ");
            __builder.OpenElement(662, "div");
            __builder.AddAttribute(663, "class", "post-caption-form-inner-container");
            __builder.AddAttribute(664, "style", "overflow-y: auto;");
            __builder.OpenElement(666, "div");
            __builder.AddAttribute(667, "class", "search");
            // The search box is hidden with visibility rather than removed, so the layout does not
            // shift when series exist.
            __builder.AddAttribute(668, "style", series == null || series.Count == 0 ? "visibility:hidden;" : "");
            // SearchSeriesInput runs on every keystroke, while the binder writes SearchText only
            // on change, when the field commits. Until then SearchText lags behind the typed text.
            __builder.OpenElement(670, "input");
            __builder.AddAttribute(671, "type", "text");
            __builder.AddAttribute(672, "class", "form-control searchinput fs-15 fw-400");
            __builder.AddAttribute(673, "placeholder", (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.SearchSeries"]);
            __builder.AddAttribute(674, "spellcheck", "false");
            __builder.AddAttribute(675, "autocomplete", "false");
            __builder.AddAttribute(676, "autocorrect", "off");
            __builder.AddAttribute(677, "autocapitalize", "none");
            // Search narrows seriesToDisplay. The empty-state check below uses the full series
            // list, so a search with no match still shows the list view with a count of 0.
            __builder.AddAttribute(678, "oninput", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, SearchSeriesInput));
            __builder.AddAttribute(679, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(SearchText));
            __builder.AddAttribute(680, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => SearchText = __value, SearchText));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            __builder.AddMarkupContent(682, "\r\n                    <img src=\"_content/Renvalin.Pages.Maui/images/icons/search.svg\" class=\"search-icon\" alt=\"search\" style=\"inset-inline-end:11px;\">");
            __builder.CloseElement();
            __builder.AddMarkupContent(683, "\r\n\r\n                ");
            __builder.OpenElement(684, "div");
            __builder.AddAttribute(685, "class", "select-series-for-container");
            __builder.OpenElement(687, "div");
            __builder.AddAttribute(688, "class", "fs-18 fw-600 lh-22");
            __builder.AddAttribute(689, "style", "margin-top: 20px;margin-bottom:12px;");
            __builder.AddContent(691, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.SelectSeriesFor"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(692, "\r\n                    ");
            __builder.OpenElement(693, "div");
            // This card previews the new episode: its cover, a badge chosen by the same audio
            // prefix test as the caption step, its title, today's date and its duration.
            __builder.AddAttribute(694, "class", "episode-container");
            __builder.OpenElement(696, "div");
            __builder.AddAttribute(697, "style", "position:relative;");
            __builder.OpenElement(699, "img");
            __builder.AddAttribute(700, "class", "image-preview");
            __builder.AddAttribute(701, "src", coverImageDisplay);
            __builder.CloseElement();
            __builder.AddMarkupContent(703, "\r\n                            ");
            __builder.OpenElement(704, "img");
            // Any type not starting with audio shows the videocast badge, so an empty type shows
            // it too.
            __builder.AddAttribute(705, "src", mediaContentType.StartsWith("audio") ? "_content/Renvalin.Pages.Maui/images/icons/audiocast.svg" : "_content/Renvalin.Pages.Maui/images/icons/videocast.svg");
            __builder.AddAttribute(706, "style", "position: absolute; bottom: 7px; inset-inline-end: 7px; height: 20px;");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(708, "\r\n                        ");
            __builder.OpenElement(709, "div");
            __builder.AddAttribute(710, "style", "flex-grow: 1;overflow:hidden;");
            __builder.OpenElement(712, "div");
            __builder.AddAttribute(713, "class", "fs-15 fw-600 lh-22");
            __builder.AddAttribute(714, "style", "overflow:hidden;text-overflow:ellipsis;white-space:nowrap;margin-bottom:4px;");
            // The title is kept to one line and cut with an ellipsis, so a long title does not
            // push the edit icon off the row.
            __builder.AddContent(716, Title);
            __builder.CloseElement();
            __builder.AddMarkupContent(717, "\r\n                            ");
            __builder.OpenElement(718, "div");
            __builder.AddAttribute(719, "class", "fs-11 mid-gray lh-16");
            __builder.AddAttribute(720, "style", "display: flex; gap: 4px;");
            __builder.OpenElement(722, "span");
            // The "M" pattern is the current culture's month-and-day format. It stands in for the
            // new episode's date.
            __builder.AddContent(724, System.DateTime.Now.ToString("M"));
            __builder.CloseElement();
            __builder.AddMarkupContent(725, "<span>·</span>");
            __builder.OpenElement(726, "span");
            __builder.AddContent(728, durationDisplay);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(729, "\r\n                        ");
            __builder.OpenElement(730, "div");
            // Edit goes back from the series step to the episode fields.
            __builder.AddAttribute(731, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, BackToEditFromSeries));
            __builder.AddMarkupContent(733, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/edit-icon.svg\">");
            __builder.CloseElement();
            __builder.CloseElement();
            // The empty state depends only on the full series list: a null list and an empty list
            // both show it. Its only action leads to ShowCreateSeries.
            if(series == null || series.Count == 0)
            {
            __builder.OpenElement(734, "div");
            __builder.AddAttribute(735, "class", "no-series-container");
            __builder.AddMarkupContent(737, "<div style=\"margin-bottom:10px;\"><img src=\"_content/Renvalin.Pages.Maui/images/icons/audiocast-gradient.svg\"></div>\r\n                        ");
            __builder.OpenElement(738, "div");
            __builder.AddAttribute(739, "class", "fs-24 fw-600 lh-28");
            __builder.AddContent(741, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.NoSeriesYet"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(742, "\r\n                        ");
            __builder.OpenElement(743, "div");
            __builder.AddAttribute(744, "class", "fs-13 lh-16 mid-gray");
            __builder.AddContent(746, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.YoullSeeAllTheSeries"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(747, "\r\n                        ");
            __builder.OpenElement(748, "div");
            __builder.AddAttribute(749, "class", "fs-13 lh-16 mid-gray");
            __builder.AddContent(751, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.YouHaveCreatedHere"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(752, "\r\n                        ");
            __builder.OpenElement(753, "div");
            __builder.AddAttribute(754, "class", "no-series-button-container");
            __builder.OpenElement(756, "button");
            __builder.AddAttribute(757, "class", "btn btn-primary fs-15");
            // Both this button and the New series link in the list header call ShowCreateSeries,
            // so the create step is reached the same way whether or not series exist.
            __builder.AddAttribute(758, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ShowCreateSeries));
            __builder.AddContent(760, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.CreateASeries"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            }
            else
            {
            // The header sits above the list in the same scroll area. It shows the count of the
            // filtered list and a New series link.
            __builder.OpenElement(761, "div");
            __builder.AddAttribute(762, "class", "series-header");
            __builder.OpenElement(764, "div");
            __builder.AddAttribute(765, "class", "fs-15 fw-600 lh-22");
            // The count and the singular or plural key both follow the filtered list, not the full
            // one.
            __builder.AddContent(767, seriesToDisplay.Count);
            __builder.AddContent(768, " ");
            // The singular key is used only when exactly one series is displayed. A search that
            // matches nothing shows 0 with the plural key.
            __builder.AddContent(769, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)[seriesToDisplay.Count == 1 ? "CreatePodcast.SeriesSingular" : "CreatePodcast.SeriesPlural"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(770, "\r\n                        ");
            __builder.OpenElement(771, "div");
            __builder.AddAttribute(772, "class", "fw-600 fs-15 color-primary");
            __builder.AddAttribute(773, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ShowCreateSeries));
            __builder.AddContent(775, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.NewSeries"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(776, "\r\n                    ");
            __builder.OpenElement(777, "div");
            __builder.AddAttribute(778, "class", "series-list");
            // Rows are emitted in the order of seriesToDisplay. Each series adds two sibling
            // elements: its row and its collapsible description.
            for (var x = 0; x < seriesToDisplay.Count; x++)
            {
            // The loop index is copied per iteration. Lambdas that captured x directly would all
            // see its final value, seriesToDisplay.Count, and go out of range on click.
            var index = x;
            __builder.OpenElement(780, "div");
            __builder.AddAttribute(781, "class", "series-row");
            __builder.OpenElement(783, "div");
            __builder.OpenElement(785, "img");
            // Each row shows the series cover from CoverPhotoUrl, then the title, the creation
            // date and the episode count, and a radio area selected through SelectSeries.
            __builder.AddAttribute(786, "src", seriesToDisplay[index].CoverPhotoUrl);
            __builder.AddAttribute(787, "class", "series-cover-photo");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(789, "\r\n                                ");
            __builder.OpenElement(790, "div");
            __builder.AddAttribute(791, "style", "flex-grow: 1;overflow:hidden;");
            __builder.OpenElement(793, "div");
            // expandedList must hold an entry for every displayed series Id. A missing key throws
            // when rendering.
            __builder.AddAttribute(794, "class", "series-list-series-name " + (expandedList[seriesToDisplay[index].Id] ? "expanded" : "") + " fs-13 lh-16 fw-600");
            // Tapping the name flips the expanded flag that styles the title. The collapse
            // attributes below open or close the matching description row.
            __builder.AddAttribute(795, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (e) => expandedList[seriesToDisplay[index].Id] = !expandedList[seriesToDisplay[index].Id]));
            // data-bs-toggle and data-bs-target are Bootstrap collapse attributes. Bootstrap's
            // script opens or closes the element whose id matches the target outside the renderer,
            // so the open state lives in the DOM, while expandedList only drives the title's
            // expanded class. The row- prefix also keeps the id selector from starting with a
            // digit, which CSS id selectors do not allow.
            __builder.AddAttribute(796, "data-bs-toggle", "collapse");
            __builder.AddAttribute(797, "data-bs-target", "#row-" + seriesToDisplay[index].Id);
            __builder.AddAttribute(798, "style", "overflow:hidden;text-overflow:ellipsis;white-space:nowrap;margin-bottom:4px;");
            __builder.AddContent(800, seriesToDisplay[index].Title);
            __builder.CloseElement();
            __builder.AddMarkupContent(801, "\r\n                                    ");
            __builder.OpenElement(802, "div");
            __builder.AddAttribute(803, "class", "fs-11 mid-gray lh-16");
            __builder.AddAttribute(804, "style", "display: flex; gap: 4px;");
            __builder.OpenElement(806, "span");
            // Dates use a localized format string and the UI culture, so each language can order
            // and name date parts its own way.
            __builder.AddContent(808, seriesToDisplay[index].CreatedDate.ToString((Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["Podcast.DateFormat"], CultureInfo.CurrentUICulture));
            __builder.CloseElement();
            __builder.AddMarkupContent(809, "<span>·</span>");
            __builder.OpenElement(810, "span");
            // The episode count is written as a number, a space and the localized unit, so the
            // count always comes before the word whatever the language.
            __builder.AddContent(812, seriesToDisplay[index].NumberOfEpisodes);
            __builder.AddContent(813, " ");
            // Exactly one episode uses the singular key. Zero and any larger count use the plural.
            __builder.AddContent(814, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)[seriesToDisplay[index].NumberOfEpisodes == 1 ? "CreatePodcast.episode" : "CreatePodcast.episodes"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(815, "\r\n                                 ");
            __builder.OpenElement(816, "div");
            __builder.AddAttribute(817, "style", "display:flex;justify-content:center;align-items:center;");
            // SelectSeries receives the series object from the filtered list, while the radio
            // check compares selectedSeriesId. Selecting must therefore set that Id for the radio
            // to follow.
            __builder.AddAttribute(818, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (e) => SelectSeries(seriesToDisplay[index])));
            // The radio is checked by comparing Ids, so it stays correct after the list is
            // filtered.
            if(selectedSeriesId == seriesToDisplay[index].Id)
            {
            __builder.AddMarkupContent(820, "<input type=\"radio\" class=\"form-check-input\" checked>");
            }
            else
            {
            __builder.AddMarkupContent(821, "<input type=\"radio\" class=\"form-check-input\">");
            }
            __builder.CloseElement();
            __builder.CloseElement();
            // The description row follows its series row directly inside the list and starts
            // collapsed because of the collapse class. The toggle on the title shows or hides it.
            __builder.OpenElement(822, "div");
            // The id built from the series Id must match the data-bs-target above. This pairs each
            // title with its own description.
            __builder.AddAttribute(823, "id", "row-" + seriesToDisplay[index].Id);
            __builder.AddAttribute(824, "class", "collapse fs-13 lh-16 mid-gray");
            __builder.AddContent(826, seriesToDisplay[index].Description);
            __builder.CloseElement();
            }
            __builder.CloseElement();
            // The buttons sit inside the scrolling inner container. Sticky positioning with bottom
            // 0 keeps them at the foot of that scroll area while the list scrolls. They exist only
            // when the user has at least one series.
            __builder.OpenElement(827, "div");
            __builder.AddAttribute(828, "class", "series-selection-button-container");
            __builder.AddAttribute(829, "style", "position:sticky;bottom:0;");
            __builder.OpenElement(831, "button");
            __builder.AddAttribute(832, "class", "btn btn-outline-primary");
            // Both actions are real buttons, so the disabled attribute blocks their taps until a
            // series is selected.
            __builder.AddAttribute(833, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, SeePreview));
            // Preview and Post both need a selected series. Preview reads selectedSeries.
            __builder.AddAttribute(834, "disabled", selectedSeriesId == null);
            __builder.AddContent(836, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.SeePreview"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(837, "\r\n                        ");
            __builder.OpenElement(838, "button");
            __builder.AddAttribute(839, "class", "btn btn-primary");
            __builder.AddAttribute(840, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, SavePost));
            __builder.AddAttribute(841, "disabled", selectedSeriesId == null);
            __builder.AddContent(843, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.Post"]);
            __builder.CloseElement();
            __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            }
            else if(showCreateSeries)
            {
            // The create-series step gathers a name, description, cover and hashtags for a new
            // series, kept apart from the episode's own fields. Back returns to series selection
            // and Cancel opens the discard prompt.
            __builder.OpenElement(844, "div");
            __builder.AddAttribute(845, "class", "post-caption-form-container");
            __builder.OpenElement(847, "div");
            __builder.AddAttribute(848, "class", "header");
            __builder.AddAttribute(849, "style", "padding-top:" + headerTopPadding.ToString((IFormatProvider)CultureInfo.InvariantCulture) + "px");
            __builder.OpenComponent<global::Renvalin.Components.BackButton.BackButton>(851);
            __builder.AddAttribute(852, "IconName", "chevron");
            __builder.AddAttribute(853, "IconColor", "black");
            __builder.AddAttribute(854, "IsButton", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
            __builder.AddAttribute(855, "OnBackClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, BackToSeriesSelection)));
            __builder.CloseComponent();
            __builder.AddMarkupContent(856, "\r\n                ");
            __builder.OpenElement(857, "div");
            __builder.AddAttribute(858, "class", "fw-600 fs-15");
            __builder.AddContent(860, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.CreateSeries"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(861, "\r\n                ");
            __builder.OpenElement(862, "div");
            __builder.AddAttribute(863, "class", "fw-600 fs-15 color-primary");
            __builder.AddAttribute(864, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ShowDiscardPrompt));
            __builder.AddContent(866, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.Cancel"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(867, "\r\n\r\n            ");
            __builder.OpenElement(868, "div");
            __builder.AddAttribute(869, "class", "post-caption-form-inner-container");
            __builder.OpenElement(871, "div");
            __builder.AddAttribute(872, "class", "image-preview-container");
            // The series cover is separate from the episode cover. An empty value shows the
            // default placeholder.
            if(string.IsNullOrEmpty(seriesCoverImageDisplay))
            {
            __builder.AddMarkupContent(874, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/default-cover-photo.svg\" class=\"image-preview\">");
            }
            else
            {
            __builder.OpenElement(875, "img");
            __builder.AddAttribute(876, "src", seriesCoverImageDisplay);
            __builder.AddAttribute(877, "class", "image-preview image-preview-border");
            __builder.CloseElement();
            }
            __builder.OpenElement(879, "div");
            __builder.AddAttribute(880, "class", "fw-600 fs-13 color-primary");
            // StartSeriesCoverSelection starts the series cover pick. The result is read back from
            // seriesCoverImageDisplay for the preview above and for the create button's check.
            __builder.AddAttribute(881, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, StartSeriesCoverSelection));
            __builder.AddContent(883, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.ChooseCover"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(884, "\r\n                ");
            __builder.OpenElement(885, "div");
            __builder.AddAttribute(886, "class", "caption-section-container");
            __builder.AddAttribute(887, "style", "margin-top:12px;");
            __builder.OpenElement(889, "div");
            __builder.AddAttribute(890, "class", "caption-section-title");
            __builder.AddContent(892, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.SeriesName"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(893, "\r\n\r\n                    ");
            // The series name field repeats the title field's wiring with seriestitledir,
            // SeriesTitleMaxLength, SeriesTitleChanged, SeriesTitleInputChanged, a binder to
            // SeriesTitle and the seriesTitleField reference.
            __builder.OpenElement(894, "textarea");
            __builder.AddAttribute(895, "dir", seriestitledir);
            __builder.AddAttribute(896, "id", "caption");
            __builder.AddAttribute(897, "maxlength", SeriesTitleMaxLength);
            __builder.AddAttribute(898, "type", "text");
            __builder.AddAttribute(899, "class", "form-control textarea-control fs-15");
            __builder.AddAttribute(900, "placeholder", (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.GiveNameToSeries"]);
            __builder.AddAttribute(901, "spellcheck", "false");
            __builder.AddAttribute(902, "autocomplete", "off");
            __builder.AddAttribute(903, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, SeriesTitleChanged));
            __builder.AddAttribute(904, "oninput", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, SeriesTitleInputChanged));
            __builder.AddAttribute(905, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(SeriesTitle));
            __builder.AddAttribute(906, "CustomChange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => SeriesTitle = __value, SeriesTitle));
            __builder.SetUpdatesAttributeName("value");
            __builder.AddElementReferenceCapture(908, (__value) => {
                seriesTitleField = __value;
            }
            );
            __builder.CloseElement();
            __builder.AddMarkupContent(909, "\r\n                    ");
            __builder.OpenElement(910, "span");
            __builder.AddAttribute(911, "class", "float-start text-limit fs-11 contrast-low");
            __builder.AddAttribute(912, "id", "count_message");
            // seriesTitleLength is a separate field, so this counter, like the episode counters,
            // changes only when code assigns it.
            __builder.AddContent(914, seriesTitleLength);
            __builder.AddContent(915, "/");
            __builder.AddContent(916, SeriesTitleMaxLength);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(917, "\r\n\r\n                ");
            __builder.OpenElement(918, "div");
            __builder.AddAttribute(919, "class", "caption-section-container");
            __builder.OpenElement(921, "div");
            __builder.AddAttribute(922, "class", "caption-section-title");
            __builder.AddContent(924, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.SeriesDescription"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(925, "\r\n\r\n                    ");
            // The series description field mirrors the episode description with
            // seriesdescriptiondir, SeriesDescriptionMaxLength, its own two handlers, a binder to
            // SeriesDescription and the seriesDescriptionField reference.
            __builder.OpenElement(926, "textarea");
            __builder.AddAttribute(927, "dir", seriesdescriptiondir);
            __builder.AddAttribute(928, "id", "caption");
            __builder.AddAttribute(929, "maxlength", SeriesDescriptionMaxLength);
            __builder.AddAttribute(930, "type", "text");
            __builder.AddAttribute(931, "class", "form-control textarea-control fs-15");
            __builder.AddAttribute(932, "placeholder", (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.WriteAboutSeries"]);
            __builder.AddAttribute(933, "spellcheck", "false");
            __builder.AddAttribute(934, "autocomplete", "off");
            __builder.AddAttribute(935, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, SeriesDescriptionChanged));
            __builder.AddAttribute(936, "oninput", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, SeriesDescriptionInputChanged));
            __builder.AddAttribute(937, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(SeriesDescription));
            __builder.AddAttribute(938, "CustomChange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => SeriesDescription = __value, SeriesDescription));
            __builder.SetUpdatesAttributeName("value");
            __builder.AddElementReferenceCapture(940, (__value) => {
                seriesDescriptionField = __value;
            }
            );
            __builder.CloseElement();
            __builder.AddMarkupContent(941, "\r\n                    ");
            __builder.OpenElement(942, "span");
            __builder.AddAttribute(943, "class", "float-start text-limit fs-11 contrast-low");
            __builder.AddAttribute(944, "id", "count_message");
            __builder.AddContent(946, seriesDescriptionLength);
            __builder.AddContent(947, "/");
            __builder.AddContent(948, SeriesDescriptionMaxLength);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(949, "\r\n\r\n                ");
            __builder.OpenElement(950, "div");
            __builder.AddAttribute(951, "class", "caption-section-container");
            __builder.OpenElement(953, "div");
            __builder.AddAttribute(954, "class", "fs-15 fw-600 lh-22");
            __builder.AddAttribute(955, "style", "margin-bottom:20px;");
            __builder.AddContent(957, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostCaption.Hashtags"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(958, "\r\n\r\n                    ");
            // The series hashtags have their own text, limit, suggestion handler and list:
            // seriesSelectedHashtags, serieshashtagsMaxLength, OnHandleSeriesHashtagSuggestions
            // and seriesHashtagSuggestions. Series and episode hashtags therefore share no state
            // on this page.
            __builder.OpenComponent<global::Blazorise.MemoEdit>(959);
            __builder.AddAttribute(960, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(seriesSelectedHashtags));
            __builder.AddAttribute(961, "Debounce", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Boolean>>(true));
            __builder.AddAttribute(962, "DebounceInterval", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int32>>(300));
            __builder.AddAttribute(963, "TextChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, OnHandleSeriesHashtagSuggestions)));
            __builder.AddAttribute(964, "Class", (object)"form-control searchinput fs-15 fw-400");
            __builder.AddAttribute(965, "Placeholder", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>((Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["PostCaption.AddAHashtag"]));
            __builder.AddAttribute(966, "spellcheck", (object)"false");
            __builder.AddAttribute(967, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int32>>(serieshashtagsMaxLength));
            __builder.AddAttribute(968, "autocomplete", (object)"false");
            __builder.AddAttribute(969, "autocorrect", (object)"off");
            __builder.AddAttribute(970, "autocapitalize", (object)"none");
            __builder.AddComponentReferenceCapture(971, (__value) => {
                seriesHashtagField = (global::Blazorise.MemoEdit)__value;
            }
            );
            __builder.CloseComponent();
            __builder.AddMarkupContent(972, "\r\n                    ");
            __builder.OpenElement(973, "span");
            __builder.AddAttribute(974, "class", "float-start fs-11 contrast-low");
            // seriesSelectedHashtags must be non-null, because its Length is read on every render
            // of this step. seriesHashtagSuggestions must likewise be non-null for the Count check
            // below.
            __builder.AddContent(976, seriesSelectedHashtags.Length);
            __builder.AddContent(977, "/");
            __builder.AddContent(978, serieshashtagsMaxLength);
            __builder.CloseElement();
            if(seriesHashtagSuggestions.Count > 0)
            {
            __builder.OpenElement(979, "div");
            __builder.AddAttribute(980, "class", "hashtag-suggestions");
            foreach (var item in seriesHashtagSuggestions)
            {
            __builder.OpenElement(982, "div");
            __builder.AddAttribute(983, "class", "hashtag-suggestion");
            // SetSeriesHashTag gets the tapped suggestion's own text, because each foreach
            // iteration captures its own item.
            __builder.AddAttribute(984, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => SetSeriesHashTag(item)));
            __builder.AddContent(986, item);
            __builder.CloseElement();
            }
            __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(987, "\r\n\r\n                ");
            __builder.OpenElement(988, "div");
            __builder.AddAttribute(989, "class", "no-series-button-container");
            __builder.OpenElement(991, "button");
            __builder.AddAttribute(992, "class", "btn btn-primary fs-15");
            // CreateSeries sits on a real button, so the disabled attribute set next does stop the
            // tap.
            __builder.AddAttribute(993, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, CreateSeries));
            // A series is created only when name, description and cover are all present.
            __builder.AddAttribute(994, "disabled", string.IsNullOrEmpty(SeriesTitle) || string.IsNullOrEmpty(SeriesDescription) || string.IsNullOrEmpty(seriesCoverImageDisplay));
            __builder.AddContent(996, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["CreatePodcast.CreateASeries"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            }
            else if(seePreview)
            {
            // The full preview replaces the whole page with PodcastView, fed from the draft
            // fields. Interactions and the subscribe button are off, and the follow button is on
            // but shown as not following. It reads selectedSeries, so this step must only be
            // reached with a series chosen.
            __builder.OpenComponent<PodcastView>(997);
            // The preview uses an empty post Id because nothing has been saved yet.
            __builder.AddAttribute(998, "PostId", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(System.Guid.Empty));
            // ContentType follows the IsAudio route value, not mediaContentType, so the preview's
            // mode depends on the route agreeing with the picked file. The same videoBlob is
            // passed as ContentURL for audio and video alike.
            __builder.AddAttribute(999, "ContentType", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Renvalin.Post.Shared.ContentType>(IsAudio ? Renvalin.Post.Shared.ContentType.PodcastAudio : Renvalin.Post.Shared.ContentType.PodcastVideo));
            __builder.AddAttribute(1000, "ContentURL", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(videoBlob));
            // Back is an EventCallback<bool>, so CancelPreview is bound here through the factory
            // overload that takes a bool argument.
            __builder.AddAttribute(1001, "Back", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Boolean>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, CancelPreview)));
            // The displayed creation time is set 23 hours back, so the preview shows a date within
            // the last day.
            __builder.AddAttribute(1002, "CreatedDate", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.DateTime>(System.DateTime.Now.AddHours(-23)));
            __builder.AddAttribute(1003, "Description", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Description));
            __builder.AddAttribute(1004, "ProfilePicture", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(userProvider.ProfilePicture));
            __builder.AddAttribute(1005, "Username", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(userProvider.Username));
            // PreviewButtons asks PodcastView for its preview button set. SaveFromPreview below is
            // where its save action leads.
            __builder.AddAttribute(1006, "ButtonsToShow", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<PodcastView.PostButtons>(PodcastView.PostButtons.PreviewButtons));
            __builder.AddAttribute(1007, "IsLazyLoading", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
            __builder.AddAttribute(1008, "ShowPostInteractions", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
            __builder.AddAttribute(1009, "ShowSubscribeButton", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
            // The preview always renders as public access, whichever audience was chosen.
            __builder.AddAttribute(1010, "AccessType", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Renvalin.Post.Shared.AccessType>(AccessType.PublicAccess));
            __builder.AddAttribute(1011, "ThumbnailURL", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(coverImageDisplay));
            __builder.AddAttribute(1012, "AutoPlay", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder.AddAttribute(1013, "ShowFollowButton", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder.AddAttribute(1014, "IsFollowing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
            __builder.AddAttribute(1015, "Title", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Title));
            // Casting to int drops fractional seconds. For example, 125.9 becomes 125.
            __builder.AddAttribute(1016, "DurationInSeconds", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int32>>((int)episodeDuration));
            // The new episode's order is the series' current count plus one. A series with 4
            // episodes shows episode 5. selectedSeries must be non-null here.
            __builder.AddAttribute(1017, "EpisodeOrder", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int32>>(selectedSeries.NumberOfEpisodes + 1));
            // The series cover, name and episode count are taken from the chosen series as it
            // stands. The preview therefore shows the current count, while EpisodeOrder above adds
            // one.
            __builder.AddAttribute(1018, "SeriesCoverPhoto", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(selectedSeries.CoverPhotoUrl));
            __builder.AddAttribute(1019, "SeriesName", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(selectedSeries.Title));
            __builder.AddAttribute(1020, "SeriesNumberOfEpisodes", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int32>>(selectedSeries.NumberOfEpisodes));
            // SaveFromPreview calls the same SavePost as the series step's Post button, so saving
            // from the preview and saving from the list follow one path.
            __builder.AddAttribute(1021, "SaveFromPreview", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, SavePost)));
            // Width and height go through as nullable ints, so an unset dimension reaches the view
            // as null.
            __builder.AddAttribute(1022, "Width", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int32>>(width));
            __builder.AddAttribute(1023, "Height", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int32>>(height));
            // The preview gets the episode's selectedHashtags, not the series hashtags.
            __builder.AddAttribute(1024, "Hashtags", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(selectedHashtags));
            __builder.CloseComponent();
            }
            // The discard prompt overlays whichever screen is active. Cancel only closes it.
            if(showDiscardPrompt)
            {
            // The discard prompt is emitted after every step, so it comes later in document order
            // than the active screen. Its red action calls Discard.
            __builder.OpenElement(1025, "div");
            __builder.AddAttribute(1026, "class", "discard-prompt-container");
            __builder.OpenElement(1028, "div");
            __builder.AddAttribute(1029, "class", "discard-prompt-wrapper");
            __builder.OpenElement(1031, "div");
            __builder.AddAttribute(1032, "class", "discard-prompt");
            __builder.OpenElement(1034, "div");
            __builder.AddAttribute(1035, "class", "fs-15 fw-600");
            __builder.AddContent(1037, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["DiscardUploadPrompt.DiscardUpload"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(1038, "\r\n                ");
            __builder.OpenElement(1039, "div");
            __builder.AddAttribute(1040, "class", "fs-15 red");
            __builder.AddAttribute(1041, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Discard));
            __builder.AddContent(1043, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["DiscardUploadPrompt.Discard"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(1044, "\r\n            ");
            __builder.OpenElement(1045, "div");
            __builder.AddAttribute(1046, "class", "fs-15 cancel-prompt");
            __builder.AddAttribute(1047, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, CancelDiscard));
            __builder.AddContent(1049, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["DiscardUploadPrompt.Cancel"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            }
            // The hidden canvas is rendered in every state, so an element with id "canvas" always
            // exists, whichever screen is shown.
            __builder.AddMarkupContent(1050, "<canvas id=\"canvas\" style=\"display:none\"></canvas>");
            // The delete prompt reuses CancelDiscard to close.
            if(showDeletePrompt)
            {
            // This prompt shares the discard prompt's classes and layout but uses the WelcomePost
            // keys, with DeleteWelcomePost as its red action. If showDiscardPrompt and
            // showDeletePrompt are both true, both render, and the delete prompt comes later in
            // the document.
            __builder.OpenElement(1051, "div");
            __builder.AddAttribute(1052, "class", "discard-prompt-container");
            __builder.OpenElement(1054, "div");
            __builder.AddAttribute(1055, "class", "discard-prompt-wrapper");
            __builder.OpenElement(1057, "div");
            __builder.AddAttribute(1058, "class", "discard-prompt");
            __builder.OpenElement(1060, "div");
            __builder.AddAttribute(1061, "class", "fs-15 fw-600");
            __builder.AddContent(1063, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["WelcomePost.DeletePostQuestion"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(1064, "\r\n                ");
            __builder.OpenElement(1065, "div");
            __builder.AddAttribute(1066, "class", "fs-15 red");
            __builder.AddAttribute(1067, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, DeleteWelcomePost));
            __builder.AddContent(1069, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["WelcomePost.Delete"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(1070, "\r\n            ");
            __builder.OpenElement(1071, "div");
            __builder.AddAttribute(1072, "class", "fs-15 cancel-prompt");
            __builder.AddAttribute(1073, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, CancelDiscard));
            __builder.AddContent(1075, (Localizer as Microsoft.Extensions.Localization.IStringLocalizer)["WelcomePost.Cancel"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            }
            // The cover bottom menu exists only for video content. Its lists are passed in as
            // parallel lists of colors, events, icons and texts.
            if(mediaContentType.StartsWith("video"))
            {
            // The menu exists while mediaContentType starts with video, on any step, and is
            // removed when the type changes. Its Callback receives a string and passes it to
            // BottomMenuCallback.
            __builder.OpenComponent<global::Renvalin.Components.BottomMenu.BottomMenu>(1076);
            __builder.AddAttribute(1077, "Callback", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, BottomMenuCallback)));
            __builder.AddAttribute(1078, "Colors", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<System.String>>(ColorsCover));
            __builder.AddAttribute(1079, "Events", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<System.String>>(EventsCover));
            __builder.AddAttribute(1080, "Icons", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<System.String>>(IconsCover));
            __builder.AddAttribute(1081, "MenuOptionTexts", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<System.String>>(MenuOptionTextsCover));
            // The menu is told which navigation bar color to restore when it is hidden.
            __builder.AddAttribute(1082, "OffCanvasHiddenNavigationBarColor", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Renvalin.Shared.NavigationBarColorUpdate?>(NavigationBarColorUpdate.OffCanvasHidden));
            __builder.AddComponentReferenceCapture(1083, (__value) => {
                // bottomMenuCover is null until a video type has rendered once. It is not cleared
                // when the menu leaves the tree.
                bottomMenuCover = (global::Renvalin.Components.BottomMenu.BottomMenu)__value;
            }
            );
            __builder.CloseComponent();
            }
        }
    }
}
