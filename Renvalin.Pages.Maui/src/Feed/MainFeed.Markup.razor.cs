/*
 * Renders the main feed page. A tab strip sits above an outer swiper whose slides hold a creator
 * profile, the public feed and, when subscriptions are on, the exclusive feed; overlay panels,
 * offcanvas lists, drawers and prompts follow. Each post slide hands its data and callbacks to
 * PodcastView or VotingPostView, and every callback returns to a MainFeed method tagged with its
 * feed. What is drawn depends on state such as currentIndex, subscriberCurrentIndex,
 * mainFeedCache.MainSwiperIndex, the show flags and Subscriptions. Handlers change that state and
 * the next render shows it. Captured references fill only as their markup renders.
 */
using Blazorise;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Renvalin.Components.BottomMenu;
using Renvalin.Components.CentralPrompt;
using Renvalin.FanGateway.Contracts.Subscription.Responses;
using Renvalin.Pages.Maui.Creator;
using Renvalin.Pages.Maui.GiftingDrawer;
using Renvalin.Pages.Maui.Post;
using Renvalin.Pages.Maui.Report;
using Renvalin.Pages.Maui.Shared;
using Renvalin.Pages.Maui.Subscription;
using Renvalin.Pages.Maui.UserMessages;
using Renvalin.Post.Shared;
using Renvalin.Services.TimelineService.Application.Contracts.Responses;
using Renvalin.Shared;
using System.Globalization;
using static Renvalin.Pages.Maui.Creator.Profile;

namespace Renvalin.Pages.Maui.Feed
{
    public partial class MainFeed : ComponentBase, IAsyncDisposable
    {
        /// <summary>
        /// Blazor calls this on every render of MainFeed and rebuilds the whole tree. The framework
        /// then compares the new tree with the previous one and patches only what changed in the
        /// DOM. The first integer of each builder call is the sequence number that comparison uses
        /// to match frames, so a given number should keep marking the same place in the markup from
        /// one render to the next.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "main-feed-container");

            // Until the swiper has initialised, this opaque layer covers the feed whenever the
            // saved main slide index is not 0. That hides the first slide, which would otherwise
            // show briefly before the swiper moves to the restored slide.
            if (!swiperInitialized && mainFeedCache.MainSwiperIndex != 0)
            {
                // The layer is absolutely positioned with z-index 2, so it covers the swiper
                // without shifting its layout. Once swiperInitialized turns true, the next render
                // leaves it out. With a saved index of 0 the layer is never drawn, because the
                // first slide is already the one to show.
                __builder.AddMarkupContent(2, "<div style=\"height: 100vh;position: absolute;top: 0;width: 100vw;z-index: 2;\" class=\"bg-contrast\"></div>");
            }

            // The tabs need both the subscription feature and isFeedEnabled. When either is false
            // the whole strip is left out, together with its top padding and the two taps that
            // call SwitchSlide.
            if (userProvider.SubscriptionActivated && isFeedEnabled)
            {
                __builder.OpenElement(3, "div");
                __builder.AddAttribute(4, "class", "feed-slides");
                // The padding value is formatted with the invariant culture so the CSS always gets
                // a dot as the decimal separator, whatever the device locale. The tab strip is
                // hidden whenever the report, notifications or gift-success panel is showing.
                __builder.AddAttribute(5, "style", "padding-top:" + headerTopPadding.ToString(CultureInfo.InvariantCulture) + "px;" + (showReport || showNotification || SendSuccessfully ? "display:none;" : ""));

                // Both tabs are plain divs with an onclick handler, not buttons. They carry no
                // button semantics, and a tap is the only thing that triggers them.
                __builder.OpenElement(6, "div");
                __builder.AddAttribute(7, "id", "suggested-tab");
                // feed-slide-active is written only on the public tab and never moves in this
                // markup. Any highlight of the exclusive tab after a switch therefore does not
                // come from this render.
                __builder.AddAttribute(8, "class", "fs-13 fw-600 mid-green feed-slide-active");
                // Creating the callback with this as receiver makes Blazor re-render MainFeed
                // after the handler returns, so state changed by SwitchSlide shows without an
                // explicit StateHasChanged. The same holds for every
                // EventCallback.Factory.Create(this, ...) further down, which is why feed handlers
                // can simply change fields.
                __builder.AddAttribute(9, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (e) =>
                {
                    // Slide indexes here are the outer swiper's: 0 is the profile slide, 1 is the
                    // public feed and 2 is the exclusive feed.
                    SwitchSlide(1);
                }));
                // Localizer reads the key from the Texts resources for the current UI culture. If
                // the key is missing, IStringLocalizer returns the key name itself, so a misspelt
                // key shows up on screen as the raw key rather than failing.
                __builder.AddContent(10, Localizer["MainFeed.Public"]);
                __builder.CloseElement();

                __builder.AddMarkupContent(12, "\r\n            ");
                __builder.OpenElement(13, "div");
                __builder.AddAttribute(14, "id", "for-you-tab");
                __builder.AddAttribute(15, "class", "fs-13 fw-600 mid-green");
                __builder.AddAttribute(16, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (e) =>
                {
                    // Slide 2 exists only when SubscriptionActivated is true, and this strip is
                    // already inside that condition. The exclusive tab therefore never asks for a
                    // slide that was not rendered.
                    SwitchSlide(2);
                }));
                __builder.AddContent(17, Localizer["MainFeed.Exclusive"]);
                __builder.CloseElement();
                __builder.CloseElement();
            }

            // The swipe-up hint needs an initialised swiper and at least one public post. Without
            // posts there is nothing to swipe to.
            if (swiperInitialized && toShowTooltip && SuggestedPosts != null && SuggestedPosts.Count > 0)
            {
                // toShowTooltip is a separate switch, so the hint can stay hidden even when posts
                // are loaded. SuggestedPosts is tested for null before Count is read, so the check
                // does not throw before the first load fills the list. When any of the four
                // conditions turns false, the next render drops the container with its background,
                // icons and text together.
                __builder.OpenElement(18, "div");
                __builder.AddAttribute(19, "class", "feed-pointer-animation-container");

                // The dimmed background and the two pointer images are one fixed block of raw
                // markup. Only the prompt text after them goes through the Localizer.
                __builder.AddMarkupContent(20, "<div class=\"feed-pointer-background bg-contrast\"></div>\r\n            ");
                __builder.AddMarkupContent(21, "<div class=\"pointer-icons-container\"><img src=\"_content/Renvalin.Pages.Maui/images/icons/arrow-up-curved.svg\" class=\"svg_icon arrow-curved\" alt=\"arrow-up-curved\">\r\n                <img src=\"_content/Renvalin.Pages.Maui/images/icons/feed-pointer.svg\" class=\"svg_icon pointer pointer-animation\" alt=\"pointer\"></div>\r\n            ");
                __builder.OpenElement(22, "div");
                __builder.AddAttribute(23, "class", "fs-15 surface lh-22 text-center");
                __builder.AddAttribute(24, "style", "z-index:1;padding: 0 18px;");
                __builder.AddContent(25, Localizer["MainFeed.SwipeUpPrompt"]);
                __builder.CloseElement();

                __builder.CloseElement();
            }

            // This is the outer swiper. Its slide divs must stay in this source order, because
            // slide positions are what SwitchSlide and mainFeedCache.MainSwiperIndex refer to.
            // Moving a slide would make every index point at different content.
            __builder.OpenElement(27, "div");
            __builder.AddAttribute(28, "id", "mainFeedSwiper");
            __builder.AddAttribute(29, "class", "swiper");
            // The swiper is hidden with display:none rather than removed. Its slides, its player
            // components and its position stay alive while an overlay panel is open.
            __builder.AddAttribute(30, "style", showReport || showNotification || SendSuccessfully ? "display:none;" : "");
            // swiperParentElementRef is assigned only after this element has rendered. Until the
            // first render completes it holds a default ElementReference that JS interop cannot
            // use, so calls that need it belong after that point.
            __builder.AddElementReferenceCapture(31, (__value) => swiperParentElementRef = __value);

            __builder.OpenElement(32, "div");
            // The iOS-only class is added with a plain ternary. On other devices an empty string
            // is appended, leaving just swiper-wrapper followed by a space.
            __builder.AddAttribute(33, "class", "swiper-wrapper " + (deviceInfo.IsiOS ? "swiper-wrapper-overscroll-none" : ""));

            __builder.OpenElement(34, "div");
            __builder.AddAttribute(35, "class", "swiper-slide");

            // The profile slide always exists, so the feed keeps index 1. Only its content is
            // added, when showProfile is set.
            if (showProfile)
            {
                // Profile is given ProfileIdToShow, a nullable Guid, so it can receive null.
                // ShowLoading is always passed as true from the feed.
                __builder.OpenComponent<Renvalin.Pages.Maui.Creator.Profile>(36);
                __builder.AddAttribute(37, "ProfileId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Guid>>(ProfileIdToShow));
                __builder.AddAttribute(38, "ShowLoading", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                // This callback carries no event data. Anything ShowSubscriptionDrawerFromProfile
                // needs about the creator has to come from MainFeed's own fields.
                __builder.AddAttribute(39, "OnViewSubscription", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, new System.Action(ShowSubscriptionDrawerFromProfile))));
                // BackToFeed is wrapped as a Func<Task>. For an async handler, Blazor re-renders
                // MainFeed when the task first yields and again when it completes, so state
                // changed before the first await can show before the method finishes.
                __builder.AddAttribute(40, "OnBack", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, new System.Func<System.Threading.Tasks.Task>(BackToFeed))));
                __builder.AddAttribute(41, "OnFollowUnfollow", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid profileId, bool following)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid profileId, bool following)>(this, 
                (args) =>
                {
                    // A follow change made on the profile reaches UpdateFollowingOnPosts with the
                    // profile id and the new state. That lets the IsFollowing values the players
                    // read from the posts match the profile at the next render.
                    UpdateFollowingOnPosts(args.profileId, args.following);
                }
                )));
                __builder.AddAttribute(42, "OnViewGiftingDrawer", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid profileId, string username)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid profileId, string username)>(this, 
                (args) =>
                {
                    // The lambda returns the Task from ViewProfileGiftingDrawer instead of
                    // dropping it. The callback therefore awaits it, and MainFeed re-renders after
                    // it finishes. The drawer involved is the GiftingDrawer rendered near the end
                    // of this method.
                    return ViewProfileGiftingDrawer(args.profileId, args.username);
                }
                )));
                // ViewOptionMenu is given as a method group, so its signature must accept the
                // (profileId, username) tuple that Profile raises. Changing that tuple on either
                // side breaks this line.
                __builder.AddAttribute(43, "OnViewOptionMenu", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid profileId, string username)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid profileId, string username)>(this, ViewOptionMenu)));
                __builder.AddAttribute(44, "OnViewUnsubscribe", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.DateTime>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.DateTime>(this, ShowUnsubscriptionDrawer)));
                // Both subscription handlers receive the DateTime that Profile raises. The
                // unsubscribe drawer and the subscription-info prompt are rendered only under
                // SubscriptionActivated, so these two events depend on that setting being on.
                __builder.AddAttribute(45, "OnViewSubscriptionInfo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.DateTime>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.DateTime>(this, ShowSubscriptionInfoPrompt)));
                // profileRef is set each time Profile is mounted. Blazor does not clear the field
                // when showProfile turns false and the component is removed, so afterwards it can
                // still point at a disposed instance.
                __builder.AddComponentReferenceCapture(46, (__value) => profileRef = (Renvalin.Pages.Maui.Creator.Profile)__value);
                __builder.CloseComponent();

            }

            __builder.CloseElement();
            __builder.AddMarkupContent(47, "\r\n            ");
            __builder.OpenElement(48, "div");
            __builder.AddAttribute(49, "class", "swiper-slide");
            __builder.OpenElement(50, "div");
            __builder.AddAttribute(51, "class", "swiper");
            // The public feed is its own swiper, nested in the outer second slide.
            // swiperElementRef names this inner swiper, and it is what ViewProfile receives from
            // public-feed posts, so profile views know which swiper to come back to.
            __builder.AddElementReferenceCapture(52, (__value) => swiperElementRef = __value);

            __builder.OpenElement(53, "div");
            __builder.AddAttribute(54, "dir", "ltr");
            // The wrapper is pinned to ltr while each slide below takes the dir field. Slide
            // layout inside the wrapper stays left to right, and only the post content follows
            // dir.
            __builder.AddAttribute(55, "class", "swiper-wrapper bg-contrast " + (deviceInfo.IsiOS ? "swiper-wrapper-overscroll-none" : ""));

            // Each post gets a slide even when its content is not rendered. This keeps the slide
            // count and positions in step with SuggestedPosts.
            if (SuggestedPosts != null && SuggestedPosts.Count > 0)
            {
                // count is the post's zero-based position in SuggestedPosts, and so its slide
                // index in this inner swiper. It is raised once per post, after that post's slide
                // is closed, which keeps it equal to the index compared with currentIndex.
                var count = 0;
                foreach (var post in SuggestedPosts)
                {
                    // Only the current post in the public feed autoplays. It also needs the outer
                    // swiper to be on slide 1 and no ad to be showing, so media never plays behind
                    // the profile slide, the exclusive feed or an ad.
                    var play = count == currentIndex && mainFeedCache.MainSwiperIndex == 1 && !IsAdShowing;
                    // Example: on outer slide 1 with currentIndex 3 and no ad, post 3 gets
                    // AutoPlay true and every other post gets false. Switching the outer swiper to
                    // slide 2 turns post 3 off as well, because MainSwiperIndex no longer equals
                    // 1.
                    __builder.OpenElement(56, "div");
                    __builder.AddAttribute(57, "dir", dir);
                    __builder.AddAttribute(58, "class", "swiper-slide");

                    // This inner div is emitted for every public post, so a slide outside the
                    // window still holds one empty child rather than nothing. In the window test
                    // below, a buffer of 0 renders only the current post. Near the start the
                    // window is clipped: with currentIndex 0 and a buffer of 2, only posts 0 to 2
                    // get a player.
                    __builder.OpenElement(59, "div");
                    // Only posts within FeedPostBuffer of the current index get a player. For
                    // example, with currentIndex 5 and a buffer of 2, posts 3 to 7 are rendered
                    // and every other slide stays an empty div.
                    if (currentIndex >= count - userProvider.FeedPostBuffer && currentIndex <= count + userProvider.FeedPostBuffer)
                    {
                        // The post's own thumbnail wins. Otherwise the first content's thumbnail
                        // is used, and the result is null when neither exists.
                        var thumbnailURL = !string.IsNullOrEmpty(post.ThumbnailUrl) ? post.ThumbnailUrl : post.Contents?.FirstOrDefault()?.ThumbnailUrl;

                        // The following post is passed on only when its first content is a video
                        // or podcast, so the current player can prepare the next media.
                        // Contents[0] is indexed directly here and below, so every post must carry
                        // at least one content item.
                        var otherPost = SuggestedPosts.Count > count + 1 &&
                                    (
                        SuggestedPosts[count + 1].Contents[0].ContentType == ContentType.Video ||
                        SuggestedPosts[count + 1].Contents[0].ContentType == ContentType.Podcast
                        ) ? SuggestedPosts[count + 1] : null;

                        // The Count test runs first and && short-circuits, so the last post never
                        // reads past the end of the list. With 10 posts, the post at count 9 gets
                        // a null otherPost and so no next media. Both next values are null
                        // whenever otherPost is null.
                        var nextVideoURL = otherPost?.Contents[0].ContentURL;
                        // Both values are also null when the following post's first content is
                        // neither a video nor a podcast, for example an image post.
                        Guid? nextVideoId = otherPost?.Contents[0].Id;

                        // Podcasts get the podcast player. Every other post type goes to
                        // VotingPostView, which also receives PreviewURL.
                        if (post.Type == PostType.Podcast)
                        {
                            // The player is chosen by post.Type alone, not by content type, so a
                            // post typed Podcast goes here whatever its first content is.
                            // PodcastView receives no child content. Everything it shows comes
                            // from the parameters and callbacks set in this list, so a value left
                            // out of the list is simply unavailable to it.
                            __builder.OpenComponent<Renvalin.Pages.Maui.Post.PodcastView>(60);
                            __builder.AddAttribute(61, "PostId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(post.Id));
                            // ContentId, ContentType and ContentURL all come from the first
                            // content item. Any further items in Contents are never passed to the
                            // player.
                            __builder.AddAttribute(62, "ContentId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(post.Contents[0].Id));
                            __builder.AddAttribute(63, "ContentType", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Renvalin.Post.Shared.ContentType>(post.Contents[0].ContentType));
                            __builder.AddAttribute(64, "ContentURL", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Contents[0].ContentURL));
                            __builder.AddAttribute(65, "NextVideoId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Guid>>(nextVideoId));
                            __builder.AddAttribute(66, "NextVideoURL", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(nextVideoURL));
                            // BackPressed is the same handler for every player in both feeds. It
                            // receives only a bool from the player, with no post id.
                            __builder.AddAttribute(67, "Back", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, BackPressed)));
                            // The player's CreatedDate parameter is fed the post's PublishedDate,
                            // not its CreatedDate, so the date the player gets is the publish
                            // date.
                            __builder.AddAttribute(68, "CreatedDate", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.DateTime>(post.PublishedDate));
                            __builder.AddAttribute(69, "Description", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Description));
                            __builder.AddAttribute(70, "ProfilePicture", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.ProfilePicture));
                            __builder.AddAttribute(71, "Username", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Username));
                            __builder.AddAttribute(72, "ProfileId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(post.ProfileId));
                            // PostButtons is nested in PodcastView. VotingPostView has its own
                            // PostButtons, so the two ReportAndNotificationSpaced values belong to
                            // different types even though they share a name.
                            __builder.AddAttribute(73, "ButtonsToShow", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Renvalin.Pages.Maui.Post.PodcastView.PostButtons>(Renvalin.Pages.Maui.Post.PodcastView.PostButtons.ReportAndNotificationSpaced));
                            __builder.AddAttribute(74, "IsLazyLoading", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                            __builder.AddAttribute(75, "OnViewLikes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, int count)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, int count)>(this, 
                            (args) =>
                            {
                                // ShowLikes is given the post id and its like count. The likes
                                // offcanvas declared below mounts Likes only while showLikes is
                                // set, and its header shows the count kept in
                                // NumberOfLikesDisplay.
                                ShowLikes(args.postId, args.count);
                            }
                            )));
                            __builder.AddAttribute(76, "ShowPostInteractions", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                            // IsLiked and the counters are read from the post on every render.
                            // When MainFeed re-renders, Blazor overwrites the player's parameters
                            // with these values, so a like kept only inside the player would be
                            // reset unless the post object itself is updated.
                            __builder.AddAttribute(77, "IsLiked", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.IsLiked));
                            __builder.AddAttribute(78, "NumberOfLikes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(post.LikesCount));
                            __builder.AddAttribute(79, "NumberOfComments", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(post.CommentsCount));
                            __builder.AddAttribute(80, "OnViewProfile", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, 
                            (object e) =>
                            {
                                // The lambda ignores its event argument and always passes
                                // swiperElementRef with FeedType.Suggested. That tells ViewProfile
                                // the tap came from the public inner swiper.
                                ViewProfile(swiperElementRef, FeedType.Suggested);
                            }
                            )));
                            // ShowSubscribeButton comes from the post's HasSubscription flag,
                            // while IsSubscribed further down comes from the Subscriptions
                            // dictionary. The two values have separate sources.
                            __builder.AddAttribute(81, "ShowSubscribeButton", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.HasSubscription));
                            __builder.AddAttribute(82, "OnViewSubscription", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid profileId, string username, string profilePicture)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid profileId, string username, string profilePicture)>(this, 
                            (args) =>
                            {
                                // ShowSubscriptionDrawer receives the creator's id, username and
                                // picture from the player. The SubscriptionDrawer it concerns is
                                // rendered only under SubscriptionActivated.
                                ShowSubscriptionDrawer(args.profileId, args.username, args.profilePicture);
                            }
                            )));
                            // Subscription state comes from the Subscriptions dictionary keyed by
                            // profile id, not from the post. A change there shows up on every post
                            // by that creator at the next render.
                            __builder.AddAttribute(83, "IsSubscribed", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(Subscriptions.ContainsKey(post.ProfileId)));
                            // IsLocked, like AccessType and both prices further down, describes
                            // the first content item only.
                            __builder.AddAttribute(84, "IsLocked", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.Contents[0].IsLocked));
                            __builder.AddAttribute(85, "OnViewComments", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, int numberOfComments, string profilePicture, string username)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, int numberOfComments, string profilePicture, string username)>(this, 
                            (args) =>
                            {
                                // FeedType.Suggested marks the request as coming from the public
                                // feed. The exclusive-feed copies of this callback pass
                                // FeedType.ForYou instead.
                                ShowComments(args.postId, args.numberOfComments, args.profilePicture, FeedType.Suggested);
                            }
                            )));
                            __builder.AddAttribute(86, "OnViewPurchase", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, System.Guid contentId, string mediaURL, int type, bool isPodcast)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, System.Guid contentId, string mediaURL, int type, bool isPodcast)>(this, 
                            (args) =>
                            {
                                // The Task from ShowPurchaseDrawer is returned, so MainFeed
                                // re-renders after it completes. The drawer it drives is the
                                // always-present PostPurchaseDrawer near the end, whose purchase
                                // result comes back through RevealContent.
                                return ShowPurchaseDrawer(args.postId, args.contentId, args.mediaURL, args.type, FeedType.Suggested, args.isPodcast);
                            }
                            )));
                            __builder.AddAttribute(87, "AccessType", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Renvalin.Post.Shared.AccessType>(post.Contents[0].AccessType));
                            // Both prices are nullable decimals and pass through unchanged, so a
                            // content item with no price gives the player null.
                            __builder.AddAttribute(88, "PriceInMilz", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<decimal>>(post.Contents[0].Amount));
                            __builder.AddAttribute(89, "PriceInMilzForSubscribers", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<decimal>>(post.Contents[0].SubscribersAmount));
                            __builder.AddAttribute(90, "ThumbnailURL", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(thumbnailURL));
                            // AutoPlay is worked out again on every render. Moving from post 4 to
                            // post 5 changes currentIndex, so the next render gives slide 4 false
                            // and slide 5 true without any call into the players.
                            __builder.AddAttribute(91, "AutoPlay", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(play));
                            // Height and Width are nullable ints from the first content. They
                            // reach the player as null when they are not set.
                            __builder.AddAttribute(92, "Height", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<int>>(post.Contents[0].Height));
                            __builder.AddAttribute(93, "Width", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<int>>(post.Contents[0].Width));
                            __builder.AddAttribute(94, "OnReport", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, System.Guid profileId)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, System.Guid profileId)>(this, 
                            (args) =>
                            {
                                // The Report panel further down reads reportPostId and
                                // reportProfileId. The tab strip and the swiper are hidden while
                                // showReport is true.
                                ShowReport(args.postId, args.profileId, FeedType.Suggested);
                            }
                            )));
                            __builder.AddAttribute(95, "ShowFollowButton", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                            // The follow button is always offered, and its state is read from the
                            // post. Follow changes made on the profile reach these posts through
                            // UpdateFollowingOnPosts.
                            __builder.AddAttribute(96, "IsFollowing", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.IsFollowing));
                            __builder.AddAttribute(97, "OnFollowerUser", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid profileId, bool followed)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid profileId, bool followed)>(this, 
                            (args) =>
                            {
                                // FollowUnfollowUser is handed the creator's id and the new
                                // followed state. Other posts by the same creator show whatever
                                // their own IsFollowing holds at the next render.
                                FollowUnfollowUser(args.profileId, args.followed);
                            }
                            )));
                            __builder.AddAttribute(98, "OnViewGifting", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, System.Guid profileId, string username, int reaction)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, System.Guid profileId, string username, int reaction)>(this, 
                            (args) =>
                            {
                                // The reaction int from the player is forwarded unchanged,
                                // together with the feed. The GiftingDrawer below reads
                                // giftUsername, giftProfileId and giftPostId, and the gift-success
                                // panel also reads giftUsername.
                                return ViewGiftingDrawer(args.postId, args.profileId, args.username, args.reaction, FeedType.Suggested);
                            }
                            )));
                            // ViewNotifications takes no arguments and returns a Task. The
                            // Notifications panel it concerns stays mounted below and is toggled
                            // by showNotification.
                            __builder.AddAttribute(99, "OnViewNotifications", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, new System.Func<System.Threading.Tasks.Task>(ViewNotifications))));
                            __builder.AddAttribute(100, "NumberOfGifts", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(post.GiftsReceived));
                            __builder.AddAttribute(101, "NumberOfShares", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(post.SharesCount));
                            __builder.AddAttribute(102, "OnLikeUnlike", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, bool like)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, bool like)>(this, 
                            (args) =>
                            {
                                // LikeUnlikePost gets the post id, the new state (true to like,
                                // false to unlike) and the feed it came from.
                                LikeUnlikePost(args.postId, args.like, FeedType.Suggested);
                            }
                            )));
                            __builder.AddAttribute(103, "Title", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Title));
                            // Title, duration, episode order and the series fields go only to
                            // PodcastView. The VotingPostView branch below does not receive them.
                            __builder.AddAttribute(104, "DurationInSeconds", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<int>>(post.DurationInSeconds));
                            __builder.AddAttribute(105, "EpisodeOrder", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<int>>(post.Order));
                            __builder.AddAttribute(106, "SeriesCoverPhoto", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.SeriesCoverPhoto));
                            __builder.AddAttribute(107, "SeriesId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Guid>>(post.SeriesId));
                            __builder.AddAttribute(108, "SeriesName", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.SeriesTitle));
                            __builder.AddAttribute(109, "SeriesNumberOfEpisodes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<int>>(post.SeriesNumberOfEpisodes));
                            // Every player in both feeds reports a bool through the same
                            // IsScrollEnabled handler. No post id comes with it, so the handler
                            // cannot tell which player sent the value.
                            __builder.AddAttribute(110, "IsScrollEnabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, IsScrollEnabled)));
                            // The loader appears on whichever slide is rendered while the user is
                            // on the last loaded post.
                            __builder.AddAttribute(111, "ShowFeedLoader", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(currentIndex == SuggestedPosts.Count - 1));
                            // NotificationsCount is MainFeed's own field. The Notifications panel
                            // reports its loaded count through SetNotificationsCount, and every
                            // rendered player gets the new value at the next render.
                            __builder.AddAttribute(112, "NotificationsCount", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(NotificationsCount));
                            __builder.AddAttribute(113, "Hashtags", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Hashtags));
                            // A post counts as a 24-hour item whenever its first content has any
                            // PPVExpiresIn value.
                            __builder.AddAttribute(114, "Is24Hours", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.Contents[0].PPVExpiresIn.HasValue));
                            // This closes the PodcastView. Every attribute it receives has to be
                            // added between the open above and this close.
                            __builder.CloseComponent();
                        }
                        else
                        {
                            // Parameters here match the podcast branch, except that Title,
                            // DurationInSeconds, EpisodeOrder and the series values are left out
                            // and PreviewURL is added.
                            __builder.OpenComponent<Renvalin.Pages.Maui.Post.VotingPostView>(115);
                            __builder.AddAttribute(116, "PostId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(post.Id));
                            __builder.AddAttribute(117, "ContentId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(post.Contents[0].Id));
                            __builder.AddAttribute(118, "ContentType", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Renvalin.Post.Shared.ContentType>(post.Contents[0].ContentType));
                            __builder.AddAttribute(119, "ContentURL", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Contents[0].ContentURL));
                            __builder.AddAttribute(120, "NextVideoId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Guid>>(nextVideoId));
                            __builder.AddAttribute(121, "NextVideoURL", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(nextVideoURL));
                            __builder.AddAttribute(122, "Back", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, BackPressed)));
                            __builder.AddAttribute(123, "CreatedDate", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.DateTime>(post.PublishedDate));
                            __builder.AddAttribute(124, "Description", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Description));
                            __builder.AddAttribute(125, "ProfilePicture", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.ProfilePicture));
                            __builder.AddAttribute(126, "Username", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Username));
                            __builder.AddAttribute(127, "ProfileId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(post.ProfileId));
                            __builder.AddAttribute(128, "ButtonsToShow", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Renvalin.Pages.Maui.Post.VotingPostView.PostButtons>(Renvalin.Pages.Maui.Post.VotingPostView.PostButtons.ReportAndNotificationSpaced));
                            __builder.AddAttribute(129, "IsLazyLoading", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                            __builder.AddAttribute(130, "OnViewLikes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, int count)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, int count)>(this, 
                            (args) =>
                            {
                                ShowLikes(args.postId, args.count);
                            }
                            )));
                            __builder.AddAttribute(131, "ShowPostInteractions", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                            __builder.AddAttribute(132, "IsLiked", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.IsLiked));
                            __builder.AddAttribute(133, "NumberOfLikes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(post.LikesCount));
                            __builder.AddAttribute(134, "NumberOfComments", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(post.CommentsCount));
                            __builder.AddAttribute(135, "OnViewProfile", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, 
                            (object e) =>
                            {
                                ViewProfile(swiperElementRef, FeedType.Suggested);
                            }
                            )));
                            __builder.AddAttribute(136, "ShowSubscribeButton", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.HasSubscription));
                            __builder.AddAttribute(137, "OnViewSubscription", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid profileId, string username, string profilePicture)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid profileId, string username, string profilePicture)>(this, 
                            (args) =>
                            {
                                ShowSubscriptionDrawer(args.profileId, args.username, args.profilePicture);
                            }
                            )));
                            // Subscription state uses the same Subscriptions lookup as the podcast
                            // branch, so both player types show one creator the same way.
                            __builder.AddAttribute(138, "IsSubscribed", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(Subscriptions.ContainsKey(post.ProfileId)));
                            __builder.AddAttribute(139, "IsLocked", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.Contents[0].IsLocked));
                            __builder.AddAttribute(140, "OnViewComments", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, int numberOfComments, string profilePicture, string username)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, int numberOfComments, string profilePicture, string username)>(this, 
                            (args) =>
                            {
                                ShowComments(args.postId, args.numberOfComments, args.profilePicture, FeedType.Suggested);
                            }
                            )));
                            __builder.AddAttribute(141, "OnViewPurchase", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, System.Guid contentId, string mediaURL, int type, bool isPodcast)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, System.Guid contentId, string mediaURL, int type, bool isPodcast)>(this, 
                            (args) =>
                            {
                                return ShowPurchaseDrawer(args.postId, args.contentId, args.mediaURL, args.type, FeedType.Suggested, args.isPodcast);
                            }
                            )));
                            __builder.AddAttribute(142, "AccessType", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Renvalin.Post.Shared.AccessType>(post.Contents[0].AccessType));
                            __builder.AddAttribute(143, "PriceInMilz", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<decimal>>(post.Contents[0].Amount));
                            __builder.AddAttribute(144, "PriceInMilzForSubscribers", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<decimal>>(post.Contents[0].SubscribersAmount));
                            // The thumbnail is the same as in the podcast branch: the post's own
                            // ThumbnailUrl, else the first content's, else null.
                            __builder.AddAttribute(145, "ThumbnailURL", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(thumbnailURL));
                            // The same play flag applies, so a VotingPostView for the current
                            // public post autoplays under exactly the conditions a PodcastView
                            // would.
                            __builder.AddAttribute(146, "AutoPlay", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(play));
                            __builder.AddAttribute(147, "Height", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<int>>(post.Contents[0].Height));
                            __builder.AddAttribute(148, "Width", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<int>>(post.Contents[0].Width));
                            __builder.AddAttribute(149, "OnReport", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, System.Guid profileId)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, System.Guid profileId)>(this, 
                            (args) =>
                            {
                                ShowReport(args.postId, args.profileId, FeedType.Suggested);
                            }
                            )));
                            __builder.AddAttribute(150, "ShowFollowButton", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                            __builder.AddAttribute(151, "IsFollowing", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.IsFollowing));
                            __builder.AddAttribute(152, "OnFollowerUser", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid profileId, bool followed)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid profileId, bool followed)>(this, 
                            (args) =>
                            {
                                FollowUnfollowUser(args.profileId, args.followed);
                            }
                            )));
                            __builder.AddAttribute(153, "OnViewGifting", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, System.Guid profileId, string username, int reaction)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, System.Guid profileId, string username, int reaction)>(this, 
                            (args) =>
                            {
                                return ViewGiftingDrawer(args.postId, args.profileId, args.username, args.reaction, FeedType.Suggested);
                            }
                            )));
                            __builder.AddAttribute(154, "OnViewNotifications", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, new System.Func<System.Threading.Tasks.Task>(ViewNotifications))));
                            __builder.AddAttribute(155, "NumberOfGifts", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(post.GiftsReceived));
                            __builder.AddAttribute(156, "NumberOfShares", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(post.SharesCount));
                            __builder.AddAttribute(157, "OnLikeUnlike", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, bool like)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, bool like)>(this, 
                            (args) =>
                            {
                                LikeUnlikePost(args.postId, args.like, FeedType.Suggested);
                            }
                            )));
                            __builder.AddAttribute(158, "IsScrollEnabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, IsScrollEnabled)));
                            __builder.AddAttribute(159, "ShowFeedLoader", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(currentIndex == SuggestedPosts.Count - 1));
                            __builder.AddAttribute(160, "NotificationsCount", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(NotificationsCount));
                            __builder.AddAttribute(161, "Hashtags", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Hashtags));
                            __builder.AddAttribute(162, "Is24Hours", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.Contents[0].PPVExpiresIn.HasValue));
                            // PreviewURL comes from the first content and is passed through even
                            // when it is null.
                            __builder.AddAttribute(163, "PreviewURL", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Contents[0].PreviewURL));
                            __builder.CloseComponent();
                        }
                    }

                    // This closes the per-post inner div, and the next close ends the slide. Both
                    // happen whether or not a player was rendered inside.
                    __builder.CloseElement();
                    __builder.CloseElement();
                    // The increment sits after both closes and outside the window check, so every
                    // slide, rendered or empty, advances count. Without it, count would stop
                    // matching currentIndex and the wrong post would be chosen to play.
                    count++;
                }
            }
            else if (deviceInfo.IsiOS && refreshService.IsRefreshing())
            {
                // This branch runs only when SuggestedPosts is null or empty. On iOS during a
                // refresh, a preloader takes the place of the slides. Otherwise the public wrapper
                // stays empty, because the public feed has no stay-tuned message.
                __builder.AddMarkupContent(164, "<div class=\"swiper-lazy-preloader\"></div>");
            }

            // These close, in reverse order, the public swiper-wrapper, its inner swiper and the
            // outer slide that holds it.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();

            // The exclusive slide exists only when subscriptions are activated. Without it, the
            // outer swiper has just the profile and public slides.
            if (userProvider.SubscriptionActivated)
            {
                // The exclusive slide div opens here and closes only after the Count test below.
                // With subscriptions activated, the outer swiper therefore has exactly three
                // slides.
                __builder.OpenElement(165, "div");
                // With no subscriptions, the slide becomes a scrollable creator list instead of an
                // inner swiper.
                __builder.AddAttribute(166, "class", "swiper-slide " + (Subscriptions.Count == 0 ? "bg-contrast overflow-auto" : ""));

                // The same Count == 0 test picks both the slide's classes and its content. The
                // scrolling styles therefore always come with the creator list and never with the
                // inner swiper.
                if (Subscriptions.Count == 0)
                {
                    __builder.OpenElement(167, "div");
                    __builder.AddAttribute(168, "class", "fs-20 fw-600 lh-24 surface exclusive-content-prompt");
                    // The prompt reuses headerTopPadding with the same invariant formatting as the
                    // tab strip, so its top offset matches the feed slides whatever the device
                    // locale.
                    __builder.AddAttribute(169, "style", "padding-top:" + headerTopPadding.ToString(CultureInfo.InvariantCulture) + "px;");
                    __builder.AddContent(170, Localizer["MainFeed.ExclusiveContentPromptL1"]);
                    // The three localised lines are joined by literal br tags, so each resource
                    // key becomes one visual line of the prompt.
                    __builder.AddMarkupContent(171, " <br>\r\n                            ");
                    __builder.AddContent(172, Localizer["MainFeed.ExclusiveContentPromptL2"]);
                    __builder.AddMarkupContent(173, " <br>\r\n                            ");
                    __builder.AddContent(174, Localizer["MainFeed.ExclusiveContentPromptL3"]);
                    __builder.CloseElement();

                    __builder.OpenElement(176, "div");
                    __builder.AddAttribute(177, "class", "creators-container");
                    // The creators container is always emitted. It stays empty when creators is
                    // null or has no items.
                    if (creators != null && creators.Count > 0)
                    {
                        foreach (var item in creators)
                        {
                            __builder.OpenElement(178, "div");
                            __builder.AddAttribute(179, "class", "main-container");
                            // The lambda captures item from the foreach. Since C# 5 each iteration
                            // has its own variable, so every row navigates with its own creator's
                            // id and IsCelebrity flag, not the last one in the list.
                            __builder.AddAttribute(180, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (e) =>
                            {
                                // A tap anywhere on the row opens the creator's profile.
                                NavigateToProfile(item.IsCelebrity, item.Id);
                            }));
                            __builder.OpenElement(181, "div");
                            __builder.AddAttribute(182, "class", "avatar-container");
                            // A null or empty ProfilePicture falls back to the bundled
                            // default-user image, so every row has an avatar.
                            if (!string.IsNullOrEmpty(item.ProfilePicture))
                            {
                                __builder.OpenElement(183, "img");
                                __builder.AddAttribute(184, "class", "avatar-image");
                                __builder.AddAttribute(185, "src", item.ProfilePicture);
                                __builder.CloseElement();
                            }
                            else
                            {
                                __builder.AddMarkupContent(185, "<div class=\"profile-photo-default\"><img class=\"avatar-image\" src=\"_content/Renvalin.Pages.Maui/images/icons/default-user-image.svg\" alt=\"default-user-image\"></div>");
                            }
                            __builder.CloseElement();
                            __builder.AddMarkupContent(187, "\r\n                                        ");
                            __builder.OpenElement(188, "div");
                            __builder.AddAttribute(189, "class", "follow-container");
                            __builder.OpenElement(190, "div");
                            __builder.AddAttribute(191, "class", "follow-name");
                            __builder.OpenElement(192, "div");
                            __builder.AddAttribute(193, "class", "follow-username");
                            __builder.OpenElement(194, "div");
                            __builder.AddAttribute(195, "class", "fs-13 fw-600 surface");
                            // Username and FullName go in as text content, so Blazor HTML-encodes
                            // them and never treats them as markup.
                            __builder.AddContent(196, item.Username);
                            __builder.CloseElement();
                            __builder.CloseElement();
                            __builder.AddMarkupContent(197, "\r\n                                                ");
                            __builder.OpenElement(198, "div");
                            __builder.AddAttribute(199, "class", "fs-12 mid-gray");
                            __builder.AddContent(200, item.FullName);
                            __builder.CloseElement();
                            __builder.CloseElement();
                            __builder.CloseElement();
                            // No subscribe button is offered on the user's own entry.
                            if (item.Id != userProvider.ProfileId)
                            {
                                __builder.OpenElement(201, "div");
                                __builder.AddAttribute(202, "class", "subscribe-buttons-container");
                                __builder.OpenElement(203, "button");
                                __builder.AddAttribute(204, "class", "btn btn-primary subscribe-button");
                                __builder.AddAttribute(205, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (e) =>
                                {
                                    // The drawer opens with this row's id, username and picture.
                                    // This path exists only while Subscriptions is empty, because
                                    // the whole creator list sits inside that branch.
                                    ShowSubscriptionDrawerFromCreatorList(item.Id, item.Username, item.ProfilePicture);
                                }));
                                // Stopping propagation keeps the subscribe tap from also firing
                                // the row's profile navigation.
                                __builder.AddEventStopPropagationAttribute(206, "onclick", true);
                                __builder.AddContent(207, Localizer["MainFeed.Subscribe"]);
                                // The caret image is inside the button, so a tap on it counts as a
                                // tap on the button and is stopped from reaching the row in the
                                // same way.
                                __builder.AddMarkupContent(208, "\r\n                                                    <img src=\"_content/Renvalin.Pages.Maui/images/icons/caret-down.svg\">");
                                __builder.CloseElement();
                                __builder.CloseElement();
                            }
                            __builder.CloseElement();
                        }
                    }
                    __builder.CloseElement();
                }
                else
                {
                    // With at least one subscription, the creator list gives way to a second inner
                    // swiper holding ForYouPosts.
                    __builder.OpenElement(209, "div");
                    __builder.AddAttribute(210, "class", "swiper");
                    // This second inner swiper is captured apart from the public one, so profile
                    // views from the exclusive feed scroll back to the right swiper.
                    __builder.AddElementReferenceCapture(211, (__value) => swiperSecondElementRef = __value);
                    __builder.OpenElement(212, "div");
                    __builder.AddAttribute(213, "dir", "ltr");
                    __builder.AddAttribute(214, "class", "swiper-wrapper bg-contrast " + (deviceInfo.IsiOS ? "swiper-wrapper-overscroll-none" : ""));

                    // A null or empty ForYouPosts falls through to the preloader or the stay-tuned
                    // branch below.
                    if (ForYouPosts != null && ForYouPosts.Count > 0)
                    {
                        // This count is a new variable scoped to the exclusive branch. It starts
                        // at 0 and tracks positions in ForYouPosts, separately from the public
                        // feed's counter.
                        var count = 0;
                        foreach (var post in ForYouPosts)
                        {
                            // The exclusive feed has no ad check. Its current post plays whenever
                            // the outer swiper is on slide 2.
                            var play = count == subscriberCurrentIndex  && mainFeedCache.MainSwiperIndex == 2 ;

                            // Example: with subscriberCurrentIndex 1 and the outer swiper on slide
                            // 2, post 1 gets AutoPlay true. While the outer swiper is on slide 0
                            // or 1, no exclusive post plays.
                            __builder.OpenElement(215, "div");
                            __builder.AddAttribute(216, "dir", dir);
                            // The exclusive slide takes the same dir field as the public slides,
                            // with its wrapper again pinned to ltr.
                            __builder.AddAttribute(217, "class", "swiper-slide");
                            // The same buffer window applies here, driven by
                            // subscriberCurrentIndex. Here the slide div is always emitted and
                            // only its inner content is skipped.
                            if (subscriberCurrentIndex >= count - userProvider.FeedPostBuffer && subscriberCurrentIndex <= count + userProvider.FeedPostBuffer)
                            {
                                // This is the same lookahead as in the public feed. With 3
                                // exclusive posts, the post at count 2 has no following post and
                                // gets null.
                                var otherPost = ForYouPosts.Count > count + 1 &&
                                (
                                ForYouPosts[count + 1].Contents[0].ContentType == ContentType.Video ||
                                ForYouPosts[count + 1].Contents[0].ContentType == ContentType.Podcast
                                ) ? ForYouPosts[count + 1] : null;

                                // As in the public feed, both next-media values are null unless
                                // the following exclusive post starts with a video or a podcast.
                                var nextVideoURL = otherPost?.Contents[0].ContentURL;
                                Guid? nextVideoId = otherPost?.Contents[0].Id;
                                // In the public feed the inner div is emitted for every slide.
                                // Here it is opened only inside the window, so a skipped exclusive
                                // slide has no child element at all.
                                __builder.OpenElement(218, "div");
                                if (post.Type == PostType.Podcast)
                                {
                                    __builder.OpenComponent<Renvalin.Pages.Maui.Post.PodcastView>(219);
                                    // PostId and the content values are read the same way as in
                                    // the public feed, so the Contents[0] rule holds here too: an
                                    // exclusive post with an empty Contents array throws during
                                    // render.
                                    __builder.AddAttribute(220, "PostId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(post.Id));
                                    __builder.AddAttribute(221, "ContentId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(post.Contents[0].Id));
                                    __builder.AddAttribute(222, "ContentType", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Renvalin.Post.Shared.ContentType>(post.Contents[0].ContentType));
                                    __builder.AddAttribute(223, "ContentURL", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Contents[0].ContentURL));
                                    __builder.AddAttribute(224, "NextVideoId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Guid>>(nextVideoId));
                                    __builder.AddAttribute(225, "NextVideoURL", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(nextVideoURL));
                                    __builder.AddAttribute(226, "Back", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, BackPressed)));
                                    __builder.AddAttribute(227, "CreatedDate", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.DateTime>(post.PublishedDate));
                                    __builder.AddAttribute(228, "Description", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Description));
                                    __builder.AddAttribute(229, "ProfilePicture", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.ProfilePicture));
                                    __builder.AddAttribute(230, "Username", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Username));
                                    __builder.AddAttribute(231, "ProfileId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(post.ProfileId));
                                    __builder.AddAttribute(232, "ButtonsToShow", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Renvalin.Pages.Maui.Post.PodcastView.PostButtons>(Renvalin.Pages.Maui.Post.PodcastView.PostButtons.ReportAndNotificationSpaced));
                                    __builder.AddAttribute(233, "IsLazyLoading", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                    __builder.AddAttribute(234, "OnViewLikes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, int count)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, int count)>(this, 
                                    (args) =>
                                    {
                                        ShowLikes(args.postId, args.count);
                                    }
                                    )));
                                    __builder.AddAttribute(235, "ShowPostInteractions", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                    __builder.AddAttribute(236, "IsLiked", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.IsLiked));
                                    __builder.AddAttribute(237, "NumberOfLikes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(post.LikesCount));
                                    __builder.AddAttribute(238, "NumberOfComments", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(post.CommentsCount));
                                    __builder.AddAttribute(239, "OnViewProfile", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, 
                                    (object e) =>
                                    {
                                        // ViewProfile gets swiperSecondElementRef and
                                        // FeedType.ForYou here. These are the exclusive
                                        // counterparts of the public-feed call.
                                        ViewProfile(swiperSecondElementRef, FeedType.ForYou);
                                    }
                                    )));
                                    __builder.AddAttribute(240, "ShowSubscribeButton", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.HasSubscription));
                                    __builder.AddAttribute(241, "OnViewSubscription", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid profileId, string username, string profilePicture)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid profileId, string username, string profilePicture)>(this, 
                                    (args) =>
                                    {
                                        ShowSubscriptionDrawer(args.profileId, args.username, args.profilePicture);
                                    }
                                    )));
                                    __builder.AddAttribute(242, "IsSubscribed", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(Subscriptions.ContainsKey(post.ProfileId)));
                                    __builder.AddAttribute(243, "IsLocked", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.Contents[0].IsLocked));
                                    __builder.AddAttribute(244, "OnViewComments", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, int numberOfComments, string profilePicture, string username)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, int numberOfComments, string profilePicture, string username)>(this, 
                                    (args) =>
                                    {
                                        // Comments, purchases, reports, gifts and likes raised
                                        // from this feed are all tagged FeedType.ForYou. The rest
                                        // of each call matches the public feed.
                                        ShowComments(args.postId, args.numberOfComments, args.profilePicture, FeedType.ForYou);
                                    }
                                    )));
                                    __builder.AddAttribute(245, "OnViewPurchase", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, System.Guid contentId, string mediaURL, int type, bool isPodcast)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, System.Guid contentId, string mediaURL, int type, bool isPodcast)>(this, 
                                    (args) =>
                                    {
                                        return ShowPurchaseDrawer(args.postId, args.contentId, args.mediaURL, args.type, FeedType.ForYou, args.isPodcast);
                                    }
                                    )));
                                    __builder.AddAttribute(246, "AccessType", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Renvalin.Post.Shared.AccessType>(post.Contents[0].AccessType));
                                    __builder.AddAttribute(247, "PriceInMilz", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<decimal>>(post.Contents[0].Amount));
                                    __builder.AddAttribute(248, "PriceInMilzForSubscribers", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<decimal>>(post.Contents[0].SubscribersAmount));
                                    // For exclusive posts the cover photo is preferred over the
                                    // thumbnail. The first-content fallback used in the public
                                    // feed is not applied.
                                    __builder.AddAttribute(249, "ThumbnailURL", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(!string.IsNullOrEmpty(post.CoverPhotoUrl)? post.CoverPhotoUrl : post.ThumbnailUrl));
                                    __builder.AddAttribute(250, "AutoPlay", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(play));
                                    __builder.AddAttribute(251, "Height", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<int>>(post.Contents[0].Height));
                                    __builder.AddAttribute(252, "Width", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<int>>(post.Contents[0].Width));
                                    __builder.AddAttribute(253, "OnReport", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, System.Guid profileId)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, System.Guid profileId)>(this, 
                                    (args) =>
                                    {
                                        ShowReport(args.postId, args.profileId, FeedType.ForYou);
                                    }
                                    )));
                                    __builder.AddAttribute(254, "ShowFollowButton", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                    __builder.AddAttribute(255, "IsFollowing", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.IsFollowing));
                                    __builder.AddAttribute(256, "OnFollowerUser", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid profileId, bool followed)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid profileId, bool followed)>(this, 
                                    (args) =>
                                    {
                                        FollowUnfollowUser(args.profileId, args.followed);
                                    }
                                    )));
                                    __builder.AddAttribute(257, "OnViewGifting", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, System.Guid profileId, string username, int reaction)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, System.Guid profileId, string username, int reaction)>(this, 
                                    (args) =>
                                    {
                                        return ViewGiftingDrawer(args.postId, args.profileId, args.username, args.reaction, FeedType.ForYou);
                                    }
                                    )));
                                    __builder.AddAttribute(258, "OnViewNotifications", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, new System.Func<System.Threading.Tasks.Task>(ViewNotifications))));
                                    __builder.AddAttribute(259, "NumberOfGifts", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(post.GiftsReceived));
                                    __builder.AddAttribute(260, "NumberOfShares", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(post.SharesCount));
                                    __builder.AddAttribute(261, "OnLikeUnlike", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, bool like)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, bool like)>(this, 
                                    (args) =>
                                    {
                                        LikeUnlikePost(args.postId, args.like, FeedType.ForYou);
                                    }
                                    )));
                                    __builder.AddAttribute(262, "Title", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Title));
                                    __builder.AddAttribute(263, "DurationInSeconds", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<int>>(post.DurationInSeconds));
                                    __builder.AddAttribute(264, "EpisodeOrder", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<int>>(post.Order));
                                    __builder.AddAttribute(265, "SeriesCoverPhoto", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.SeriesCoverPhoto));
                                    __builder.AddAttribute(266, "SeriesId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Guid>>(post.SeriesId));
                                    __builder.AddAttribute(267, "SeriesName", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.SeriesTitle));
                                    __builder.AddAttribute(268, "SeriesNumberOfEpisodes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<int>>(post.SeriesNumberOfEpisodes));
                                    __builder.AddAttribute(269, "IsScrollEnabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, IsScrollEnabled)));
                                    // The loader test compares subscriberCurrentIndex with
                                    // ForYouPosts.Count, so the public feed's position never shows
                                    // the loader in this feed. With 4 exclusive posts, it is true
                                    // while subscriberCurrentIndex is 3.
                                    __builder.AddAttribute(270, "ShowFeedLoader", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(subscriberCurrentIndex == ForYouPosts.Count - 1));
                                    __builder.AddAttribute(271, "NotificationsCount", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(NotificationsCount));
                                    __builder.AddAttribute(272, "Hashtags", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Hashtags));
                                    __builder.AddAttribute(273, "Is24Hours", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.Contents[0].PPVExpiresIn.HasValue));
                                    __builder.CloseComponent();
                                }
                                else
                                {
                                    // As in the public feed, every non-podcast post uses
                                    // VotingPostView, with the same parameter differences from
                                    // PodcastView.
                                    __builder.OpenComponent<Renvalin.Pages.Maui.Post.VotingPostView>(274);
                                    __builder.AddAttribute(275, "PostId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(post.Id));
                                    __builder.AddAttribute(276, "ContentId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(post.Contents[0].Id));
                                    __builder.AddAttribute(277, "ContentType", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Renvalin.Post.Shared.ContentType>(post.Contents[0].ContentType));
                                    __builder.AddAttribute(278, "ContentURL", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Contents[0].ContentURL));
                                    __builder.AddAttribute(279, "NextVideoId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Guid>>(nextVideoId));
                                    __builder.AddAttribute(280, "NextVideoURL", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(nextVideoURL));
                                    __builder.AddAttribute(281, "Back", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, BackPressed)));
                                    __builder.AddAttribute(282, "CreatedDate", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.DateTime>(post.PublishedDate));
                                    __builder.AddAttribute(283, "Description", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Description));
                                    __builder.AddAttribute(284, "ProfilePicture", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.ProfilePicture));
                                    __builder.AddAttribute(285, "Username", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Username));
                                    __builder.AddAttribute(286, "ProfileId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(post.ProfileId));
                                    __builder.AddAttribute(287, "ButtonsToShow", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Renvalin.Pages.Maui.Post.VotingPostView.PostButtons>(Renvalin.Pages.Maui.Post.VotingPostView.PostButtons.ReportAndNotificationSpaced));
                                    __builder.AddAttribute(288, "IsLazyLoading", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                    __builder.AddAttribute(289, "OnViewLikes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, int count)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, int count)>(this, 
                                    (args) =>
                                    {
                                        ShowLikes(args.postId, args.count);
                                    }
                                    )));
                                    __builder.AddAttribute(290, "ShowPostInteractions", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                    __builder.AddAttribute(291, "IsLiked", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.IsLiked));
                                    __builder.AddAttribute(292, "NumberOfLikes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(post.LikesCount));
                                    __builder.AddAttribute(293, "NumberOfComments", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(post.CommentsCount));
                                    __builder.AddAttribute(294, "OnViewProfile", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, 
                                    (object e) =>
                                    {
                                        ViewProfile(swiperSecondElementRef, FeedType.ForYou);
                                    }
                                    )));
                                    __builder.AddAttribute(295, "ShowSubscribeButton", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.HasSubscription));
                                    __builder.AddAttribute(296, "OnViewSubscription", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid profileId, string username, string profilePicture)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid profileId, string username, string profilePicture)>(this, 
                                    (args) =>
                                    {
                                        ShowSubscriptionDrawer(args.profileId, args.username, args.profilePicture);
                                    }
                                    )));
                                    __builder.AddAttribute(297, "IsSubscribed", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(Subscriptions.ContainsKey(post.ProfileId)));
                                    __builder.AddAttribute(298, "IsLocked", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.Contents[0].IsLocked));
                                    __builder.AddAttribute(299, "OnViewComments", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, int numberOfComments, string profilePicture, string username)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, int numberOfComments, string profilePicture, string username)>(this, 
                                    (args) =>
                                    {
                                        ShowComments(args.postId, args.numberOfComments, args.profilePicture, FeedType.ForYou);
                                    }
                                    )));
                                    __builder.AddAttribute(300, "OnViewPurchase", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, System.Guid contentId, string mediaURL, int type, bool isPodcast)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, System.Guid contentId, string mediaURL, int type, bool isPodcast)>(this, 
                                    (args) =>
                                    {
                                        return ShowPurchaseDrawer(args.postId, args.contentId, args.mediaURL, args.type, FeedType.ForYou, args.isPodcast);
                                    }
                                    )));
                                    __builder.AddAttribute(301, "AccessType", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Renvalin.Post.Shared.AccessType>(post.Contents[0].AccessType));
                                    __builder.AddAttribute(302, "PriceInMilz", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<decimal>>(post.Contents[0].Amount));
                                    __builder.AddAttribute(303, "PriceInMilzForSubscribers", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<decimal>>(post.Contents[0].SubscribersAmount));
                                    // Worked case: with CoverPhotoUrl empty and ThumbnailUrl null,
                                    // the player gets null even when the first content has a
                                    // thumbnail of its own.
                                    __builder.AddAttribute(304, "ThumbnailURL", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(!string.IsNullOrEmpty(post.CoverPhotoUrl)? post.CoverPhotoUrl : post.ThumbnailUrl));
                                    __builder.AddAttribute(305, "AutoPlay", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(play));
                                    __builder.AddAttribute(306, "Height", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<int>>(post.Contents[0].Height));
                                    __builder.AddAttribute(307, "Width", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<int>>(post.Contents[0].Width));
                                    __builder.AddAttribute(308, "OnReport", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, System.Guid profileId)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, System.Guid profileId)>(this, 
                                    (args) =>
                                    {
                                        ShowReport(args.postId, args.profileId, FeedType.ForYou);
                                    }
                                    )));
                                    __builder.AddAttribute(309, "ShowFollowButton", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                    __builder.AddAttribute(310, "IsFollowing", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.IsFollowing));
                                    __builder.AddAttribute(311, "OnFollowerUser", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid profileId, bool followed)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid profileId, bool followed)>(this, 
                                    (args) =>
                                    {
                                        FollowUnfollowUser(args.profileId, args.followed);
                                    }
                                    )));
                                    __builder.AddAttribute(312, "OnViewGifting", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, System.Guid profileId, string username, int reaction)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, System.Guid profileId, string username, int reaction)>(this, 
                                    (args) =>
                                    {
                                        return ViewGiftingDrawer(args.postId, args.profileId, args.username, args.reaction, FeedType.ForYou);
                                    }
                                    )));
                                    __builder.AddAttribute(313, "OnViewNotifications", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, new System.Func<System.Threading.Tasks.Task>(ViewNotifications))));
                                    __builder.AddAttribute(314, "NumberOfGifts", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(post.GiftsReceived));
                                    __builder.AddAttribute(315, "NumberOfShares", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(post.SharesCount));
                                    __builder.AddAttribute(316, "OnLikeUnlike", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid postId, bool like)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid postId, bool like)>(this, 
                                    (args) =>
                                    {
                                        LikeUnlikePost(args.postId, args.like, FeedType.ForYou);
                                    }
                                    )));
                                    __builder.AddAttribute(317, "IsScrollEnabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, IsScrollEnabled)));
                                    __builder.AddAttribute(318, "ShowFeedLoader", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(subscriberCurrentIndex == ForYouPosts.Count - 1));
                                    __builder.AddAttribute(319, "NotificationsCount", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(NotificationsCount));
                                    __builder.AddAttribute(320, "Hashtags", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Hashtags));
                                    __builder.AddAttribute(321, "Is24Hours", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(post.Contents[0].PPVExpiresIn.HasValue));
                                    // Only VotingPostView receives PreviewURL, here just as in the
                                    // public feed.
                                    __builder.AddAttribute(322, "PreviewURL", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(post.Contents[0].PreviewURL));
                                    __builder.CloseComponent();
                                }
                                    
                                // This closes the inner div opened inside the window check, before
                                // the slide itself is closed.
                                __builder.CloseElement();
                            }
                            __builder.CloseElement();
                            // count advances for every exclusive post, inside the window or not,
                            // so it stays equal to the slide index.
                            count++;
                        }
                    }
                    else if (deviceInfo.IsiOS && refreshService.IsRefreshing())
                    {
                        // On iOS, a refresh with no exclusive posts shows the preloader. On other
                        // platforms a refresh shows nothing here, because the stay-tuned branch
                        // also requires that no refresh is running.
                        __builder.AddMarkupContent(323, "<div class=\"swiper-lazy-preloader\"></div>");
                    }
                    else if(!refreshService.IsRefreshing())
                    {
                        // Stay tuned appears only when there are no exclusive posts and no refresh
                        // is running.
                        __builder.OpenElement(324, "div");
                        __builder.AddAttribute(325, "class", "bg-contrast stay-tuned-container");
                        // This box uses margin-top rather than padding-top to clear the header,
                        // with the same invariant formatting of headerTopPadding.
                        __builder.AddAttribute(326, "style", "margin-top: " + headerTopPadding.ToString(CultureInfo.InvariantCulture) + "px;");
                        __builder.OpenElement(327, "div");
                        __builder.AddAttribute(328, "class", "stay-tuned-title");
                        // The title and the three message lines are separate resource keys, joined
                        // with br tags.
                        __builder.AddContent(329, Localizer["MainFeed.StayTuned"]);
                        __builder.CloseElement();
                        __builder.AddMarkupContent(329, "\r\n                                        ");
                        __builder.OpenElement(331, "div");
                        __builder.AddAttribute(331, "class", "stay-tuned-text");
                        __builder.AddContent(332, Localizer["MainFeed.StayTunedMessageL1"]);
                        __builder.AddMarkupContent(333, "<br>\r\n                                            ");
                        __builder.AddContent(334, Localizer["MainFeed.StayTunedMessageL2"]);
                        __builder.AddMarkupContent(335, "<br>\r\n                                            ");
                        __builder.AddContent(336, Localizer["MainFeed.StayTunedMessageL3"]);
                        __builder.AddMarkupContent(337, "<br>");
                        __builder.CloseElement();
                        __builder.CloseElement();
                    }
                    // These close the exclusive wrapper and its inner swiper. The next close ends
                    // the exclusive slide opened under SubscriptionActivated.
                    __builder.CloseElement();
                    __builder.CloseElement();
                }
                __builder.CloseElement();
            }

            // These close the outer swiper-wrapper and mainFeedSwiper, ending the profile, public
            // and exclusive slides.
            __builder.CloseElement();
            __builder.CloseElement();

            __builder.AddMarkupContent(338, "\r\n\r\n    ");
            __builder.OpenElement(339, "div");
            // The report, notifications and gift-success panels stay mounted and are toggled with
            // display. Each keeps its state, and its captured reference stays valid for calls made
            // before it is shown.
            __builder.AddAttribute(340, "style", "width:100%; " + (showReport ? "display:block" : "display:none"));

            // Because the panel is always mounted, Report receives reportPostId and
            // reportProfileId on every render, including while it is hidden and before any report
            // has been opened.
            __builder.OpenComponent<Renvalin.Pages.Maui.Report.Report>(341);
            __builder.AddAttribute(342, "PostId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(reportPostId));
            __builder.AddAttribute(343, "ProfileId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(reportProfileId));
            __builder.AddAttribute(344, "OnNavigateBack", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(bool reportSuccessfully, bool creatorBanned)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(bool reportSuccessfully, bool creatorBanned)>(this, 
            (args) =>
            {
                // HideReport gets whether the report went through and whether the creator was
                // banned. Its Task is returned, so MainFeed re-renders after it completes.
                return HideReport(args.reportSuccessfully, args.creatorBanned);
            }
            )));
            // The feed manages status and navigation bar colours itself, so these panels are told
            // not to change them on init.
            __builder.AddAttribute(345, "UpdateStatusAndNavBarsOnInit", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
            __builder.AddComponentReferenceCapture(346, (__value) => reportRef = (Renvalin.Pages.Maui.Report.Report)__value);
            __builder.CloseComponent();

            __builder.CloseElement();
            __builder.AddMarkupContent(347, "\r\n\r\n    ");
            __builder.OpenElement(348, "div");
            // This is the same display toggle as the report panel, driven by showNotification.
            // While it is true, the tab strip and the swiper are hidden too.
            __builder.AddAttribute(349, "style", "width:100%; " + (showNotification ? "display:block" : "display:none"));

            __builder.OpenComponent<Renvalin.Pages.Maui.Notifications.Notifications>(350);
            // HideNotifications is the panel's back action. It returns a Task, so MainFeed
            // re-renders after it completes.
            __builder.AddAttribute(351, "OnNavigateBack", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, new System.Func<System.Threading.Tasks.Task>(HideNotifications))));
            // The panel reports its loaded count through SetNotificationsCount. Because MainFeed
            // is the callback's receiver, the re-render that follows refreshes the
            // NotificationsCount of every rendered player.
            __builder.AddAttribute(352, "OnNotificationsLoaded", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<int>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<int>(this, SetNotificationsCount)));
            __builder.AddAttribute(353, "UpdateStatusAndNavBarsOnInit", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
            __builder.AddComponentReferenceCapture(354, (__value) => notificationsRef = (Renvalin.Pages.Maui.Notifications.Notifications)__value);
            __builder.CloseComponent();

            __builder.CloseElement();
            __builder.AddMarkupContent(355, "\r\n\r\n    ");
            __builder.OpenElement(356, "div");
            // The gift-success panel follows SendSuccessfully, the same flag that hides the tab
            // strip and the swiper.
            __builder.AddAttribute(357, "style", "width:100%; " + (SendSuccessfully ? "display:block" : "display:none"));

            __builder.OpenComponent<Renvalin.Pages.Maui.UserMessages.GiftedSuccessfully>(358);
            // The panel reads giftUsername, the same field the GiftingDrawer gets, so both show
            // the same creator. It also reads this.TransactionId.
            __builder.AddAttribute(359, "Username", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(giftUsername));
            __builder.AddAttribute(360, "TransactionId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(this.TransactionId));
            // The values passed back by the gift-success screen are discarded. Going back always
            // runs the same path.
            __builder.AddAttribute(361, "OnBack", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(bool payNow, bool showComments)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(bool payNow, bool showComments)>(this, (args) => BackFromSendSuccessfully())));
            __builder.AddComponentReferenceCapture(362, (__value) => giftedSucessfullyRef = (Renvalin.Pages.Maui.UserMessages.GiftedSuccessfully)__value);
            __builder.CloseComponent();

            __builder.CloseElement();
            // This closes main-feed-container. The hidden buttons, offcanvas panels, drawers and
            // prompts that follow are its siblings, not its children.
            __builder.CloseElement();
            __builder.AddMarkupContent(363, "\r\n\r\n");
            // This invisible button opens the likes offcanvas through Bootstrap's data attributes.
            // Code clicks it through showCanvasButtonRef instead of calling Bootstrap directly.
            __builder.OpenElement(364, "button");
            // This id, the data-bs-target and the offcanvas id below must stay in step. If
            // data-bs-target stops matching offcanvasBottomLikes, clicking this button opens
            // nothing.
            __builder.AddAttribute(365, "id", "btnshowlikesoffcanvas");
            __builder.AddAttribute(366, "style", "display:none;");
            __builder.AddAttribute(367, "data-bs-toggle", "offcanvas");
            __builder.AddAttribute(368, "data-bs-target", "#offcanvasBottomLikes");
            __builder.AddAttribute(369, "aria-controls", "offcanvasBottomLikes");
            __builder.AddElementReferenceCapture(370, (__value) => showCanvasButtonRef = __value);
            __builder.CloseElement();

            __builder.AddMarkupContent(370, "\r\n\r\n");

            __builder.OpenElement(371, "div");
            // With offcanvas-bottom, Bootstrap slides the panel up from the bottom edge of the
            // screen.
            __builder.AddAttribute(372, "class", "offcanvas offcanvas-bottom");
            // With a static backdrop, tapping outside does not close the panel. It closes only
            // through the close button, which also resumes playback through OnVideoResume.
            __builder.AddAttribute(373, "data-bs-backdrop", "static");
            // tabindex -1 lets the panel take focus from script without joining the keyboard tab
            // order.
            __builder.AddAttribute(374, "tabindex", "-1");
            __builder.AddAttribute(375, "id", "offcanvasBottomLikes");
            __builder.AddAttribute(376, "aria-labelledby", "offcanvasBottomLabel");
            __builder.OpenElement(377, "div");
            __builder.AddAttribute(378, "class", "offcanvas-header");
            __builder.OpenElement(379, "div");
            __builder.AddAttribute(380, "class", "bottom-menu-header");
            __builder.OpenElement(381, "div");
            __builder.AddAttribute(382, "class", "fs-15 fw-600");
            // NumberOfLikesDisplay feeds both this header and the Likes component, so both start
            // from the same number.
            __builder.AddContent(383, NumberOfLikesDisplay);
            __builder.AddContent(384, " ");
            // The singular label is used only for exactly 1, so 0 takes the plural form.
            __builder.AddContent(385, NumberOfLikesDisplay == 1 ? Localizer["Post.Like"] : Localizer["Post.Likes"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(386, "\r\n            ");
            __builder.OpenElement(387, "button");
            __builder.AddAttribute(388, "class", "bottom-menu-close-button");
            // data-bs-dismiss closes the panel through Bootstrap, while the Blazor onclick on the
            // same button runs OnVideoResume. One tap does both.
            __builder.AddAttribute(389, "data-bs-dismiss", "offcanvas");
            __builder.AddAttribute(390, "aria-label", "Close");
            __builder.AddAttribute(391, "id", "btncloselikesoffcanvas");
            __builder.AddAttribute(392, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnVideoResume));
            // Capturing the close button lets code trigger the same dismiss-and-resume path that a
            // tap would.
            __builder.AddElementReferenceCapture(393, (__value) => closeCanvasButtonRef = __value);
            __builder.AddMarkupContent(394, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/close.svg\" class=\"svg_icon\" alt=\"close\" height=\"38\" width=\"38\">");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(387, "\r\n    ");
            __builder.OpenElement(388, "div");
            __builder.AddAttribute(389, "class", "offcanvas-body");
            // The likes list is mounted only while showLikes is set. It is rebuilt, and so
            // reloads, for each post it is opened on.
            if (showLikes)
            {
                __builder.OpenComponent<Renvalin.Pages.Maui.Post.Likes>(390);
                // Likes gets its post id when it is created, so PostLikesId must already hold the
                // right post in the render that sets showLikes.
                __builder.AddAttribute(391, "PostId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(PostLikesId));
                // A profile tap inside Likes goes to CloseLikes. The callback carries no data, so
                // the feed only closes the panel here.
                __builder.AddAttribute(392, "OnViewProfile", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, new System.Func<System.Threading.Tasks.Task>(CloseLikes))));
                __builder.AddAttribute(393, "NumberOfLikes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(NumberOfLikesDisplay));
                __builder.CloseComponent();
            }
            // The panel body stays in the DOM when showLikes is false. Only the Likes component
            // inside it is removed.
            __builder.CloseElement();
            __builder.CloseElement();

            __builder.AddMarkupContent(395, "\r\n\r\n");
            __builder.OpenElement(396, "button");
            __builder.AddAttribute(397, "id", "btnshowcommentsoffcanvas");
            __builder.AddAttribute(398, "style", "display:none;");
            __builder.AddAttribute(399, "data-bs-toggle", "offcanvas");
            // data-bs-target must match the comments offcanvas id, offcanvasBottomComments, for
            // this hidden trigger to open it.
            __builder.AddAttribute(400, "data-bs-target", "#offcanvasBottomComments");
            __builder.AddAttribute(401, "aria-controls", "offcanvasBottomLikes");
            __builder.AddElementReferenceCapture(402, (__value) => showCommentsCanvasButtonRef = __value);
            __builder.CloseElement();

            __builder.AddMarkupContent(402, "\r\n\r\n");

            __builder.OpenElement(403, "div");
            __builder.AddAttribute(404, "class", "offcanvas offcanvas-bottom");
            // While a central prompt is shown, the comments panel gets an explicit z-index of 1051
            // so the stacking between the two stays fixed.
            __builder.AddAttribute(405, "style", promptShown ? "z-index:1051" : "");
            __builder.AddAttribute(406, "data-bs-backdrop", "static");
            __builder.AddAttribute(407, "tabindex", "-1");
            __builder.AddAttribute(408, "id", "offcanvasBottomComments");
            __builder.AddAttribute(409, "aria-labelledby", "offcanvasBottomLabel");
            __builder.OpenElement(410, "div");
            __builder.AddAttribute(411, "class", "offcanvas-header");
            __builder.OpenElement(412, "div");
            __builder.AddAttribute(413, "class", "bottom-menu-header");
            __builder.OpenElement(414, "div");
            __builder.AddAttribute(415, "class", "fs-15 fw-600");
            // NumberOfCommentsDisplay feeds this header and the Comments component, so both show
            // the same starting count.
            __builder.AddContent(416, NumberOfCommentsDisplay);
            __builder.AddContent(417, " ");
            // Only exactly 1 takes Comments.Comment. Counts of 0 and 5, for example, both take
            // Comments.Comments.
            __builder.AddContent(418, NumberOfCommentsDisplay == 1 ? Localizer["Comments.Comment"] : Localizer["Comments.Comments"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(419, "\r\n            ");
            __builder.OpenElement(420, "button");
            __builder.AddAttribute(421, "class", "bottom-menu-close-button");
            __builder.AddAttribute(422, "data-bs-dismiss", "offcanvas");
            __builder.AddAttribute(423, "aria-label", "Close");
            __builder.AddAttribute(424, "id", "btnclosecommentsoffcanvas");
            // This close button also resumes playback through OnVideoResume while Bootstrap
            // dismisses the comments panel.
            __builder.AddAttribute(425, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnVideoResume));
            __builder.AddElementReferenceCapture(426, (__value) => closeCommentsCanvasButtonRef = __value);
            __builder.AddMarkupContent(427, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/close.svg\" class=\"svg_icon\" alt=\"close\" height=\"38\" width=\"38\">");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(428, "\r\n    ");
            __builder.OpenElement(429, "div");
            __builder.AddAttribute(430, "class", "offcanvas-body");

            // Comments are mounted only while showComments is set. commentsRef is valid only
            // during that time.
            if (showComments)
            {
                __builder.OpenComponent<Renvalin.Pages.Maui.Post.Comments>(431);
                // Comments is created with PostCommentsId and PostCommentUsername, so both need to
                // be set before the render that mounts it.
                __builder.AddAttribute(432, "PostId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(PostCommentsId));
                __builder.AddAttribute(433, "Username", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(PostCommentUsername));
                __builder.AddAttribute(434, "OnDeleteComment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid commentId, bool isReply, System.Nullable<System.Guid> parentCommentId)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid commentId, bool isReply, System.Nullable<System.Guid> parentCommentId)>(this, 
                (args) =>
                {
                    // The parent comment id is nullable, so a delete can arrive without one. The
                    // CentralPrompt named commentPrompt further down sends its choices back
                    // through CommentPromptCallback.
                    ShowDeleteCommentPrompt(args.commentId, args.isReply, args.parentCommentId);
                }
                )));
                __builder.AddAttribute(435, "OnUnfollow", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid commentId, string username)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid commentId, string username)>(this, 
                (args) =>
                {
                    // Unfollow and mute both receive the comment id and the username from the
                    // list.
                    ShowUnfollowUserPrompt(args.commentId, args.username);
                }
                )));
                __builder.AddAttribute(436, "OnMute", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid commentId, string username)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid commentId, string username)>(this, 
                (args) =>
                {
                    ShowMuteUserPrompt(args.commentId, args.username);
                }
                )));
                // As with Likes, a profile tap inside Comments only triggers CloseComments, and no
                // data is passed.
                __builder.AddAttribute(437, "OnViewProfile", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, new System.Func<System.Threading.Tasks.Task>(CloseComments))));
                // New comments raise the count kept in the feed, so the header and the post's
                // counter stay in step with the list.
                __builder.AddAttribute(438, "OnCommentAdded", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, new System.Action(IncreaseCommentCount))));
                __builder.AddAttribute(439, "NumberOfComments", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(NumberOfCommentsDisplay));
                __builder.AddComponentReferenceCapture(440, (__value) => commentsRef = (Renvalin.Pages.Maui.Post.Comments)__value);
                __builder.CloseComponent();
            }

            __builder.CloseElement();
            __builder.CloseElement();

            __builder.AddMarkupContent(441, "\r\n\r\n");
            __builder.OpenElement(442, "button");
            __builder.AddAttribute(443, "id", "btnshowgiftersoffcanvas");
            __builder.AddAttribute(444, "style", "display:none;");
            __builder.AddAttribute(445, "data-bs-toggle", "offcanvas");
            // data-bs-target must match offcanvasBottomGifters below for this hidden trigger to
            // open the gifters panel.
            __builder.AddAttribute(446, "data-bs-target", "#offcanvasBottomGifters");
            __builder.AddAttribute(447, "aria-controls", "offcanvasBottomGifters");
            __builder.AddElementReferenceCapture(448, (__value) => showGiftersCanvasButtonRef = __value);
            __builder.CloseElement();

            __builder.AddMarkupContent(448, "\r\n\r\n");

            __builder.OpenElement(449, "div");
            __builder.AddAttribute(450, "class", "offcanvas offcanvas-bottom");
            // The gifters panel gets the same z-index handling as comments while a prompt is
            // shown.
            __builder.AddAttribute(451, "style", promptShown ? "z-index:1051" : "");
            __builder.AddAttribute(452, "data-bs-backdrop", "static");
            __builder.AddAttribute(453, "tabindex", "-1");
            __builder.AddAttribute(454, "id", "offcanvasBottomGifters");
            __builder.AddAttribute(455, "aria-labelledby", "offcanvasBottomLabel");
            __builder.OpenElement(456, "div");
            __builder.AddAttribute(457, "class", "offcanvas-header");
            __builder.OpenElement(458, "div");
            __builder.AddAttribute(459, "class", "bottom-menu-header");
            __builder.OpenElement(460, "div");
            __builder.AddAttribute(461, "class", "fs-15 fw-600");
            __builder.AddContent(462, NumberOfGiftsDisplay);
            __builder.AddContent(463, " ");
            // The gifters header applies the same rule to NumberOfGiftsDisplay: exactly 1 takes
            // Gifters.Gifter, and any other count takes Gifters.Gifters.
            __builder.AddContent(464, NumberOfGiftsDisplay == 1 ? Localizer["Gifters.Gifter"] : Localizer["Gifters.Gifters"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(465, "\r\n            ");
            __builder.OpenElement(466, "button");
            __builder.AddAttribute(467, "class", "bottom-menu-close-button");
            __builder.AddAttribute(468, "data-bs-dismiss", "offcanvas");
            __builder.AddAttribute(469, "aria-label", "Close");
            __builder.AddAttribute(470, "id", "btnclosecommentsoffcanvas");
            // As in the other panels, a tap on close both dismisses through Bootstrap and runs
            // OnVideoResume.
            __builder.AddAttribute(471, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnVideoResume));
            __builder.AddElementReferenceCapture(472, (__value) => closeGiftersCanvasButtonRef = __value);
            __builder.AddMarkupContent(473, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/close.svg\" class=\"svg_icon\" alt=\"close\" height=\"38\" width=\"38\">");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(474, "\r\n    ");
            __builder.OpenElement(475, "div");
            __builder.AddAttribute(476, "class", "offcanvas-body");

            // Gifts is mounted only while showGifters is set. After showGifters has been false,
            // the next opening creates a new Gifts component.
            if (showGifters)
            {
                __builder.OpenComponent<Renvalin.Pages.Maui.Post.Gifts>(477);
                // A gift with no post id is passed to the gifters list as Guid.Empty.
                __builder.AddAttribute(478, "PostId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(giftPostId ?? Guid.Empty));
                // A profile tap in Gifts closes the panel through CloseGifters. giftsRef, like the
                // other conditional references, keeps its last value after the component is
                // removed.
                __builder.AddAttribute(479, "OnViewProfile", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, new System.Func<System.Threading.Tasks.Task>(CloseGifters))));
                __builder.AddComponentReferenceCapture(480, (__value) => giftsRef = (Renvalin.Pages.Maui.Post.Gifts)__value);
                __builder.CloseComponent();
            }

            __builder.CloseElement();
            __builder.CloseElement();

            // The subscribe, unsubscribe and subscription-info components exist only when
            // subscriptions are activated. Their references are unset otherwise, so code using
            // them must respect the same condition.
            if (userProvider.SubscriptionActivated)
            {
                // SubscriptionDrawer gets no parameters here, so whatever it shows has to come
                // through subscriptionRef or its own services.
                __builder.OpenComponent<Renvalin.Pages.Maui.Subscription.SubscriptionDrawer>(481);
                __builder.AddComponentReferenceCapture(482, (__value) => subscriptionRef = (Renvalin.Pages.Maui.Subscription.SubscriptionDrawer)__value);
                __builder.CloseComponent();

                __builder.OpenComponent<Renvalin.Pages.Maui.Subscription.UnsubscribeDrawer>(483);
                // OnUnsubscribeSuccessfully is awaited and MainFeed re-renders afterwards. Any
                // change it makes to Subscriptions therefore reaches IsSubscribed and the
                // exclusive slide at once.
                __builder.AddAttribute(484, "OnUnsubscribeSuccessfully", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, new System.Func<System.Threading.Tasks.Task>(OnUnsubscribeSuccessfully))));
                __builder.AddComponentReferenceCapture(485, (__value) => unsubscribeDrawerRef = (Renvalin.Pages.Maui.Subscription.UnsubscribeDrawer)__value);
                __builder.CloseComponent();

                __builder.OpenComponent<Renvalin.Components.CentralPrompt.CentralPrompt>(486);
                // Name tells this CentralPrompt apart from commentPrompt and logout, which are the
                // same component type. Unlike those two, it is given no Callback, so its options
                // report nothing back to MainFeed.
                __builder.AddAttribute(487, "Name", "subscriptionInfo");
                // The four lists are MainFeed fields passed by reference, so the prompt shows
                // whatever they hold at the latest render.
                __builder.AddAttribute(488, "MenuOptionTexts", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<string>>(SubscriptionPromptMenuOptionTexts));
                __builder.AddAttribute(489, "MenuOptionSubTexts", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<string>>(SubscriptionPromptMenuSubOptionTexts));
                __builder.AddAttribute(490, "Colors", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<string>>(SubscriptionPromptColors));
                __builder.AddAttribute(491, "Events", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<string>>(SubscriptionPromptEvents));
                // These are the colours the prompt restores when it closes. They must match what
                // the feed shows underneath.
                __builder.AddAttribute(492, "OldStatusBarColor", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Renvalin.Shared.StatusBarColorUpdate>(StatusBarColorUpdate.LIGHT));
                __builder.AddAttribute(493, "OldNavigationBarColor", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Renvalin.Shared.NavigationBarColorUpdate>(NavigationBarColorUpdate.WHITE));
                // HideMenuNavBar is true for this prompt and the logout prompt. commentPrompt
                // leaves it unset.
                __builder.AddAttribute(494, "HideMenuNavBar", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                __builder.AddComponentReferenceCapture(495, (__value) => centralPromptSubscriptionInfo = (Renvalin.Components.CentralPrompt.CentralPrompt)__value);
                __builder.CloseComponent();
            }


            // The purchase drawer is always present. A successful purchase reveals the bought
            // content in place through RevealContent.
            __builder.OpenComponent<Renvalin.Pages.Maui.Post.PostPurchaseDrawer>(496);
            __builder.AddAttribute(497, "OnContentPurchased", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<(System.Guid contentId, int type, string mediaURL)>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(System.Guid contentId, int type, string mediaURL)>(this, 
            (args) =>
            {
                // RevealContent gets the bought content's id, type and media URL. Its Task is
                // returned, so the feed re-renders after the reveal completes.
                return RevealContent(args.contentId, args.type, args.mediaURL);
            }
            )));
            // The drawer is never conditional, so postPurchaseRef is set after the first render
            // and keeps pointing at the same live instance.
            __builder.AddComponentReferenceCapture(498, (__value) => postPurchaseRef = (Renvalin.Pages.Maui.Post.PostPurchaseDrawer)__value);
            __builder.CloseComponent();

            __builder.AddMarkupContent(499, "\r\n\r\n");

            __builder.OpenComponent<Renvalin.Components.CentralPrompt.CentralPrompt>(500);
            __builder.AddAttribute(501, "Name", "commentPrompt");
            // The comment prompt's texts, sub-texts, colours and events are MainFeed lists. This
            // one prompt instance shows whatever choices they hold at the last render.
            __builder.AddAttribute(502, "MenuOptionTexts", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<string>>(PromptMenuOptionTexts));
            __builder.AddAttribute(503, "MenuOptionSubTexts", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<string>>(PromptMenuSubOptionTexts));
            __builder.AddAttribute(504, "Colors", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<string>>(PromptColors));
            __builder.AddAttribute(505, "Events", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<string>>(PromptEvents));
            // Choices come back as strings through CommentPromptCallback, the only channel from
            // this prompt to MainFeed.
            __builder.AddAttribute(506, "Callback", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<string>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, this.CommentPromptCallback)));
            __builder.AddComponentReferenceCapture(507, (__value) => centralPrompt = (Renvalin.Components.CentralPrompt.CentralPrompt)__value);
            __builder.CloseComponent();

            __builder.AddMarkupContent(508, "\r\n\r\n");

            __builder.OpenComponent<Renvalin.Pages.Maui.GiftingDrawer.GiftingDrawer>(509);
            __builder.AddAttribute(510, "Username", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(giftUsername));
            __builder.AddAttribute(511, "ProfileId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(giftProfileId));
            // giftPostId is a nullable Guid, so the drawer can be used without a post.
            // ViewProfileGiftingDrawer is given only a profile id and a username.
            __builder.AddAttribute(512, "PostId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Guid>>(giftPostId));
            // The lambda parameter shadows the TransactionId member. The id that arrives from the
            // drawer is handed to OnSendSuccessfully.
            __builder.AddAttribute(513, "OnSendSuccessfully", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Guid>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Guid>(this, 
            (TransactionId) =>
            {
                // The Task from OnSendSuccessfully is returned, so MainFeed re-renders once it
                // completes and the success panel is drawn from the updated fields.
                return OnSendSuccessfully(TransactionId);
            }
            )));
            // giftingDrawerRef is always set after the first render, since the drawer is rendered
            // unconditionally.
            __builder.AddComponentReferenceCapture(514, (__value) => giftingDrawerRef = (Renvalin.Pages.Maui.GiftingDrawer.GiftingDrawer)__value);
            __builder.CloseComponent();

            __builder.AddMarkupContent(515, "\r\n\r\n");

            __builder.OpenComponent<Renvalin.Components.BottomMenu.BottomMenu>(516);
            // BottomMenu takes its option lists from MainFeed's fields. The lists are passed by
            // reference, so edits made before a render reach the menu, and choices come back as
            // strings through BottomMenuCallback.
            __builder.AddAttribute(517, "Callback", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<string>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, this.BottomMenuCallback)));
            __builder.AddAttribute(518, "Colors", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<string>>(Colors));
            __builder.AddAttribute(519, "Events", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<string>>(Events));
            __builder.AddAttribute(520, "Icons", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<string>>(Icons));
            __builder.AddAttribute(521, "MenuOptionTexts", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<string>>(MenuOptionTexts));
            __builder.AddComponentReferenceCapture(522, (__value) => bottomMenu = (Renvalin.Components.BottomMenu.BottomMenu)__value);
            __builder.CloseComponent();

            // The logout prompt exists only while the profile on show is the signed-in user's own.
            if (ProfileIdToShow == userProvider.ProfileId)
            {
                __builder.OpenComponent<Renvalin.Components.CentralPrompt.CentralPrompt>(523);
                __builder.AddAttribute(524, "Name", "logout");
                __builder.AddAttribute(525, "MenuOptionTexts", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<string>>(LogoutPromptMenuOptionTexts));
                __builder.AddAttribute(526, "MenuOptionSubTexts", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<string>>(LogoutPromptMenuSubOptionTexts));
                // Unlike the subscription-info prompt, the logout prompt has a Callback,
                // LogoutPromptMenuCallback, for the option the user picks.
                __builder.AddAttribute(527, "Callback", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<string>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, this.LogoutPromptMenuCallback)));
                __builder.AddAttribute(528, "Colors", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<string>>(LogoutPromptColors));
                __builder.AddAttribute(529, "Events", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<string>>(LogoutPromptEvents));
                // As with the subscription-info prompt, these are the colours the logout prompt
                // restores when it closes.
                __builder.AddAttribute(530, "OldStatusBarColor", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Renvalin.Shared.StatusBarColorUpdate>(StatusBarColorUpdate.LIGHT));
                __builder.AddAttribute(531, "OldNavigationBarColor", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Renvalin.Shared.NavigationBarColorUpdate>(NavigationBarColorUpdate.WHITE));
                __builder.AddAttribute(532, "HideMenuNavBar", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                __builder.AddComponentReferenceCapture(533, (__value) => logoutCentralPrompt = (Renvalin.Components.CentralPrompt.CentralPrompt)__value);
                __builder.CloseComponent();
            }
        }
    }
}
