/*
 * Builds the markup for a creator's profile screen. The accountAvailable flag chooses between a
 * full layout and a placeholder layout. The full layout shows a header, counters, bio, links and
 * action buttons, followed by a tab strip and a swiper of post grids. Which tabs and slides appear
 * depends on whether the viewer is on their own profile, on showCreatorProfile, and on feature
 * switches read from userProvider. Clicks go to handler methods on this component as
 * EventCallbacks. Drawers, prompts and menus are rendered conditionally, and their instances are
 * captured into fields so the handlers can reach them. Overlay screens are driven by flags that
 * also hide the main container, so the grids stay mounted underneath.
 */
using System;
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Renvalin.Components.BackButton;
using Renvalin.Components.BottomMenu;
using Renvalin.Components.CentralPrompt;
using Renvalin.Pages.Maui.MyProfile;
using Renvalin.Pages.Maui.Post;
using Renvalin.Pages.Maui.Subscription;
using Renvalin.Pages.Maui.UserMessages;
using Renvalin.Shared;
using ContentType = Renvalin.Post.Shared.ContentType;
using PostStatus = Renvalin.Post.Shared.PostStatus;
using PostType = Renvalin.Post.Shared.PostType;

namespace Renvalin.Pages.Maui.Creator;

public partial class Profile : ComponentBase, IDisposable
{
    /// <summary>
    /// Attribute name added, with no value, to every element this component emits. The same token
    /// also appears written inline inside the raw markup strings further down. Scoped stylesheet
    /// rules select on this attribute, so an element built without it, or a markup string that
    /// drops the inline token, will not pick up this component's styles.
    /// </summary>
    private const string CssScope = "b-w7u7n30edx";

    /// <summary>
    /// Inline onload script that works with ThumbnailOnError as a small state machine, using
    /// expando properties on the img element. After an error the element shows a loading icon. That
    /// icon's own load event arrives with hasError set but shouldFixError unset, so the first
    /// branch only sets shouldFixError. A later load, once a real image arrives, finds both flags
    /// set. It then clears the class, restores a white parent background, shows the hidden siblings
    /// through jQuery and resets both flags. A normal load with no earlier error does nothing.
    /// </summary>
    private const string ThumbnailOnLoad = "if (this.hasError) { if (this.shouldFixError) { this.className = ''; this.parentElement.style.backgroundColor = '#fff'; $(this).siblings().removeClass('invisible'); this.shouldFixError = false; this.hasError = false; } else { this.shouldFixError = true; } }";

    /// <summary>
    /// Runs when a thumbnail fails to load. It marks the element with hasError, swaps its src to
    /// the bundled loading icon and sets the image-error class. It also paints the parent tile dark
    /// and hides every sibling badge or icon in the tile with the invisible class through jQuery.
    /// Changing src here makes the loading icon's load event fire next, which is why
    /// ThumbnailOnLoad treats the first load after an error as the placeholder rather than a
    /// recovery.
    /// </summary>
    private const string ThumbnailOnError = "this.hasError = true; this.src = '_content/Renvalin.Pages.Maui/images/icons/loading-blue.svg'; this.className = 'image-error'; this.parentElement.style.backgroundColor = '#001431'; $(this).siblings().addClass('invisible');";

    /// <summary>
    /// Emits the whole UI as render frames in one pass. Blazor diffs the result against the
    /// previous pass by the integer sequence argument of each call. Every number must therefore
    /// stay a fixed literal tied to its place in the source, unique and increasing; computed or
    /// reused numbers make the differ match the wrong frames. Each OpenElement or OpenComponent
    /// must meet its CloseElement or CloseComponent inside the same branch. Each EventCallback
    /// created with this as receiver rerenders the component after its handler finishes, so state
    /// changes in handlers show up without an explicit refresh.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // Splits the screen into two layouts. The true branch renders the full profile with
        // handlers, drawers and post grids. The else branch renders a static placeholder with
        // dashes for counters, tabs that have no click handlers and an unavailable message instead
        // of posts.
        if (accountAvailable)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "main-container");
            // The container is hidden with display:none, not removed, while any overlay flag is
            // set (post viewer, dashboard, edit, following lists, gift success, share or full
            // picture). The swiper element and captured references therefore survive while the
            // overlay is open. headerTopPadding is formatted with the invariant culture so the CSS
            // value always uses a dot: 24.5 becomes padding-top:24.5px even in cultures whose
            // decimal separator is a comma, which CSS would reject.
            __builder.AddAttribute(2, "style", (showViewPost || showDashboard || showEditProfile || showFollowing || SendSuccessfully || showShareProfile || showProfilePicture ? "display:none;" : "") + "padding-top:" + headerTopPadding.ToString(CultureInfo.InvariantCulture) + "px;");
            __builder.AddAttribute(3, CssScope);
            __builder.OpenElement(4, "div");
            __builder.AddAttribute(5, "class", "header");
            __builder.AddAttribute(6, "id", "creator-profile-header");
            __builder.AddAttribute(7, CssScope);
            // The back control has three cases. A parent that supplies OnBack gets GoBack. A
            // profile id that differs from the signed-in user's gets NavigateBack. The user's own
            // profile gets no back control at all. The first check wins, so a parent delegate
            // overrides the own-versus-other test.
            if (OnBack.HasDelegate)
            {
                __builder.OpenComponent<BackButton>(8);
                __builder.AddAttribute(9, "IconName", "chevron");
                __builder.AddAttribute(10, "IconColor", "black");
                __builder.AddAttribute(11, "IsButton", false);
                __builder.AddAttribute(12, "OnBackClick", EventCallback.Factory.Create(this, GoBack));
                __builder.CloseComponent();
            }
            else if (ProfileId.HasValue && ProfileId != userProvider.ProfileId)
            {
                __builder.OpenComponent<BackButton>(13);
                __builder.AddAttribute(14, "IconName", "chevron");
                __builder.AddAttribute(15, "IconColor", "black");
                __builder.AddAttribute(16, "IsButton", false);
                __builder.AddAttribute(17, "OnBackClick", EventCallback.Factory.Create(this, NavigateBack));
                __builder.CloseComponent();
            }
            else
            {
                // Fixed-width empty box standing in for the back button. It has the same 40px
                // width as the menu box on the other side of the header, so the username keeps the
                // same position whether or not a back button is shown.
                __builder.AddMarkupContent(18, "<div style=\"width:40px;\" b-w7u7n30edx></div>");
            }
            __builder.OpenElement(19, "div");
            __builder.AddAttribute(20, "class", "header-text fs-15 fw-600");
            __builder.AddAttribute(21, CssScope);
            __builder.AddContent(22, profile.Username);
            __builder.CloseElement();
            __builder.AddMarkupContent(23, "\r\n            ");
            __builder.OpenElement(24, "div");
            __builder.AddAttribute(25, "style", "width: 40px; height: 40px");
            __builder.AddAttribute(26, CssScope);
            __builder.OpenElement(27, "img");
            __builder.AddAttribute(28, "src", "_content/Renvalin.Pages.Maui/images/icons/ellipsis-menu.svg");
            __builder.AddAttribute(29, "class", "svg_icon");
            __builder.AddAttribute(30, "alt", "ellipsis-menu");
            // The ellipsis icon calls ShowBottomMenuOption for every visitor. The BottomMenu it
            // works with is rendered and captured into bottomMenu further down only when no
            // OnViewOptionMenu delegate is supplied. When a parent provides that delegate, no
            // local menu instance exists.
            __builder.AddAttribute(31, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowBottomMenuOption));
            __builder.AddAttribute(32, CssScope);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(33, "\r\n        ");
            __builder.OpenElement(34, "div");
            __builder.AddAttribute(35, "class", "profile-container");
            __builder.AddAttribute(36, "id", "creator-profile-container");
            __builder.AddAttribute(37, CssScope);
            __builder.OpenElement(38, "div");
            __builder.AddAttribute(39, "class", "information-container");
            __builder.AddAttribute(40, CssScope);
            __builder.OpenElement(41, "div");
            __builder.AddAttribute(42, "class", "avatar-container");
            __builder.AddAttribute(43, CssScope);
            // A non-empty thumbnail URL gives a clickable avatar that opens the full-picture
            // overlay through ShowProfilePicture. A null or empty thumbnail gives a static default
            // icon with no click handler. The full-picture overlay later receives
            // profile.ProfilePicture, not this thumbnail.
            if (!string.IsNullOrEmpty(profile.ProfilePictureThumbnail))
            {
                __builder.OpenElement(44, "img");
                __builder.AddAttribute(45, "src", profile.ProfilePictureThumbnail);
                __builder.AddAttribute(46, "alt", "Avatar");
                __builder.AddAttribute(47, "class", "avatar-image");
                __builder.AddAttribute(48, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowProfilePicture));
                __builder.AddAttribute(49, CssScope);
                __builder.CloseElement();
            }
            else
            {
                __builder.AddMarkupContent(50, "<div class=\"avatar-image profile-photo-default\" b-w7u7n30edx><img src=\"_content/Renvalin.Pages.Maui/images/icons/default-user-image.svg\" alt=\"default-user-image\" b-w7u7n30edx></div>");
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(51, "\r\n                ");
            __builder.OpenElement(52, "div");
            __builder.AddAttribute(53, "class", "information");
            __builder.AddAttribute(54, CssScope);
            __builder.OpenElement(55, "div");
            __builder.AddAttribute(56, "class", "information-item");
            // Each counter opens the followers and following overlay through ShowFollowingLists
            // with a fixed key: "Follower" here, "Gifter" and "Subscriber" below. The lambda
            // ignores the mouse event and only forwards the key. That key is the only thing
            // telling the overlay which list to open on.
            __builder.AddAttribute(57, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => ShowFollowingLists("Follower")));
            __builder.AddAttribute(58, CssScope);
            __builder.OpenElement(59, "div");
            __builder.AddAttribute(60, "class", "information-value");
            __builder.AddAttribute(61, CssScope);
            __builder.AddContent(62, profileDetails.Followers);
            __builder.CloseElement();
            __builder.AddMarkupContent(63, "\r\n                        ");
            __builder.OpenElement(64, "div");
            __builder.AddAttribute(65, "class", "information-label");
            __builder.AddAttribute(66, CssScope);
            __builder.AddContent(67, Localizer["Profile.Followers"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(68, "\r\n                    <div class=\"information-separator\" b-w7u7n30edx></div>\r\n                    ");
            __builder.OpenElement(69, "div");
            __builder.AddAttribute(70, "class", "information-item");
            __builder.AddAttribute(71, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => ShowFollowingLists("Gifter")));
            __builder.AddAttribute(72, CssScope);
            __builder.OpenElement(73, "div");
            __builder.AddAttribute(74, "class", "information-value");
            __builder.AddAttribute(75, CssScope);
            __builder.AddContent(76, profileDetails.Gifters);
            __builder.CloseElement();
            __builder.AddMarkupContent(77, "\r\n                        ");
            __builder.OpenElement(78, "div");
            __builder.AddAttribute(79, "class", "information-label");
            __builder.AddAttribute(80, CssScope);
            __builder.AddContent(81, Localizer["Profile.Gifters"]);
            __builder.CloseElement();
            __builder.CloseElement();
            // The subscriber counter appears only when subscriptions are switched on. Even then it
            // needs either the viewer's own profile (a null ProfileId or one equal to the
            // signed-in id) or the ShowCreatorSubscriberCount switch. With subscriptions on and
            // the switch off, a visitor sees only followers and gifters. The owner sees all three
            // counters.
            if (userProvider.SubscriptionActivated && (ProfileId == null || ProfileId == userProvider.ProfileId || userProvider.ShowCreatorSubscriberCount))
            {
                __builder.AddMarkupContent(82, "<div class=\"information-separator\" b-w7u7n30edx></div>\r\n                        ");
                __builder.OpenElement(83, "div");
                __builder.AddAttribute(84, "class", "information-item");
                __builder.AddAttribute(85, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => ShowFollowingLists("Subscriber")));
                __builder.AddAttribute(86, CssScope);
                __builder.OpenElement(87, "div");
                __builder.AddAttribute(88, "class", "information-value");
                __builder.AddAttribute(89, CssScope);
                __builder.AddContent(90, profileDetails.Subscribers);
                __builder.CloseElement();
                __builder.AddMarkupContent(91, "\r\n                            ");
                __builder.OpenElement(92, "div");
                __builder.AddAttribute(93, "class", "information-label");
                __builder.AddAttribute(94, CssScope);
                __builder.AddContent(95, Localizer["Profile.Subscribers"]);
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(96, "\r\n            ");
            __builder.OpenElement(97, "div");
            __builder.AddAttribute(98, "class", "user-container");
            __builder.AddAttribute(99, CssScope);
            __builder.OpenElement(100, "h2");
            __builder.AddAttribute(101, "style", "overflow-wrap: break-word;");
            __builder.AddAttribute(102, CssScope);
            // The two names are joined with a plain space, and C# concatenation treats null as
            // empty. FirstName "Ana" with a null LastName renders "Ana " with a trailing space.
            // Both null render a single space. The break-word style keeps long unbroken names
            // inside the container.
            __builder.AddContent(103, profile.FirstName + " " + profile.LastName);
            __builder.CloseElement();
            __builder.AddMarkupContent(104, "\r\n                ");
            __builder.OpenElement(105, "p");
            __builder.AddAttribute(106, CssScope);
            __builder.AddContent(107, profileDetails.Category);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(108, "\r\n            ");
            __builder.OpenElement(109, "div");
            __builder.AddAttribute(110, "class", "description");
            // Tapping the bio sets truncateBio to false, and the resulting rerender stops the
            // ellipsis from being added. Nothing in this method sets the flag back to true, so the
            // change lasts for the life of the component unless a handler resets it.
            __builder.AddAttribute(111, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => truncateBio = false));
            __builder.AddAttribute(112, CssScope);
            __builder.AddContent(113, TruncateText(profile.Bio, 94));
            // The ellipsis needs three things: a non-null bio, a bio longer than 94 characters and
            // truncateBio still true. A 120-character bio shows it until tapped. A bio of exactly
            // 94 characters never shows it. The null check comes first so Length is never read on
            // a null bio.
            if (profile.Bio != null && profile.Bio.Length > 94 && truncateBio)
            {
                __builder.AddMarkupContent(114, "<span class=\"ellipsis\" b-w7u7n30edx>...</span>");
            }
            __builder.CloseElement();
            // The links row appears only for a non-null list with at least one entry, so reading
            // Links[0] below is safe. Clicking anywhere on the row calls ViewLinks, whatever link
            // is displayed.
            if (Links != null && Links.Count > 0)
            {
                __builder.OpenElement(115, "div");
                __builder.AddAttribute(116, "class", "links fs-13 fw-600 lh-16");
                __builder.AddAttribute(117, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ViewLinks));
                __builder.AddAttribute(118, CssScope);
                __builder.AddMarkupContent(119, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/url-black-small.svg\" style=\"margin-inline-end:2px;\" b-w7u7n30edx>\r\n                    ");
                __builder.AddContent(120, GetLinkDisplay(Links[0].Title, Links[0].Url));
                __builder.AddMarkupContent(121, "\r\n                    ");
                // The localized pattern is filled with the number of links beyond the first. Three
                // links pass 2 into the placeholder. A single link renders an empty string, so no
                // "and more" text appears.
                __builder.AddContent(122, Links.Count > 1 ? string.Format(Localizer["Profile.AndXMore"], Links.Count - 1) : "");
                __builder.CloseElement();
            }
            // A null ProfileId or one equal to the signed-in id means the viewer is on their own
            // profile. This same test is repeated throughout the method to choose owner-only
            // controls: edit, share, dashboard, complaint warnings, the view switch, the logout
            // prompt and the full metrics lists.
            if (ProfileId == null || ProfileId == userProvider.ProfileId)
            {
                __builder.OpenElement(123, "div");
                __builder.AddAttribute(124, "class", "buttons-container");
                __builder.AddAttribute(125, CssScope);
                __builder.OpenElement(126, "div");
                __builder.AddAttribute(127, "class", "buttons-row");
                __builder.AddAttribute(128, CssScope);
                __builder.OpenElement(129, "div");
                __builder.AddAttribute(130, "class", "text-button");
                // The owner's action row has two text buttons, edit and share, plus a dashboard
                // icon. Each only sets state through its handler. The matching overlays,
                // EditProfile, ShareProfile and Dashboard, are rendered further down when their
                // flags are true.
                __builder.AddAttribute(131, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowEditProfile));
                __builder.AddAttribute(132, CssScope);
                __builder.AddContent(133, Localizer["Profile.EditProfile"]);
                __builder.CloseElement();
                __builder.AddMarkupContent(134, "\r\n                        ");
                __builder.OpenElement(135, "div");
                __builder.AddAttribute(136, "class", "text-button");
                __builder.AddAttribute(137, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowShareProfile));
                __builder.AddAttribute(138, CssScope);
                __builder.AddContent(139, Localizer["Profile.ShareProfile"]);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(140, "\r\n                    ");
                __builder.OpenElement(141, "img");
                __builder.AddAttribute(142, "src", "_content/Renvalin.Pages.Maui/images/icons/dashboard.svg");
                __builder.AddAttribute(143, "class", "svg_icon");
                __builder.AddAttribute(144, "alt", "dashboard icon");
                __builder.AddAttribute(145, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowDashboard));
                __builder.AddAttribute(146, CssScope);
                __builder.CloseElement();
                __builder.CloseElement();
            }
            else if (profileLoaded)
            {
                __builder.OpenElement(147, "div");
                __builder.AddAttribute(148, "class", "buttons-container");
                __builder.AddAttribute(149, CssScope);
                __builder.OpenElement(150, "div");
                __builder.AddAttribute(151, CssScope);
                // Someone who is neither following nor a member sees a primary Follow button.
                // Everyone else sees a gray Following button. A member is shown as following even
                // when IsFollowing is false. Both buttons call the same FollowOrUnfollow handler,
                // which must work out the direction itself.
                if (!IsFollowing && !IsMember)
                {
                    __builder.OpenElement(152, "button");
                    __builder.AddAttribute(153, "class", "btn btn-primary custom-button follow-button");
                    __builder.AddAttribute(154, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, FollowOrUnfollow));
                    __builder.AddAttribute(155, CssScope);
                    __builder.AddContent(156, Localizer["Profile.Follow"]);
                    __builder.CloseElement();
                }
                else
                {
                    __builder.OpenElement(157, "button");
                    __builder.AddAttribute(158, "class", "btn btn-gray custom-button follow-button");
                    __builder.AddAttribute(159, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, FollowOrUnfollow));
                    __builder.AddAttribute(160, CssScope);
                    __builder.AddContent(161, Localizer["Profile.Following"]);
                    __builder.CloseElement();
                }
                // There are three subscribe states. A non-member gets a primary Subscribe that
                // opens the subscription drawer. A member with auto-renewal gets a gray Subscribed
                // that opens the unsubscribe drawer. A member without auto-renewal gets a faded
                // Subscribe that opens an info prompt. The drawers and the prompt are rendered
                // below under matching IsMember and autoRenewalSubscription tests, so those
                // handlers rely on instances created there.
                if (userProvider.SubscriptionActivated)
                {
                    if (!IsMember)
                    {
                        __builder.OpenElement(162, "button");
                        __builder.AddAttribute(163, "class", "btn btn-primary custom-button subscribe-button");
                        // This call shape, with false, null, two empty strings and false, opens
                        // the drawer for the profile on screen. The suggestions list further down
                        // passes true, the suggested creator's id, picture and username, and true
                        // instead, so the arguments tell the handler which creator the drawer is
                        // for.
                        __builder.AddAttribute(164, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => ShowSubscriptionDrawer(false, null, "", "", false)));
                        __builder.AddAttribute(165, CssScope);
                        __builder.AddContent(166, Localizer["Profile.Subscribe"]);
                        __builder.AddMarkupContent(167, " <img src=\"_content/Renvalin.Pages.Maui/images/icons/caret-down.svg\" b-w7u7n30edx>");
                        __builder.CloseElement();
                    }
                    else if (autoRenewalSubscription)
                    {
                        __builder.OpenElement(168, "button");
                        __builder.AddAttribute(169, "class", "btn btn-gray custom-button subscribe-button");
                        __builder.AddAttribute(170, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowUnsubscribeDrawer));
                        __builder.AddAttribute(171, CssScope);
                        __builder.AddContent(172, Localizer["Profile.Subscribed"]);
                        __builder.AddMarkupContent(173, " <img src=\"_content/Renvalin.Pages.Maui/images/icons/caret-down.svg\" b-w7u7n30edx>");
                        __builder.CloseElement();
                    }
                    else
                    {
                        __builder.OpenElement(174, "button");
                        __builder.AddAttribute(175, "class", "btn btn-primary custom-button subscribe-button");
                        // Opacity 0.4 makes this Subscribe look disabled, yet it stays clickable.
                        // It routes to ShowSubscriptionInfoPrompt rather than the drawer, matching
                        // the subscriptionInfo CentralPrompt rendered for members without
                        // auto-renewal.
                        __builder.AddAttribute(176, "style", "opacity:0.4");
                        __builder.AddAttribute(177, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowSubscriptionInfoPrompt));
                        __builder.AddAttribute(178, CssScope);
                        __builder.AddContent(179, Localizer["Profile.Subscribe"]);
                        __builder.CloseElement();
                    }
                }
                __builder.CloseElement();
                // The gift link depends only on the ProfileGiftingActivated switch. The
                // GiftingDrawer it works with is rendered further down only when no
                // OnViewGiftingDrawer delegate is supplied.
                if (userProvider.ProfileGiftingActivated)
                {
                    __builder.OpenElement(180, "div");
                    __builder.AddAttribute(181, "class", "text-button");
                    __builder.AddAttribute(182, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowGiftingDrawer));
                    __builder.AddAttribute(183, CssScope);
                    __builder.AddContent(184, Localizer["Profile.SendGift"]);
                    __builder.CloseElement();
                }
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(185, "\r\n        ");
            __builder.OpenElement(186, "div");
            __builder.AddAttribute(187, "class", "tabs");
            __builder.AddAttribute(188, "id", "tab");
            __builder.AddAttribute(189, CssScope);
            __builder.OpenElement(190, "ul");
            __builder.AddAttribute(191, "class", "nav nav-tabs nav-fill");
            // For any dir value other than "ltr", the right margin and padding of the tab list are
            // forced to zero with !important, overriding the list's default right-side spacing.
            __builder.AddAttribute(192, "style", dir == "ltr" ? "" : "margin-right: 0px !important; padding-right: 0px!important");
            __builder.AddAttribute(193, CssScope);
            // showCreatorProfile picks between two tab sets. The creator view has Public,
            // Subscribers (only with subscriptions on) and Paid, at indexes 0, 1 and 2, or 0 and 1
            // without subscriptions. The user view has Subscribed (only with subscriptions on) and
            // Purchased. The swiper below emits its slides under the same conditions and in the
            // same order, so tab index n and slide n always refer to the same list.
            if (showCreatorProfile)
            {
                __builder.OpenElement(194, "li");
                __builder.AddAttribute(195, "class", "nav-item");
                __builder.AddAttribute(196, CssScope);
                __builder.OpenElement(197, "button");
                __builder.AddAttribute(198, "class", "nav-link fs-13 active");
                // The first creator tab calls ChangeTab(0). Through Bootstrap's data-bs-toggle and
                // data-bs-target attributes, it also opens the #button1dropdown filter menu
                // rendered right after it. Its active classes are fixed strings here rather than
                // derived from activeTab.
                __builder.AddAttribute(199, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ChangeTab(0)));
                __builder.AddAttribute(200, "id", "button1");
                __builder.AddAttribute(201, "data-bs-toggle", "dropdown");
                __builder.AddAttribute(202, "data-bs-target", "#button1dropdown");
                __builder.AddAttribute(203, "data-bs-offset", "0,0");
                __builder.AddAttribute(204, CssScope);
                __builder.OpenElement(205, "div");
                __builder.AddAttribute(206, "class", "item-title active");
                __builder.AddAttribute(207, CssScope);
                __builder.AddContent(208, Localizer["Profile.Public"]);
                __builder.AddMarkupContent(209, " <div class=\"title-separator\" b-w7u7n30edx></div> ");
                __builder.OpenElement(210, "div");
                __builder.AddAttribute(211, "class", "count");
                __builder.AddAttribute(212, CssScope);
                // The count shows how many items the Public grid below renders from the same
                // postsToDisplay list, so the number and the grid agree after any filter change.
                __builder.AddContent(213, postsToDisplay.Count);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(214, "\r\n\r\n                        ");
                __builder.OpenElement(215, "ul");
                __builder.AddAttribute(216, "class", "dropdown-menu");
                __builder.AddAttribute(217, "id", "button1dropdown");
                __builder.AddAttribute(218, CssScope);
                __builder.OpenElement(219, "li");
                // Each filter entry calls FilterPosts with its PostFilter value. The entry
                // matching postsToDisplayFilter gets the complementary class and a blue icon. The
                // same pattern repeats for the other three lists, each with its own Filter method
                // and its own current-filter field, so the tabs filter independently.
                __builder.AddAttribute(220, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterPosts(PostFilter.All)));
                __builder.AddAttribute(221, "class", postsToDisplayFilter == PostFilter.All ? "complementary" : "");
                __builder.AddAttribute(222, CssScope);
                __builder.OpenElement(223, "div");
                __builder.AddAttribute(224, "class", "dropdown-icon-container");
                __builder.AddAttribute(225, CssScope);
                __builder.OpenElement(226, "img");
                __builder.AddAttribute(227, "class", "dropdown-grid-icon");
                // The icon file name is built from a fixed stem plus an optional suffix. With All
                // selected it is grid-blue.svg; otherwise it is grid.svg. Renaming an icon file
                // means changing every stem that builds on it.
                __builder.AddAttribute(228, "src", "_content/Renvalin.Pages.Maui/images/icons/grid" + (postsToDisplayFilter == PostFilter.All ? "-blue" : "") + ".svg");
                __builder.AddAttribute(229, CssScope);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddContent(230, Localizer["Profile.FilterAll"]);
                __builder.CloseElement();
                __builder.AddMarkupContent(231, "\r\n                            ");
                __builder.OpenElement(232, "li");
                __builder.AddAttribute(233, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterPosts(PostFilter.Photos)));
                __builder.AddAttribute(234, "class", postsToDisplayFilter == PostFilter.Photos ? "complementary" : "");
                __builder.AddAttribute(235, CssScope);
                __builder.OpenElement(236, "div");
                __builder.AddAttribute(237, "class", "dropdown-icon-container");
                __builder.AddAttribute(238, CssScope);
                __builder.OpenElement(239, "img");
                __builder.AddAttribute(240, "class", "dropdown-images-icon");
                __builder.AddAttribute(241, "src", "_content/Renvalin.Pages.Maui/images/icons/images" + (postsToDisplayFilter == PostFilter.Photos ? "-blue" : "") + ".svg");
                __builder.AddAttribute(242, CssScope);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddContent(243, Localizer["Profile.FilterPhotos"]);
                __builder.CloseElement();
                __builder.AddMarkupContent(244, "\r\n                            ");
                __builder.OpenElement(245, "li");
                __builder.AddAttribute(246, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterPosts(PostFilter.Videos)));
                __builder.AddAttribute(247, "class", postsToDisplayFilter == PostFilter.Videos ? "complementary" : "");
                __builder.AddAttribute(248, CssScope);
                __builder.OpenElement(249, "div");
                __builder.AddAttribute(250, "class", "dropdown-icon-container");
                __builder.AddAttribute(251, CssScope);
                __builder.OpenElement(252, "img");
                __builder.AddAttribute(253, "class", "dropdown-videos-icon");
                __builder.AddAttribute(254, "src", "_content/Renvalin.Pages.Maui/images/icons/videos" + (postsToDisplayFilter == PostFilter.Videos ? "-blue" : "") + ".svg");
                __builder.AddAttribute(255, CssScope);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddContent(256, Localizer["Profile.FilterVideos"]);
                __builder.CloseElement();
                // The podcast filter appears only when ShowPodcastCreation is on. Unlike the other
                // icons, its unselected file takes a "-black" suffix, so the two file names are
                // audiocast-blue.svg and audiocast-black.svg.
                if (userProvider.ShowPodcastCreation)
                {
                    __builder.OpenElement(257, "li");
                    __builder.AddAttribute(258, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterPosts(PostFilter.Podcasts)));
                    __builder.AddAttribute(259, "class", postsToDisplayFilter == PostFilter.Podcasts ? "complementary" : "");
                    __builder.AddAttribute(260, CssScope);
                    __builder.OpenElement(261, "div");
                    __builder.AddAttribute(262, "class", "dropdown-icon-container ");
                    __builder.AddAttribute(263, CssScope);
                    __builder.OpenElement(264, "img");
                    __builder.AddAttribute(265, "class", "dropdown-podcast-icon");
                    __builder.AddAttribute(266, "src", "_content/Renvalin.Pages.Maui/images/icons/audiocast" + (postsToDisplayFilter == PostFilter.Podcasts ? "-blue" : "-black") + ".svg");
                    __builder.AddAttribute(267, CssScope);
                    __builder.CloseElement();
                    __builder.CloseElement();
                    __builder.AddContent(268, Localizer["Profile.FilterPodcasts"]);
                    __builder.CloseElement();
                }
                __builder.CloseElement();
                __builder.CloseElement();
                // The Subscribers tab and its dropdown exist only with subscriptions switched on.
                // Without them, the Paid tab moves to index 1, which is why its ChangeTab argument
                // below is computed.
                if (userProvider.SubscriptionActivated)
                {
                    __builder.OpenElement(269, "li");
                    __builder.AddAttribute(270, "class", "nav-item");
                    __builder.AddAttribute(271, CssScope);
                    __builder.OpenElement(272, "button");
                    __builder.AddAttribute(273, "class", "nav-link fs-13");
                    __builder.AddAttribute(274, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ChangeTab(1)));
                    __builder.AddAttribute(275, "id", "button2");
                    __builder.AddAttribute(276, "data-bs-offset", "0,0");
                    __builder.AddAttribute(277, CssScope);
                    __builder.OpenElement(278, "div");
                    __builder.AddAttribute(279, "class", "item-title ");
                    __builder.AddAttribute(280, CssScope);
                    __builder.AddContent(281, Localizer["Profile.Subscribers"]);
                    __builder.AddMarkupContent(282, " <div class=\"title-separator\" b-w7u7n30edx></div> ");
                    __builder.OpenElement(283, "div");
                    __builder.AddAttribute(284, "class", "count");
                    __builder.AddAttribute(285, CssScope);
                    // Counts the exclusive list even for viewers who are not members, although the
                    // matching slide shows those viewers a subscribe prompt instead of the grid.
                    __builder.AddContent(286, exclusivePostsToDisplay.Count);
                    __builder.CloseElement();
                    __builder.CloseElement();
                    __builder.CloseElement();
                    __builder.AddMarkupContent(287, "\r\n\r\n                            ");
                    __builder.OpenElement(288, "ul");
                    __builder.AddAttribute(289, "class", "dropdown-menu");
                    __builder.AddAttribute(290, "id", "button2dropdown");
                    __builder.AddAttribute(291, CssScope);
                    __builder.OpenElement(292, "li");
                    __builder.AddAttribute(293, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterExclusivePosts(PostFilter.All)));
                    __builder.AddAttribute(294, "class", exclusivePostsToDisplayFilter == PostFilter.All ? "complementary" : "");
                    __builder.AddAttribute(295, CssScope);
                    __builder.OpenElement(296, "div");
                    __builder.AddAttribute(297, "class", "dropdown-icon-container");
                    __builder.AddAttribute(298, CssScope);
                    __builder.OpenElement(299, "img");
                    __builder.AddAttribute(300, "class", "dropdown-grid-icon");
                    __builder.AddAttribute(301, "src", "_content/Renvalin.Pages.Maui/images/icons/grid" + (exclusivePostsToDisplayFilter == PostFilter.All ? "-blue" : "") + ".svg");
                    __builder.AddAttribute(302, CssScope);
                    __builder.CloseElement();
                    __builder.CloseElement();
                    __builder.AddContent(303, Localizer["Profile.FilterAll"]);
                    __builder.CloseElement();
                    __builder.AddMarkupContent(304, "\r\n                                ");
                    __builder.OpenElement(305, "li");
                    __builder.AddAttribute(306, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterExclusivePosts(PostFilter.Photos)));
                    __builder.AddAttribute(307, "class", exclusivePostsToDisplayFilter == PostFilter.Photos ? "complementary" : "");
                    __builder.AddAttribute(308, CssScope);
                    __builder.OpenElement(309, "div");
                    __builder.AddAttribute(310, "class", "dropdown-icon-container");
                    __builder.AddAttribute(311, CssScope);
                    __builder.OpenElement(312, "img");
                    __builder.AddAttribute(313, "class", "dropdown-images-icon");
                    __builder.AddAttribute(314, "src", "_content/Renvalin.Pages.Maui/images/icons/images" + (exclusivePostsToDisplayFilter == PostFilter.Photos ? "-blue" : "") + ".svg");
                    __builder.AddAttribute(315, CssScope);
                    __builder.CloseElement();
                    __builder.CloseElement();
                    __builder.AddContent(316, Localizer["Profile.FilterPhotos"]);
                    __builder.CloseElement();
                    __builder.AddMarkupContent(317, "\r\n                                ");
                    __builder.OpenElement(318, "li");
                    __builder.AddAttribute(319, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterExclusivePosts(PostFilter.Videos)));
                    __builder.AddAttribute(320, "class", exclusivePostsToDisplayFilter == PostFilter.Videos ? "complementary" : "");
                    __builder.AddAttribute(321, CssScope);
                    __builder.OpenElement(322, "div");
                    __builder.AddAttribute(323, "class", "dropdown-icon-container");
                    __builder.AddAttribute(324, CssScope);
                    __builder.OpenElement(325, "img");
                    __builder.AddAttribute(326, "class", "dropdown-videos-icon");
                    __builder.AddAttribute(327, "src", "_content/Renvalin.Pages.Maui/images/icons/videos" + (exclusivePostsToDisplayFilter == PostFilter.Videos ? "-blue" : "") + ".svg");
                    __builder.AddAttribute(328, CssScope);
                    __builder.CloseElement();
                    __builder.CloseElement();
                    __builder.AddContent(329, Localizer["Profile.FilterVideos"]);
                    __builder.CloseElement();
                    if (userProvider.ShowPodcastCreation)
                    {
                        __builder.OpenElement(330, "li");
                        __builder.AddAttribute(331, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterExclusivePosts(PostFilter.Podcasts)));
                        __builder.AddAttribute(332, "class", exclusivePostsToDisplayFilter == PostFilter.Podcasts ? "complementary" : "");
                        __builder.AddAttribute(333, CssScope);
                        __builder.OpenElement(334, "div");
                        __builder.AddAttribute(335, "class", "dropdown-icon-container ");
                        __builder.AddAttribute(336, CssScope);
                        __builder.OpenElement(337, "img");
                        __builder.AddAttribute(338, "class", "dropdown-podcast-icon");
                        __builder.AddAttribute(339, "src", "_content/Renvalin.Pages.Maui/images/icons/audiocast" + (exclusivePostsToDisplayFilter == PostFilter.Podcasts ? "-blue" : "-black") + ".svg");
                        __builder.AddAttribute(340, CssScope);
                        __builder.CloseElement();
                        __builder.CloseElement();
                        __builder.AddContent(341, Localizer["Profile.FilterPodcasts"]);
                        __builder.CloseElement();
                    }
                    __builder.CloseElement();
                    __builder.CloseElement();
                }
                __builder.OpenElement(342, "li");
                __builder.AddAttribute(343, "class", "nav-item");
                __builder.AddAttribute(344, CssScope);
                __builder.OpenElement(345, "button");
                __builder.AddAttribute(346, "class", "nav-link fs-13 ");
                // The Paid tab index depends on whether the Subscribers tab exists. With
                // subscriptions on it calls ChangeTab(2); with them off it calls ChangeTab(1),
                // which keeps it lined up with the Paid slide.
                __builder.AddAttribute(347, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ChangeTab(userProvider.SubscriptionActivated ? 2 : 1)));
                __builder.AddAttribute(348, "id", "button3");
                __builder.AddAttribute(349, "data-bs-offset", "0,0");
                __builder.AddAttribute(350, CssScope);
                __builder.OpenElement(351, "div");
                __builder.AddAttribute(352, "class", "item-title ");
                __builder.AddAttribute(353, CssScope);
                __builder.AddContent(354, Localizer["Profile.Paid"]);
                __builder.AddMarkupContent(355, " <div class=\"title-separator\" b-w7u7n30edx></div> ");
                __builder.OpenElement(356, "div");
                __builder.AddAttribute(357, "class", "count");
                __builder.AddAttribute(358, CssScope);
                __builder.AddContent(359, payToViewPostsToDisplay.Count);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(360, "\r\n\r\n                        ");
                __builder.OpenElement(361, "ul");
                __builder.AddAttribute(362, "class", "dropdown-menu");
                __builder.AddAttribute(363, "id", "button3dropdown");
                __builder.AddAttribute(364, CssScope);
                __builder.OpenElement(365, "li");
                __builder.AddAttribute(366, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterPayToViewPosts(PostFilter.All)));
                __builder.AddAttribute(367, "class", payToViewPostsToDisplayFilter == PostFilter.All ? "complementary" : "");
                __builder.AddAttribute(368, CssScope);
                __builder.OpenElement(369, "div");
                __builder.AddAttribute(370, "class", "dropdown-icon-container");
                __builder.AddAttribute(371, CssScope);
                __builder.OpenElement(372, "img");
                __builder.AddAttribute(373, "class", "dropdown-grid-icon");
                __builder.AddAttribute(374, "src", "_content/Renvalin.Pages.Maui/images/icons/grid" + (payToViewPostsToDisplayFilter == PostFilter.All ? "-blue" : "") + ".svg");
                __builder.AddAttribute(375, CssScope);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddContent(376, Localizer["Profile.FilterAll"]);
                __builder.CloseElement();
                __builder.AddMarkupContent(377, "\r\n                            ");
                __builder.OpenElement(378, "li");
                __builder.AddAttribute(379, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterPayToViewPosts(PostFilter.Photos)));
                __builder.AddAttribute(380, "class", payToViewPostsToDisplayFilter == PostFilter.Photos ? "complementary" : "");
                __builder.AddAttribute(381, CssScope);
                __builder.OpenElement(382, "div");
                __builder.AddAttribute(383, "class", "dropdown-icon-container");
                __builder.AddAttribute(384, CssScope);
                __builder.OpenElement(385, "img");
                __builder.AddAttribute(386, "class", "dropdown-images-icon");
                __builder.AddAttribute(387, "src", "_content/Renvalin.Pages.Maui/images/icons/images" + (payToViewPostsToDisplayFilter == PostFilter.Photos ? "-blue" : "") + ".svg");
                __builder.AddAttribute(388, CssScope);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddContent(389, Localizer["Profile.FilterPhotos"]);
                __builder.CloseElement();
                __builder.AddMarkupContent(390, "\r\n                            ");
                __builder.OpenElement(391, "li");
                __builder.AddAttribute(392, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterPayToViewPosts(PostFilter.Videos)));
                __builder.AddAttribute(393, "class", payToViewPostsToDisplayFilter == PostFilter.Videos ? "complementary" : "");
                __builder.AddAttribute(394, CssScope);
                __builder.OpenElement(395, "div");
                __builder.AddAttribute(396, "class", "dropdown-icon-container");
                __builder.AddAttribute(397, CssScope);
                __builder.OpenElement(398, "img");
                __builder.AddAttribute(399, "class", "dropdown-videos-icon");
                __builder.AddAttribute(400, "src", "_content/Renvalin.Pages.Maui/images/icons/videos" + (payToViewPostsToDisplayFilter == PostFilter.Videos ? "-blue" : "") + ".svg");
                __builder.AddAttribute(401, CssScope);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddContent(402, Localizer["Profile.FilterVideos"]);
                __builder.CloseElement();
                if (userProvider.ShowPodcastCreation)
                {
                    __builder.OpenElement(403, "li");
                    __builder.AddAttribute(404, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterPayToViewPosts(PostFilter.Podcasts)));
                    __builder.AddAttribute(405, "class", payToViewPostsToDisplayFilter == PostFilter.Podcasts ? "complementary" : "");
                    __builder.AddAttribute(406, CssScope);
                    __builder.OpenElement(407, "div");
                    __builder.AddAttribute(408, "class", "dropdown-icon-container ");
                    __builder.AddAttribute(409, CssScope);
                    __builder.OpenElement(410, "img");
                    __builder.AddAttribute(411, "class", "dropdown-podcast-icon");
                    __builder.AddAttribute(412, "src", "_content/Renvalin.Pages.Maui/images/icons/audiocast" + (payToViewPostsToDisplayFilter == PostFilter.Podcasts ? "-blue" : "-black") + ".svg");
                    __builder.AddAttribute(413, CssScope);
                    __builder.CloseElement();
                    __builder.CloseElement();
                    __builder.AddContent(414, Localizer["Profile.FilterPodcasts"]);
                    __builder.CloseElement();
                }
                __builder.CloseElement();
                __builder.CloseElement();
            }
            else
            {
                // The user view covers what the viewer has bought or subscribed to. It has
                // Subscribed at index 0 when subscriptions are on, and Purchased at index 1 or 0.
                // Unlike the creator tabs, these buttons take their active class from activeTab.
                if (userProvider.SubscriptionActivated)
                {
                    __builder.OpenElement(415, "li");
                    __builder.AddAttribute(416, "class", "nav-item");
                    __builder.AddAttribute(417, CssScope);
                    __builder.OpenElement(418, "button");
                    __builder.AddAttribute(419, "id", "button4");
                    // The button and its title both add the active class only when activeTab is 0.
                    // Here that means the Subscribed tab.
                    __builder.AddAttribute(420, "class", "nav-link fs-13 " + (activeTab == 0 ? "active" : ""));
                    __builder.AddAttribute(421, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ChangeTab(0)));
                    __builder.AddAttribute(422, "data-bs-toggle", "dropdown");
                    __builder.AddAttribute(423, "data-bs-target", "#button4dropdown");
                    __builder.AddAttribute(424, "data-bs-offset", "0,0");
                    __builder.AddAttribute(425, CssScope);
                    __builder.OpenElement(426, "div");
                    __builder.AddAttribute(427, "class", "item-title " + (activeTab == 0 ? "active" : ""));
                    __builder.AddAttribute(428, CssScope);
                    __builder.AddContent(429, Localizer["Profile.Subscribed"]);
                    __builder.AddMarkupContent(430, " <div class=\"title-separator\" b-w7u7n30edx></div> ");
                    __builder.OpenElement(431, "div");
                    __builder.AddAttribute(432, "class", "count");
                    __builder.AddAttribute(433, CssScope);
                    __builder.AddContent(434, subscribedPostsToDisplay.Count);
                    __builder.CloseElement();
                    __builder.CloseElement();
                    __builder.CloseElement();
                    __builder.AddMarkupContent(435, "\r\n\r\n                            ");
                    __builder.OpenElement(436, "ul");
                    __builder.AddAttribute(437, "class", "dropdown-menu");
                    __builder.AddAttribute(438, "id", "button4dropdown");
                    __builder.AddAttribute(439, CssScope);
                    __builder.OpenElement(440, "li");
                    __builder.AddAttribute(441, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterSubscribedPosts(PostFilter.All)));
                    __builder.AddAttribute(442, "class", subscribedPostsToDisplayFilter == PostFilter.All ? "complementary" : "");
                    __builder.AddAttribute(443, CssScope);
                    __builder.OpenElement(444, "div");
                    __builder.AddAttribute(445, "class", "dropdown-icon-container");
                    __builder.AddAttribute(446, CssScope);
                    __builder.OpenElement(447, "img");
                    __builder.AddAttribute(448, "class", "dropdown-grid-icon");
                    __builder.AddAttribute(449, "src", "_content/Renvalin.Pages.Maui/images/icons/grid" + (subscribedPostsToDisplayFilter == PostFilter.All ? "-blue" : "") + ".svg");
                    __builder.AddAttribute(450, CssScope);
                    __builder.CloseElement();
                    __builder.CloseElement();
                    __builder.AddContent(451, Localizer["Profile.FilterAll"]);
                    __builder.CloseElement();
                    __builder.AddMarkupContent(452, "\r\n                                ");
                    __builder.OpenElement(453, "li");
                    __builder.AddAttribute(454, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterSubscribedPosts(PostFilter.Photos)));
                    __builder.AddAttribute(455, "class", subscribedPostsToDisplayFilter == PostFilter.Photos ? "complementary" : "");
                    __builder.AddAttribute(456, CssScope);
                    __builder.OpenElement(457, "div");
                    __builder.AddAttribute(458, "class", "dropdown-icon-container");
                    __builder.AddAttribute(459, CssScope);
                    __builder.OpenElement(460, "img");
                    __builder.AddAttribute(461, "class", "dropdown-images-icon");
                    __builder.AddAttribute(462, "src", "_content/Renvalin.Pages.Maui/images/icons/images" + (subscribedPostsToDisplayFilter == PostFilter.Photos ? "-blue" : "") + ".svg");
                    __builder.AddAttribute(463, CssScope);
                    __builder.CloseElement();
                    __builder.CloseElement();
                    __builder.AddContent(464, Localizer["Profile.FilterPhotos"]);
                    __builder.CloseElement();
                    __builder.AddMarkupContent(465, "\r\n                                ");
                    __builder.OpenElement(466, "li");
                    __builder.AddAttribute(467, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterSubscribedPosts(PostFilter.Videos)));
                    __builder.AddAttribute(468, "class", subscribedPostsToDisplayFilter == PostFilter.Videos ? "complementary" : "");
                    __builder.AddAttribute(469, CssScope);
                    __builder.OpenElement(470, "div");
                    __builder.AddAttribute(471, "class", "dropdown-icon-container");
                    __builder.AddAttribute(472, CssScope);
                    __builder.OpenElement(473, "img");
                    __builder.AddAttribute(474, "class", "dropdown-videos-icon");
                    __builder.AddAttribute(475, "src", "_content/Renvalin.Pages.Maui/images/icons/videos" + (subscribedPostsToDisplayFilter == PostFilter.Videos ? "-blue" : "") + ".svg");
                    __builder.AddAttribute(476, CssScope);
                    __builder.CloseElement();
                    __builder.CloseElement();
                    __builder.AddContent(477, Localizer["Profile.FilterVideos"]);
                    __builder.CloseElement();
                    if (userProvider.ShowPodcastCreation)
                    {
                        __builder.OpenElement(478, "li");
                        __builder.AddAttribute(479, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterSubscribedPosts(PostFilter.Podcasts)));
                        __builder.AddAttribute(480, "class", subscribedPostsToDisplayFilter == PostFilter.Podcasts ? "complementary" : "");
                        __builder.AddAttribute(481, CssScope);
                        __builder.OpenElement(482, "div");
                        __builder.AddAttribute(483, "class", "dropdown-icon-container ");
                        __builder.AddAttribute(484, CssScope);
                        __builder.OpenElement(485, "img");
                        __builder.AddAttribute(486, "class", "dropdown-podcast-icon");
                        __builder.AddAttribute(487, "src", "_content/Renvalin.Pages.Maui/images/icons/audiocast" + (subscribedPostsToDisplayFilter == PostFilter.Podcasts ? "-blue" : "-black") + ".svg");
                        __builder.AddAttribute(488, CssScope);
                        __builder.CloseElement();
                        __builder.CloseElement();
                        __builder.AddContent(489, Localizer["Profile.FilterPodcasts"]);
                        __builder.CloseElement();
                    }
                    __builder.CloseElement();
                    __builder.CloseElement();
                }
                __builder.OpenElement(490, "li");
                __builder.AddAttribute(491, "class", "nav-item");
                __builder.AddAttribute(492, CssScope);
                __builder.OpenElement(493, "button");
                __builder.AddAttribute(494, "id", "button5");
                // Purchased is marked active when its index matches activeTab. With subscriptions
                // on it must be 1; with them off it must be 0. For example, with subscriptions off
                // and activeTab 0, this button is active and ChangeTab(0) is its click target.
                __builder.AddAttribute(495, "class", "nav-link fs-13 " + (userProvider.SubscriptionActivated && activeTab == 1 || !userProvider.SubscriptionActivated && activeTab == 0 ? "active" : ""));
                __builder.AddAttribute(496, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ChangeTab(userProvider.SubscriptionActivated ? 1 : 0)));
                __builder.AddAttribute(497, "data-bs-offset", "0,0");
                __builder.AddAttribute(498, CssScope);
                __builder.OpenElement(499, "div");
                __builder.AddAttribute(500, "class", "item-title " + (activeTab == 1 ? "active" : ""));
                __builder.AddAttribute(501, CssScope);
                __builder.AddContent(502, Localizer["Profile.Purchased"]);
                __builder.AddMarkupContent(503, " <div class=\"title-separator\" b-w7u7n30edx></div> ");
                __builder.OpenElement(504, "div");
                __builder.AddAttribute(505, "class", "count");
                __builder.AddAttribute(506, CssScope);
                // Counts purchasedPostsToDisplay, the list the Purchased grid iterates.
                __builder.AddContent(507, purchasedPostsToDisplay.Count);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(508, "\r\n\r\n                        ");
                __builder.OpenElement(509, "ul");
                __builder.AddAttribute(510, "class", "dropdown-menu");
                __builder.AddAttribute(511, "id", "button5dropdown");
                __builder.AddAttribute(512, CssScope);
                __builder.OpenElement(513, "li");
                __builder.AddAttribute(514, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterPurchasedPosts(PostFilter.All)));
                __builder.AddAttribute(515, "class", purchasedPostsToDisplayFilter == PostFilter.All ? "complementary" : "");
                __builder.AddAttribute(516, CssScope);
                __builder.OpenElement(517, "div");
                __builder.AddAttribute(518, "class", "dropdown-icon-container");
                __builder.AddAttribute(519, CssScope);
                __builder.OpenElement(520, "img");
                __builder.AddAttribute(521, "class", "dropdown-grid-icon");
                __builder.AddAttribute(522, "src", "_content/Renvalin.Pages.Maui/images/icons/grid" + (purchasedPostsToDisplayFilter == PostFilter.All ? "-blue" : "") + ".svg");
                __builder.AddAttribute(523, CssScope);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddContent(524, Localizer["Profile.FilterAll"]);
                __builder.CloseElement();
                __builder.AddMarkupContent(525, "\r\n                            ");
                __builder.OpenElement(526, "li");
                __builder.AddAttribute(527, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterPurchasedPosts(PostFilter.Photos)));
                __builder.AddAttribute(528, "class", purchasedPostsToDisplayFilter == PostFilter.Photos ? "complementary" : "");
                __builder.AddAttribute(529, CssScope);
                __builder.OpenElement(530, "div");
                __builder.AddAttribute(531, "class", "dropdown-icon-container");
                __builder.AddAttribute(532, CssScope);
                __builder.OpenElement(533, "img");
                __builder.AddAttribute(534, "class", "dropdown-images-icon");
                __builder.AddAttribute(535, "src", "_content/Renvalin.Pages.Maui/images/icons/images" + (purchasedPostsToDisplayFilter == PostFilter.Photos ? "-blue" : "") + ".svg");
                __builder.AddAttribute(536, CssScope);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddContent(537, Localizer["Profile.FilterPhotos"]);
                __builder.CloseElement();
                __builder.AddMarkupContent(538, "\r\n                            ");
                __builder.OpenElement(539, "li");
                __builder.AddAttribute(540, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterPurchasedPosts(PostFilter.Videos)));
                __builder.AddAttribute(541, "class", purchasedPostsToDisplayFilter == PostFilter.Videos ? "complementary" : "");
                __builder.AddAttribute(542, CssScope);
                __builder.OpenElement(543, "div");
                __builder.AddAttribute(544, "class", "dropdown-icon-container");
                __builder.AddAttribute(545, CssScope);
                __builder.OpenElement(546, "img");
                __builder.AddAttribute(547, "class", "dropdown-videos-icon");
                __builder.AddAttribute(548, "src", "_content/Renvalin.Pages.Maui/images/icons/videos" + (purchasedPostsToDisplayFilter == PostFilter.Videos ? "-blue" : "") + ".svg");
                __builder.AddAttribute(549, CssScope);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddContent(550, Localizer["Profile.FilterVideos"]);
                __builder.CloseElement();
                if (userProvider.ShowPodcastCreation)
                {
                    __builder.OpenElement(551, "li");
                    __builder.AddAttribute(552, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => FilterPurchasedPosts(PostFilter.Podcasts)));
                    __builder.AddAttribute(553, "class", purchasedPostsToDisplayFilter == PostFilter.Podcasts ? "complementary" : "");
                    __builder.AddAttribute(554, CssScope);
                    __builder.OpenElement(555, "div");
                    __builder.AddAttribute(556, "class", "dropdown-icon-container ");
                    __builder.AddAttribute(557, CssScope);
                    __builder.OpenElement(558, "img");
                    __builder.AddAttribute(559, "class", "dropdown-podcast-icon");
                    __builder.AddAttribute(560, "src", "_content/Renvalin.Pages.Maui/images/icons/audiocast" + (purchasedPostsToDisplayFilter == PostFilter.Podcasts ? "-blue" : "-black") + ".svg");
                    __builder.AddAttribute(561, CssScope);
                    __builder.CloseElement();
                    __builder.CloseElement();
                    __builder.AddContent(562, Localizer["Profile.FilterPodcasts"]);
                    __builder.CloseElement();
                }
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(563, "\r\n        ");
            __builder.OpenElement(564, "div");
            __builder.AddAttribute(565, "class", "swiper-container");
            __builder.AddAttribute(566, CssScope);
            // Captures the swiper element into swiperRef once it is rendered. The field is
            // assigned only after the first render, so it cannot be used from code that runs
            // before that point. The element stays in the DOM while overlays are open because the
            // outer container is hidden rather than removed.
            __builder.AddElementReferenceCapture(567, __value => swiperRef = __value);
            __builder.OpenElement(568, "div");
            __builder.AddAttribute(569, "class", "swiper-wrapper");
            __builder.AddAttribute(570, CssScope);
            // The slides mirror the tab branches above: creator view gives Public, optional
            // Subscribers and Paid; user view gives optional Subscribed and Purchased. Adding or
            // removing a slide without the matching tab would shift every later index that
            // ChangeTab passes.
            if (showCreatorProfile)
            {
                __builder.OpenElement(571, "div");
                __builder.AddAttribute(572, "class", "swiper-slide");
                __builder.AddAttribute(573, CssScope);
                __builder.OpenElement(574, "div");
                __builder.AddAttribute(575, "class", "posts-container");
                __builder.AddAttribute(576, CssScope);
                __builder.OpenElement(577, "div");
                __builder.AddAttribute(578, "class", "posts-row");
                __builder.AddAttribute(579, CssScope);
                // The Public slide shows one tile per post in postsToDisplay. A null or empty list
                // shows a title and a no-content message instead of the grid.
                if (postsToDisplay != null && postsToDisplay.Count > 0)
                {
                    for (int i = 0; i < postsToDisplay.Count; i++)
                    {
                        // The loop variable is copied into index for each iteration. The click
                        // lambda captures the copy, so each tile opens its own post. Capturing i
                        // directly would make every handler see its final value, equal to Count,
                        // and index past the end.
                        int index = i;
                        __builder.OpenElement(580, "div");
                        __builder.AddAttribute(581, "class", "post");
                        // ViewPost receives the post id, its position in the displayed list and a
                        // list name, here "Public". The other grids pass "Exclusive", "PayToView",
                        // "Subscribed" and "Purchased", so the position is relative to whichever
                        // list the name identifies.
                        __builder.AddAttribute(582, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewPost(postsToDisplay[index].Id, index, "Public")));
                        __builder.AddAttribute(583, CssScope);
                        // Posts still uploading get a dimming overlay, a circular progress ring
                        // and an Uploading label, drawn above the thumbnail in the same tile.
                        if (postsToDisplay[index].Status == PostStatus.Uploading)
                        {
                            __builder.AddMarkupContent(584, "<div class=\"uploading-post-overlay\" b-w7u7n30edx></div>");
                            __builder.OpenElement(585, "div");
                            __builder.AddAttribute(586, "class", "circle-wrap-container");
                            __builder.AddAttribute(587, CssScope);
                            __builder.OpenElement(588, "div");
                            // On Android the ring gets the animate-loader class and a fixed 65
                            // degree angle, with an empty centre. Elsewhere the ring is drawn from
                            // UploadProgress and the centre shows a percentage.
                            __builder.AddAttribute(589, "class", "circle-wrap " + (deviceInfo.IsAndroid ? "animate-loader" : ""));
                            __builder.AddAttribute(590, CssScope);
                            __builder.OpenElement(591, "div");
                            __builder.AddAttribute(592, "class", "circle");
                            __builder.AddAttribute(593, CssScope);
                            __builder.OpenElement(594, "div");
                            __builder.AddAttribute(595, "class", "mask full");
                            // The same angle is applied to the full mask and to both fill
                            // elements, and 180 degrees draws the full ring. A progress of 0.4
                            // gives 72 degrees, and a progress of 1 gives 180. Android ignores
                            // progress and always uses 65.
                            __builder.AddAttribute(596, "style", "transform:rotate(" + (deviceInfo.IsAndroid ? 65d : postsToDisplay[index].UploadProgress * 180) + "deg)!important");
                            __builder.AddAttribute(597, CssScope);
                            __builder.OpenElement(598, "div");
                            __builder.AddAttribute(599, "class", "fill");
                            __builder.AddAttribute(600, "style", "transform:rotate(" + (deviceInfo.IsAndroid ? 65d : postsToDisplay[index].UploadProgress * 180) + "deg)!important");
                            __builder.AddAttribute(601, CssScope);
                            __builder.CloseElement();
                            __builder.CloseElement();
                            __builder.AddMarkupContent(602, "\r\n                                                            ");
                            __builder.OpenElement(603, "div");
                            __builder.AddAttribute(604, "class", "mask half");
                            __builder.AddAttribute(605, CssScope);
                            __builder.OpenElement(606, "div");
                            __builder.AddAttribute(607, "class", "fill");
                            __builder.AddAttribute(608, "style", "transform:rotate(" + (deviceInfo.IsAndroid ? 65d : postsToDisplay[index].UploadProgress * 180) + "deg)!important");
                            __builder.AddAttribute(609, CssScope);
                            __builder.CloseElement();
                            __builder.CloseElement();
                            // The percentage is UploadProgress times 100 passed through
                            // Convert.ToInt32, which rounds to the nearest integer with ties going
                            // to the even one. A progress of 0.4 shows 40%, and 0.125 gives 12.5,
                            // which shows 12%.
                            if (!deviceInfo.IsAndroid)
                            {
                                __builder.OpenElement(610, "div");
                                __builder.AddAttribute(611, "class", "inside-circle fs-11 lh-16 surface");
                                __builder.AddAttribute(612, CssScope);
                                __builder.AddContent(613, Convert.ToInt32(postsToDisplay[index].UploadProgress * 100).ToString());
                                __builder.AddMarkupContent(614, "%\r\n                                                                ");
                                __builder.CloseElement();
                            }
                            else
                            {
                                __builder.AddMarkupContent(615, "<div class=\"inside-circle fs-11 lh-16 surface\" b-w7u7n30edx></div>");
                            }
                            __builder.CloseElement();
                            __builder.AddMarkupContent(616, "\r\n                                                        <div class=\"circle-border\" b-w7u7n30edx></div>");
                            __builder.CloseElement();
                            __builder.AddMarkupContent(617, "\r\n\r\n                                                    ");
                            __builder.OpenElement(618, "div");
                            __builder.AddAttribute(619, "class", "fs-11 lh-16 surface");
                            __builder.AddAttribute(620, "style", "text-align:center; ");
                            __builder.AddAttribute(621, CssScope);
                            __builder.AddContent(622, Localizer["Profile.Uploading"]);
                            __builder.CloseElement();
                            __builder.CloseElement();
                        }
                        // The thumbnail source depends on the first content item. Video and audio
                        // posts use the post-level ThumbnailUrl; anything else uses that content
                        // item's own ThumbnailUrl. Each post needs at least one content entry,
                        // because Contents[0] is read without a count check.
                        if (postsToDisplay[index].Contents[0].ContentType == ContentType.Video || postsToDisplay[index].Contents[0].ContentType == ContentType.Audio)
                        {
                            __builder.OpenElement(623, "img");
                            __builder.AddAttribute(624, "src", postsToDisplay[index].ThumbnailUrl);
                            // Adds a class attribute with no value, so the image starts with an
                            // empty class. The error script replaces it with image-error and the
                            // recovery script empties it again. Loading is lazy, so off-screen
                            // tiles fetch their image only when they come into view.
                            __builder.AddAttribute(625, "class");
                            __builder.AddAttribute(626, "loading", "lazy");
                            __builder.AddAttribute(627, "onload", ThumbnailOnLoad);
                            __builder.AddAttribute(628, "onerror", ThumbnailOnError);
                            __builder.AddAttribute(629, CssScope);
                            __builder.CloseElement();
                            // Podcast posts get a videocast icon at 16px for video and an
                            // audiocast icon at 18px for audio. Other video or audio posts get the
                            // generic transparent video icon. That means a non-podcast audio post
                            // is also marked with the video icon.
                            if (postsToDisplay[index].Type == PostType.PodCast)
                            {
                                if (postsToDisplay[index].Contents[0].ContentType == ContentType.Video)
                                {
                                    __builder.AddMarkupContent(630, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/videocast.svg\" class=\"svg_icon\" style=\"height:16px;width:16px;\" alt=\"video icon\" b-w7u7n30edx>");
                                }
                                else if (postsToDisplay[index].Contents[0].ContentType == ContentType.Audio)
                                {
                                    __builder.AddMarkupContent(631, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/audiocast.svg\" class=\"svg_icon\" style=\"height:18px;width:18px;\" alt=\"video icon\" b-w7u7n30edx>");
                                }
                            }
                            else
                            {
                                __builder.AddMarkupContent(632, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/video-transparent.svg\" class=\"svg_icon\" alt=\"video icon\" b-w7u7n30edx>");
                            }
                        }
                        else
                        {
                            __builder.OpenElement(633, "img");
                            __builder.AddAttribute(634, "src", postsToDisplay[index].Contents[0].ThumbnailUrl);
                            __builder.AddAttribute(635, "class");
                            __builder.AddAttribute(636, "loading", "lazy");
                            __builder.AddAttribute(637, "onload", ThumbnailOnLoad);
                            __builder.AddAttribute(638, "onerror", ThumbnailOnError);
                            __builder.AddAttribute(639, CssScope);
                            __builder.CloseElement();
                        }
                        // The complaint warning icon is shown only to the owner. A visitor never
                        // sees it, even when HasComplaints is true.
                        if ((ProfileId == null || ProfileId == userProvider.ProfileId) && postsToDisplay[index].HasComplaints)
                        {
                            __builder.AddMarkupContent(640, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/warning.svg\" class=\"warning_svg\" loading=\"lazy\" b-w7u7n30edx>");
                        }
                        // In the Public grid, the round clock badge is skipped for blocked posts
                        // and for posts still uploading. The Exclusive and Paid grids only skip
                        // blocked posts, so uploading tiles there show both the ring and the
                        // badge.
                        if (postsToDisplay[index].Status != PostStatus.Blocked && postsToDisplay[index].Status != PostStatus.Uploading)
                        {
                            __builder.AddMarkupContent(641, "<svg class=\"review-svg\" xmlns=\"http://www.w3.org/2000/svg\" width=\"18\" height=\"18\" viewBox=\"0 0 18 18\" fill=\"none\" b-w7u7n30edx><path d=\"M9 18C13.9706 18 18 13.9706 18 9C18 4.02944 13.9706 0 9 0C4.02944 0 0 4.02944 0 9C0 13.9706 4.02944 18 9 18Z\" fill=\"#00BAFF\" b-w7u7n30edx></path>\r\n                                                    <path d=\"M8.4375 5.0625V9.73429C8.4375 10.1482 8.66474 10.5286 9.02914 10.7248L12.0938 12.375\" stroke=\"white\" stroke-width=\"1.71\" stroke-linecap=\"round\" stroke-linejoin=\"round\" b-w7u7n30edx></path></svg>");
                        }
                        __builder.CloseElement();
                    }
                }
                else
                {
                    __builder.OpenElement(642, "div");
                    __builder.AddAttribute(643, "class", "subscribe-prompt-container-button");
                    __builder.AddAttribute(644, CssScope);
                    __builder.OpenElement(645, "div");
                    __builder.AddAttribute(646, "class", "fs-20 fw-600");
                    __builder.AddAttribute(647, CssScope);
                    __builder.AddContent(648, Localizer["Profile.Public"]);
                    __builder.CloseElement();
                    __builder.AddMarkupContent(649, "\r\n                                        ");
                    __builder.OpenElement(650, "div");
                    __builder.AddAttribute(651, "class", "fs-13 mid-gray");
                    __builder.AddAttribute(652, CssScope);
                    __builder.AddContent(653, Localizer["Profile.NoContentAvailable"]);
                    __builder.CloseElement();
                    __builder.CloseElement();
                }
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                // The Subscribers slide exists only with subscriptions on. Its content depends on
                // IsMember: members see the exclusive grid or an empty message, and everyone else
                // sees a subscribers-only prompt with a Subscribe button.
                if (userProvider.SubscriptionActivated)
                {
                    __builder.OpenElement(654, "div");
                    __builder.AddAttribute(655, "class", "swiper-slide");
                    __builder.AddAttribute(656, CssScope);
                    __builder.OpenElement(657, "div");
                    __builder.AddAttribute(658, "class", "posts-container");
                    __builder.AddAttribute(659, CssScope);
                    __builder.OpenElement(660, "div");
                    __builder.AddAttribute(661, "class", "posts-row");
                    __builder.AddAttribute(662, CssScope);
                    if (IsMember)
                    {
                        if (exclusivePostsToDisplay != null && exclusivePostsToDisplay.Count > 0)
                        {
                            for (int i = 0; i < exclusivePostsToDisplay.Count; i++)
                            {
                                // Per-iteration copy of the loop index so each tile's lambda
                                // captures its own position in exclusivePostsToDisplay.
                                int index = i;
                                __builder.OpenElement(663, "div");
                                __builder.AddAttribute(664, "class", "post");
                                __builder.AddAttribute(665, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => ViewPost(exclusivePostsToDisplay[index].Id, index, "Exclusive")));
                                __builder.AddAttribute(666, CssScope);
                                if (exclusivePostsToDisplay[index].Status == PostStatus.Uploading)
                                {
                                    __builder.AddMarkupContent(667, "<div class=\"uploading-post-overlay\" b-w7u7n30edx></div>");
                                    __builder.OpenElement(668, "div");
                                    __builder.AddAttribute(669, "class", "circle-wrap-container");
                                    __builder.AddAttribute(670, CssScope);
                                    __builder.OpenElement(671, "div");
                                    __builder.AddAttribute(672, "class", "circle-wrap " + (deviceInfo.IsAndroid ? "animate-loader" : ""));
                                    __builder.AddAttribute(673, CssScope);
                                    __builder.OpenElement(674, "div");
                                    __builder.AddAttribute(675, "class", "circle");
                                    __builder.AddAttribute(676, CssScope);
                                    __builder.OpenElement(677, "div");
                                    __builder.AddAttribute(678, "class", "mask full");
                                    __builder.AddAttribute(679, "style", "transform:rotate(" + (deviceInfo.IsAndroid ? 65d : exclusivePostsToDisplay[index].UploadProgress * 180) + "deg)!important");
                                    __builder.AddAttribute(680, CssScope);
                                    __builder.OpenElement(681, "div");
                                    __builder.AddAttribute(682, "class", "fill");
                                    __builder.AddAttribute(683, "style", "transform:rotate(" + (deviceInfo.IsAndroid ? 65d : exclusivePostsToDisplay[index].UploadProgress * 180) + "deg)!important");
                                    __builder.AddAttribute(684, CssScope);
                                    __builder.CloseElement();
                                    __builder.CloseElement();
                                    __builder.AddMarkupContent(685, "\r\n                                                                    ");
                                    __builder.OpenElement(686, "div");
                                    __builder.AddAttribute(687, "class", "mask half");
                                    __builder.AddAttribute(688, CssScope);
                                    __builder.OpenElement(689, "div");
                                    __builder.AddAttribute(690, "class", "fill");
                                    __builder.AddAttribute(691, "style", "transform:rotate(" + (deviceInfo.IsAndroid ? 65d : exclusivePostsToDisplay[index].UploadProgress * 180) + "deg)!important");
                                    __builder.AddAttribute(692, CssScope);
                                    __builder.CloseElement();
                                    __builder.CloseElement();
                                    if (!deviceInfo.IsAndroid)
                                    {
                                        __builder.OpenElement(693, "div");
                                        __builder.AddAttribute(694, "class", "inside-circle fs-11 lh-16 surface");
                                        __builder.AddAttribute(695, CssScope);
                                        __builder.AddContent(696, Convert.ToInt32(exclusivePostsToDisplay[index].UploadProgress * 100).ToString());
                                        __builder.AddMarkupContent(697, "%\r\n                                                                        ");
                                        __builder.CloseElement();
                                    }
                                    else
                                    {
                                        __builder.AddMarkupContent(698, "<div class=\"inside-circle fs-11 lh-16 surface\" b-w7u7n30edx></div>");
                                    }
                                    __builder.CloseElement();
                                    __builder.AddMarkupContent(699, "\r\n                                                                <div class=\"circle-border\" b-w7u7n30edx></div>");
                                    __builder.CloseElement();
                                    __builder.AddMarkupContent(700, "\r\n\r\n                                                            ");
                                    __builder.OpenElement(701, "div");
                                    __builder.AddAttribute(702, "class", "fs-11 lh-16 surface");
                                    __builder.AddAttribute(703, "style", "text-align:center; ");
                                    __builder.AddAttribute(704, CssScope);
                                    __builder.AddContent(705, Localizer["Profile.Uploading"]);
                                    __builder.CloseElement();
                                    __builder.CloseElement();
                                }
                                // Same thumbnail and icon rules as the Public grid, applied to the
                                // exclusive list. Video and audio take the post thumbnail, other
                                // types take the first content item's thumbnail, and a first
                                // content item is required.
                                if (exclusivePostsToDisplay[index].Contents[0].ContentType == ContentType.Video || exclusivePostsToDisplay[index].Contents[0].ContentType == ContentType.Audio)
                                {
                                    __builder.OpenElement(706, "img");
                                    __builder.AddAttribute(707, "src", exclusivePostsToDisplay[index].ThumbnailUrl);
                                    __builder.AddAttribute(708, "class");
                                    __builder.AddAttribute(709, "loading", "lazy");
                                    __builder.AddAttribute(710, "onload", ThumbnailOnLoad);
                                    __builder.AddAttribute(711, "onerror", ThumbnailOnError);
                                    __builder.AddAttribute(712, CssScope);
                                    __builder.CloseElement();
                                    if (exclusivePostsToDisplay[index].Type == PostType.PodCast)
                                    {
                                        if (exclusivePostsToDisplay[index].Contents[0].ContentType == ContentType.Video)
                                        {
                                            __builder.AddMarkupContent(713, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/videocast.svg\" class=\"svg_icon\" style=\"height:16px;width:16px;\" alt=\"video icon\" b-w7u7n30edx>");
                                        }
                                        else if (exclusivePostsToDisplay[index].Contents[0].ContentType == ContentType.Audio)
                                        {
                                            __builder.AddMarkupContent(714, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/audiocast.svg\" class=\"svg_icon\" style=\"height:18px;width:18px;\" alt=\"video icon\" b-w7u7n30edx>");
                                        }
                                    }
                                    else
                                    {
                                        __builder.AddMarkupContent(715, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/video-transparent.svg\" class=\"svg_icon\" alt=\"video icon\" b-w7u7n30edx>");
                                    }
                                }
                                else
                                {
                                    __builder.OpenElement(716, "img");
                                    __builder.AddAttribute(717, "src", exclusivePostsToDisplay[index].Contents[0].ThumbnailUrl);
                                    __builder.AddAttribute(718, "class");
                                    __builder.AddAttribute(719, "loading", "lazy");
                                    __builder.AddAttribute(720, "onload", ThumbnailOnLoad);
                                    __builder.AddAttribute(721, "onerror", ThumbnailOnError);
                                    __builder.AddAttribute(722, CssScope);
                                    __builder.CloseElement();
                                }
                                if ((ProfileId == null || ProfileId == userProvider.ProfileId) && exclusivePostsToDisplay[index].HasComplaints)
                                {
                                    __builder.AddMarkupContent(723, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/warning.svg\" class=\"warning_svg\" loading=\"lazy\" b-w7u7n30edx>");
                                }
                                // Only blocked posts lose the clock badge here. Uploading
                                // exclusive posts keep it alongside the progress ring.
                                if (exclusivePostsToDisplay[index].Status != PostStatus.Blocked)
                                {
                                    __builder.AddMarkupContent(724, "<svg class=\"review-svg\" xmlns=\"http://www.w3.org/2000/svg\" width=\"18\" height=\"18\" viewBox=\"0 0 18 18\" fill=\"none\" b-w7u7n30edx><path d=\"M9 18C13.9706 18 18 13.9706 18 9C18 4.02944 13.9706 0 9 0C4.02944 0 0 4.02944 0 9C0 13.9706 4.02944 18 9 18Z\" fill=\"#00BAFF\" b-w7u7n30edx></path>\r\n                                                            <path d=\"M8.4375 5.0625V9.73429C8.4375 10.1482 8.66474 10.5286 9.02914 10.7248L12.0938 12.375\" stroke=\"white\" stroke-width=\"1.71\" stroke-linecap=\"round\" stroke-linejoin=\"round\" b-w7u7n30edx></path></svg>");
                                }
                                __builder.CloseElement();
                            }
                        }
                        else
                        {
                            __builder.OpenElement(725, "div");
                            __builder.AddAttribute(726, "class", "subscribe-prompt-container-button");
                            __builder.AddAttribute(727, CssScope);
                            __builder.OpenElement(728, "div");
                            __builder.AddAttribute(729, "class", "fs-20 fw-600");
                            __builder.AddAttribute(730, CssScope);
                            __builder.AddContent(731, Localizer["Profile.Exclusive"]);
                            __builder.CloseElement();
                            __builder.AddMarkupContent(732, "\r\n                                                ");
                            __builder.OpenElement(733, "div");
                            __builder.AddAttribute(734, "class", "fs-13 mid-gray");
                            __builder.AddAttribute(735, CssScope);
                            __builder.AddContent(736, Localizer["Profile.NoContentAvailable"]);
                            __builder.CloseElement();
                            __builder.CloseElement();
                        }
                    }
                    else
                    {
                        // Non-members get a prompt that names the creator by username. Its
                        // Subscribe button uses the same call shape as the header Subscribe
                        // button, so both open the drawer for the profile on screen.
                        __builder.OpenElement(737, "div");
                        __builder.AddAttribute(738, "class", "subscribe-prompt-container-button");
                        __builder.AddAttribute(739, CssScope);
                        __builder.OpenElement(740, "div");
                        __builder.AddAttribute(741, "class", "fs-20 fw-600");
                        __builder.AddAttribute(742, CssScope);
                        __builder.AddContent(743, Localizer["Profile.SubscribersOnly"]);
                        __builder.CloseElement();
                        __builder.AddMarkupContent(744, "\r\n                                            ");
                        __builder.OpenElement(745, "div");
                        __builder.AddAttribute(746, "class", "fs-13 mid-gray");
                        __builder.AddAttribute(747, CssScope);
                        __builder.AddContent(748, Localizer["Profile.AccessExclusive"]);
                        __builder.AddMarkupContent(749, "<br b-w7u7n30edx>\r\n                                                ");
                        __builder.AddContent(750, Localizer["Profile.BySubscribing"]);
                        __builder.AddContent(751, " ");
                        __builder.AddContent(752, profile.Username);
                        __builder.CloseElement();
                        __builder.AddMarkupContent(753, "\r\n                                            ");
                        __builder.OpenElement(754, "div");
                        __builder.AddAttribute(755, CssScope);
                        __builder.OpenElement(756, "button");
                        __builder.AddAttribute(757, "class", "btn btn-link fw-600 fs-15 button");
                        __builder.AddAttribute(758, "type", "button");
                        __builder.AddAttribute(759, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => ShowSubscriptionDrawer(false, null, "", "", false)));
                        __builder.AddAttribute(760, CssScope);
                        __builder.AddContent(761, Localizer["Profile.Subscribe"]);
                        __builder.CloseElement();
                        __builder.CloseElement();
                        __builder.CloseElement();
                    }
                    __builder.CloseElement();
                    __builder.CloseElement();
                    __builder.CloseElement();
                }
                __builder.OpenElement(762, "div");
                __builder.AddAttribute(763, "class", "swiper-slide");
                __builder.AddAttribute(764, CssScope);
                __builder.OpenElement(765, "div");
                __builder.AddAttribute(766, "class", "posts-container");
                __builder.AddAttribute(767, CssScope);
                __builder.OpenElement(768, "div");
                __builder.AddAttribute(769, "class", "posts-row");
                __builder.AddAttribute(770, CssScope);
                if (payToViewPostsToDisplay != null && payToViewPostsToDisplay.Count > 0)
                {
                    for (int i = 0; i < payToViewPostsToDisplay.Count; i++)
                    {
                        int index = i;
                        // isLocked is read once to add the locked-thumbnail class to the tile. The
                        // price-tag test below reads IsLocked again directly from the content.
                        var isLocked = payToViewPostsToDisplay[index].Contents[0].IsLocked;
                        __builder.OpenElement(771, "div");
                        __builder.AddAttribute(772, "class", "post " + (isLocked ? "locked-thumbnail" : ""));
                        // Paid tiles open the post viewer with list name "PayToView" and their
                        // index within payToViewPostsToDisplay.
                        __builder.AddAttribute(773, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => ViewPost(payToViewPostsToDisplay[index].Id, index, "PayToView")));
                        __builder.AddAttribute(774, CssScope);
                        if (payToViewPostsToDisplay[index].Status == PostStatus.Uploading)
                        {
                            __builder.AddMarkupContent(775, "<div class=\"uploading-post-overlay\" b-w7u7n30edx></div>");
                            __builder.OpenElement(776, "div");
                            __builder.AddAttribute(777, "class", "circle-wrap-container");
                            __builder.AddAttribute(778, CssScope);
                            __builder.OpenElement(779, "div");
                            __builder.AddAttribute(780, "class", "circle-wrap " + (deviceInfo.IsAndroid ? "animate-loader" : ""));
                            __builder.AddAttribute(781, CssScope);
                            __builder.OpenElement(782, "div");
                            __builder.AddAttribute(783, "class", "circle");
                            __builder.AddAttribute(784, CssScope);
                            __builder.OpenElement(785, "div");
                            __builder.AddAttribute(786, "class", "mask full");
                            __builder.AddAttribute(787, "style", "transform:rotate(" + (deviceInfo.IsAndroid ? 65d : payToViewPostsToDisplay[index].UploadProgress * 180) + "deg)!important");
                            __builder.AddAttribute(788, CssScope);
                            __builder.OpenElement(789, "div");
                            __builder.AddAttribute(790, "class", "fill");
                            __builder.AddAttribute(791, "style", "transform:rotate(" + (deviceInfo.IsAndroid ? 65d : payToViewPostsToDisplay[index].UploadProgress * 180) + "deg)!important");
                            __builder.AddAttribute(792, CssScope);
                            __builder.CloseElement();
                            __builder.CloseElement();
                            __builder.AddMarkupContent(793, "\r\n                                                            ");
                            __builder.OpenElement(794, "div");
                            __builder.AddAttribute(795, "class", "mask half");
                            __builder.AddAttribute(796, CssScope);
                            __builder.OpenElement(797, "div");
                            __builder.AddAttribute(798, "class", "fill");
                            __builder.AddAttribute(799, "style", "transform:rotate(" + (deviceInfo.IsAndroid ? 65d : payToViewPostsToDisplay[index].UploadProgress * 180) + "deg)!important");
                            __builder.AddAttribute(800, CssScope);
                            __builder.CloseElement();
                            __builder.CloseElement();
                            if (!deviceInfo.IsAndroid)
                            {
                                __builder.OpenElement(801, "div");
                                __builder.AddAttribute(802, "class", "inside-circle fs-11 lh-16 surface");
                                __builder.AddAttribute(803, CssScope);
                                __builder.AddContent(804, Convert.ToInt32(payToViewPostsToDisplay[index].UploadProgress * 100).ToString());
                                __builder.AddMarkupContent(805, "%\r\n                                                                ");
                                __builder.CloseElement();
                            }
                            else
                            {
                                __builder.AddMarkupContent(806, "<div class=\"inside-circle fs-11 lh-16 surface\" b-w7u7n30edx></div>");
                            }
                            __builder.CloseElement();
                            __builder.AddMarkupContent(807, "\r\n                                                        <div class=\"circle-border\" b-w7u7n30edx></div>");
                            __builder.CloseElement();
                            __builder.AddMarkupContent(808, "\r\n\r\n                                                    ");
                            __builder.OpenElement(809, "div");
                            __builder.AddAttribute(810, "class", "fs-11 lh-16 surface");
                            __builder.AddAttribute(811, "style", "text-align:center; ");
                            __builder.AddAttribute(812, CssScope);
                            __builder.AddContent(813, Localizer["Profile.Uploading"]);
                            __builder.CloseElement();
                            __builder.CloseElement();
                        }
                        if (payToViewPostsToDisplay[index].Contents[0].ContentType == ContentType.Video || payToViewPostsToDisplay[index].Contents[0].ContentType == ContentType.Audio)
                        {
                            __builder.OpenElement(814, "img");
                            __builder.AddAttribute(815, "src", payToViewPostsToDisplay[index].ThumbnailUrl);
                            __builder.AddAttribute(816, "class");
                            __builder.AddAttribute(817, "loading", "lazy");
                            __builder.AddAttribute(818, "onload", ThumbnailOnLoad);
                            __builder.AddAttribute(819, "onerror", ThumbnailOnError);
                            __builder.AddAttribute(820, CssScope);
                            __builder.CloseElement();
                            if (payToViewPostsToDisplay[index].Type == PostType.PodCast)
                            {
                                if (payToViewPostsToDisplay[index].Contents[0].ContentType == ContentType.Video)
                                {
                                    __builder.AddMarkupContent(821, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/videocast.svg\" class=\"svg_icon\" style=\"height:16px;width:16px;\" alt=\"video icon\" b-w7u7n30edx>");
                                }
                                else if (payToViewPostsToDisplay[index].Contents[0].ContentType == ContentType.Audio)
                                {
                                    __builder.AddMarkupContent(822, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/audiocast.svg\" class=\"svg_icon\" style=\"height:18px;width:18px;\" alt=\"video icon\" b-w7u7n30edx>");
                                }
                            }
                            else
                            {
                                __builder.AddMarkupContent(823, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/video-transparent.svg\" class=\"svg_icon\" alt=\"video icon\" b-w7u7n30edx>");
                            }
                        }
                        else
                        {
                            // Non-video paid thumbnails get the thumbnail class and no lazy
                            // attribute. These images start loading as soon as the tile renders,
                            // unlike the other grids, which defer until in view.
                            __builder.OpenElement(824, "img");
                            __builder.AddAttribute(825, "class", "thumbnail");
                            __builder.AddAttribute(826, "src", payToViewPostsToDisplay[index].Contents[0].ThumbnailUrl);
                            __builder.AddAttribute(827, "onload", ThumbnailOnLoad);
                            __builder.AddAttribute(828, "onerror", ThumbnailOnError);
                            __builder.AddAttribute(829, CssScope);
                            __builder.CloseElement();
                        }
                        // The purchase count uses the same visibility rule as the subscriber
                        // counter in the header: own profile, or the ShowCreatorSubscriberCount
                        // switch.
                        if (ProfileId == null || ProfileId == userProvider.ProfileId || userProvider.ShowCreatorSubscriberCount)
                        {
                            __builder.OpenElement(830, "div");
                            __builder.AddAttribute(831, "class", "purchasers-number");
                            __builder.AddAttribute(832, CssScope);
                            __builder.AddMarkupContent(833, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/purchasers-number.svg\" b-w7u7n30edx>\r\n                                                    ");
                            __builder.OpenElement(834, "div");
                            __builder.AddAttribute(835, CssScope);
                            __builder.AddContent(836, payToViewPostsToDisplay[index].Contents[0].NumberOfPurchasers);
                            __builder.CloseElement();
                            __builder.CloseElement();
                        }
                        // The price tag appears when the content is locked, or when either the
                        // subscriber price or the regular price is above zero. A free, unlocked
                        // post with both prices null or zero gets no tag.
                        if (payToViewPostsToDisplay[index].Contents[0].IsLocked || payToViewPostsToDisplay[index].Contents[0].SubscribersAmount > 0 || payToViewPostsToDisplay[index].Contents[0].Amount > 0)
                        {
                            __builder.OpenElement(837, "div");
                            __builder.AddAttribute(838, "class", "price-tag");
                            __builder.AddAttribute(839, CssScope);
                            // A member looking at someone else's profile sees the subscriber
                            // price; the owner and non-members see the regular price. F0 formats
                            // with no decimals, so 4.6 shows as 5. A null price makes the
                            // conditional access yield null, leaving only the space and the unit
                            // label.
                            __builder.AddContent(840, IsMember && ProfileId.HasValue && ProfileId != userProvider.ProfileId ? payToViewPostsToDisplay[index].Contents[0].SubscribersAmount?.ToString("F0") : payToViewPostsToDisplay[index].Contents[0].Amount?.ToString("F0"));
                            __builder.AddContent(841, " ");
                            __builder.AddContent(842, Localizer["Profile.MILZ"]);
                            __builder.CloseElement();
                        }
                        // Any non-null PPVExpiresIn adds the 24-hours icon. The icon does not
                        // depend on the value itself.
                        if (payToViewPostsToDisplay[index].Contents[0].PPVExpiresIn != null)
                        {
                            __builder.AddMarkupContent(843, "<div class=\"ppv-expires\" b-w7u7n30edx><img src=\"_content/Renvalin.Pages.Maui/images/icons/24-hours.svg\" b-w7u7n30edx></div>");
                        }
                        if ((ProfileId == null || ProfileId == userProvider.ProfileId) && payToViewPostsToDisplay[index].HasComplaints)
                        {
                            __builder.AddMarkupContent(844, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/warning.svg\" class=\"warning_svg\" loading=\"lazy\" b-w7u7n30edx>");
                        }
                        if (payToViewPostsToDisplay[index].Status != PostStatus.Blocked)
                        {
                            __builder.AddMarkupContent(845, "<svg class=\"review-svg\" xmlns=\"http://www.w3.org/2000/svg\" width=\"18\" height=\"18\" viewBox=\"0 0 18 18\" fill=\"none\" b-w7u7n30edx><path d=\"M9 18C13.9706 18 18 13.9706 18 9C18 4.02944 13.9706 0 9 0C4.02944 0 0 4.02944 0 9C0 13.9706 4.02944 18 9 18Z\" fill=\"#00BAFF\" b-w7u7n30edx></path>\r\n                                                    <path d=\"M8.4375 5.0625V9.73429C8.4375 10.1482 8.66474 10.5286 9.02914 10.7248L12.0938 12.375\" stroke=\"white\" stroke-width=\"1.71\" stroke-linecap=\"round\" stroke-linejoin=\"round\" b-w7u7n30edx></path></svg>");
                        }
                        __builder.CloseElement();
                    }
                }
                else
                {
                    __builder.OpenElement(846, "div");
                    __builder.AddAttribute(847, "class", "subscribe-prompt-container-button");
                    __builder.AddAttribute(848, CssScope);
                    __builder.OpenElement(849, "div");
                    __builder.AddAttribute(850, "class", "fs-20 fw-600");
                    __builder.AddAttribute(851, CssScope);
                    __builder.AddContent(852, Localizer["Profile.PPV"]);
                    __builder.CloseElement();
                    __builder.AddMarkupContent(853, "\r\n                                        ");
                    __builder.OpenElement(854, "div");
                    __builder.AddAttribute(855, "class", "fs-13 mid-gray");
                    __builder.AddAttribute(856, CssScope);
                    __builder.AddContent(857, Localizer["Profile.NoContentAvailable"]);
                    __builder.CloseElement();
                    __builder.CloseElement();
                }
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            else
            {
                // User-view slides. The Subscribed slide exists only with subscriptions on and
                // must stay in step with the optional Subscribed tab. Purchased always follows it.
                if (userProvider.SubscriptionActivated)
                {
                    __builder.OpenElement(858, "div");
                    __builder.AddAttribute(859, "class", "swiper-slide");
                    __builder.AddAttribute(860, CssScope);
                    __builder.OpenElement(861, "div");
                    __builder.AddAttribute(862, "class", "posts-container");
                    __builder.AddAttribute(863, CssScope);
                    // Unlike the other grids, the posts-row wrapper is opened only when there are
                    // subscribed posts. An empty list puts the prompt and suggestions straight
                    // inside posts-container.
                    if (subscribedPostsToDisplay != null && subscribedPostsToDisplay.Count > 0)
                    {
                        __builder.OpenElement(864, "div");
                        __builder.AddAttribute(865, "class", "posts-row");
                        __builder.AddAttribute(866, CssScope);
                        for (int i = 0; i < subscribedPostsToDisplay.Count; i++)
                        {
                            int index = i;
                            __builder.OpenElement(867, "div");
                            __builder.AddAttribute(868, "class", "post");
                            // Subscribed tiles have no upload ring, complaint warning or badge.
                            // They show only the thumbnail and media icon.
                            __builder.AddAttribute(869, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => ViewPost(subscribedPostsToDisplay[index].Id, index, "Subscribed")));
                            __builder.AddAttribute(870, CssScope);
                            if (subscribedPostsToDisplay[index].Contents[0].ContentType == ContentType.Video || subscribedPostsToDisplay[index].Contents[0].ContentType == ContentType.Audio)
                            {
                                __builder.OpenElement(871, "img");
                                __builder.AddAttribute(872, "src", subscribedPostsToDisplay[index].ThumbnailUrl);
                                __builder.AddAttribute(873, "class");
                                __builder.AddAttribute(874, "loading", "lazy");
                                __builder.AddAttribute(875, "onload", ThumbnailOnLoad);
                                __builder.AddAttribute(876, "onerror", ThumbnailOnError);
                                __builder.AddAttribute(877, CssScope);
                                __builder.CloseElement();
                                if (subscribedPostsToDisplay[index].Type == PostType.PodCast)
                                {
                                    if (subscribedPostsToDisplay[index].Contents[0].ContentType == ContentType.Video)
                                    {
                                        __builder.AddMarkupContent(878, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/videocast.svg\" class=\"svg_icon\" style=\"height:16px;width:16px;\" alt=\"video icon\" b-w7u7n30edx>");
                                    }
                                    else if (subscribedPostsToDisplay[index].Contents[0].ContentType == ContentType.Audio)
                                    {
                                        __builder.AddMarkupContent(879, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/audiocast.svg\" class=\"svg_icon\" style=\"height:18px;width:18px;\" alt=\"video icon\" b-w7u7n30edx>");
                                    }
                                }
                                else
                                {
                                    __builder.AddMarkupContent(880, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/video-transparent.svg\" class=\"svg_icon\" alt=\"video icon\" b-w7u7n30edx>");
                                }
                            }
                            else
                            {
                                __builder.OpenElement(881, "img");
                                __builder.AddAttribute(882, "src", subscribedPostsToDisplay[index].Contents[0].ThumbnailUrl);
                                __builder.AddAttribute(883, "class");
                                __builder.AddAttribute(884, "loading", "lazy");
                                __builder.AddAttribute(885, "onload", ThumbnailOnLoad);
                                __builder.AddAttribute(886, "onerror", ThumbnailOnError);
                                __builder.AddAttribute(887, CssScope);
                                __builder.CloseElement();
                            }
                            __builder.CloseElement();
                        }
                        __builder.CloseElement();
                    }
                    else if (subscribedPostsToDisplay == null || subscribedPostsToDisplay.Count == 0)
                    {
                        __builder.OpenElement(888, "div");
                        __builder.AddAttribute(889, "class", "subscribe-prompt-container");
                        __builder.AddAttribute(890, CssScope);
                        __builder.OpenElement(891, "div");
                        __builder.AddAttribute(892, "class", "fs-20 fw-600 lh-24");
                        __builder.AddAttribute(893, CssScope);
                        __builder.AddContent(894, Localizer["Profile.SubscriberOnlyPosts"]);
                        __builder.CloseElement();
                        __builder.AddMarkupContent(895, "\r\n                                        ");
                        __builder.OpenElement(896, "div");
                        __builder.AddAttribute(897, "class", "fs-13 mid-gray lh-16");
                        __builder.AddAttribute(898, "style", "padding-inline-end:66px");
                        __builder.AddAttribute(899, CssScope);
                        __builder.AddContent(900, Localizer["Profile.SubscriberPostPrompt"]);
                        __builder.CloseElement();
                        __builder.CloseElement();
                        __builder.OpenElement(901, "div");
                        __builder.AddAttribute(902, "class", "creators-container align-text-start");
                        __builder.AddAttribute(903, CssScope);
                        // Suggested creators appear under a heading only when the creators list
                        // has entries. Without them, only the prompt text is shown.
                        if (creators != null && creators.Count > 0)
                        {
                            __builder.OpenElement(904, "div");
                            __builder.AddAttribute(905, "class", "fs-15 fw-600 lh-22 align-text-start");
                            __builder.AddAttribute(906, "style", "margin-bottom:16px;margin-inline-start:20px;");
                            __builder.AddAttribute(907, CssScope);
                            __builder.AddContent(908, Localizer["Profile.Suggestions"]);
                            __builder.CloseElement();
                            foreach (var creator in creators)
                            {
                                __builder.OpenElement(909, "div");
                                __builder.AddAttribute(910, "class", "creator-main-container");
                                // Tapping a suggestion row calls NavigateToProfile with the
                                // creator's IsCelebrity flag and id. Each foreach iteration gets a
                                // fresh creator variable, so every lambda captures its own entry.
                                __builder.AddAttribute(911, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => NavigateToProfile(creator.IsCelebrity, creator.Id)));
                                __builder.AddAttribute(912, CssScope);
                                __builder.OpenElement(913, "div");
                                __builder.AddAttribute(914, "class", "avatar-container");
                                __builder.AddAttribute(915, CssScope);
                                // A suggested creator with no picture gets the default user icon
                                // inside a profile-photo-default wrapper, mirroring the header
                                // avatar fallback.
                                if (!string.IsNullOrEmpty(creator.ProfilePicture))
                                {
                                    __builder.OpenElement(916, "img");
                                    __builder.AddAttribute(917, "class", "avatar-image");
                                    __builder.AddAttribute(918, "src", creator.ProfilePicture);
                                    __builder.AddAttribute(919, CssScope);
                                    __builder.CloseElement();
                                }
                                else
                                {
                                    __builder.AddMarkupContent(920, "<div class=\"profile-photo-default\" b-w7u7n30edx><img class=\"avatar-image\" src=\"_content/Renvalin.Pages.Maui/images/icons/default-user-image.svg\" alt=\"default-user-image\" b-w7u7n30edx></div>");
                                }
                                __builder.CloseElement();
                                __builder.AddMarkupContent(921, "\r\n                                                    ");
                                __builder.OpenElement(922, "div");
                                __builder.AddAttribute(923, "class", "follow-container");
                                __builder.AddAttribute(924, CssScope);
                                __builder.OpenElement(925, "div");
                                __builder.AddAttribute(926, "class", "follow-name");
                                __builder.AddAttribute(927, CssScope);
                                __builder.OpenElement(928, "div");
                                __builder.AddAttribute(929, "class", "follow-username");
                                __builder.AddAttribute(930, CssScope);
                                __builder.OpenElement(931, "div");
                                __builder.AddAttribute(932, "class", "fs-13 fw-600");
                                __builder.AddAttribute(933, CssScope);
                                __builder.AddContent(934, creator.Username);
                                __builder.CloseElement();
                                __builder.CloseElement();
                                __builder.AddMarkupContent(935, "\r\n                                                            ");
                                __builder.OpenElement(936, "div");
                                __builder.AddAttribute(937, "class", "fs-12 mid-gray");
                                __builder.AddAttribute(938, CssScope);
                                __builder.AddContent(939, creator.FullName);
                                __builder.CloseElement();
                                __builder.CloseElement();
                                __builder.CloseElement();
                                // The suggestion's subscribe button is hidden when the suggested
                                // creator is the signed-in user.
                                if (creator.Id != userProvider.ProfileId)
                                {
                                    __builder.OpenElement(940, "div");
                                    __builder.AddAttribute(941, "class", "creator-buttons-container");
                                    __builder.AddAttribute(942, CssScope);
                                    __builder.OpenElement(943, "button");
                                    __builder.AddAttribute(944, "class", "btn btn-primary subscribe-button-caret");
                                    // Passes true, the suggested creator's id, picture and
                                    // username, and true again. The drawer therefore targets that
                                    // creator rather than the profile on screen. This drawer
                                    // instance is rendered further down only when the subscribed
                                    // posts list is empty and suggestions exist.
                                    __builder.AddAttribute(945, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => ShowSubscriptionDrawer(true, creator.Id, creator.ProfilePicture, creator.Username, true)));
                                    // Stops the click from bubbling to the row's handler. Without
                                    // it, pressing Subscribe would also run NavigateToProfile and
                                    // leave the screen.
                                    __builder.AddEventStopPropagationAttribute(946, "onclick", true);
                                    __builder.AddAttribute(947, CssScope);
                                    __builder.AddContent(948, Localizer["MainFeed.Subscribe"]);
                                    __builder.AddMarkupContent(949, "\r\n                                                                <img src=\"_content/Renvalin.Pages.Maui/images/icons/caret-down.svg\" b-w7u7n30edx>");
                                    __builder.CloseElement();
                                    __builder.CloseElement();
                                }
                                __builder.CloseElement();
                            }
                        }
                        __builder.CloseElement();
                    }
                    __builder.CloseElement();
                    __builder.CloseElement();
                }
                __builder.OpenElement(950, "div");
                __builder.AddAttribute(951, "class", "swiper-slide");
                __builder.AddAttribute(952, CssScope);
                __builder.OpenElement(953, "div");
                __builder.AddAttribute(954, "class", "posts-container");
                __builder.AddAttribute(955, CssScope);
                __builder.OpenElement(956, "div");
                __builder.AddAttribute(957, "class", "posts-row");
                __builder.AddAttribute(958, CssScope);
                if (purchasedPostsToDisplay != null && purchasedPostsToDisplay.Count > 0)
                {
                    for (int i = 0; i < purchasedPostsToDisplay.Count; i++)
                    {
                        int index = i;
                        __builder.OpenElement(959, "div");
                        __builder.AddAttribute(960, "class", "post");
                        __builder.AddAttribute(961, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => ViewPost(purchasedPostsToDisplay[index].Id, index, "Purchased")));
                        __builder.AddAttribute(962, CssScope);
                        // Purchased content with a time-limited view gets an overlay showing
                        // remaining time. Both PPVExpiresIn and PPVHoursRemaining must be
                        // non-null; with only one of them set, no overlay appears.
                        if (purchasedPostsToDisplay[index].Contents[0].PPVExpiresIn != null && purchasedPostsToDisplay[index].Contents[0].PPVHoursRemaining != null)
                        {
                            __builder.AddMarkupContent(963, "<div class=\"uploading-post-overlay\" b-w7u7n30edx></div>");
                            __builder.OpenElement(964, "div");
                            __builder.AddAttribute(965, "class", "circle-wrap-container");
                            __builder.AddAttribute(966, CssScope);
                            __builder.OpenElement(967, "div");
                            __builder.AddAttribute(968, "class", "fs-11 lh-16 surface");
                            __builder.AddAttribute(969, "style", "text-align:center; ");
                            __builder.AddAttribute(970, CssScope);
                            __builder.AddContent(971, Localizer["Profile.ExpiresIn"]);
                            __builder.CloseElement();
                            __builder.AddMarkupContent(972, "\r\n\r\n                                                    ");
                            __builder.OpenElement(973, "div");
                            __builder.AddAttribute(974, "class", "circle-wrap");
                            __builder.AddAttribute(975, CssScope);
                            __builder.OpenElement(976, "div");
                            __builder.AddAttribute(977, "class", "circle");
                            __builder.AddAttribute(978, CssScope);
                            __builder.OpenElement(979, "div");
                            __builder.AddAttribute(980, "class", "mask full");
                            // The ring angle is the remaining fraction of the viewing window times
                            // 180. For example, 6 hours left of 24 gives 0.25 times 180, or 45
                            // degrees. The ring shrinks as time runs out and is full at 180
                            // degrees when nothing has elapsed.
                            __builder.AddAttribute(981, "style", "transform:rotate(" + (purchasedPostsToDisplay[index].Contents[0].PPVHoursRemaining / purchasedPostsToDisplay[index].Contents[0].PPVExpiresIn * 180) + "deg)!important");
                            __builder.AddAttribute(982, CssScope);
                            __builder.OpenElement(983, "div");
                            __builder.AddAttribute(984, "class", "fill");
                            __builder.AddAttribute(985, "style", "transform:rotate(" + (purchasedPostsToDisplay[index].Contents[0].PPVHoursRemaining / purchasedPostsToDisplay[index].Contents[0].PPVExpiresIn * 180) + "deg)!important");
                            __builder.AddAttribute(986, CssScope);
                            __builder.CloseElement();
                            __builder.CloseElement();
                            __builder.AddMarkupContent(987, "\r\n                                                            ");
                            __builder.OpenElement(988, "div");
                            __builder.AddAttribute(989, "class", "mask half");
                            __builder.AddAttribute(990, CssScope);
                            __builder.OpenElement(991, "div");
                            __builder.AddAttribute(992, "class", "fill");
                            __builder.AddAttribute(993, "style", "transform:rotate(" + (purchasedPostsToDisplay[index].Contents[0].PPVHoursRemaining / purchasedPostsToDisplay[index].Contents[0].PPVExpiresIn * 180) + "deg)!important");
                            __builder.AddAttribute(994, CssScope);
                            __builder.CloseElement();
                            __builder.CloseElement();
                            // Above one hour, the label rounds hours up, so 5.2 hours shows 6 with
                            // the hours label. At one hour or less it switches to whole minutes
                            // rounded down, so 0.75 hours shows 45 and exactly 1 hour shows 60
                            // with the minutes label.
                            if (purchasedPostsToDisplay[index].Contents[0].PPVHoursRemaining.Value > 1)
                            {
                                __builder.OpenElement(995, "div");
                                __builder.AddAttribute(996, "class", "inside-circle fs-11 lh-16 surface");
                                __builder.AddAttribute(997, CssScope);
                                __builder.AddContent(998, Math.Ceiling(purchasedPostsToDisplay[index].Contents[0].PPVHoursRemaining.Value));
                                __builder.AddContent(999, Localizer["Profile.ExpiresInHours"]);
                                __builder.CloseElement();
                            }
                            else
                            {
                                __builder.OpenElement(1000, "div");
                                __builder.AddAttribute(1001, "class", "inside-circle fs-11 lh-16 surface");
                                __builder.AddAttribute(1002, CssScope);
                                __builder.AddContent(1003, Math.Floor(purchasedPostsToDisplay[index].Contents[0].PPVHoursRemaining.Value * 60));
                                __builder.AddContent(1004, Localizer["Profile.ExpiresInMinutes"]);
                                __builder.CloseElement();
                            }
                            __builder.CloseElement();
                            __builder.AddMarkupContent(1005, "\r\n                                                        <div class=\"circle-border\" b-w7u7n30edx></div>");
                            __builder.CloseElement();
                            __builder.CloseElement();
                        }
                        if (purchasedPostsToDisplay[index].Contents[0].ContentType == ContentType.Video || purchasedPostsToDisplay[index].Contents[0].ContentType == ContentType.Audio)
                        {
                            __builder.OpenElement(1006, "img");
                            __builder.AddAttribute(1007, "src", purchasedPostsToDisplay[index].ThumbnailUrl);
                            __builder.AddAttribute(1008, "class");
                            __builder.AddAttribute(1009, "loading", "lazy");
                            __builder.AddAttribute(1010, "onload", ThumbnailOnLoad);
                            __builder.AddAttribute(1011, "onerror", ThumbnailOnError);
                            __builder.AddAttribute(1012, CssScope);
                            __builder.CloseElement();
                            if (purchasedPostsToDisplay[index].Type == PostType.PodCast)
                            {
                                if (purchasedPostsToDisplay[index].Contents[0].ContentType == ContentType.Video)
                                {
                                    __builder.AddMarkupContent(1013, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/videocast.svg\" class=\"svg_icon\" style=\"height:16px;width:16px;\" alt=\"video icon\" b-w7u7n30edx>");
                                }
                                else if (purchasedPostsToDisplay[index].Contents[0].ContentType == ContentType.Audio)
                                {
                                    __builder.AddMarkupContent(1014, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/audiocast.svg\" class=\"svg_icon\" style=\"height:18px;width:18px;\" alt=\"video icon\" b-w7u7n30edx>");
                                }
                            }
                            else
                            {
                                __builder.AddMarkupContent(1015, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/video-transparent.svg\" class=\"svg_icon\" alt=\"video icon\" b-w7u7n30edx>");
                            }
                        }
                        else
                        {
                            __builder.OpenElement(1016, "img");
                            __builder.AddAttribute(1017, "src", purchasedPostsToDisplay[index].Contents[0].ThumbnailUrl);
                            __builder.AddAttribute(1018, "class");
                            __builder.AddAttribute(1019, "loading", "lazy");
                            __builder.AddAttribute(1020, "onload", ThumbnailOnLoad);
                            __builder.AddAttribute(1021, "onerror", ThumbnailOnError);
                            __builder.AddAttribute(1022, CssScope);
                            __builder.CloseElement();
                        }
                        __builder.CloseElement();
                    }
                }
                else if (purchasedPostsToDisplay == null || purchasedPostsToDisplay.Count == 0)
                {
                    __builder.OpenElement(1023, "div");
                    __builder.AddAttribute(1024, "class", "purchase-prompt-container");
                    __builder.AddAttribute(1025, CssScope);
                    __builder.OpenElement(1026, "div");
                    __builder.AddAttribute(1027, "class", "fs-20 fw-600");
                    __builder.AddAttribute(1028, CssScope);
                    __builder.AddContent(1029, Localizer["Profile.UnlockContent"]);
                    __builder.CloseElement();
                    __builder.AddMarkupContent(1030, "\r\n                                        ");
                    __builder.OpenElement(1031, "div");
                    __builder.AddAttribute(1032, "class", "fs-13 mid-gray");
                    __builder.AddAttribute(1033, CssScope);
                    __builder.AddContent(1034, Localizer["Profile.AccessExclusive"]);
                    __builder.AddMarkupContent(1035, "<br b-w7u7n30edx>\r\n                                            ");
                    __builder.AddContent(1036, Localizer["Profile.MakingPurchase"]);
                    __builder.CloseElement();
                    __builder.CloseElement();
                }
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            // Owner-only floating switch between the creator and user views. The dir attribute is
            // forced to ltr so its text and icon keep their order in right-to-left layouts.
            // showGridViewButton only toggles a show or hide class, so the element stays rendered
            // either way.
            if (ProfileId == null || ProfileId == userProvider.ProfileId)
            {
                __builder.OpenElement(1037, "div");
                __builder.AddAttribute(1038, "dir", "ltr");
                __builder.AddAttribute(1039, "class", "creator-user-view " + (showGridViewButton ? "show-user-view" : "hide-user-view"));
                __builder.AddAttribute(1040, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnSwitchViewClick));
                __builder.AddAttribute(1041, CssScope);
                __builder.OpenElement(1042, "div");
                __builder.AddAttribute(1043, "class", "fs-13 fw-500 lh-16 surface");
                __builder.AddAttribute(1044, CssScope);
                // The label names the view the switch leads to, not the current one. In the
                // creator view it reads UserView; in the user view it reads CreatorView.
                __builder.AddContent(1045, showCreatorProfile ? Localizer["Profile.UserView"] : Localizer["Profile.CreatorView"]);
                __builder.CloseElement();
                __builder.AddMarkupContent(1046, "\r\n                ");
                __builder.AddMarkupContent(1047, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"14\" height=\"12\" viewBox=\"0 0 14 12\" fill=\"none\" b-w7u7n30edx><g clip-path=\"url(#clip0_14316_74376)\" b-w7u7n30edx><path d=\"M0.777832 6C0.777832 6 3.04046 1.5 7.00005 1.5C10.9597 1.5 13.2223 6 13.2223 6C13.2223 6 10.9597 10.5 7.00005 10.5C3.04046 10.5 0.777832 6 0.777832 6Z\" stroke=\"white\" stroke-width=\"1.2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" b-w7u7n30edx></path>\r\n                        <path d=\"M7.00011 7.875C8.074 7.875 8.94455 7.03553 8.94455 6C8.94455 4.96447 8.074 4.125 7.00011 4.125C5.92622 4.125 5.05566 4.96447 5.05566 6C5.05566 7.03553 5.92622 7.875 7.00011 7.875Z\" stroke=\"white\" stroke-width=\"1.2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" b-w7u7n30edx></path></g>\r\n                    <defs b-w7u7n30edx><clipPath id=\"clip0_14316_74376\" b-w7u7n30edx><rect width=\"14\" height=\"12\" fill=\"white\" b-w7u7n30edx></rect></clipPath></defs></svg>");
                __builder.CloseElement();
            }
            __builder.CloseElement();
            // The post viewer renders alongside the hidden main container. It gets BackFromPost
            // for closing and an OnViewSubscription callback that opens the subscription drawer
            // for the profile on screen.
            if (showViewPost)
            {
                __builder.OpenComponent<PostList>(1048);
                __builder.AddAttribute(1049, "Back", EventCallback.Factory.Create<bool>(this, BackFromPost));
                // Padding is removed when a parent supplied OnBack, the same condition that
                // switches the header back button to GoBack.
                __builder.AddAttribute(1050, "RemovePadding", OnBack.HasDelegate);
                __builder.AddAttribute(1051, "OnViewSubscription", EventCallback.Factory.Create(this, (object e) => ShowSubscriptionDrawer(false, null, "", "", false)));
                __builder.CloseComponent();
            }
            // The local options menu exists only when no OnViewOptionMenu delegate is passed in.
            // Its instance goes into bottomMenu, which stays unassigned until this branch has
            // rendered at least once.
            if (!OnViewOptionMenu.HasDelegate)
            {
                __builder.OpenComponent<BottomMenu>(1052);
                __builder.AddAttribute(1053, "Callback", EventCallback.Factory.Create<string>(this, BottomMenuCallback));
                __builder.AddAttribute(1054, "Colors", Colors);
                __builder.AddAttribute(1055, "Events", Events);
                __builder.AddAttribute(1056, "Icons", Icons);
                __builder.AddAttribute(1057, "MenuOptionTexts", MenuOptionTexts);
                __builder.AddComponentReferenceCapture(1058, __value => bottomMenu = (BottomMenu)__value);
                __builder.CloseComponent();
            }
            if (showShareProfile)
            {
                __builder.OpenComponent<ShareProfile>(1059);
                __builder.AddAttribute(1060, "OnBack", EventCallback.Factory.Create(this, BackFromShareProfile));
                // Shares the viewed profile when an id is set, otherwise the signed-in user's own
                // profile. IsCreator is always true from this screen.
                __builder.AddAttribute(1061, "ProfileId", ProfileId.HasValue ? ProfileId.Value : userProvider.ProfileId);
                __builder.AddAttribute(1062, "ProfilePicture", profile.ProfilePictureThumbnail);
                __builder.AddAttribute(1063, "Username", profile.Username);
                __builder.AddAttribute(1064, "IsCreator", true);
                __builder.CloseComponent();
            }
            // The full-picture overlay gets the full-size ProfilePicture. Its share callback lets
            // the user move from the picture straight to the share overlay.
            if (showProfilePicture)
            {
                __builder.OpenComponent<FullProfilePicture>(1065);
                __builder.AddAttribute(1066, "OnBack", EventCallback.Factory.Create(this, BackFromProfilePicture));
                __builder.AddAttribute(1067, "OnShareProfile", EventCallback.Factory.Create(this, ShareProfileFromProfilePicture));
                __builder.AddAttribute(1068, "ProfilePicture", profile.ProfilePicture);
                __builder.CloseComponent();
            }
            // Owner-only components: a logout CentralPrompt captured into centralPrompt, plus the
            // dashboard and edit overlays when their flags are set. A visitor never gets these
            // instances, so owner-only handlers that touch them assume the owner case.
            if (ProfileId == null || ProfileId == userProvider.ProfileId)
            {
                __builder.OpenComponent<CentralPrompt>(1069);
                __builder.AddAttribute(1070, "Name", "logout");
                __builder.AddAttribute(1071, "MenuOptionTexts", PromptMenuOptionTexts);
                __builder.AddAttribute(1072, "MenuOptionSubTexts", PromptMenuSubOptionTexts);
                __builder.AddAttribute(1073, "Callback", EventCallback.Factory.Create<string>(this, PromptMenuCallback));
                __builder.AddAttribute(1074, "Colors", PromptColors);
                __builder.AddAttribute(1075, "Events", PromptEvents);
                __builder.AddAttribute(1076, "OldStatusBarColor", StatusBarColorUpdate.White);
                __builder.AddAttribute(1077, "OldNavigationBarColor", NavigationBarColorUpdate.Black);
                __builder.AddAttribute(1078, "HideMenuNavBar", true);
                __builder.AddComponentReferenceCapture(1079, __value => centralPrompt = (CentralPrompt)__value);
                __builder.CloseComponent();
                if (showDashboard)
                {
                    __builder.OpenComponent<Dashboard>(1080);
                    __builder.AddAttribute(1081, "OnBack", EventCallback.Factory.Create(this, BackFromDashboard));
                    __builder.CloseComponent();
                }
                if (showEditProfile)
                {
                    __builder.OpenComponent<global::Renvalin.Pages.Maui.Profile.EditProfile>(1082);
                    // EditProfile reports back through a bool callback into BackFromEdit. The edit
                    // screen lives in the Profile namespace, not Creator, hence the fully
                    // qualified name.
                    __builder.AddAttribute(1083, "OnCancel", EventCallback.Factory.Create<bool>(this, BackFromEdit));
                    __builder.CloseComponent();
                }
            }
            // For a visitor, the subscription components are rendered here only when no
            // OnViewSubscription delegate is supplied. The branch mirrors the subscribe button
            // states: UnsubscribeDrawer for a member with auto-renewal, the subscriptionInfo
            // prompt for a member without it, and SubscriptionDrawer for a non-member. Each is
            // captured into its own field for the button handlers.
            if (ProfileId.HasValue && ProfileId != userProvider.ProfileId && !OnViewSubscription.HasDelegate)
            {
                if (IsMember)
                {
                    if (autoRenewalSubscription)
                    {
                        __builder.OpenComponent<UnsubscribeDrawer>(1084);
                        __builder.AddAttribute(1085, "OnUnsubscribeSuccessfully", EventCallback.Factory.Create(this, Unsubscribe));
                        __builder.AddComponentReferenceCapture(1086, __value => unsubscribeDrawerRef = (UnsubscribeDrawer)__value);
                        __builder.CloseComponent();
                    }
                    else
                    {
                        __builder.OpenComponent<CentralPrompt>(1087);
                        __builder.AddAttribute(1088, "Name", "subscriptionInfo");
                        __builder.AddAttribute(1089, "MenuOptionTexts", SubscriptionPromptMenuOptionTexts);
                        __builder.AddAttribute(1090, "MenuOptionSubTexts", SubscriptionPromptMenuSubOptionTexts);
                        // The subscriptionInfo prompt reports through the same PromptMenuCallback
                        // as the logout and cancel-upload prompts. That one handler has to tell
                        // the three prompts apart by the event strings each one passes.
                        __builder.AddAttribute(1091, "Callback", EventCallback.Factory.Create<string>(this, PromptMenuCallback));
                        __builder.AddAttribute(1092, "Colors", SubscriptionPromptColors);
                        __builder.AddAttribute(1093, "Events", SubscriptionPromptEvents);
                        __builder.AddAttribute(1094, "OldStatusBarColor", StatusBarColorUpdate.White);
                        __builder.AddAttribute(1095, "OldNavigationBarColor", NavigationBarColorUpdate.Black);
                        __builder.AddAttribute(1096, "HideMenuNavBar", true);
                        __builder.AddComponentReferenceCapture(1097, __value => centralPromptSubscriptionInfo = (CentralPrompt)__value);
                        __builder.CloseComponent();
                    }
                }
                else
                {
                    __builder.OpenComponent<SubscriptionDrawer>(1098);
                    __builder.AddComponentReferenceCapture(1099, __value => subscriptionRef = (SubscriptionDrawer)__value);
                    __builder.CloseComponent();
                }
            }
            else if (subscribedPosts == null || subscribedPosts.Count == 0)
            {
                if (creators != null && creators.Count > 0)
                {
                    __builder.OpenComponent<SubscriptionDrawer>(1100);
                    __builder.AddComponentReferenceCapture(1101, __value => subscriptionRef = (SubscriptionDrawer)__value);
                    __builder.CloseComponent();
                }
            }
            // The followers overlay shows its extra lists (subscribers, gifters, subscriptions,
            // purchasers) only on the owner's profile. It falls back to the signed-in id when
            // ProfileId is null. metricSelection carries the key set by the counter that was
            // tapped.
            if (showFollowing)
            {
                __builder.OpenComponent<FollowersAndFollowing>(1102);
                __builder.AddAttribute(1103, "ShowSubscribers", ProfileId == null || ProfileId == userProvider.ProfileId);
                __builder.AddAttribute(1104, "ShowGifters", ProfileId == null || ProfileId == userProvider.ProfileId);
                __builder.AddAttribute(1105, "ShowSubscriptions", ProfileId == null || ProfileId == userProvider.ProfileId);
                __builder.AddAttribute(1106, "ShowPurchasers", ProfileId == null || ProfileId == userProvider.ProfileId);
                __builder.AddAttribute(1107, "FollowerOrFollowingChoice", metricSelection);
                __builder.AddAttribute(1108, "ProfileId", ProfileId == null ? userProvider.ProfileId : ProfileId.Value);
                __builder.AddAttribute(1109, "Username", profile.Username);
                __builder.AddAttribute(1110, "OnBackClick", EventCallback.Factory.Create<bool>(this, BackFromFollowing));
                __builder.AddAttribute(1111, "ActiveTabChoice", currentTab);
                __builder.CloseComponent();
            }
            // The gifting drawer and its success screen exist only for visitors, and only when no
            // OnViewGiftingDrawer delegate is supplied. On success, the drawer passes the
            // transaction Guid to OnSendSuccessfully.
            if (ProfileId.HasValue && ProfileId != userProvider.ProfileId && !OnViewGiftingDrawer.HasDelegate)
            {
                __builder.OpenComponent<global::Renvalin.Pages.Maui.GiftingDrawer.GiftingDrawer>(1112);
                __builder.AddAttribute(1113, "Username", profile.Username);
                __builder.AddAttribute(1114, "FirstName", profile.FirstName);
                __builder.AddAttribute(1115, "ProfileId", ProfileId.Value);
                __builder.AddAttribute(1116, "OnSendSuccessfully", EventCallback.Factory.Create<Guid>(this, transactionId => OnSendSuccessfully(transactionId)));
                __builder.AddComponentReferenceCapture(1117, __value => GiftingDrawerRef = (global::Renvalin.Pages.Maui.GiftingDrawer.GiftingDrawer)__value);
                __builder.CloseComponent();
                // The success screen is always mounted and only hidden with display:none until
                // SendSuccessfully is true. This keeps giftedSucessfullyRef assigned and lets
                // TransactionId update in place. SendSuccessfully also hides the main container,
                // as set near the top.
                __builder.OpenElement(1118, "div");
                __builder.AddAttribute(1119, "style", "width:100%; " + (SendSuccessfully ? "display:block" : "display:none"));
                __builder.AddAttribute(1120, CssScope);
                __builder.OpenComponent<GiftedSuccessfully>(1121);
                __builder.AddAttribute(1122, "Username", profile.Username);
                __builder.AddAttribute(1123, "TransactionId", TransactionId);
                // The success screen reports back with a pair of bools into
                // BackFromSendSuccessfully. ResetStatusBarOnClose is false, leaving status bar
                // handling to this screen.
                __builder.AddAttribute(1124, "OnBack", EventCallback.Factory.Create<(bool, bool)>(this, BackFromSendSuccessfully));
                __builder.AddAttribute(1125, "ResetStatusBarOnClose", false);
                __builder.AddComponentReferenceCapture(1126, __value => giftedSucessfullyRef = (GiftedSuccessfully)__value);
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            // The links menu is needed only with more than one link, the same case in which the
            // header shows the "and more" text. With a single link the menu is not rendered and
            // linksBottomMenu stays unassigned.
            if (Links != null && Links.Count > 1)
            {
                __builder.OpenComponent<BottomMenu>(1127);
                __builder.AddAttribute(1128, "Callback", EventCallback.Factory.Create<string>(this, BottomMenuLinkCallback));
                __builder.AddAttribute(1129, "Colors", LinksColors);
                __builder.AddAttribute(1130, "Events", LinksEvents);
                __builder.AddAttribute(1131, "Icons", LinksIcons);
                __builder.AddAttribute(1132, "MenuOptionTexts", LinksMenuOptionTexts);
                __builder.AddAttribute(1133, "MenuOptionSubTexts", LinksMenuSubOptionTexts);
                __builder.AddComponentReferenceCapture(1134, __value => linksBottomMenu = (BottomMenu)__value);
                __builder.CloseComponent();
            }
            // The cancel-upload prompt is rendered for every available profile, owner or visitor.
            // Uploading tiles can appear in any creator grid, so its instance in
            // centralPromptCancelUpload must always exist for the upload handlers.
            __builder.OpenComponent<CentralPrompt>(1135);
            __builder.AddAttribute(1136, "Name", "cancelupload");
            __builder.AddAttribute(1137, "MenuOptionTexts", PromptMenuOptionTextsCancelUpload);
            __builder.AddAttribute(1138, "MenuOptionSubTexts", PromptMenuSubOptionTextsCancelUpload);
            __builder.AddAttribute(1139, "Callback", EventCallback.Factory.Create<string>(this, PromptMenuCallback));
            __builder.AddAttribute(1140, "Colors", PromptColorsCancelUpload);
            __builder.AddAttribute(1141, "Events", PromptEventsCancelUpload);
            __builder.AddAttribute(1142, "OldStatusBarColor", StatusBarColorUpdate.White);
            __builder.AddAttribute(1143, "OldNavigationBarColor", NavigationBarColorUpdate.Black);
            __builder.AddAttribute(1144, "HideMenuNavBar", true);
            __builder.AddComponentReferenceCapture(1145, __value => centralPromptCancelUpload = (CentralPrompt)__value);
            __builder.CloseComponent();
        }
        else
        {
            // Placeholder layout for an unavailable account. It never hides itself for overlays
            // and always applies the same invariant-culture top padding.
            __builder.OpenElement(1146, "div");
            __builder.AddAttribute(1147, "class", "main-container");
            __builder.AddAttribute(1148, "style", "padding-top:" + headerTopPadding.ToString(CultureInfo.InvariantCulture) + "px;");
            __builder.AddAttribute(1149, CssScope);
            __builder.OpenElement(1150, "div");
            __builder.AddAttribute(1151, "class", "header");
            __builder.AddAttribute(1152, "id", "creator-profile-header");
            __builder.AddAttribute(1153, CssScope);
            // Here only a parent's OnBack produces a back button. Unlike the full layout, a
            // visitor without that delegate gets the 40px spacer instead of NavigateBack.
            if (OnBack.HasDelegate)
            {
                __builder.OpenComponent<BackButton>(1154);
                __builder.AddAttribute(1155, "IconName", "chevron");
                __builder.AddAttribute(1156, "IconColor", "black");
                __builder.AddAttribute(1157, "IsButton", false);
                __builder.AddAttribute(1158, "OnBackClick", EventCallback.Factory.Create(this, GoBack));
                __builder.CloseComponent();
            }
            else
            {
                __builder.AddMarkupContent(1159, "<div style=\"width:40px;\" b-w7u7n30edx></div>");
            }
            // Empty title and empty menu box keep the header's three-part layout without showing a
            // username or options.
            __builder.AddMarkupContent(1160, "<div class=\"header-text fs-15 fw-600\" b-w7u7n30edx></div>\r\n            <div style=\"width: 40px; height: 40px\" b-w7u7n30edx></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(1161, "\r\n        ");
            __builder.OpenElement(1162, "div");
            __builder.AddAttribute(1163, "class", "profile-container");
            __builder.AddAttribute(1164, "id", "creator-profile-container");
            __builder.AddAttribute(1165, CssScope);
            __builder.OpenElement(1166, "div");
            __builder.AddAttribute(1167, "class", "information-container");
            __builder.AddAttribute(1168, CssScope);
            __builder.AddMarkupContent(1169, "<div class=\"avatar-container-deleted\" b-w7u7n30edx><div class=\"avatar-image profile-photo-default\" b-w7u7n30edx><img src=\"_content/Renvalin.Pages.Maui/images/icons/default-user-image.svg\" alt=\"default-user-image\" b-w7u7n30edx></div></div>\r\n                ");
            __builder.OpenElement(1170, "div");
            __builder.AddAttribute(1171, "class", "information");
            __builder.AddAttribute(1172, CssScope);
            __builder.OpenElement(1173, "div");
            __builder.AddAttribute(1174, "class", "information-item");
            __builder.AddAttribute(1175, CssScope);
            __builder.AddMarkupContent(1176, "<div class=\"information-value\" b-w7u7n30edx>-</div>\r\n                        ");
            __builder.OpenElement(1177, "div");
            __builder.AddAttribute(1178, "class", "information-label");
            __builder.AddAttribute(1179, CssScope);
            __builder.AddContent(1180, Localizer["Profile.Followers"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(1181, "\r\n                    <div class=\"information-separator\" b-w7u7n30edx></div>\r\n                    ");
            __builder.OpenElement(1182, "div");
            __builder.AddAttribute(1183, "class", "information-item");
            __builder.AddAttribute(1184, CssScope);
            __builder.AddMarkupContent(1185, "<div class=\"information-value\" b-w7u7n30edx>-</div>\r\n                        ");
            __builder.OpenElement(1186, "div");
            __builder.AddAttribute(1187, "class", "information-label");
            __builder.AddAttribute(1188, CssScope);
            __builder.AddContent(1189, Localizer["Profile.Gifters"]);
            __builder.CloseElement();
            __builder.CloseElement();
            // The placeholder subscriber counter depends only on the subscription switch. It
            // appears for any viewer when subscriptions are on, unlike the full layout, which also
            // checks ownership and ShowCreatorSubscriberCount.
            if (userProvider.SubscriptionActivated)
            {
                __builder.AddMarkupContent(1190, "<div class=\"information-separator\" b-w7u7n30edx></div>\r\n                        ");
                __builder.OpenElement(1191, "div");
                __builder.AddAttribute(1192, "class", "information-item");
                __builder.AddAttribute(1193, CssScope);
                __builder.AddMarkupContent(1194, "<div class=\"information-value\" b-w7u7n30edx>-</div>\r\n                            ");
                __builder.OpenElement(1195, "div");
                __builder.AddAttribute(1196, "class", "information-label");
                __builder.AddAttribute(1197, CssScope);
                __builder.AddContent(1198, Localizer["Profile.Subscribers"]);
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(1199, "\r\n            ");
            __builder.OpenElement(1200, "div");
            __builder.AddAttribute(1201, "class", "user-container");
            __builder.AddAttribute(1202, CssScope);
            __builder.OpenElement(1203, "h2");
            __builder.AddAttribute(1204, CssScope);
            __builder.AddContent(1205, Localizer["DeletedAccount.AccountUnavailable"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(1206, "\r\n        ");
            __builder.OpenElement(1207, "div");
            __builder.AddAttribute(1208, "class", "tabs");
            __builder.AddAttribute(1209, "id", "tab");
            __builder.AddAttribute(1210, CssScope);
            // Placeholder tabs follow the creator tab set: Public, optional Subscribers and Paid.
            // Each shows a dash count and has no click handler or dropdown.
            __builder.OpenElement(1211, "ul");
            __builder.AddAttribute(1212, "class", "nav nav-tabs nav-fill");
            __builder.AddAttribute(1213, "style", dir == "ltr" ? "" : "margin-right: 0px !important; padding-right: 0px!important");
            __builder.AddAttribute(1214, CssScope);
            __builder.OpenElement(1215, "li");
            __builder.AddAttribute(1216, "class", "nav-item");
            __builder.AddAttribute(1217, CssScope);
            __builder.OpenElement(1218, "button");
            __builder.AddAttribute(1219, "class", "nav-link fs-13");
            __builder.AddAttribute(1220, CssScope);
            __builder.OpenElement(1221, "div");
            __builder.AddAttribute(1222, "class", "item-title");
            __builder.AddAttribute(1223, CssScope);
            __builder.AddContent(1224, Localizer["Profile.Public"]);
            __builder.AddMarkupContent(1225, " <div class=\"title-separator\" b-w7u7n30edx></div> ");
            __builder.AddMarkupContent(1226, "<div class=\"count\" b-w7u7n30edx> - </div>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            if (userProvider.SubscriptionActivated)
            {
                __builder.OpenElement(1227, "li");
                __builder.AddAttribute(1228, "class", "nav-item");
                __builder.AddAttribute(1229, CssScope);
                __builder.OpenElement(1230, "button");
                __builder.AddAttribute(1231, "class", "nav-link fs-13");
                __builder.AddAttribute(1232, CssScope);
                __builder.OpenElement(1233, "div");
                __builder.AddAttribute(1234, "class", "item-title ");
                __builder.AddAttribute(1235, CssScope);
                __builder.AddContent(1236, Localizer["Profile.Subscribers"]);
                __builder.AddMarkupContent(1237, " <div class=\"title-separator\" b-w7u7n30edx></div> ");
                __builder.AddMarkupContent(1238, "<div class=\"count\" b-w7u7n30edx> - </div>");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.OpenElement(1239, "li");
            __builder.AddAttribute(1240, "class", "nav-item");
            __builder.AddAttribute(1241, CssScope);
            __builder.OpenElement(1242, "button");
            __builder.AddAttribute(1243, "class", "nav-link fs-13");
            __builder.AddAttribute(1244, CssScope);
            __builder.OpenElement(1245, "div");
            __builder.AddAttribute(1246, "class", "item-title ");
            __builder.AddAttribute(1247, CssScope);
            __builder.AddContent(1248, Localizer["Profile.Paid"]);
            __builder.AddMarkupContent(1249, " <div class=\"title-separator\" b-w7u7n30edx></div> ");
            __builder.AddMarkupContent(1250, "<div class=\"count\" b-w7u7n30edx> - </div>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(1251, "\r\n        ");
            // There is no swiper here, just one posts container holding the unavailable message,
            // so swiperRef is not assigned while this layout is shown.
            __builder.OpenElement(1252, "div");
            __builder.AddAttribute(1253, "class", "posts-container");
            __builder.AddAttribute(1254, CssScope);
            __builder.OpenElement(1255, "div");
            __builder.AddAttribute(1256, "class", "posts-row");
            __builder.AddAttribute(1257, CssScope);
            __builder.OpenElement(1258, "div");
            __builder.AddAttribute(1259, "class", "account-unavailable-prompt-container");
            __builder.AddAttribute(1260, CssScope);
            __builder.OpenElement(1261, "div");
            __builder.AddAttribute(1262, "class", "fs-20 fw-600 lh-24");
            __builder.AddAttribute(1263, CssScope);
            __builder.AddContent(1264, Localizer["DeletedAccount.NoContentAvailable"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(1265, "\r\n                    ");
            __builder.OpenElement(1266, "div");
            __builder.AddAttribute(1267, "class", "fs-13 mid-gray");
            __builder.AddAttribute(1268, CssScope);
            __builder.AddContent(1269, Localizer["DeletedAccount.AccountNoLongerAvailable"]);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }
    }
}
