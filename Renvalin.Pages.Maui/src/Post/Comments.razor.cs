/*
 * Shows the comments of one post in a component whose render tree is built by hand. It renders
 * top-level comments with their replies nested below them, an optional header for a selected
 * comment, and an input bar that posts new comments, replies or edits. On init the list comes from
 * a cache, and it is fetched again when the count passed in by the host differs from the cached
 * count. The flags IsReplying, IsEditing and HasSelectedComment decide which branch SubmitComment
 * takes; CancelSelection, CancelReply and CancelEdit reset them, and CancelEdit also clears the
 * DOM input through a JS module imported on first render. Likes are applied to the model first and
 * reverted if the API fails, deletion is handed to the host through OnDeleteComment, and alerts
 * and status-bar changes go out through WeakReferenceMessenger.
 */
using CommunityToolkit.Mvvm.Messaging;
using FanGateway.Contracts.Post;
using Humanizer;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Renvalin.Components.Alert;
using Renvalin.FanGateway.Contracts;
using Renvalin.Services.PostService.Application.Contracts.Requests;
using Renvalin.Services.ProfileService.Domain.Shared;
using Renvalin.Shared;
using Renvalin.Shared.Comments;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;
using Renvalin.Shared.UserState.Comments;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Renvalin.Pages.Maui.Post
{
    /// <summary>
    /// The route binds the GUID segment to PostId and the bool segment to ShowOnlyGifts; for
    /// example, "/…/comments/true" opens the gift-only view.
    /// </summary>
    [Authorize]
    [Route("/{PostId:guid}/comments/{ShowOnlyGifts:bool}")]
    public class Comments : ComponentBase
    {
        /// <summary>
        /// Fallback avatar used both for comment authors without an AvatarUrl and for the current
        /// user in the input bar when ProfilePicture is empty.
        /// </summary>
        private const string DefaultUserImage = "_content/Renvalin.Pages.Maui/images/icons/default-user-image.svg";

        /// <summary>
        /// Supplied by an ancestor. It is called with true before loading or submitting and with
        /// false in a finally block, so the indicator is cleared even when the call throws.
        /// </summary>
        [CascadingParameter]
        protected EventCallback<bool> ToggleLoading { get; set; }
        /// <summary>
        /// Cascaded id of the viewer. It gates the edit and delete icons in the selection header,
        /// decides whether a profile tap goes to "my-profile", and is stamped on comments created
        /// here.
        /// </summary>
        [CascadingParameter]
        protected Guid ProfileId { get; set; }
        [Parameter]
        public EventCallback<(Guid ProfileId, string Username)> OnUnfollow { get; set; }
        [Parameter]
        public EventCallback<(Guid ProfileId, string Username)> OnMute { get; set; }
        [Parameter]
        public EventCallback<(Guid CommentId, bool IsReply, Guid? ParentCommentId)> OnDeleteComment { get; set; }
        [Parameter]
        public EventCallback OnCommentAdded { get; set; }
        /// <summary>
        /// Count expected by the host. When it differs from the cached list's count,
        /// OnInitializedAsync fetches the list again.
        /// </summary>
        [Parameter]
        public int NumberOfComments { get; set; }
        [Parameter]
        public EventCallback OnViewProfile { get; set; }
        /// <summary>
        /// When true, replies and the input bar are not rendered; top-level comments are still
        /// shown unfiltered.
        /// </summary>
        [Parameter]
        public bool ShowOnlyGifts { get; set; }
        [Parameter]
        public Guid PostId { get; set; }
        /// <summary>
        /// Inserted into the localized placeholder of the comment input.
        /// </summary>
        [Parameter]
        public string Username { get; set; }
        /// <summary>
        /// Prefers DefaultThreadCurrentUICulture when it is set and falls back to CurrentUICulture
        /// otherwise; any culture name starting with "ar" gives "rtl". For example, "ar-EG" gives
        /// "rtl" and "en-US" gives "ltr". The only use is placing or mirroring the send icon.
        /// </summary>
        private string dir => System.Globalization.CultureInfo.DefaultThreadCurrentUICulture != null ? System.Globalization.CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar") ? "rtl" : "ltr" : System.Globalization.CultureInfo.CurrentUICulture.Name.StartsWith("ar") ? "rtl" : "ltr";
        [Inject]
        private CommentsCache commentsCache { get; set; }
        [Inject]
        private IMyDeviceInfo deviceInfo { get; set; }
        [Inject]
        IStringLocalizer<Texts> Localizer { get; set; }
        [Inject]
        UserProvider userProvider { get; set; }
        [Inject]
        IFanAPI fanAPI { get; set; }
        [Inject]
        HistoryState historyState { get; set; }
        [Inject]
        NavigationManager Navigation { get; set; }
        [Inject]
        IJSRuntime JS { get; set; }

        /// <summary>
        /// Set only in OnAfterRenderAsync on the first render. Every JS call below (scrolling,
        /// clearing the field, the drawer) depends on that having run.
        /// </summary>
        private IJSObjectReference module;
        /// <summary>
        /// Handed to the JS module so that script can call back into OffcanvasHidden.
        /// </summary>
        private DotNetObjectReference<Comments> objRef;
        /// <summary>
        /// Filled by AddElementReferenceCapture in BuildCommentInput; used to focus the field and
        /// to clear it from JS.
        /// </summary>
        ElementReference inputRef;
        ElementReference optionsOffcanvas;
        string PostDescription = "";

        /// <summary>
        /// The full list as loaded. Right after loading, CommentsListToShow is the same instance,
        /// so adds and removes through either list change both until a search swaps in a filtered
        /// copy.
        /// </summary>
        public List<Comment> CommentsList { get; set; } = new List<Comment>() { };
        /// <summary>
        /// The list that is rendered and mutated by submit, edit and remove.
        /// </summary>
        public List<Comment> CommentsListToShow { get; set; } = new List<Comment>() { };
        DateTime? PostDate;
        string CommentText = "";
        string SearchText = "";
        /// <summary>
        /// Author of the post, taken from the first cache response only. It decides whether the
        /// Reply link and the per-comment delete option appear.
        /// </summary>
        Guid? PostCreatorId;
        /// <summary>
        /// Reply mode, together with ReplyToCommentId and ReplyToCommentAuthor. SubmitComment posts
        /// a reply only when both the flag and the id are set.
        /// </summary>
        bool IsReplying = false;
        string ReplyToCommentAuthor = "";
        Guid? ReplyToCommentId = null;
        /// <summary>
        /// Paired with SelectedComment. SelectComment reads both to decide whether to select or
        /// deselect.
        /// </summary>
        bool HasSelectedComment = false;

        /// <summary>
        /// Kept with the selection so that editing and deleting can find a reply inside its
        /// parent's SubComments. It is null when nothing is selected.
        /// </summary>
        bool? SelectedCommentIsReply = null;
        Guid? SelectedCommentParentId = null;
        bool IsEditing = false;

        Comment SelectedComment;
        /// <summary>
        /// Target of the options drawer, set by ShowOptions and read by MuteUser and UnfollowUser.
        /// </summary>
        Guid selectedCommentId = Guid.Empty;
        bool selectedCommentIsReply = false;
        Guid selectedCommentProfileId = Guid.Empty;
        string selectedCommentProfilePicture = "";
        string selectedCommentUsername = "";
        bool showDeletePrompt = false;

        /// <summary>
        /// Sequence numbers are local to each method. OpenRegion gives every helper call its own
        /// numbering scope, so the helpers can restart at 0 without clashing with these numbers or
        /// with each other across loop iterations.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "id", "comment-main-container");
            builder.AddAttribute(2, "class", "comment-main-container");
            if (HasSelectedComment)
            {
                builder.OpenRegion(3);
                BuildSelectionHeader(builder);
                builder.CloseRegion();
            }
            builder.OpenElement(4, "div");
            // Leaves room at the bottom while the reply banner is shown above the input.
            builder.AddAttribute(5, "style", IsReplying ? "margin-bottom:30px" : "");
            // A null or empty list shows the localized empty state instead of any items.
            if (CommentsListToShow == null || CommentsListToShow.Count == 0)
            {
                builder.OpenElement(6, "div");
                builder.AddAttribute(7, "class", "empty-comments");
                builder.OpenElement(8, "div");
                builder.AddAttribute(9, "class", "empty-title");
                builder.AddContent(10, Localizer["Comments.NoCommentsYet"].Value);
                builder.CloseElement();
                builder.OpenElement(11, "div");
                builder.AddAttribute(12, "class", "empty-description");
                builder.AddContent(13, Localizer["Comments.BeTheFirst"].Value);
                builder.CloseElement();
                builder.CloseElement();
            }
            else
            {
                // Each top-level comment is built with a null parent. Its replies follow it with
                // the parent's Id, which is how BuildCommentItem tells replies from top-level
                // comments.
                foreach (var item in CommentsListToShow)
                {
                    builder.OpenRegion(14);
                    BuildCommentItem(builder, item, null);
                    builder.CloseRegion();
                    // Replies are skipped when SubComments is null or when the view shows gifts
                    // only.
                    if (item.SubComments != null && !ShowOnlyGifts)
                    {
                        foreach (var subitem in item.SubComments)
                        {
                            builder.OpenRegion(15);
                            BuildCommentItem(builder, subitem, item.Id);
                            builder.CloseRegion();
                        }
                    }
                }
            }
            builder.CloseElement();
            // In gift-only mode no input bar is rendered, so nothing can be submitted from this
            // view.
            if (!ShowOnlyGifts)
            {
                builder.OpenRegion(16);
                BuildCommentInput(builder);
                builder.CloseRegion();
            }
            builder.CloseElement();
        }
        /// <summary>
        /// The cancel button clears the selection. The edit and delete icons appear only when the
        /// selected comment's author matches the cascaded ProfileId.
        /// </summary>
        private void BuildSelectionHeader(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "selected-comment-header");
            builder.OpenComponent<Renvalin.Components.BackButton.BackButton>(2);
            builder.AddAttribute(3, "IconName", "cancel");
            builder.AddAttribute(4, "IconColor", "white");
            builder.AddAttribute(5, "IsButton", false);
            builder.AddAttribute(6, "OnBackClick", EventCallback.Factory.Create(this, CancelSelection));
            builder.CloseComponent();
            builder.OpenElement(7, "div");
            builder.AddContent(8, Localizer["Comments.CommentSelected"].Value);
            builder.CloseElement();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "icon-container");
            if (SelectedComment?.ProfileId == ProfileId)
            {
                builder.OpenElement(11, "img");
                builder.AddAttribute(12, "src", "_content/Renvalin.Pages.Maui/images/icons/edit-white.svg");
                builder.AddAttribute(13, "class", "edit-icon");
                builder.AddAttribute(14, "alt", "edit");
                builder.AddAttribute(15, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, PrepareEdit));
                builder.CloseElement();
                builder.OpenElement(16, "img");
                builder.AddAttribute(17, "src", "_content/Renvalin.Pages.Maui/images/icons/delete.svg");
                builder.AddAttribute(18, "class", "delete-icon");
                builder.AddAttribute(19, "alt", "delete");
                // The reply flag and parent stored at selection time are passed on so the host can
                // locate a reply. "== true" maps a null flag to false.
                builder.AddAttribute(20, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => DeleteComment(SelectedComment.Id, SelectedCommentIsReply == true, SelectedCommentParentId)));
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
        }
        private void BuildCommentItem(RenderTreeBuilder builder, Comment comment, Guid? parentCommentId)
        {
            // A parent id is what marks the item as a reply; top-level comments are built with
            // null.
            bool isReply = parentCommentId.HasValue;
            // Highlights the item whose Id matches the current selection.
            string selectedClass = SelectedComment?.Id == comment.Id ? "selected-comment" : "";
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "snap-container");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "id", comment.Id);
            // Only top-level items get the "just-added" class; a new reply has JustAdded set but
            // no class reflects it here.
            builder.AddAttribute(4, "class", isReply ? "main-container " + selectedClass : "main-container " + selectedClass + " " + (comment.JustAdded ? "just-added" : ""));
            // A tap selects the comment, or clears the selection (SelectComment).
            builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SelectComment(comment, isReply, parentCommentId)));
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", isReply ? "avatar-container-sub" : "avatar-container");
            // Tapping the avatar or the name opens the author's profile through NavigateToProfile.
            builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => NavigateToProfile(comment.IsCelebrity, comment.ProfileId)));
            // Without an AvatarUrl, raw markup with the default image and a reply- or
            // comment-specific class is emitted.
            if (!string.IsNullOrEmpty(comment.AvatarUrl))
            {
                builder.OpenElement(8, "img");
                builder.AddAttribute(9, "class", isReply ? "avatar-image-sub" : "avatar-image");
                builder.AddAttribute(10, "src", comment.AvatarUrl);
                builder.CloseElement();
            }
            else
            {
                string defaultClass = isReply ? "avatar-image-sub profile-photo-default-sub-comment" : "avatar-image profile-photo-default-comment";
                builder.AddMarkupContent(11, $"<div class=\"{defaultClass}\"><img src=\"{DefaultUserImage}\" alt=\"default-user-image\"></div>");
            }
            builder.CloseElement();
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "comment-container");
            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "commenter-name");
            builder.AddAttribute(16, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => NavigateToProfile(comment.IsCelebrity, comment.ProfileId)));
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "fs-12 fw-600");
            builder.AddContent(19, comment.Name);
            builder.CloseElement();
            builder.OpenElement(20, "div");
            builder.AddAttribute(21, "class", "fs-12 mid-gray");
            // Humanizer turns the date into relative text such as "2 hours ago".
            builder.AddContent(22, comment.Date.Humanize());
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "fs-13 comment-text");
            builder.AddContent(25, comment.CommentText);
            builder.CloseElement();
            builder.OpenElement(26, "div");
            builder.AddAttribute(27, "class", "fs-12 contrast-medium comment-info-container");
            builder.OpenElement(28, "div");
            builder.AddAttribute(29, "class", "fs-12 fw-600 mid-gray");
            builder.AddContent(30, comment.NumberOfLikes);
            builder.AddContent(31, " ");
            // The singular text is used only for exactly 1 like; 0 and every other count take the
            // plural.
            builder.AddContent(32, comment.NumberOfLikes == 1 ? Localizer["Comments.like"].Value : Localizer["Comments.likes"].Value);
            builder.CloseElement();
            if (!isReply)
            {
                // The Reply link is offered only on top-level comments, and only when the viewer
                // is the post's creator.
                if (PostCreatorId == ProfileId)
                {
                    builder.OpenElement(33, "div");
                    builder.AddAttribute(34, "class", "fs-12 fw-600 mid-gray");
                    builder.AddAttribute(35, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => PrepareReply(comment.Id, comment.Name)));
                    // Stops the tap from bubbling to the enclosing main container. Otherwise its
                    // onclick would run SelectComment, which calls CancelReply and would undo the
                    // reply mode PrepareReply has just set.
                    builder.AddEventStopPropagationAttribute(36, "onclick", true);
                    builder.AddContent(37, Localizer["Comments.Reply"].Value);
                    builder.CloseElement();
                }
            }
            else
            {
                builder.OpenElement(38, "div");
                builder.AddAttribute(39, "class", "fs-12 fw-600 mid-gray");
                builder.AddContent(40, Localizer["Comments.Translate"].Value);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(41, "div");
            builder.AddAttribute(42, "class", "gift-like-container");
            // GiftUrl serves both as a CSS class and as a file name. For example, "rose" gives the
            // class "gift-box rose" and the image "images/gifts/rose.png".
            if (!string.IsNullOrEmpty(comment.GiftUrl))
            {
                builder.OpenElement(43, "div");
                builder.AddAttribute(44, "class", "gift-box " + comment.GiftUrl);
                builder.OpenElement(45, "img");
                builder.AddAttribute(46, "src", "_content/Renvalin.Pages.Maui/images/gifts/" + comment.GiftUrl + ".png");
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.OpenElement(47, "div");
            // The heart picks the reply or comment like endpoint from isReply; both handlers
            // toggle the model in place.
            builder.AddAttribute(48, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => isReply ? LikeUnlikeReply(comment) : LikeUnlike(comment)));
            builder.OpenElement(49, "img");
            // A red heart shows when IsLiked is set and an outline heart otherwise.
            builder.AddAttribute(50, "src", comment.IsLiked ? "_content/Renvalin.Pages.Maui/images/icons/heart-red.svg" : "_content/Renvalin.Pages.Maui/images/icons/heart.svg");
            builder.AddAttribute(51, "class", "icon");
            builder.AddAttribute(52, "alt", "heart-red");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(53, "div");
            builder.AddAttribute(54, "class", "snap-to");
            // Delete is offered to the comment's author or to the post creator, both compared with
            // userProvider.ProfileId.
            if (comment.ProfileId == userProvider.ProfileId || PostCreatorId == userProvider.ProfileId)
            {
                builder.OpenElement(55, "div");
                builder.AddAttribute(56, "class", "option delete");
                builder.AddAttribute(57, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => DeleteComment(comment.Id, isReply, parentCommentId)));
                builder.AddMarkupContent(58, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/delete.svg\" alt=\"delete\">");
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
        }
        /// <summary>
        /// A reply banner and an edit banner can appear above the field, each with its own cancel
        /// action, followed by the user's avatar, the text field and the send icon.
        /// </summary>
        private void BuildCommentInput(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "comment-input-container");
            if (IsReplying)
            {
                builder.OpenElement(2, "div");
                builder.AddAttribute(3, "class", "reply-info-container fs-13");
                builder.OpenElement(4, "div");
                builder.AddAttribute(5, "class", "fs-13 mid-gray");
                builder.AddContent(6, Localizer["Comments.ReplyingTo"].Value);
                builder.AddContent(7, " ");
                builder.AddContent(8, ReplyToCommentAuthor);
                builder.CloseElement();
                builder.OpenElement(9, "img");
                builder.AddAttribute(10, "src", "_content/Renvalin.Pages.Maui/images/icons/close.svg");
                builder.AddAttribute(11, "class", "close");
                builder.AddAttribute(12, "alt", "close");
                builder.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CancelReply));
                builder.CloseElement();
                builder.CloseElement();
            }
            if (IsEditing)
            {
                builder.OpenElement(14, "div");
                builder.AddAttribute(15, "class", "reply-info-container fs-13 fw-600");
                builder.OpenElement(16, "div");
                builder.AddAttribute(17, "class", "fs-13 fw-600");
                builder.AddContent(18, Localizer["Comments.EditingComment"].Value);
                builder.CloseElement();
                builder.OpenComponent<Renvalin.Components.BackButton.BackButton>(19);
                builder.AddAttribute(20, "IconName", "cancel");
                builder.AddAttribute(21, "IconColor", "background");
                builder.AddAttribute(22, "IsButton", false);
                builder.AddAttribute(23, "OnBackClick", EventCallback.Factory.Create(this, CancelEdit));
                builder.CloseComponent();
                builder.CloseElement();
            }
            builder.OpenElement(24, "div");
            builder.AddAttribute(25, "class", "comment-input-inner-container");
            builder.OpenElement(26, "div");
            if (!string.IsNullOrEmpty(userProvider.ProfilePicture))
            {
                builder.OpenElement(27, "img");
                builder.AddAttribute(28, "src", userProvider.ProfilePicture);
                builder.AddAttribute(29, "class", "user-avatar");
                builder.AddAttribute(30, "alt", "profilepicture");
                builder.CloseElement();
            }
            else
            {
                builder.AddMarkupContent(31, $"<div class=\"user-avatar profile-photo-default\"><img src=\"{DefaultUserImage}\" alt=\"default-user-image\"></div>");
            }
            builder.CloseElement();
            builder.OpenElement(32, "div");
            builder.AddAttribute(33, "class", "comment-input");
            builder.OpenElement(34, "form");
            // Pressing enter in the form and tapping the send icon both lead to SubmitComment.
            builder.AddAttribute(35, "onsubmit", EventCallback.Factory.Create<EventArgs>(this, SubmitComment));
            builder.OpenElement(36, "input");
            builder.AddAttribute(37, "id", "commentInput");
            // Keeps CommentText updated on every keystroke, so the send icon appears as soon as
            // the text is not blank.
            builder.AddAttribute(38, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, CommentTextChanged));
            builder.AddAttribute(39, "class", "form-control rounded-pill comment-input-field fs-13");
            builder.AddAttribute(40, "type", "text");
            // Bound to CommentText, so the text that PrepareEdit copies in shows up in the field
            // on the next render.
            builder.AddAttribute(40, "value", CommentText);
            // The localized format string receives Username as its argument.
            builder.AddAttribute(41, "placeholder", string.Format(Localizer["Comments.AddCommentFor"].Value, Username));
            builder.AddAttribute(42, "onfocusin", EventCallback.Factory.Create<FocusEventArgs>(this, OnFocusIn));
            builder.AddAttribute(43, "onfocusout", EventCallback.Factory.Create<FocusEventArgs>(this, OnFocusOut));
            // Stores the rendered input in inputRef for focusing and clearing.
            builder.AddElementReferenceCapture(44, value => inputRef = value);
            builder.CloseElement();
            // The send icon is hidden for text that is empty or only whitespace, such as "   ".
            if (!string.IsNullOrEmpty(CommentText.Trim()))
            {
                builder.OpenElement(45, "img");
                builder.AddAttribute(46, "src", "_content/Renvalin.Pages.Maui/images/icons/share-teal.svg");
                builder.AddAttribute(47, "class", "send-icon icon");
                builder.AddAttribute(48, "alt", "share");
                builder.AddAttribute(49, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SubmitComment));
                // In left-to-right layouts the icon sits at the right edge; in right-to-left
                // layouts it sits at the left edge and is flipped horizontally.
                builder.AddAttribute(50, "style", dir == "ltr" ? "right: 0px;" : "left: 0px; transform: scaleX(-1)");
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        /// <summary>
        /// Imports the JS module once, wraps this component for callbacks, and hands both the
        /// wrapper and optionsOffcanvas to the script's initializeRef.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Post/Comments.razor.js");
                objRef = DotNetObjectReference.Create(this);
                await module.InvokeVoidAsync("initializeRef", objRef, optionsOffcanvas);
            }
        }
        /// <summary>
        /// The cached list is painted first. It is refetched only when the host's NumberOfComments
        /// disagrees; for example, a host count of 12 with 10 cached comments triggers
        /// FetchPostComments, and both lists are replaced with the new result.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                CommentList response = await commentsCache.GetPostComments(userProvider.ProfileId, PostId);
                PostCreatorId = response.PostCreatorId;
                CommentsList = response.Comments;
                CommentsListToShow = CommentsList;
                // Renders the cached comments before the possibly slower refresh starts.
                StateHasChanged();
                if (NumberOfComments != CommentsList.Count)
                {
                    CommentList newResponse = await commentsCache.FetchPostComments(userProvider.ProfileId, PostId);
                    CommentsList = newResponse.Comments;
                    CommentsListToShow = CommentsList;
                    StateHasChanged();
                }
            }
            catch (Exception)
            {
                // Any failure in either load shows the not-loaded alert; the finally block still
                // hides the loader.
                WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject { AlertMessage = Localizer["Alert.CommentsNotLoaded"], IconToShow = Icon.Error, IsRedBackground = true }));
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }
        /// <summary>
        /// Takes one of three branches: a reply when reply mode has a target, an edit when a
        /// comment is selected for editing, and a new top-level comment otherwise. A blank text or
        /// a locked profile does nothing. An API result without IsSuccess leaves the state
        /// unchanged and shows no alert, while a thrown exception shows the not-added alert.
        /// </summary>
        private async void SubmitComment()
        {
            // Because of the short-circuit, the lock check and its alert run only when there is
            // non-blank text.
            if (!string.IsNullOrEmpty(CommentText.Trim()) && CheckProfileStatus())
            {
                await ToggleLoading.InvokeAsync(true);
                try
                {
                    // Both the flag and the target id are needed; the flag alone falls through to
                    // the other branches.
                    if (IsReplying && ReplyToCommentId.HasValue)
                    {
                        var sendCommentResponse = await fanAPI.AddReplyAsync(new ReplyInputDto { CommentId = ReplyToCommentId.Value, Text = CommentText });
                        if (sendCommentResponse.IsSuccess)
                        {
                            // The reply is built locally from the id returned by the API and the
                            // current user's data, with the local time as its date and no likes.
                            var newComment = new Comment
                            {
                                Id = sendCommentResponse.Result.Value,
                                ProfileId = ProfileId,
                                Name = userProvider.Username,
                                AvatarUrl = userProvider.ProfilePicture,
                                CommentText = CommentText,
                                Date = DateTime.Now,
                                IsLiked = false,
                                NumberOfLikes = 0,
                                JustAdded = true
                            };
                            // First() throws when the parent is not in CommentsListToShow, for
                            // example after a search filtered it out; the catch below then shows
                            // the not-added alert. A null SubComments list is replaced with a new
                            // one before the reply is added.
                            var SubCommentsList = CommentsListToShow.Where(comment => comment.Id == ReplyToCommentId).First().SubComments;
                            if (SubCommentsList == null)
                                SubCommentsList = new List<Comment>();
                            SubCommentsList.Add(newComment);
                            CommentsListToShow.Where(comment => comment.Id == ReplyToCommentId).First().SubComments = SubCommentsList;
                            // CancelReply clears the reply target and, through CancelEdit, empties
                            // both CommentText and the DOM field.
                            await CancelReply();
                            StateHasChanged();
                            await OnCommentAdded.InvokeAsync();
                            // Scrolls by one item in JS so the new reply comes into view.
                            await module.InvokeVoidAsync("scrollOneComment");
                        }
                    }
                    else if (IsEditing && SelectedComment != null)
                    {
                        // The flag stored at selection time chooses between the reply and comment
                        // edit endpoints.
                        if (SelectedCommentIsReply == true)
                        {
                            var replyUpdate = await fanAPI.EditReplyAsync(new EditCommentInputDto
                            {
                                Id = SelectedComment.Id,
                                Text = CommentText
                            });
                            if (replyUpdate.IsSuccess)
                            {
                                // A reply is found in two steps, first the parent by
                                // SelectedCommentParentId and then the reply by its Id. Only the
                                // text and IsEdited change locally.
                                var replyToBeUpdated = CommentsListToShow.Where(comment => comment.Id == SelectedCommentParentId).First().SubComments.Where(reply => reply.Id == SelectedComment.Id).First();
                                replyToBeUpdated.CommentText = CommentText;
                                replyToBeUpdated.IsEdited = true;
                                await CancelEdit();
                                StateHasChanged();
                            }
                        }
                        else
                        {
                            var commentUpdate = await fanAPI.EditCommentAsync(new EditCommentInputDto
                            {
                                Id = SelectedComment.Id,
                                Text = CommentText
                            });
                            if (commentUpdate.IsSuccess)
                            {
                                var commentToBeUpdated = CommentsListToShow.Where(comment => comment.Id == SelectedComment.Id).First();
                                commentToBeUpdated.CommentText = CommentText;
                                commentToBeUpdated.IsEdited = true;
                                await CancelEdit();
                                StateHasChanged();
                            }
                        }
                    }
                    else if (!IsReplying && !IsEditing)
                    {
                        // A new top-level comment is posted against PostId.
                        var sendCommentResponse = await fanAPI.AddCommentAsync(new CommentInputDto { PostId = PostId, Text = CommentText });
                        if (sendCommentResponse.IsSuccess)
                        {
                            var newComment = new Comment
                            {
                                Id = sendCommentResponse.Result.Value,
                                ProfileId = ProfileId,
                                Name = userProvider.Username,
                                AvatarUrl = userProvider.ProfilePicture,
                                CommentText = CommentText,
                                Date = DateTime.Now,
                                IsLiked = false,
                                NumberOfLikes = 0,
                                JustAdded = true
                            };
                            // Added at the end of the shown list, which is also CommentsList
                            // unless a search has replaced it.
                            CommentsListToShow.Add(newComment);
                            // CancelEdit here clears the text field after posting, even though no
                            // edit was in progress.
                            await CancelEdit();
                            StateHasChanged();
                            await OnCommentAdded.InvokeAsync();
                            // The new comment is last, so the view scrolls to the bottom.
                            await module.InvokeVoidAsync("scrollToBottom");
                        }
                    }
                }
                catch (Exception)
                {
                    WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject { AlertMessage = Localizer["Alert.CommentNotAdded"], IconToShow = Icon.Error, IsRedBackground = true }));
                }
                finally
                {
                    await ToggleLoading.InvokeAsync(false);
                }
            }
        }
        /// <summary>
        /// A locked profile gets an alert and blocks the submit; any other status lets it proceed.
        /// </summary>
        private bool CheckProfileStatus()
        {
            if (userProvider.ProfileStatus == ProfileStatus.Locked)
            {
                WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject { AlertMessage = Localizer["Alert.CommentAccountLocked"], IconToShow = Icon.Error }));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Matches the text case-insensitively under the invariant culture against the author name
        /// or the comment text; for example, "ann" matches the name "Anna". An empty string matches
        /// every comment, and a null value restores the full list. The filter builds a new list, so
        /// later adds go only to that copy.
        /// </summary>
        private void SearchComments(ChangeEventArgs args)
        {
            if (args.Value != null)
            {
                CommentsListToShow = CommentsList.Where(comment => comment.Name.Contains(args.Value.ToString(), StringComparison.InvariantCultureIgnoreCase) || comment.CommentText.Contains(args.Value.ToString(), StringComparison.InvariantCultureIgnoreCase)).ToList();
            }
            else
            {
                CommentsListToShow = CommentsList;
            }
        }
        /// <summary>
        /// Optimistic toggle: a comment with IsLiked false and 4 likes becomes true with 5 before
        /// the call. A failed result or an exception flips it back to false with 4, and only the
        /// exception also shows an alert.
        /// </summary>
        private async Task LikeUnlike(Comment comment)
        {
            try
            {
                comment.IsLiked = !comment.IsLiked;
                comment.NumberOfLikes = comment.IsLiked ? comment.NumberOfLikes + 1 : comment.NumberOfLikes - 1;
                var sendLikeResponse = await fanAPI.LikeCommentAsync(new SubmitLikeDto { Id = comment.Id, Like = comment.IsLiked });
                if (!sendLikeResponse.IsSuccess)
                {
                    comment.IsLiked = !comment.IsLiked;
                    comment.NumberOfLikes = comment.IsLiked ? comment.NumberOfLikes + 1 : comment.NumberOfLikes - 1;
                }
            }
            catch (Exception)
            {
                comment.IsLiked = !comment.IsLiked;
                comment.NumberOfLikes = comment.IsLiked ? comment.NumberOfLikes + 1 : comment.NumberOfLikes - 1;
                WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject { AlertMessage = Localizer["Alert.CommentCouldntBeLiked"], IconToShow = Icon.Error, IsRedBackground = true }));
            }
        }
        /// <summary>
        /// Same optimistic toggle and rollback as LikeUnlike, sent to the reply like endpoint.
        /// </summary>
        private async Task LikeUnlikeReply(Comment comment)
        {
            try
            {
                comment.IsLiked = !comment.IsLiked;
                comment.NumberOfLikes = comment.IsLiked ? comment.NumberOfLikes + 1 : comment.NumberOfLikes - 1;
                var sendLikeResponse = await fanAPI.LikeReplyAsync(new SubmitLikeDto { Id = comment.Id, Like = comment.IsLiked });
                if (!sendLikeResponse.IsSuccess)
                {
                    comment.IsLiked = !comment.IsLiked;
                    comment.NumberOfLikes = comment.IsLiked ? comment.NumberOfLikes + 1 : comment.NumberOfLikes - 1;
                }
            }
            catch (Exception)
            {
                comment.IsLiked = !comment.IsLiked;
                comment.NumberOfLikes = comment.IsLiked ? comment.NumberOfLikes + 1 : comment.NumberOfLikes - 1;
                WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject { AlertMessage = Localizer["Alert.CommentCouldntBeLiked"], IconToShow = Icon.Error, IsRedBackground = true }));
            }

        }
        /// <summary>
        /// Only scrolls the item into view and passes its id, reply flag and parent to the host.
        /// The local list changes in RemoveCommentFromList.
        /// </summary>
        private async Task DeleteComment(Guid CommentId, bool isReply, Guid? ParentCommentId = null)
        {
            await module.InvokeVoidAsync("scrollCommentToView", CommentId);
            await OnDeleteComment.InvokeAsync((CommentId, isReply, ParentCommentId));
        }
        /// <summary>
        /// Called by the host after a deletion. The comment or reply is removed from the shown list,
        /// and the selection and the delete prompt are cleared.
        /// </summary>
        public async Task RemoveCommentFromList(Guid CommentId, bool isReply, Guid? ParentCommentId)
        {
            await module.InvokeVoidAsync("scrollCommentToView", CommentId);
            if (!isReply)
            {
                // FindIndex returns -1 when the id is missing, and RemoveAt(-1) then throws
                // ArgumentOutOfRangeException.
                int index = CommentsListToShow.FindIndex(comment => comment.Id == CommentId);
                CommentsListToShow.RemoveAt(index);
            }
            else
            {
                // A reply is located under its parent in CommentsListToShow. First() throws if the
                // parent is absent, and a null SubComments list would throw as well.
                int index = CommentsListToShow.Where(comment => comment.Id == ParentCommentId).First().SubComments.FindIndex(reply => reply.Id == CommentId);
                CommentsListToShow.Where(comment => comment.Id == ParentCommentId).First().SubComments.RemoveAt(index);
            }
            // Clears the selection and the edit state, since the removed comment may have been the
            // selected one.
            CancelSelection();
            showDeletePrompt = false;
            StateHasChanged();
        }
        /// <summary>
        /// Pushes the current base-relative path onto historyState so GoBack can return here,
        /// notifies the host, then routes by target. The viewer's own id goes to "my-profile", a
        /// celebrity to "creator-profile/{id}", and anyone else to "fan-profile-new/{id}".
        /// </summary>
        private async void NavigateToProfile(bool IsCelebrity, Guid Id)
        {
            historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
            await OnViewProfile.InvokeAsync();
            if (Id == ProfileId)
            {
                Navigation.NavigateTo($"my-profile");
            }
            else if (IsCelebrity)
            {
                Navigation.NavigateTo($"creator-profile/{Id}");
            }
            else
            {
                Navigation.NavigateTo($"fan-profile-new/{Id}");
            }
        }
        private async Task ReportComment()
        {
            await HideOptions();
        }
        /// <summary>
        /// Closes the drawer first, then hands the id and name stored by ShowOptions to the host.
        /// </summary>
        private async Task MuteUser()
        {
            await HideOptions();
            await OnMute.InvokeAsync((selectedCommentProfileId, selectedCommentUsername));
        }
        /// <summary>
        /// Closes the drawer first, then hands the stored id and name to the host's unfollow
        /// handler.
        /// </summary>
        private async Task UnfollowUser()
        {
            await HideOptions();
            await OnUnfollow.InvokeAsync((selectedCommentProfileId, selectedCommentUsername));
        }
        /// <summary>
        /// Clears any selection first, which also clears edit mode, so reply mode starts from an
        /// empty field.
        /// </summary>
        private void PrepareReply(Guid CommentId, string CommenterName)
        {
            CancelSelection();
            IsReplying = true;
            ReplyToCommentId = CommentId;
            ReplyToCommentAuthor = CommenterName;
            inputRef.FocusAsync();
        }
        /// <summary>
        /// Clears the reply target and then the text through CancelEdit.
        /// </summary>
        private async Task CancelReply()
        {
            IsReplying = false;
            ReplyToCommentId = null;
            ReplyToCommentAuthor = "";

            await CancelEdit();
        }
        /// <summary>
        /// Expects SelectedComment to be set; the edit icon that calls it is rendered only while a
        /// comment is selected. The copied text appears in the field through its value attribute.
        /// </summary>
        private void PrepareEdit()
        {
            IsEditing = true;
            CommentText = SelectedComment.CommentText;
            inputRef.FocusAsync();
        }
        /// <summary>
        /// CommentText is cleared on the .NET side and then in the DOM. Clearing only the field would
        /// leave stale text that could be sent.
        /// </summary>
        private async Task CancelEdit()
        {
            IsEditing = false;
            CommentText = "";
            await module.InvokeVoidAsync("clearCommentField", inputRef);
        }
        /// <summary>
        /// Records the target for MuteUser and UnfollowUser, switches the navigation bar to the
        /// primary color, and opens the drawer in JS. OffcanvasHidden later switches the bar back.
        /// </summary>
        private async void ShowOptions(Comment comment, bool isReply)
        {
            selectedCommentId = comment.Id;
            selectedCommentProfileId = comment.ProfileId;
            selectedCommentProfilePicture = comment.AvatarUrl;
            selectedCommentUsername = comment.Name;
            selectedCommentIsReply = isReply;
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                NavigationBarColor = NavigationBarColorUpdate.Primary
            }));
            await module.InvokeVoidAsync("showOptionsDrawer", selectedCommentId);

        }
        /// <summary>
        /// Used by the mute, unfollow and report actions to close the drawer before they act.
        /// </summary>
        private async Task HideOptions()
        {
            await module.InvokeVoidAsync("hideOptionsDrawer");
        }
        /// <summary>
        /// Any reply in progress is cancelled first. With nothing selected, the tapped comment
        /// becomes selected; tapping the selected comment again deselects it. Tapping a different
        /// comment while one is selected keeps the current selection.
        /// </summary>
        private void SelectComment(Comment comment, bool IsReply, Guid? selectedCommentParentId)
        {
            if (IsReplying || ReplyToCommentId.HasValue)
            {
                CancelReply();
            }
            if (!HasSelectedComment && SelectedComment == null)
            {
                HasSelectedComment = true;
                SelectedComment = comment;
                SelectedCommentIsReply = IsReply;
                SelectedCommentParentId = selectedCommentParentId;
            }
            else if (HasSelectedComment && SelectedComment != null && SelectedComment.Id == comment.Id)
            {
                CancelSelection();
            }
        }
        /// <summary>
        /// Resets all four selection fields and leaves edit mode, which also empties the input.
        /// </summary>
        private void CancelSelection()
        {
            HasSelectedComment = false;
            SelectedComment = null;
            SelectedCommentIsReply = null;
            SelectedCommentParentId = null;
            CancelEdit();
        }
        /// <summary>
        /// A null value is stored as an empty string, so later Trim() calls on CommentText do not
        /// throw.
        /// </summary>
        private void CommentTextChanged(ChangeEventArgs args)
        {
            if (args.Value != null)
            {
                CommentText = args.Value.ToString();
            }
            else
            {
                CommentText = "";
            }

        }
        /// <summary>
        /// Only on Android: sets the status bar to the primary color and sends
        /// FullScreenMessage(false, true) while the field has focus.
        /// </summary>
        private async Task OnFocusIn(Microsoft.AspNetCore.Components.Web.FocusEventArgs args)
        {
            if (deviceInfo.IsAndroid)
            {
                double ComponentHeight = await module.InvokeAsync<double>("getElementHeight", "offcanvasBottomComments");
                WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
                {
                    StatusBarColor = StatusBarColorUpdate.Primary
                }));
                WeakReferenceMessenger.Default.Send(new FullScreenMessage(false, true));
            }
        }
        /// <summary>
        /// Only on Android: sends FullScreenMessage(true, false) when focus leaves the field,
        /// reversing the message sent on focus.
        /// </summary>
        private void OnFocusOut(Microsoft.AspNetCore.Components.Web.FocusEventArgs args)
        {
            if (deviceInfo.IsAndroid)
            {
                WeakReferenceMessenger.Default.Send(new FullScreenMessage(true, false));
            }
        }
        /// <summary>
        /// Called from JS through objRef when the options drawer closes; it restores the navigation
        /// bar color that ShowOptions changed.
        /// </summary>
        [JSInvokable]
        public async void OffcanvasHidden()
        {
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                NavigationBarColor = NavigationBarColorUpdate.Background
            }));
        }
        /// <summary>
        /// Navigates to the path popped from historyState, the counterpart of the push made in
        /// NavigateToProfile.
        /// </summary>
        private void GoBack()
        {
            Navigation.NavigateTo(historyState.PopPage());
        }
    }
}
