/*
 * Renders a profile editing page as a hand-built render tree with one main form and three
 * subscreens: bio, password, and links (a list view or an add/edit form). A set of boolean flags
 * decides which screen is drawn. On initialization it loads the country and gender lists, then the
 * profile, and copies the profile's values into private fields. Change handlers validate each
 * field into `ValidationErrors` and mark the form dirty, and the main Save sends the photo change
 * and profile fields. The bio, password and each link action are saved through their own API
 * calls. Link reordering is done by a JavaScript sort script that calls back into
 * `UpdateLinkIndex`, and native back presses arrive through `HandleNativeBack`, which is
 * subscribed on init and removed in `Dispose`.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Renvalin.Components.Alert;
using Renvalin.Components.BackButton;
using Renvalin.Components.BottomMenu;
using Renvalin.Components.CentralPrompt;
using Renvalin.Domain.Shared;
using Renvalin.FanGateway.Contracts;
using Renvalin.Services.ProfileService.Application.Contracts.Requests;
using Renvalin.Services.ProfileService.Domain.Shared;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;
using Renvalin.Shared.UserState.FanVotingProfile;
using Renvalin.Shared.UserState.VotingProfile;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Timers;
using Timer = System.Timers.Timer;

namespace Renvalin.Pages.Maui.Profile
{
    /// <summary>
    /// The optional bool segment fills `IsNavigatedTo`. When it is absent or false, `CloseEdit`
    /// hands control back through `OnCancel` instead of navigating, so the same component works
    /// both as a routed page and as an embedded child.
    /// </summary>
    [Route("/voting-edit-profile/{IsNavigatedTo:bool?}")]
    public class EditProfile : ComponentBase, IDisposable
    {
        #region Parameters
        /// <summary>
        /// When true, initialization darkens the status and navigation bars and hides the bottom
        /// navigation, and `Dispose` shows that navigation again. An embedding host can pass false
        /// to leave its own chrome alone.
        /// </summary>
        [Parameter]
        public bool changeNav { get; set; } = true;
        [Parameter]
        public EventCallback OnSave { get; set; }
        /// <summary>
        /// Invoked by `CloseEdit` for the non-routed case, carrying `hasMadeChanges` so the host
        /// knows whether anything was saved before the page closed.
        /// </summary>
        [Parameter]
        public EventCallback<bool> OnCancel { get; set; }
        [Parameter]
        public bool? IsNavigatedTo { get; set; }
        /// <summary>
        /// Each load or save calls this with true before its work and with false in a `finally`, so
        /// the overlay is cleared even when the request throws.
        /// </summary>
        [CascadingParameter]
        protected EventCallback<bool> ToggleLoading { get; set; }
        /// <summary>
        /// Receives "voting-nav-bar-none" on init and "voting-nav-bar" on dispose, and only when
        /// `changeNav` is set.
        /// </summary>
        [CascadingParameter]
        protected EventCallback<string> ToggleNav { get; set; }
        #endregion
        #region Injections
        /// <summary>
        /// This cache and `votingProfileCache` are told to refetch after the picture changes.
        /// `votingProfileCache` alone is also told after a bio save.
        /// </summary>
        [Inject]
        private FanVotingProfileCache fanVotingProfileCache { get; set; }
        [Inject]
        private VotingProfileCache votingProfileCache { get; set; }
        /// <summary>
        /// Checked only before picking from the library. If it is refused, an alert is shown and no
        /// picker opens.
        /// </summary>
        [Inject]
        private IPermissionService permissionService { get; set; }
        [Inject]
        private ISettingsProvider settingsProvider { get; set; }
        /// <summary>
        /// `IsExternalLogin` hides the password row on the main form. `ProfilePicture` is updated
        /// locally after a picture upload or removal.
        /// </summary>
        [Inject]
        private UserProvider userProvider { get; set; }
        [Inject]
        private IStringLocalizer<Texts> Localizer { get; set; }
        [Inject]
        private NavigationManager Navigation { get; set; }
        /// <summary>
        /// Supplies the native back event and, in `CloseEdit`, the page to return to when the
        /// component was reached by route.
        /// </summary>
        [Inject]
        private HistoryState historyState { get; set; }
        [Inject]
        private IJSRuntime JS { get; set; }
        /// <summary>
        /// Carries every profile read and write: loading the profile, the main update, the bio,
        /// password, picture and link calls.
        /// </summary>
        [Inject]
        private IFanAPI fanAPI { get; set; }
        [Inject]
        private IMediaService mediaService { get; set; }
        #endregion
        #region Variables
        /// <summary>
        /// Null until the first `OnAfterRenderAsync` finishes importing the script. Every later
        /// `InvokeVoidAsync` on it relies on that import having completed.
        /// </summary>
        private IJSObjectReference module;
        /// <summary>
        /// Handed to the module's `initializeDotNetHelper`. `UpdateLinkIndex` is the one
        /// `[JSInvokable]` method on this component.
        /// </summary>
        private DotNetObjectReference<EditProfile> objRef;
        /// <summary>
        /// Comes from the media service with the picked or taken image. It becomes the blob's
        /// ContentType header in `UploadProfilePic`, and is cleared when the picture is removed.
        /// </summary>
        private string profilePicContentType = "";
        /// <summary>
        /// Either the picture value loaded from the profile or a base64 data URI built from newly
        /// picked bytes. An empty value makes the photo area show the default icon and the add
        /// text.
        /// </summary>
        private string ProfileImage = "";
        private bool showProfilePicturePrompt = false; // Show prompt with Profile Picture options
        /// <summary>
        /// A non-null value means a new picture is waiting for Save. `RemoveProfilePicture` sets it
        /// back to null.
        /// </summary>
        private byte[] ProfilePictureBytes;
        /// <summary>
        /// Set by `RemoveProfilePicture` and cleared whenever a new image is chosen. Save uses it
        /// to clear the picture on the server.
        /// </summary>
        private bool HasDeletedProfileImage = false;
        private string FirstName { get; set; } = "";
        private string LastName { get; set; } = "";
        private string Username { get; set; } = "";
        private string OldUsername { get; set; } = "";
        /// <summary>
        /// The three password fields are filled only by the password inputs' change handlers.
        /// `ClosePasswordSection` clears them.
        /// </summary>
        private string OldPassword { get; set; } = "";
        private string Password { get; set; } = "";
        private string ConfirmPassword { get; set; } = "";
        /// <summary>
        /// Null means no date is set. The API's `DateTime.MinValue` is mapped to null on load and
        /// back to a minimum value on save.
        /// </summary>
        private DateTime? DateOfBirth { get; set; }
        /// <summary>
        /// `Guid.Empty` means nothing is selected. It matches the select's disabled placeholder and
        /// is what `ValidateGender` rejects.
        /// </summary>
        private Guid Gender { get; set; } = Guid.Empty;
        /// <summary>
        /// Starts as an empty array so the select renders with only its placeholder until
        /// `LoadProfileDropdowns` fills it.
        /// </summary>
        private IEnumerable<Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses.GenderModel> Genders = new Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses.GenderModel[0];
        /// <summary>
        /// `Guid.Empty` means no country is selected, the same convention as `Gender`.
        /// </summary>
        private Guid Location { get; set; } = Guid.Empty;
        private IEnumerable<Renvalin.Services.SettingsService.Application.Contracts.Country.Responses.CountryModel> Countries = new Renvalin.Services.SettingsService.Application.Contracts.Country.Responses.CountryModel[0];
        /// <summary>
        /// The bio being edited. It is compared with `OldBio` to decide whether leaving the bio
        /// screen needs the discard prompt.
        /// </summary>
        private string Bio { get; set; } = "";
        /// <summary>
        /// The last saved bio. Cancelling restores `Bio` from it, and a successful save moves the
        /// current text into it.
        /// </summary>
        private string OldBio { get; set; } = "";

        /// <summary>
        /// The four social handles are plain strings sent with the main Save. Instagram, YouTube
        /// and TikTok are validated on change; Facebook is not validated.
        /// </summary>
        private string Instagram { get; set; } = "";
        private string Youtube { get; set; } = "";
        private string Tiktok { get; set; } = "";
        private string Facebook { get; set; } = "";
        /// <summary>
        /// The URL and title of the link open in the edit form. They are bound to its two inputs
        /// and sent by `SaveLink`.
        /// </summary>
        private string LinkUrl { get; set; } = "";
        private string LinkTitle { get; set; } = "";
        /// <summary>
        /// Copied from the selected link. It shows the hidden-link notice and is kept on the model
        /// rebuilt after an edit.
        /// </summary>
        private bool isLinkHidden { get; set; }
        /// <summary>
        /// The URL and title as they were when the edit form opened. `BackFromEditLink` compares
        /// the current values with these to find unsaved edits.
        /// </summary>
        private string tempLinkUrl { get; set; } = "";
        private string tempLinkTitle { get; set; } = "";
        /// <summary>
        /// The list the page renders in the links view. It is rebuilt from `LinkPrimaryList`
        /// whenever the section opens or sorting ends.
        /// </summary>
        private List<Renvalin.Services.ProfileService.Application.Contracts.Responses.ExternalLinkModel> Links { get; set; } = new List<Renvalin.Services.ProfileService.Application.Contracts.Responses.ExternalLinkModel>();
        /// <summary>
        /// The working order. `UpdateLinkIndex` moves items here during a drag, and
        /// `SaveLinksOrder` sends this order.
        /// </summary>
        private List<Renvalin.Services.ProfileService.Application.Contracts.Responses.ExternalLinkModel> LinkPrimaryList { get; set; } = new List<Renvalin.Services.ProfileService.Application.Contracts.Responses.ExternalLinkModel>();
        /// <summary>
        /// The last order known to be saved. `DiscardLinksOrder` resets both other lists from it.
        /// </summary>
        private List<Renvalin.Services.ProfileService.Application.Contracts.Responses.ExternalLinkModel> LinkSecondaryList { get; set; } = new List<Renvalin.Services.ProfileService.Application.Contracts.Responses.ExternalLinkModel>();
        /// <summary>
        /// Keyed by field name, for example "FirstName" or "Instagram". Any entry at all disables
        /// the main Save button, even one belonging to a subscreen such as "Bio".
        /// </summary>
        private Dictionary<string, string> ValidationErrors = new Dictionary<string, string>();
        private bool ShowOldPassword { get; set; }
        private bool ShowPassword { get; set; }
        private bool ShowConfirmPassword { get; set; }
        /// <summary>
        /// Within the links section, true draws the add/edit form and false draws the list.
        /// </summary>
        private bool showEditLink = true;
        /// <summary>
        /// Used for both the textarea's maxlength and the counter's denominator, so the two stay in
        /// step.
        /// </summary>
        private int BioMaxLength = 150;
        /// <summary>
        /// `ShowBio`, `ShowPasswordSection` and `ShowLinks` select the subscreen. When all three
        /// are false, the main form is drawn.
        /// </summary>
        private bool ShowBio;
        private bool ShowPasswordSection;
        private bool ShowLinks;
        /// <summary>
        /// True while the inline delete confirmation is drawn under the edit form. It is set and
        /// cleared together with the bar colour changes.
        /// </summary>
        private bool showDeleteLinkPrompt = false;
        /// <summary>
        /// Null while adding a new link. Otherwise it holds the id of the link being edited, which
        /// also decides the form title and whether the delete button appears.
        /// </summary>
        private Guid? LinkId { get; set; } = null;
        private ProfileStatus profileStatus;
        /// <summary>
        /// Loaded from the profile. `CelebrityStatus.Accepted` makes the social handle inputs
        /// read-only and hides their errors.
        /// </summary>
        private CelebrityStatus celebrityStatus;
        /// <summary>
        /// A culture set through `DefaultThreadCurrentUICulture` wins over the current thread's
        /// culture. Any Arabic culture ("ar", "ar-AE", ...) gives right-to-left layout.
        /// </summary>
        private string dir => CultureInfo.DefaultThreadCurrentUICulture == null && CultureInfo.CurrentUICulture.Name.StartsWith("ar") || CultureInfo.DefaultThreadCurrentUICulture != null && CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar") ? "rtl" : "ltr";
        /// <summary>
        /// This is evaluated once per component instance, unlike `dir`, which is recomputed on
        /// every read. It picks the language segment of the terms link.
        /// </summary>
        private string language = (CultureInfo.DefaultThreadCurrentUICulture == null && CultureInfo.CurrentUICulture.Name.StartsWith("ar")) || (CultureInfo.DefaultThreadCurrentUICulture != null && CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar")) ? "ar" : "en";
        /// <summary>
        /// Ensures the bio textarea is auto-resized only once per opening of the bio screen, not on
        /// every render.
        /// </summary>
        private bool HasAutoResizedText;
        //Drag and Drop Properties
        private bool reorderingLinks;
        /// <summary>
        /// The captured list container, passed to the script's `initializeSort` and `disableSort`.
        /// </summary>
        private ElementReference? LinksListRef;
        /// <summary>
        /// Set on the first drag move and not cleared afterwards. It gates whether the
        /// order-changed prompt is part of the tree at all.
        /// </summary>
        private bool showOrderChangedPrompt;
        /// <summary>
        /// True from a drag move until the order is saved or discarded. While it is true, leaving
        /// the links list opens the prompt instead.
        /// </summary>
        private bool orderChanged;
        /// <summary>
        /// Set by any successful save (profile, bio, link, delete or order) and passed to
        /// `OnCancel` when the page closes.
        /// </summary>
        private bool hasMadeChanges;
        #endregion
        #region Menus
        /// <summary>
        /// The photo menu's four lists each hold two entries in the same order: choose from
        /// library, then remove. The texts are filled by `InitializeMenuTexts`.
        /// </summary>
        private List<string> MenuOptionTexts = new List<string>();
        private List<string> Icons = new List<string> { "photo", "trash" };
        private List<string> Events = new List<string> { "ChooseFromLibrary", "RemoveCurrentPicture" };
        private List<string> Colors = new List<string> { "mid-green", "red" };
        /// <summary>
        /// The reorder menu has a single entry whose event, "InitializeSorting", turns on drag
        /// mode.
        /// </summary>
        private List<string> ReorderLinksMenuOptionTexts = new List<string>();
        private List<string> ReorderLinksIcons = new List<string> { "sort" };
        private List<string> ReorderLinksEvents = new List<string> { "InitializeSorting" };
        private List<string> ReorderLinksColors = new List<string> { "mid-green" };
        private List<string> PromptMenuOptionTexts = new List<string>();
        private List<string> PromptMenuSubOptionTexts = new List<string>();
        /// <summary>
        /// The middle entry is rewritten to "DiscardEdit" by `Cancel` or "DiscardChanges" by
        /// `ShowDiscardChangesPrompt` just before the shared prompt is shown. "None" and "Close"
        /// have no case in `PromptMenuCallback`.
        /// </summary>
        private List<string> PromptEvents = new List<string> { "None", "DiscardChanges", "Close" };
        private List<string> PromptColors = new List<string> { "contrast fw-600", "color-primary fw-600", "contrast fw-400" };
        private List<string> OrderChangedPromptMenuOptionTexts = new List<string>();
        /// <summary>
        /// Three empty subtexts, one for each of the three order-prompt entries.
        /// </summary>
        private List<string> OrderChangedPromptMenuSubOptionTexts = new List<string> { "", "", "" };
        /// <summary>
        /// "SaveOrder" and "DiscardOrder" are handled in `PromptMenuCallback`. The first entry is
        /// the prompt's question text, and its event "None" does nothing.
        /// </summary>
        private List<string> OrderChangedPromptEvents = new List<string> { "None", "SaveOrder", "DiscardOrder" };
        private List<string> OrderChangedPromptColors = new List<string> { "contrast fw-600", "color-primary fw-600", "red fw-400" };
        #endregion
        #region Component References
        /// <summary>
        /// Captured while the bio screen renders and passed to the script's `autoResize`.
        /// </summary>
        private ElementReference? bioTextArea { get; set; }
        /// <summary>
        /// These references are filled by capture during rendering and are null before the element
        /// or component first renders. The reorder menu and the order prompt exist only while the
        /// links list is drawn.
        /// </summary>
        private BottomMenu bottomMenuEditProfile;
        private BottomMenu bottomMenuReorderLinks;
        private CentralPrompt centralPrompt;
        private CentralPrompt orderChangedPrompt;
        #endregion
        #region Layout
        /// <summary>
        /// Each element carries this attribute, and the same text is hard-coded in the inline
        /// markup strings, so styles keyed on it reach both kinds of element.
        /// </summary>
        private const string ScopeId = "b-lgjr89xnqc";

        /// <summary>
        /// Only one screen is rendered at a time: the main form when no subsection flag is set,
        /// otherwise bio, password or links. The photo bottom menu and the discard prompt are
        /// always rendered so that their captured references exist for every screen.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The container holds whichever screen is active. The photo menu and the discard
            // prompt are siblings after it, outside any screen condition.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "edit-profile-container");
            builder.AddAttribute(2, ScopeId);
            if (!ShowBio && !ShowPasswordSection && !ShowLinks)
            {
                // Each helper restarts its sequence numbers at 0, so every call is wrapped in its
                // own region to keep the diff sequence numbers unique.
                builder.OpenRegion(3);
                // The Save button's disabled state comes from `IsDisabled` at render time, so it
                // changes as soon as a handler sets the dirty flag or changes the error
                // dictionary.
                AddHeader(builder, EventCallback.Factory.Create<MouseEventArgs>(this, Cancel), "cancel", Localizer["EditProfile.PageTitle"],
                    TextButton(Localizer["EditProfile.SaveLink"], IsDisabled(), EventCallback.Factory.Create<MouseEventArgs>(this, Save)));
                builder.CloseRegion();
                builder.OpenRegion(4);
                BuildProfilePhoto(builder);
                builder.CloseRegion();
                builder.OpenRegion(5);
                BuildProfileDetails(builder);
                builder.CloseRegion();
            }
            if (ShowBio)
            {
                builder.OpenRegion(6);
                BuildBioSection(builder);
                builder.CloseRegion();
            }
            if (ShowPasswordSection)
            {
                builder.OpenRegion(7);
                BuildPasswordSection(builder);
                builder.CloseRegion();
            }
            if (ShowLinks)
            {
                // `showEditLink` starts true, but `ShowLinksSection` sets it false whenever links
                // exist, so the list view is what normally appears first.
                if (showEditLink)
                {
                    builder.OpenRegion(8);
                    BuildEditLinkSection(builder);
                    builder.CloseRegion();
                }
                else
                {
                    builder.OpenRegion(9);
                    BuildLinksListSection(builder);
                    builder.CloseRegion();
                }
            }
            builder.CloseElement();

            // Sequence numbers continue from the regions above in the same builder. They are fixed
            // per call site, as the render tree diff needs.
            builder.OpenComponent<BottomMenu>(10);
            builder.AddAttribute(11, "Callback", EventCallback.Factory.Create<string>(this, BottomMenuCallback));
            builder.AddAttribute(12, "Colors", Colors);
            builder.AddAttribute(13, "Events", Events);
            builder.AddAttribute(14, "Icons", Icons);
            builder.AddAttribute(15, "MenuOptionTexts", MenuOptionTexts);
            builder.AddAttribute(16, "OffCanvasHiddenNavigationBarColor", (NavigationBarColorUpdate?)NavigationBarColorUpdate.DarkNavigationbar);
            // Kept so that a tap on the photo can open the drawer and `HandleNativeBack` can check
            // whether the drawer is showing.
            builder.AddComponentReferenceCapture(17, value => bottomMenuEditProfile = (BottomMenu)value);
            builder.CloseComponent();

            builder.OpenComponent<CentralPrompt>(18);
            // The "discard" prompt serves the main form, the bio screen and the link form. Its
            // callback tells them apart by the event name and by the current screen flags.
            builder.AddAttribute(19, "Name", "discard");
            builder.AddAttribute(20, "MenuOptionTexts", PromptMenuOptionTexts);
            builder.AddAttribute(21, "MenuOptionSubTexts", PromptMenuSubOptionTexts);
            builder.AddAttribute(22, "Callback", EventCallback.Factory.Create<string>(this, PromptMenuCallback));
            builder.AddAttribute(23, "Colors", PromptColors);
            builder.AddAttribute(24, "Events", PromptEvents);
            // `Cancel`, `ShowDiscardChangesPrompt` and `HandleNativeBack` all act on this one
            // instance.
            builder.AddComponentReferenceCapture(25, value => centralPrompt = (CentralPrompt)value);
            builder.CloseComponent();
        }
        /// <summary>
        /// Every screen shares this header: a back icon in a clickable wrapper, a title, and a
        /// caller-supplied action fragment. The main form and the link form pass the "cancel" icon;
        /// the other subscreens pass "chevron".
        /// </summary>
        private void AddHeader(RenderTreeBuilder builder, EventCallback<MouseEventArgs> onBack, string iconName, string title, RenderFragment actions)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "header-container");
            builder.AddAttribute(2, ScopeId);
            builder.OpenElement(3, "div");
            // The click is handled on the wrapper div, while `BackButton` is rendered with
            // `IsButton` false.
            builder.AddAttribute(4, "onclick", onBack);
            builder.AddAttribute(5, ScopeId);
            builder.OpenComponent<BackButton>(6);
            builder.AddAttribute(7, "IconName", iconName);
            builder.AddAttribute(8, "IconColor", "black");
            builder.AddAttribute(9, "IsButton", false);
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(10, "h2");
            builder.AddAttribute(11, "class", "fs-15 fw-600");
            builder.AddAttribute(12, ScopeId);
            builder.AddContent(13, title);
            builder.CloseElement();
            // The action fragment (a text button or the ellipsis menu) is rendered last in the
            // header.
            builder.AddContent(14, actions);
            builder.CloseElement();
        }
        /// <summary>
        /// The returned fragment captures `disabled` and `onClick` when it is created, so it must
        /// be built on each render to reflect the current state.
        /// </summary>
        private RenderFragment TextButton(string text, bool disabled, EventCallback<MouseEventArgs> onClick) => buttonBuilder =>
        {
            buttonBuilder.OpenElement(0, "button");
            buttonBuilder.AddAttribute(1, "class", "text-button");
            // Blazor omits a boolean attribute whose value is false, so an enabled button has no
            // `disabled` attribute at all.
            buttonBuilder.AddAttribute(2, "disabled", disabled);
            buttonBuilder.AddAttribute(3, "onclick", onClick);
            buttonBuilder.AddAttribute(4, ScopeId);
            buttonBuilder.AddContent(5, text);
            buttonBuilder.CloseElement();
        };
        /// <summary>
        /// Renders nothing unless `key` has an entry. Keys match the property names set by the
        /// validators, such as "FirstName" or "Bio".
        /// </summary>
        private void AddValidationError(RenderTreeBuilder builder, string key)
        {
            if (!ValidationErrors.ContainsKey(key))
                return;
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "alert-wrapper");
            builder.AddAttribute(2, ScopeId);
            builder.OpenElement(3, "p");
            builder.AddAttribute(4, "class", "fs-11 fw-400 alert");
            // Error text is aligned to the reading direction: left in left-to-right layouts, right
            // in right-to-left ones.
            builder.AddAttribute(5, "style", dir == "ltr" ? "text-align: left;" : "text-align: right;");
            builder.AddAttribute(6, ScopeId);
            builder.AddContent(7, ValidationErrors[key]);
            builder.CloseElement();
            builder.CloseElement();
        }
        private void BuildProfilePhoto(RenderTreeBuilder builder)
        {
            // Built once per render and shared by the picture and its text, so tapping either one
            // opens the same photo drawer.
            var showPhotoMenu = EventCallback.Factory.Create<MouseEventArgs>(this, () => { bottomMenuEditProfile.ShowOffCanvas(false); });
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "photo-wrapper");
            builder.AddAttribute(2, ScopeId);
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "photo-container");
            builder.AddAttribute(5, ScopeId);
            // With no picture, the default icon and the "add" text are shown. Otherwise the
            // current picture (remote or data URI) and the "change" text are shown.
            if (string.IsNullOrEmpty(ProfileImage))
            {
                builder.OpenElement(6, "div");
                builder.AddAttribute(7, "class", "profile-photo profile-photo-default");
                builder.AddAttribute(8, "onclick", showPhotoMenu);
                builder.AddAttribute(9, ScopeId);
                builder.AddMarkupContent(10, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/default-user-image.svg\" alt=\"default-user-image\" b-lgjr89xnqc>");
                builder.CloseElement();
                builder.OpenElement(11, "div");
                builder.AddAttribute(12, "class", "text-button");
                builder.AddAttribute(13, "onclick", showPhotoMenu);
                builder.AddAttribute(14, ScopeId);
                builder.AddContent(15, Localizer["EditProfile.AddLink"]);
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(16, "img");
                builder.AddAttribute(17, "src", ProfileImage);
                builder.AddAttribute(18, "alt", "Profile photo");
                builder.AddAttribute(19, "class", "profile-photo");
                builder.AddAttribute(20, "onclick", showPhotoMenu);
                builder.AddAttribute(21, ScopeId);
                builder.CloseElement();
                builder.OpenElement(22, "div");
                builder.AddAttribute(23, "class", "text-button");
                builder.AddAttribute(24, "onclick", showPhotoMenu);
                builder.AddAttribute(25, ScopeId);
                builder.AddContent(26, Localizer["EditProfile.ChangeLink"]);
                builder.CloseElement();
            }
            // This hidden file input is not bound here; it exists only as markup.
            builder.AddMarkupContent(27, "<input type=\"file\" id=\"file-upload\" style=\"display: none\" b-lgjr89xnqc>");
            builder.CloseElement();
            builder.CloseElement();
        }
        /// <summary>
        /// Draws the main form in a fixed order: names, gender, nationality, username, date of
        /// birth, the optional password row, bio and links rows, a spacer, and then the four social
        /// handles.
        /// </summary>
        private void BuildProfileDetails(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "main-content");
            builder.AddAttribute(2, ScopeId);
            builder.OpenElement(3, "p");
            builder.AddAttribute(4, "class", "content-header");
            builder.AddAttribute(5, ScopeId);
            builder.AddContent(6, Localizer["EditProfile.AboutYou"]);
            builder.CloseElement();
            builder.AddMarkupContent(7, "<hr b-lgjr89xnqc>");
            builder.OpenRegion(8);
            // Each field sits in its own region because the helpers restart their sequence numbers
            // at zero.
            AddTextField(builder, "first-name", Localizer["EditProfile.FirstName"], FirstName, FirstNameChange, value => FirstName = value, "FirstName");
            builder.CloseRegion();
            builder.OpenRegion(9);
            AddTextField(builder, "last-name", Localizer["EditProfile.LastName"], LastName, LastNameChange, value => LastName = value, "LastName");
            builder.CloseRegion();
            builder.OpenRegion(10);
            // The select's first option is the disabled `Guid.Empty` placeholder, which is also
            // what `ValidateGender` treats as unset.
            AddSelectField(builder, "gender", Localizer["EditProfile.Gender"], Gender, GenderChanged, value => Gender = value, Genders.Select(gender => (gender.Id, gender.Name)), "Gender");
            builder.CloseRegion();
            builder.OpenRegion(11);
            AddSelectField(builder, "nationality", Localizer["EditProfile.Nationality"], Location, LocationChanged, value => Location = value, Countries.Select(country => (country.Id, country.Name)), "Location");
            builder.CloseRegion();
            builder.OpenRegion(12);
            // The trailing `true` renders the username input disabled.
            AddTextField(builder, "username", Localizer["EditProfile.UserName"], Username, UsernameChange, value => Username = value, "Username", true);
            builder.CloseRegion();
            builder.OpenRegion(13);
            BuildDateOfBirthField(builder);
            builder.CloseRegion();
            // Users signed in through an external provider get no password row, so the password
            // screen cannot be opened from this form.
            if (!userProvider.IsExternalLogin)
            {
                builder.OpenRegion(14);
                AddNavigationField(builder, Localizer["EditProfile.Password"], "navigation-button",
                    EventCallback.Factory.Create<MouseEventArgs>(this, () => { ShowPasswordSection = true; }),
                    content => content.AddMarkupContent(0, "<p class=\"contrast\" b-lgjr89xnqc>• • • • • • • •</p>"));
                builder.CloseRegion();
            }
            builder.OpenRegion(15);
            AddNavigationField(builder, Localizer["EditProfile.Bio"], "navigation-button fs-13",
                EventCallback.Factory.Create<MouseEventArgs>(this, ShowBioSection),
                content =>
                {
                    // An empty bio shows the localized "Bio" label in place of text. Otherwise the
                    // saved or edited bio is shown.
                    if (string.IsNullOrEmpty(Bio))
                    {
                        content.OpenElement(0, "p");
                        content.AddAttribute(1, "class", "fs-13");
                        content.AddAttribute(2, ScopeId);
                        content.AddContent(3, Localizer["EditProfile.Bio"]);
                        content.CloseElement();
                    }
                    else
                    {
                        content.OpenElement(4, "p");
                        content.AddAttribute(5, "class", "bio-placeholder contrast fs-13");
                        content.AddAttribute(6, ScopeId);
                        content.AddContent(7, Bio);
                        content.CloseElement();
                    }
                });
            builder.CloseRegion();
            builder.OpenRegion(16);
            AddNavigationField(builder, Localizer["EditProfileLinks.Links"], "navigation-button fs-13",
                EventCallback.Factory.Create<MouseEventArgs>(this, ShowLinksSection),
                content =>
                {
                    // The count reads as "1" plus the singular word or, for example, "3" plus the
                    // plural word. No links shows the add-link text instead.
                    if (Links.Count == 0)
                    {
                        content.OpenElement(0, "p");
                        content.AddAttribute(1, "class", "fs-13");
                        content.AddAttribute(2, ScopeId);
                        content.AddContent(3, Localizer["EditProfileLinks.AddLinkButton"]);
                        content.CloseElement();
                    }
                    else
                    {
                        content.OpenElement(4, "p");
                        content.AddAttribute(5, "class", "fs-13 contrast");
                        content.AddAttribute(6, ScopeId);
                        content.AddContent(7, Links.Count);
                        content.AddContent(8, " ");
                        content.AddContent(9, Links.Count == 1 ? Localizer["EditProfileLinks.LinkSingular"] : Localizer["EditProfileLinks.LinkPlural"]);
                        content.CloseElement();
                    }
                });
            builder.CloseRegion();
            // A 64-pixel empty block that separates the profile fields from the social handles.
            builder.AddMarkupContent(17, "<div style=\" background: none; height: 64px\" b-lgjr89xnqc></div>");
            builder.OpenRegion(18);
            AddHandleField(builder, "instagram-logo", Localizer["OnboardingAccountReview.InstaHandle"], Instagram, value => Instagram = value, InstagramHandleChanged, "instagram", "Instagram");
            builder.CloseRegion();
            builder.OpenRegion(19);
            AddHandleField(builder, "youtube-logo", Localizer["OnboardingAccountReview.YTHandle"], Youtube, value => Youtube = value, YoutubeHandleChanged, "youtube", "Youtube");
            builder.CloseRegion();
            builder.OpenRegion(20);
            AddHandleField(builder, "tiktok-logo", Localizer["OnboardingAccountReview.TTHandle"], Tiktok, value => Tiktok = value, TiktokHandleChanged, "tiktok", "Tiktok");
            builder.CloseRegion();
            builder.OpenRegion(21);
            // Passing null for the handler, field name and error key routes Facebook into
            // `AddHandleField`'s unvalidated branch.
            AddHandleField(builder, "facebook-logo", Localizer["OnboardingAccountReview.FBHandle"], Facebook, value => Facebook = value, null, null, null);
            builder.CloseRegion();
            builder.CloseElement();
        }
        /// <summary>
        /// Changes go through `onChange`, which sets the value, validates and marks the form dirty.
        /// `CustomChange` is not a DOM event, so it does not fire here.
        /// </summary>
        private void AddTextField(RenderTreeBuilder builder, string id, string label, string value, Action<ChangeEventArgs> onChange, Action<string> setValue, string errorKey, bool disabled = false)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, ScopeId);
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "form-group");
            builder.AddAttribute(4, ScopeId);
            builder.OpenElement(5, "label");
            builder.AddAttribute(6, ScopeId);
            builder.AddContent(7, label);
            builder.CloseElement();
            builder.OpenElement(8, "input");
            builder.AddAttribute(9, "id", id);
            builder.AddAttribute(10, "type", "text");
            builder.AddAttribute(11, "class", "form-control");
            // The username field passes true here. Other fields keep the default false, which
            // leaves the attribute off.
            builder.AddAttribute(12, "disabled", disabled);
            builder.AddAttribute(13, "placeholder", label);
            builder.AddAttribute(14, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, onChange));
            // The input's value is formatted from the current field value on every render, so a
            // handler that changes the field is reflected on the next render.
            builder.AddAttribute(15, "value", BindConverter.FormatValue(value));
            builder.AddAttribute(16, "CustomChange", EventCallback.Factory.CreateBinder(this, setValue, value));
            builder.SetUpdatesAttributeName("value");
            builder.AddAttribute(17, ScopeId);
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenRegion(18);
            AddValidationError(builder, errorKey);
            builder.CloseRegion();
            builder.CloseElement();
        }
        /// <summary>
        /// The same layout as a text field, with a select: a disabled placeholder option first,
        /// then one option per id/name pair, and then any error for `errorKey`.
        /// </summary>
        private void AddSelectField(RenderTreeBuilder builder, string id, string label, Guid value, Action<ChangeEventArgs> onChange, Action<Guid> setValue, IEnumerable<(Guid Id, string Name)> options, string errorKey)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, ScopeId);
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "form-group");
            builder.AddAttribute(4, ScopeId);
            builder.OpenElement(5, "label");
            builder.AddAttribute(6, ScopeId);
            builder.AddContent(7, label);
            builder.CloseElement();
            builder.OpenElement(8, "select");
            builder.AddAttribute(9, "id", id);
            builder.AddAttribute(10, "class", "custom-select");
            builder.AddAttribute(11, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, onChange));
            builder.AddAttribute(12, "value", BindConverter.FormatValue(value));
            builder.AddAttribute(13, "CustomChange", EventCallback.Factory.CreateBinder<Guid>(this, setValue, value));
            builder.SetUpdatesAttributeName("value");
            builder.AddAttribute(14, ScopeId);
            builder.OpenElement(15, "option");
            builder.AddAttribute(16, "selected");
            builder.AddAttribute(17, "disabled");
            // The placeholder's `Guid.Empty` value lets an unset field show the label instead of a
            // blank entry, and it cannot be picked again once something else is chosen.
            builder.AddAttribute(18, "value", Guid.Empty);
            builder.AddAttribute(19, ScopeId);
            builder.AddContent(20, label);
            builder.CloseElement();
            // `options` is a lazy projection over `Genders` or `Countries`, enumerated once per
            // render.
            foreach (var option in options)
            {
                builder.OpenElement(21, "option");
                builder.AddAttribute(22, "value", option.Id);
                builder.AddAttribute(23, ScopeId);
                builder.AddContent(24, option.Name);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenRegion(25);
            AddValidationError(builder, errorKey);
            builder.CloseRegion();
            builder.CloseElement();
        }
        private void BuildDateOfBirthField(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, ScopeId);
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "form-group");
            builder.AddAttribute(4, ScopeId);
            builder.OpenElement(5, "label");
            builder.AddAttribute(6, ScopeId);
            builder.AddContent(7, Localizer["EditProfile.DateOfBirth"]);
            builder.CloseElement();
            builder.OpenElement(8, "input");
            builder.AddAttribute(9, "id", "dateofbirth");
            builder.AddAttribute(10, "style", "height: 35px;");
            builder.AddAttribute(11, "type", "date");
            builder.AddAttribute(12, "class", "");
            builder.AddAttribute(13, "placeholder", Localizer["EditProfile.DateOfBirth"]);
            builder.AddAttribute(14, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, DateOfBirthChange));
            // The allowed range runs from 1 January 1900 to the device's current date, formatted
            // as yyyy-MM-dd as date inputs require.
            builder.AddAttribute(15, "max", DateTime.Now.ToString("yyyy-MM-dd"));
            builder.AddAttribute(16, "min", new DateTime(1900, 1, 1).ToString("yyyy-MM-dd"));
            // A null date formats as an empty value, which leaves the date input blank. A set date
            // is written as yyyy-MM-dd in the invariant culture, the form date inputs use.
            builder.AddAttribute(17, "value", BindConverter.FormatValue(DateOfBirth, "yyyy-MM-dd", CultureInfo.InvariantCulture));
            // The binder parses with the same format and culture as the value above, so a value
            // written out can be read back unchanged.
            builder.AddAttribute(18, "CustomChange", EventCallback.Factory.CreateBinder(this, new Action<DateTime?>(value => DateOfBirth = value), DateOfBirth, "yyyy-MM-dd", CultureInfo.InvariantCulture));
            builder.SetUpdatesAttributeName("value");
            builder.AddAttribute(19, ScopeId);
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenRegion(20);
            AddValidationError(builder, "DateOfBirth");
            builder.CloseRegion();
            builder.CloseElement();
        }
        /// <summary>
        /// Draws a labelled row as a button: the supplied content, then a chevron. Tapping anywhere
        /// on it runs `onClick`.
        /// </summary>
        private void AddNavigationField(RenderTreeBuilder builder, string label, string buttonClass, EventCallback<MouseEventArgs> onClick, RenderFragment content)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, ScopeId);
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "form-group");
            builder.AddAttribute(4, ScopeId);
            builder.OpenElement(5, "label");
            builder.AddAttribute(6, ScopeId);
            builder.AddContent(7, label);
            builder.CloseElement();
            builder.OpenElement(8, "button");
            builder.AddAttribute(9, "class", buttonClass);
            builder.AddAttribute(10, "onclick", onClick);
            builder.AddAttribute(11, ScopeId);
            builder.AddContent(12, content);
            builder.OpenElement(13, "img");
            builder.AddAttribute(14, "src", "_content/Renvalin.Pages.Maui/images/icons/right-chevron-gray.svg");
            builder.AddAttribute(15, "alt", "right-chevron-gray");
            // In right-to-left layouts the chevron is turned 180 degrees so it points the other
            // way.
            builder.AddAttribute(16, "style", dir == "rtl" ? "transform: rotate(180deg);" : "");
            builder.AddAttribute(17, ScopeId);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        /// <summary>
        /// Handles for an approved celebrity are read-only and show no errors. A handler left null
        /// (Facebook) means no validation: input only marks the form dirty, and the value is stored
        /// on change. The other handles are validated on change and show an alert when focus leaves
        /// an invalid value.
        /// </summary>
        private void AddHandleField(RenderTreeBuilder builder, string logo, string placeholder, string value, Action<string> setValue, Action<ChangeEventArgs> onChange, string fieldName, string errorKey)
        {
            // Recomputed on every render from the loaded profile status.
            var isReadOnly = celebrityStatus == CelebrityStatus.Accepted;
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "input-group");
            builder.AddAttribute(2, ScopeId);
            builder.AddMarkupContent(3, $"<div class=\"input-group-prepend svg-prepend\" b-lgjr89xnqc><span class=\"svg-group\" b-lgjr89xnqc><img src=\"_content/Renvalin.Pages.Maui/images/icons/{logo}.svg\" alt=\"{logo}\" b-lgjr89xnqc></span></div>");
            builder.OpenElement(4, "input");
            builder.AddAttribute(5, "type", "text");
            builder.AddAttribute(6, "class", "form-control svg-control");
            builder.AddAttribute(7, "placeholder", placeholder);
            if (isReadOnly)
            {
                // The read-only branch still binds the value, but a `readonly` input accepts no
                // typing.
                builder.AddAttribute(8, "readonly");
                builder.AddAttribute(9, "value", BindConverter.FormatValue(value));
                builder.AddAttribute(10, "onchange", EventCallback.Factory.CreateBinder(this, setValue, value));
            }
            else if (onChange == null)
            {
                // Each keystroke marks the form dirty. The value itself is stored only by the
                // change binder below, when the input commits.
                builder.AddAttribute(11, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, SetDirty));
                builder.AddAttribute(12, "value", BindConverter.FormatValue(value));
                builder.AddAttribute(13, "onchange", EventCallback.Factory.CreateBinder(this, setValue, value));
            }
            else
            {
                builder.AddAttribute(14, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, onChange));
                // The field name is captured in the lambda, so `SocialAccountsOnFocusOut` knows
                // which handle to check again.
                builder.AddAttribute(15, "onfocusout", EventCallback.Factory.Create<FocusEventArgs>(this, args => SocialAccountsOnFocusOut(args, fieldName)));
                builder.AddAttribute(16, "value", BindConverter.FormatValue(value));
                builder.AddAttribute(17, "CustomChange", EventCallback.Factory.CreateBinder(this, setValue, value));
            }
            builder.SetUpdatesAttributeName("value");
            builder.AddAttribute(18, ScopeId);
            builder.CloseElement();
            // The error is drawn under the input, positioned absolutely at 40 pixels down on the
            // reading-direction side.
            if (!isReadOnly && errorKey != null && ValidationErrors.ContainsKey(errorKey))
            {
                builder.OpenElement(19, "div");
                builder.AddAttribute(20, "class", "alert-wrapper");
                builder.AddAttribute(21, "style", "position: absolute; bottom: -40px; " + (dir == "ltr" ? "left: 0px" : "right: 0px"));
                builder.AddAttribute(22, ScopeId);
                builder.OpenElement(23, "p");
                builder.AddAttribute(24, "class", "fs-11 fw-400 alert");
                builder.AddAttribute(25, ScopeId);
                builder.AddContent(26, ValidationErrors[errorKey]);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        /// <summary>
        /// The bio screen: a header whose Save runs `SaveBio`, a textarea limited to
        /// `BioMaxLength`, a live counter, and any "Bio" error.
        /// </summary>
        private void BuildBioSection(RenderTreeBuilder builder)
        {
            builder.OpenRegion(0);
            AddHeader(builder, EventCallback.Factory.Create<MouseEventArgs>(this, DiscardBio), "chevron", Localizer["Bio.PageTitle"],
                TextButton(Localizer["Bio.SaveLink"], !CheckIsBioChanged(), EventCallback.Factory.Create<MouseEventArgs>(this, SaveBio)));
            builder.CloseRegion();
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "style", "margin: 10px 20px 0px 20px");
            builder.AddAttribute(3, ScopeId);
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "form-group vertical-group");
            builder.AddAttribute(6, ScopeId);
            builder.OpenElement(7, "textarea");
            // The direction is set to "auto", so Arabic or English text aligns by its own content
            // rather than by the page's direction.
            builder.AddAttribute(8, "dir", "auto");
            builder.AddAttribute(9, "id", "bio");
            // This is the same 150 limit that `ValidateBio` checks, so typed text cannot exceed
            // it.
            builder.AddAttribute(10, "maxlength", BioMaxLength);
            builder.AddAttribute(11, "type", "text");
            builder.AddAttribute(12, "class", "form-control");
            builder.AddAttribute(13, "placeholder", "Add your bio");
            builder.AddAttribute(14, "spellcheck", "false");
            builder.AddAttribute(15, "autocomplete", "off");
            // The change event validates on commit. The input event updates the counter and size
            // on each keystroke.
            builder.AddAttribute(16, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, BioChanged));
            builder.AddAttribute(17, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, BioInputChanged));
            builder.AddAttribute(18, "value", BindConverter.FormatValue(Bio));
            builder.AddAttribute(19, "CustomChange", EventCallback.Factory.CreateBinder(this, new Action<string>(value => Bio = value), Bio));
            builder.SetUpdatesAttributeName("value");
            builder.AddAttribute(20, ScopeId);
            // The captured reference is what `OnAfterRenderAsync` and `BioInputChanged` pass to
            // `autoResize`.
            builder.AddElementReferenceCapture(21, value => bioTextArea = value);
            builder.CloseElement();
            builder.OpenElement(22, "span");
            builder.AddAttribute(23, "class", "float-end text-limit fs-12 contrast-low");
            builder.AddAttribute(24, "id", "count_message");
            builder.AddAttribute(25, ScopeId);
            // The counter shows the last typed length over the 150 limit, for example "42/150".
            builder.AddContent(26, bioLength);
            builder.AddContent(27, "/");
            builder.AddContent(28, BioMaxLength);
            builder.CloseElement();
            builder.OpenRegion(29);
            AddValidationError(builder, "Bio");
            builder.CloseRegion();
            builder.CloseElement();
            builder.CloseElement();
        }
        /// <summary>
        /// The password screen: a header whose Save runs `ChangePassword`, then inputs for the old,
        /// new and confirm passwords, each with its own show/hide toggle and error line.
        /// </summary>
        private void BuildPasswordSection(RenderTreeBuilder builder)
        {
            builder.OpenRegion(0);
            AddHeader(builder, EventCallback.Factory.Create<MouseEventArgs>(this, ClosePasswordSection), "chevron", Localizer["ChangePassword.PageTitle"],
                TextButton(Localizer["ChangePassword.SaveLink"], !CheckIsPasswordChanged(), EventCallback.Factory.Create<MouseEventArgs>(this, ChangePassword)));
            builder.CloseRegion();
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "password-form-container");
            builder.AddAttribute(3, ScopeId);
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "style", "margin-bottom: 74px");
            builder.AddAttribute(6, ScopeId);
            builder.OpenElement(7, "label");
            builder.AddAttribute(8, "class", "form-input-label");
            builder.AddAttribute(9, "style", "margin-bottom: 28px;");
            builder.AddAttribute(10, ScopeId);
            builder.AddContent(11, Localizer["ChangePassword.OldPassword"]);
            builder.CloseElement();
            builder.OpenRegion(12);
            // All three password inputs share the DOM id "old-password" because `AddPasswordInput`
            // hard-codes it.
            AddPasswordInput(builder, ShowOldPassword, Localizer["ChangePassword.PageTitle"], OldPasswordChange, () => ShowOldPassword = !ShowOldPassword, "OldPassword");
            builder.CloseRegion();
            builder.CloseElement();
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "style", "margin-bottom: 32px");
            builder.AddAttribute(15, ScopeId);
            builder.OpenElement(16, "label");
            builder.AddAttribute(17, "class", "form-input-label");
            builder.AddAttribute(18, ScopeId);
            builder.AddContent(19, Localizer["ChangePassword.NewPasswordTitle"]);
            builder.CloseElement();
            builder.OpenElement(20, "p");
            builder.AddAttribute(21, "class", "fs-15 fw-400");
            builder.AddAttribute(22, "style", "margin-bottom: 28px;");
            builder.AddAttribute(23, ScopeId);
            builder.AddContent(24, Localizer["ChangePassword.NewPasswordText"]);
            builder.CloseElement();
            builder.OpenRegion(25);
            // The new-password input validates on each change. The confirm input checks against
            // whatever `Password` holds at that moment.
            AddPasswordInput(builder, ShowPassword, Localizer["ChangePassword.NewPassword"], PasswordChange, () => ShowPassword = !ShowPassword, "Password");
            builder.CloseRegion();
            builder.CloseElement();
            builder.OpenElement(26, "div");
            builder.AddAttribute(27, ScopeId);
            builder.OpenRegion(28);
            AddPasswordInput(builder, ShowConfirmPassword, Localizer["ChangePassword.ConfirmPassword"], ConfirmPasswordChange, () => ShowConfirmPassword = !ShowConfirmPassword, "ConfirmPassword");
            builder.CloseRegion();
            builder.CloseElement();
            builder.CloseElement();
        }
        /// <summary>
        /// The input has no value binding, so the text stays only in the DOM and the field clears
        /// whenever the section is rebuilt. `autocomplete="new-password"` keeps the browser from
        /// filling in a stored password.
        /// </summary>
        private void AddPasswordInput(RenderTreeBuilder builder, bool isVisible, string placeholder, Action<ChangeEventArgs> onChange, Action toggleVisibility, string errorKey)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "form-group vertical-group");
            builder.AddAttribute(2, "style", "height:unset;");
            builder.AddAttribute(3, ScopeId);
            builder.OpenElement(4, "input");
            builder.AddAttribute(5, "id", "old-password");
            // The visibility flag switches the input between a plain text field and a masked
            // password field.
            builder.AddAttribute(6, "type", isVisible ? "text" : "password");
            builder.AddAttribute(7, "class", "form-control");
            builder.AddAttribute(8, "placeholder", placeholder);
            builder.AddAttribute(9, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, onChange));
            builder.AddAttribute(10, "autocomplete", "new-password");
            builder.AddAttribute(11, ScopeId);
            builder.CloseElement();
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "input-group-append");
            builder.AddAttribute(14, ScopeId);
            builder.OpenElement(15, "span");
            builder.AddAttribute(16, "class", "input-group-text");
            builder.AddAttribute(17, "style", dir == "ltr" ? "right: 4px;" : "left: 4px;");
            builder.AddAttribute(18, ScopeId);
            builder.OpenElement(19, "i");
            builder.AddAttribute(20, "class", "");
            // The toggle only flips the caller's flag. The click's re-render then redraws the
            // input with the other type and icon.
            builder.AddAttribute(21, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, toggleVisibility));
            builder.AddAttribute(22, ScopeId);
            if (isVisible)
                builder.AddMarkupContent(23, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/show.svg\" alt=\"show icon\" b-lgjr89xnqc>");
            else
                builder.AddMarkupContent(24, "<img src=\"_content/Renvalin.Pages.Maui/images/icons/hide.svg\" alt=\"hide icon\" b-lgjr89xnqc>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenRegion(25);
            AddValidationError(builder, errorKey);
            builder.CloseRegion();
            builder.CloseElement();
        }
        /// <summary>
        /// The link form: a header whose Save runs `SaveLink`, URL and title inputs, and, for an
        /// existing link only, a delete button plus the optional hidden notice and delete
        /// confirmation.
        /// </summary>
        private void BuildEditLinkSection(RenderTreeBuilder builder)
        {
            builder.OpenRegion(0);
            AddHeader(builder, EventCallback.Factory.Create<MouseEventArgs>(this, BackFromEditLink), "cancel",
                LinkId.HasValue ? Localizer["EditProfileLinks.EditLinkTitle"] : Localizer["EditProfileLinks.AddLinkTitle"],
                TextButton(Localizer["EditProfileLinks.Save"], string.IsNullOrEmpty(LinkUrl), EventCallback.Factory.Create<MouseEventArgs>(this, SaveLink)));
            builder.CloseRegion();
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "links-form-container");
            builder.AddAttribute(3, ScopeId);
            builder.OpenRegion(4);
            // The URL input uses the `url` input type and passes no length limit.
            AddLinkField(builder, Localizer["EditProfileLinks.URL"], "url", "url", Localizer["EditProfileLinks.URLPlaceholder"], LinkUrl, value => LinkUrl = value, null);
            builder.CloseRegion();
            builder.OpenRegion(5);
            // Titles are capped at 15 characters by the input. URLs have no length limit here.
            AddLinkField(builder, Localizer["EditProfileLinks.Title"], "urltitle", "text", Localizer["EditProfileLinks.TitlePlaceholder"], LinkTitle, value => LinkTitle = value, "15");
            builder.CloseRegion();
            builder.CloseElement();
            // Adding a new link shows no delete button, hidden notice or delete prompt.
            if (LinkId.HasValue)
            {
                builder.OpenElement(6, "div");
                builder.AddAttribute(7, "class", "delete-link-button-container");
                builder.AddAttribute(8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowDeleteLinkPrompt));
                builder.AddAttribute(9, ScopeId);
                builder.AddMarkupContent(10, "<div style=\"margin:8px 9px;\" b-lgjr89xnqc><img src=\"_content/Renvalin.Pages.Maui/images/icons/trash-red.svg\" b-lgjr89xnqc></div>");
                builder.OpenElement(11, "div");
                builder.AddAttribute(12, "class", "fs-13 fw-600 lh-16 red");
                builder.AddAttribute(13, ScopeId);
                builder.AddContent(14, Localizer["EditProfileLinks.DeleteLinkButton"]);
                builder.CloseElement();
                builder.CloseElement();
                if (isLinkHidden)
                {
                    builder.OpenRegion(15);
                    BuildHiddenLinkInfo(builder);
                    builder.CloseRegion();
                }
                if (showDeleteLinkPrompt)
                {
                    builder.OpenRegion(16);
                    BuildDeleteLinkPrompt(builder);
                    builder.CloseRegion();
                }
            }
        }
        /// <summary>
        /// A labelled input bound two ways: the value comes from the field and a change binder
        /// writes back through `setValue`. There is no validation or dirty marking.
        /// </summary>
        private void AddLinkField(RenderTreeBuilder builder, string title, string id, string type, string placeholder, string value, Action<string> setValue, string maxLength)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "links-filed-title");
            builder.AddAttribute(2, ScopeId);
            builder.AddContent(3, title);
            builder.CloseElement();
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "links-field-input-container");
            builder.AddAttribute(6, ScopeId);
            builder.OpenElement(7, "input");
            // `maxlength` is added only when a limit is given, so the URL input has none.
            if (maxLength != null)
                builder.AddAttribute(8, "maxlength", maxLength);
            builder.AddAttribute(9, "id", id);
            builder.AddAttribute(10, "type", type);
            builder.AddAttribute(11, "class", "form-control");
            builder.AddAttribute(12, "placeholder", placeholder);
            builder.AddAttribute(13, "spellcheck", "false");
            builder.AddAttribute(14, "autocomplete", "false");
            builder.AddAttribute(15, "autocorrect", "off");
            builder.AddAttribute(16, "autocapitalize", "none");
            builder.AddAttribute(17, "value", BindConverter.FormatValue(value));
            // The binder stores the value when the input commits, and the click's render then
            // updates the Save button's disabled state.
            builder.AddAttribute(18, "onchange", EventCallback.Factory.CreateBinder(this, setValue, value));
            builder.SetUpdatesAttributeName("value");
            builder.AddAttribute(19, ScopeId);
            builder.CloseElement();
            builder.CloseElement();
        }
        /// <summary>
        /// A notice for a hidden link, made of three localized text pieces with two links between
        /// them. `language` chooses the language segment of the terms link.
        /// </summary>
        private void BuildHiddenLinkInfo(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "hidden-link-info");
            builder.AddAttribute(2, ScopeId);
            builder.OpenElement(3, "span");
            builder.AddAttribute(4, "class", "mid-gray");
            builder.AddAttribute(5, ScopeId);
            builder.AddContent(6, Localizer["EditProfileLinks.HiddenLinkL1"]);
            builder.CloseElement();
            builder.OpenElement(7, "a");
            builder.AddAttribute(8, "class", "complementary");
            builder.AddAttribute(9, "href", "https://www.app.example/" + language + "/terms-and-conditions/");
            builder.AddAttribute(10, ScopeId);
            builder.AddContent(11, Localizer["EditProfileLinks.HiddenLinkTermsAndConditions"]);
            builder.CloseElement();
            builder.OpenElement(12, "span");
            builder.AddAttribute(13, "class", "mid-gray");
            builder.AddAttribute(14, ScopeId);
            builder.AddContent(15, Localizer["EditProfileLinks.HiddenLinkL2"]);
            builder.CloseElement();
            builder.OpenElement(16, "a");
            builder.AddAttribute(17, "class", "complementary");
            builder.AddAttribute(18, "href", "https://support.app.example/hc/en-gb");
            builder.AddAttribute(19, ScopeId);
            builder.AddContent(20, Localizer["EditProfileLinks.HiddenLinkHelpDesk"]);
            builder.CloseElement();
            builder.OpenElement(21, "span");
            builder.AddAttribute(22, "class", "mid-gray");
            builder.AddAttribute(23, ScopeId);
            builder.AddContent(24, Localizer["EditProfileLinks.HiddenLinkL3"]);
            builder.CloseElement();
            builder.CloseElement();
        }
        /// <summary>
        /// The inline delete confirmation: the red "Delete" entry runs `DeleteLink` and "Cancel"
        /// runs `HideDeleteLinkPrompt`, which also restores the bar colours.
        /// </summary>
        private void BuildDeleteLinkPrompt(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "discard-prompt-container");
            builder.AddAttribute(2, "style", "bottom: 1px;");
            builder.AddAttribute(3, ScopeId);
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "discard-prompt-wrapper");
            builder.AddAttribute(6, ScopeId);
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "discard-prompt");
            builder.AddAttribute(9, ScopeId);
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "fs-15 fw-600");
            builder.AddAttribute(12, ScopeId);
            builder.AddContent(13, Localizer["EditProfileLinks.DeleteLinkPrompt"]);
            builder.CloseElement();
            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "fs-15 red");
            builder.AddAttribute(16, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, DeleteLink));
            builder.AddAttribute(17, ScopeId);
            builder.AddContent(18, Localizer["EditProfileLinks.Delete"]);
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "fs-15 cancel-prompt");
            builder.AddAttribute(21, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HideDeleteLinkPrompt));
            builder.AddAttribute(22, ScopeId);
            builder.AddContent(23, Localizer["EditProfileLinks.Cancel"]);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        /// <summary>
        /// In drag mode the header shows Save and the add button is hidden. Outside drag mode, the
        /// ellipsis opens the reorder menu.
        /// </summary>
        private void BuildLinksListSection(RenderTreeBuilder builder)
        {
            // In drag mode the header action saves the order. Otherwise it is an ellipsis icon
            // that opens the reorder menu.
            RenderFragment headerAction = reorderingLinks
                ? TextButton(Localizer["EditProfileLinks.Save"], false, EventCallback.Factory.Create<MouseEventArgs>(this, SaveLinksOrder))
                : menuBuilder =>
                {
                    menuBuilder.OpenElement(0, "div");
                    menuBuilder.AddAttribute(1, "style", "width: 40px; height: 40px");
                    menuBuilder.AddAttribute(2, ScopeId);
                    menuBuilder.OpenElement(3, "img");
                    menuBuilder.AddAttribute(4, "src", "_content/Renvalin.Pages.Maui/images/icons/ellipsis-menu.svg");
                    menuBuilder.AddAttribute(5, "class", "svg_icon");
                    menuBuilder.AddAttribute(6, "alt", "ellipsis-menu");
                    menuBuilder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, StartLinksReorder));
                    menuBuilder.AddAttribute(8, ScopeId);
                    menuBuilder.CloseElement();
                    menuBuilder.CloseElement();
                };
            builder.OpenRegion(0);
            AddHeader(builder, EventCallback.Factory.Create<MouseEventArgs>(this, BackFromLinksSection), "chevron", Localizer["EditProfileLinks.Links"], headerAction);
            builder.CloseRegion();
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "links-view-container");
            builder.AddAttribute(3, ScopeId);
            // The container reference is captured so the sort script can be attached to it and
            // detached from it.
            builder.AddElementReferenceCapture(4, value => LinksListRef = value);
            foreach (var link in Links)
            {
                builder.OpenElement(5, "div");
                // The row id is the link's Guid, so each DOM row can be matched to a link.
                builder.AddAttribute(6, "id", link.Id);
                builder.AddAttribute(7, "class", "link-item-view");
                // Each row's handler captures its own link, so a tap passes that link's id to
                // `SelectLink`. `SelectLink` ignores the tap in drag mode.
                builder.AddAttribute(8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SelectLink(link.Id)));
                builder.AddAttribute(9, ScopeId);
                builder.AddMarkupContent(10, "<div class=\"link-ellipse\" b-lgjr89xnqc><img src=\"_content/Renvalin.Pages.Maui/images/icons/url-gray.svg\" b-lgjr89xnqc></div>");
                builder.OpenElement(11, "div");
                builder.AddAttribute(12, "class", "link-item-text-container");
                builder.AddAttribute(13, ScopeId);
                builder.OpenElement(14, "div");
                builder.AddAttribute(15, "class", "fs-13 fw-600 lh-16");
                builder.AddAttribute(16, ScopeId);
                builder.AddContent(17, link.Title);
                builder.CloseElement();
                builder.OpenElement(18, "div");
                builder.AddAttribute(19, "class", "fs-12 mid-gray lh-16");
                builder.AddAttribute(20, ScopeId);
                builder.AddContent(21, link.Url);
                builder.CloseElement();
                builder.CloseElement();
                builder.OpenElement(22, "div");
                builder.AddAttribute(23, "style", "display:flex;justify-content:center;align-items:center;");
                builder.AddAttribute(24, ScopeId);
                // Hidden links get an extra status icon before the row's trailing icon.
                if (link.IsHidden)
                    builder.AddMarkupContent(25, "<img style=\"height:16px;width:16px\" src=\"_content/Renvalin.Pages.Maui/images/icons/account-rejected.svg\" b-lgjr89xnqc>");
                builder.OpenElement(26, "img");
                builder.AddAttribute(27, "class", "sort-handle");
                builder.AddAttribute(28, "style", dir == "rtl" ? "transform: rotate(180deg);" : "");
                // The trailing icon is a sort handle in drag mode and a chevron otherwise. Both
                // are turned 180 degrees in right-to-left layouts.
                builder.AddAttribute(29, "src", reorderingLinks ? "_content/Renvalin.Pages.Maui/images/icons/sort.svg" : "_content/Renvalin.Pages.Maui/images/icons/right-chevron-gray-large.svg");
                builder.AddAttribute(30, ScopeId);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            if (!reorderingLinks)
            {
                builder.OpenElement(31, "div");
                builder.AddAttribute(32, "class", "add-link-button-container");
                builder.AddAttribute(33, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SelectLink(null)));
                builder.AddAttribute(34, ScopeId);
                builder.AddMarkupContent(35, "<div style=\"margin:10px\" b-lgjr89xnqc><img src=\"_content/Renvalin.Pages.Maui/images/icons/plus-green.svg\" b-lgjr89xnqc></div>");
                builder.OpenElement(36, "div");
                builder.AddAttribute(37, "class", "fs-13 fw-600 lh-16 color-primary");
                builder.AddAttribute(38, ScopeId);
                builder.AddContent(39, Localizer["EditProfileLinks.AddLinkButton"]);
                builder.CloseElement();
                builder.CloseElement();
            }
            else if (showOrderChangedPrompt)
            {
                builder.OpenComponent<CentralPrompt>(40);
                builder.AddAttribute(41, "Name", "orderchangedprompt");
                builder.AddAttribute(42, "MenuOptionTexts", OrderChangedPromptMenuOptionTexts);
                builder.AddAttribute(43, "MenuOptionSubTexts", OrderChangedPromptMenuSubOptionTexts);
                builder.AddAttribute(44, "Callback", EventCallback.Factory.Create<string>(this, PromptMenuCallback));
                builder.AddAttribute(45, "Colors", OrderChangedPromptColors);
                builder.AddAttribute(46, "Events", OrderChangedPromptEvents);
                builder.AddAttribute(47, "OldStatusBarColor", StatusBarColorUpdate.DarkStatusBar);
                builder.AddAttribute(48, "OldNavigationBarColor", NavigationBarColorUpdate.DarkNavigationbar);
                builder.AddComponentReferenceCapture(49, value => orderChangedPrompt = (CentralPrompt)value);
                builder.CloseComponent();
            }
            // This menu is part of the links list screen only, so `bottomMenuReorderLinks` is set
            // only after that screen has rendered.
            builder.OpenComponent<BottomMenu>(50);
            builder.AddAttribute(51, "Callback", EventCallback.Factory.Create<string>(this, BottomMenuCallback));
            builder.AddAttribute(52, "Colors", ReorderLinksColors);
            builder.AddAttribute(53, "Events", ReorderLinksEvents);
            builder.AddAttribute(54, "Icons", ReorderLinksIcons);
            builder.AddAttribute(55, "MenuOptionTexts", ReorderLinksMenuOptionTexts);
            builder.AddAttribute(56, "OffCanvasHiddenNavigationBarColor", (NavigationBarColorUpdate?)NavigationBarColorUpdate.DarkNavigationbar);
            builder.AddComponentReferenceCapture(57, value => bottomMenuReorderLinks = (BottomMenu)value);
            builder.CloseComponent();
        }
        #endregion
        #region Screen Events
        /// <summary>
        /// The JS module and the .NET reference are created only on the first render, so every
        /// later call into `module` assumes that render has finished. The bio textarea is resized
        /// once each time the bio section opens; `HasAutoResizedText` is cleared again in
        /// `CloseBio`.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool FirstRender)
        {
            if (FirstRender)
            {
                // The page's own script module is imported by its static content path.
                module = await JS.InvokeAsync<IJSObjectReference>("import", $"./_content/Renvalin.Pages.Maui/Profile/EditProfile.razor.js");
                objRef = DotNetObjectReference.Create(this);
                // The .NET reference is handed over right after import so the script can call back
                // before any sort starts.
                await module.InvokeVoidAsync("initializeDotNetHelper", objRef);
            }

            // All three conditions must hold: the bio screen is open, it has not been resized yet,
            // and the textarea has been captured.
            if (ShowBio && !HasAutoResizedText && bioTextArea.HasValue)
            {
                HasAutoResizedText = true;
                await module.InvokeVoidAsync("autoResize", bioTextArea);
            }
        }
        public async void Dispose()
        {
            // Unsubscribing here matters because the history state outlives this component and
            // would otherwise keep calling its handler.
            historyState.BackButtonPressed -= HandleNativeBack;
            // The bottom navigation comes back only when this page hid it, mirroring the condition
            // in `OnInitializedAsync`.
            if (changeNav)
                await ToggleNav.InvokeAsync("voting-nav-bar");
        }
        /// <summary>
        /// Menu texts are set before the first render because the menus and prompts take these
        /// lists as parameters. The native back handler is removed in `Dispose`.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            InitializeMenuTexts();
            // From here on, native back presses are routed to this component until `Dispose`
            // removes the handler.
            historyState.BackButtonPressed += HandleNativeBack;
            // Only when `changeNav` is set does the page restyle the bars and hide the bottom
            // navigation. `Dispose` shows it again under the same condition.
            if (changeNav)
            {
                WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
                {
                    StatusBarColor = StatusBarColorUpdate.DarkStatusBar,
                    StatusBarStyle = StatusBarStyleUpdate.DarkStyle,
                    RestoreStatusBarHeight = true,
                    RestoreNavigationbarHeight = true,
                    NavigationBarColor = NavigationBarColorUpdate.DarkNavigationbar
                }));
                await ToggleNav.InvokeAsync("voting-nav-bar-none");
            }

            // Each load toggles the loading overlay on its own. Errors in the dropdown load are
            // swallowed, so the profile load runs anyway.
            await LoadProfileDropdowns();
            await LoadProfile();
        }
        /// <summary>
        /// Fills the display texts of the menus and prompts from the localizer. Each list's order
        /// must match its Events list, and the discard prompt's first subtext is its only non-empty
        /// one.
        /// </summary>
        private void InitializeMenuTexts()
        {
            MenuOptionTexts = new List<string>
            {
                Localizer["ChangePhotoDrawer.Link1"],
                Localizer["ChangePhotoDrawer.Link3"]
            };

            ReorderLinksMenuOptionTexts = new()
            {
                Localizer["EditProfileLinks.ReorderLinks"]
                
            };

            PromptMenuOptionTexts = new()
            {
                Localizer["DiscardChanges.DiscardChanges"],
                Localizer["DiscardChanges.DiscardChangesLink"],
                Localizer["DiscardChanges.KeepEditing"]
            };

            PromptMenuSubOptionTexts = new()
            {
                Localizer["DiscardChanges.DiscardChangesL1"],
                "",
                ""
            };

            OrderChangedPromptMenuOptionTexts = new()
            {
                Localizer["EditProfileLinks.OrderChangedPrompt"],
                Localizer["EditProfileLinks.OrderChangedSave"],
                Localizer["EditProfileLinks.OrderChangedDiscard"]
            };
        }
        /// <summary>
        /// A failure in either call leaves both dropdowns at their empty defaults, or only genders
        /// empty if countries loaded. The loading overlay is always cleared.
        /// </summary>
        private async Task LoadProfileDropdowns()
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                // Countries load first. If that call throws, genders are not requested at all.
                Countries = await settingsProvider.GetCountries();
                Genders = await settingsProvider.GetGenders();
            }
            catch (Exception)
            {
                
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }
        /// <summary>
        /// `LinkPrimaryList` holds the response's own list, while `LinkSecondaryList` and `Links`
        /// are copies. Primary is the working order changed by drags; Secondary is the saved
        /// snapshot used to discard. A profile that fails to load closes the page, so an empty
        /// form is never saved over it.
        /// </summary>
        private async Task LoadProfile()
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                // A failed response and a thrown exception end the same way, by closing the page.
                var response = await fanAPI.GetProfileAsync();
                if (response.IsSuccess)
                {
                    ProfileImage = response.Result.ProfilePicture;
                    FirstName = response.Result.FirstName;
                    LastName = response.Result.LastName;
                    Username = response.Result.Username;
                    OldUsername = response.Result.Username;
                    Gender = response.Result.GenderId;
                    Location = response.Result.CountryId;
                    Bio = response.Result.Bio;
                    OldBio = response.Result.Bio;
                    // The API reports a missing birth date as `DateTime.MinValue`, and it is kept
                    // as null here so the field shows empty and validation asks for it.
                    DateOfBirth = response.Result.DateOfBirth != DateTime.MinValue ? response.Result.DateOfBirth : null;
                    Instagram = response.Result.InstagramLink;
                    Youtube = response.Result.YoutubeLink;
                    Tiktok = response.Result.TikTokLink;
                    Facebook = response.Result.FacebookLink;
                    // `SetLinks` stores the response's list as the working order and copies it
                    // twice.
                    SetLinks(response.Result.ExternalLinks);
                    profileStatus = response.Result.ProfileStatus;
                    celebrityStatus = response.Result.CelebrityStatus;
                }
                else
                    await CloseEdit();
            }
            catch (Exception)
            {
                await CloseEdit();
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }
        /// <summary>
        /// The three link lists take the profile's links: the saved one as given, the working
        /// and displayed ones as copies.
        /// </summary>
        private void SetLinks(List<Renvalin.Services.ProfileService.Application.Contracts.Responses.ExternalLinkModel> externalLinks)
        {
            // The working list is the same list object the response supplied, so drag moves change
            // that list directly.
            LinkPrimaryList = externalLinks;
            LinkSecondaryList = externalLinks.ToList();
            Links = externalLinks.ToList();
        }
        #endregion
        #region Profile
        /// <summary>
        /// Leaving with unsaved edits sets the prompt's middle action to `DiscardEdit`, which
        /// closes the whole page. `DiscardBio` sets the same slot to `DiscardChanges`, so the one
        /// prompt instance serves both.
        /// </summary>
        private async Task Cancel()
        {
            if (IsDirty)
            {
                // The middle event "DiscardEdit" makes the prompt's discard entry close the whole
                // page instead of a subscreen.
                PromptEvents = new()
                {
                    "None",
                    "DiscardEdit",
                    "Close"
                };
                centralPrompt.ShowPrompt();
                return;
            }
            await CloseEdit();
        }
        /// <summary>
        /// When the page was reached by a route (`IsNavigatedTo` true), it navigates back to the
        /// page popped from history. Otherwise the host is told through `OnCancel`, which receives
        /// whether anything was saved while the page was open.
        /// </summary>
        private async Task CloseEdit()
        {
            // A null or false `IsNavigatedTo` means the page is embedded, so only the host
            // callback runs and no navigation happens.
            if (IsNavigatedTo == null || IsNavigatedTo == false)
                await OnCancel.InvokeAsync(hasMadeChanges);
            else
                Navigation.NavigateTo(historyState.PopPage(), false, false);
        }
        /// <summary>
        /// The photo upload and the photo removal run before the profile update and do not depend
        /// on its result. The two voting caches are told to refetch so that other screens pick up
        /// the new picture.
        /// </summary>
        private async Task Save()
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                if (ProfilePictureBytes is not null) //Upload Image regardless of submissions
                {
                    // `UploadProfilePic` toggles the loading overlay itself as well, nested inside
                    // this one, and it swallows its own errors, so the update below still runs.
                    await UploadProfilePic();
                    //Reload User Profile Cache
                    votingProfileCache.TriggerFetchOnNextLoad();
                    fanVotingProfileCache.TriggerFetchOnNextLoad();
                }

                if (HasDeletedProfileImage)
                {
                    // `Guid.Empty` as the picture id clears the profile picture.
                    await fanAPI.UpdateProfilePicAsync(Guid.Empty);
                    // The local copy of the picture is emptied right away, matching the cleared
                    // server value.
                    userProvider.ProfilePicture = "";
                    //Reload User Profile Cache
                    votingProfileCache.TriggerFetchOnNextLoad();
                    fanVotingProfileCache.TriggerFetchOnNextLoad();
                }

                // Only the profile fields and social handles go in this request. The bio and links
                // are saved by their own screens and are not sent here.
                var request = await fanAPI.UpdateCreatorProfileAsync(new()
                {
                    FirstName = FirstName,
                    LastName = LastName,
                    Username = Username,
                    GenderId = Gender,
                    CountryId = Location,
                    DateOfBirth = DateOfBirth ?? DateTime.MinValue.ToUniversalTime(),
                    InstagramLink = Instagram,
                    YoutubeLink = Youtube,
                    TikTokLink = Tiktok,
                    FacebookLink = Facebook
                });
                // The page closes only on success. A failed response or an exception leaves the
                // form open with the user's edits.
                if (request.IsSuccess)
                {
                    // The flag is set before closing so that `OnCancel` reports the save to the
                    // host.
                    hasMadeChanges = true;
                    await CloseEdit();
                }
            }
            catch (Exception)
            {
                
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }
        #endregion
        #region Bio
        /// <summary>
        /// Saves only the bio. A failed response leaves the screen open with the text, a thrown
        /// exception discards the edit and closes the screen, and a success closes it with the new
        /// text as the baseline.
        /// </summary>
        private async Task SaveBio()
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                // Only the bio is sent in this request, separately from the main profile update.
                var request = await fanAPI.UpdateProfileTalentInfoAsync(new() { Bio = Bio });
                if (request.IsSuccess)
                {
                    CloseBio(true);
                    votingProfileCache.TriggerFetchOnNextLoad();
                }
            }
            catch (Exception)
            {
                CloseBio(false);
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }
        /// <summary>
        /// Cancelling restores the last saved bio, and saving makes the current text the new
        /// baseline. Either way the bio screen closes and its change and resize flags are reset.
        /// </summary>
        private void CloseBio(bool hasSaved)
        {
            if (!hasSaved)
            {
                Bio = OldBio;
                ValidationErrors.Remove("Bio");
            }
            else
            {
                OldBio = Bio;
                hasMadeChanges = true;
            }
            ShowBio = false;
            IsBioChanged = false;
            HasAutoResizedText = false;
        }
        /// <summary>
        /// Only raises the flag. The render that follows draws the bio screen, and
        /// `OnAfterRenderAsync` then resizes the textarea.
        /// </summary>
        private async Task ShowBioSection()
        {
            ShowBio = true;
        }
        /// <summary>
        /// An unchanged bio closes at once; otherwise the discard prompt asks first.
        /// </summary>
        private void DiscardBio()
        {
            if (Bio == OldBio)
            {
                CloseBio(false);
            }
            else
            {
                ShowDiscardChangesPrompt();
            }
        }
        /// <summary>
        /// The prompt's middle action is `DiscardChanges`, which the bio and link-edit screens
        /// share.
        /// </summary>
        private void ShowDiscardChangesPrompt()
        {
            PromptEvents = new()
            {
                "None",
                "DiscardChanges",
                "Close"
            };
            centralPrompt.ShowPrompt();
        }
        #endregion
        #region Password
        /// <summary>
        /// An async void handler behind the password Save button. The loading overlay and the
        /// answer are shown from inside it.
        /// </summary>
        private async void ChangePassword()
        {
            // The new password and its confirmation are checked before any request. The old
            // password is left for the server to check, and a rejection appears under the
            // old-password field.
            if (ValidatePassword(true) && ValidateConfirmPassword(true))
            {
                await ToggleLoading.InvokeAsync(true);
                try
                {
                    var response = await fanAPI.ChangePassword(new()
                    {
                        ConfirmPassword = ConfirmPassword,
                        CurrentPassword = OldPassword,
                        NewPassword = Password
                    });
                    if (response.IsSuccess)
                    {
                        WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
                        {
                            AlertMessage = Localizer["EditProfile.PasswordChanged"],
                            IconToShow = Icon.Success
                        }));
                        // A success shows a localized alert and then clears and closes the
                        // section, so reopening starts empty.
                        ClosePasswordSection();
                    }
                    else
                    {
                        // The server's message is stored under the old-password key, so it appears
                        // beneath the first input.
                        ValidationErrors["OldPassword"] = response.Message;
                    }
                }
                catch (Exception)
                {
                    // A thrown exception shows a fixed English message under the new-password
                    // input rather than a localized one.
                    ValidationErrors["Password"] = "Something went wrong. Please try again";
                }
                finally
                {
                    await ToggleLoading.InvokeAsync(false);
                    // An async void handler: the page renders the answer itself.
                    StateHasChanged();
                }
            }
        }
        /// <summary>
        /// Clears all three passwords and their errors, so reopening the section starts empty.
        /// </summary>
        private void ClosePasswordSection()
        {
            ShowPasswordSection = false;
            Password = "";
            OldPassword = "";
            ConfirmPassword = "";
            ValidationErrors.Remove("Password");
            ValidationErrors.Remove("OldPassword");
            ValidationErrors.Remove("ConfirmPassword");
            IsPasswordChanged = false;
        }
        #endregion
        #region Profile Photo
        /// <summary>
        /// Takes a picture through the media service. A null image leaves the current picture, its
        /// bytes and the removal flag untouched.
        /// </summary>
        private async Task TakePhoto()
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                var (image, contentType) = await mediaService.TakePhoto();
                if (image != null)
                {
                    ProfilePictureBytes = image;
                    profilePicContentType = contentType;
                    // The preview is a base64 data URI of the bytes, so the new picture shows
                    // before any upload.
                    ProfileImage = "data:image/png;base64, " + Convert.ToBase64String(image);
                    showProfilePicturePrompt = false;
                    HasDeletedProfileImage = false;
                }
            }
            catch (Exception)
            {
                
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
                StateHasChanged();
            }
        }
        private async Task PickPhoto()
        {
            // Without upload permission the picker never opens, and only an informational alert is
            // sent.
            if (await permissionService.CheckPermissionsForUpload())
            {
                await ToggleLoading.InvokeAsync(true);
                try
                {
                    var (image, contentType) = await mediaService.PickPhoto();
                    if (image != null)
                    {
                        ProfilePictureBytes = image;
                        profilePicContentType = contentType;
                        ProfileImage = "data:image/png;base64, " + Convert.ToBase64String(image);
                        showProfilePicturePrompt = false;
                        HasDeletedProfileImage = false;
                        // A newly picked picture marks the form dirty, which can enable Save for a
                        // photo-only change.
                        SetDirty();
                    }
                }
                catch (Exception)
                {
                    
                }
                finally
                {
                    await ToggleLoading.InvokeAsync(false);
                    StateHasChanged();
                }
            }
            else
            {
                WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
                {
                    AlertMessage = Localizer["Permissions.AllowAccessPrompt"],
                    IconToShow = Icon.Info
                }));
            }
        }
        /// <summary>
        /// Gets a SAS URI from the API, uploads the bytes straight to blob storage, and then
        /// registers the returned picture id with the profile. With a 1 MiB initial transfer size,
        /// images up to that size go up in a single request; larger ones are split into blocks,
        /// with up to 10 uploaded at a time.
        /// </summary>
        private async Task UploadProfilePic()
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                var sasUriRequest = await fanAPI.RequestProfilePicUpload();
                // The SAS URI from the API gives the client direct access to one blob, so the
                // bytes never pass through the API itself.
                var blobClient = new Azure.Storage.Blobs.BlobClient(sasUriRequest.Result.SasUri);

                // The stream wraps the picked byte array, and the upload reads it from the start.
                var memoryStream = new MemoryStream(ProfilePictureBytes);
                await blobClient.UploadAsync(memoryStream, new Azure.Storage.Blobs.Models.BlobUploadOptions()
                {
                    HttpHeaders = new Azure.Storage.Blobs.Models.BlobHttpHeaders { ContentType = profilePicContentType },
                    TransferOptions = new Azure.Storage.StorageTransferOptions
                    {
                        InitialTransferSize = 1 * 1024 * 1024,
                        MaximumConcurrency = 10
                    }
                });

                // The picture id from the upload request links the blob to the profile. Save later
                // passes `Guid.Empty` to this same call to clear the picture.
                var profilePicRequest = await fanAPI.UpdateProfilePicAsync(sasUriRequest.Result.ProfilePicId);

                if (profilePicRequest.IsSuccess)
                {
                    // On success the local picture becomes the value the API returns, so other
                    // screens that read `userProvider` can show it.
                    userProvider.ProfilePicture = profilePicRequest.Result;
                }
            }
            catch (Exception)
            {
                
            }
            finally
            {
                // The form is marked dirty in `finally`, whether or not the upload succeeded.
                SetDirty();
                await ToggleLoading.InvokeAsync(false);
            }
        }
        /// <summary>
        /// Only marks the picture for removal and clears any picked image. Nothing is sent until
        /// Save.
        /// </summary>
        private async Task RemoveProfilePicture()
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                HasDeletedProfileImage = true;
                ProfilePictureBytes = null;
                profilePicContentType = "";
                ProfileImage = "";
                showProfilePicturePrompt = false;
                SetDirty();
            }
            catch (Exception)
            {
                
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }
        /// <summary>
        /// `TakePhoto` is handled here, but the photo menu's `Events` list only contains
        /// "ChooseFromLibrary" and "RemoveCurrentPicture".
        /// </summary>
        private async void BottomMenuCallback(string eventName)
        {
            // Event names come from the two bottom menus' Events lists. A name with no case does
            // nothing. Because the handler is async void, the automatic render after the callback
            // happens at its first await, so the photo methods call `StateHasChanged` themselves.
            switch (eventName)
            {
                case "ChooseFromLibrary":
                    await PickPhoto();
                    break;
                case "TakePhoto":
                    await TakePhoto();
                    break;
                case "RemoveCurrentPicture":
                    await RemoveProfilePicture();
                    break;
                case "InitializeSorting":
                    await InitializeLinksSorting();
                    break;
            }
        }
        /// <summary>
        /// `DiscardChanges` is shared by the bio and link-edit screens, and `ShowLinks` with
        /// `showEditLink` decides which of the two is meant. For a link, the `temp` values are
        /// restored first so that `BackFromEditLink` finds no difference and closes instead of
        /// prompting again.
        /// </summary>
        private async void PromptMenuCallback(string eventName)
        {
            // "None" and "Close" have no case, so those entries leave every flag as it was.
            switch (eventName)
            {
                case "DiscardChanges":
                    if (ShowLinks && showEditLink) //Back from edit link / Discard link edits
                    {
                        LinkUrl = tempLinkUrl;
                        LinkTitle = tempLinkTitle;
                        BackFromEditLink();
                        break;
                    }
                    CloseBio(false);
                    break;
                case "DiscardEdit":
                    await CloseEdit();
                    break;
                // Saves the order, then leaves the links section. `orderChanged` is cleared by a
                // successful save, so leaving does not prompt again.
                case "SaveOrder":
                    // The save is awaited before leaving. If it fails, `orderChanged` stays true
                    // and `BackFromLinksSection` shows the prompt again.
                    await SaveLinksOrder();
                    BackFromLinksSection();
                    StateHasChanged();
                    break;
                case "DiscardOrder":
                    DiscardLinksOrder();
                    break;
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Back is handled in this order: an open photo drawer is left to the platform, then the
        /// bio screen (close the prompt, or discard or prompt), then the password screen, then the
        /// main form (close the prompt, or cancel with a possible discard prompt). Back on the
        /// links screens falls into the last branch.
        /// </summary>
        public async void HandleNativeBack(object sender, BackButtonEventArgs e)
        {
            if (bottomMenuEditProfile.drawerShown)
                e.ButtonPressHandled = false;
            else if (ShowBio)
            {
                // A visible prompt is dismissed first. Only a second back press runs the screen's
                // own back logic.
                if (!centralPrompt.IsVisible)
                {
                    e.ButtonPressHandled = true;
                    DiscardBio();
                }
                else
                {
                    e.ButtonPressHandled = true;
                    centralPrompt.HidePrompt();
                }
            }
            else if (ShowPasswordSection)
            {
                e.ButtonPressHandled = true;
                ClosePasswordSection();
            }
            else
            {
                if (!centralPrompt.IsVisible)
                {
                    e.ButtonPressHandled = true;
                    await Cancel();
                }
                else
                {
                    e.ButtonPressHandled = true;
                    centralPrompt.HidePrompt();
                }
            }

            // The event comes from the history state, not from a rendered element, so no render
            // follows on its own. This call draws whatever the branch changed.
            StateHasChanged();
        }
        #endregion
        #region Validations
        private void FirstNameChange(ChangeEventArgs args)
        {
            // The value is stored, validated with errors shown, and then the form is marked dirty.
            // A failing value therefore both enables the dirty state and disables Save through its
            // error.
            FirstName = args.Value.ToString();
            ValidateFirstName(true);
            SetDirty();
        }
        /// <summary>
        /// With `showValidation` false the method only answers yes or no and leaves
        /// `ValidationErrors` alone.
        /// </summary>
        private bool ValidateFirstName(bool showValidation = false)
        {
            if (string.IsNullOrEmpty(FirstName))
            {
                if (showValidation)
                    ValidationErrors["FirstName"] = Localizer["EditProfile.FieldIsRequired"];
                return false;
            }
            else
            {
                // Only ASCII letters and whitespace are accepted. "Anne Marie" passes, while
                // "José" and "O'Neil" fail with the letters-only message.
                if (!Regex.IsMatch(FirstName, "^[a-zA-Z\\s]+$"))
                {
                    if (showValidation)
                        ValidationErrors["FirstName"] = Localizer["EditProfile.FirstNameContainLetters"];
                    return false;
                }
                else
                {
                    if (showValidation)
                        ValidationErrors.Remove("FirstName");
                }
            }
            return true;
        }
        private void LastNameChange(ChangeEventArgs args)
        {
            LastName = args.Value.ToString();
            ValidateLastName(true);
            SetDirty();
        }
        private bool ValidateLastName(bool showValidation = false)
        {
            if (string.IsNullOrEmpty(LastName))
            {
                if (showValidation)
                    ValidationErrors["LastName"] = Localizer["EditProfile.FieldIsRequired"];
                return false;
            }
            else
            {
                // The same ASCII letters-and-whitespace rule as the first name, with its own
                // message key.
                if (!Regex.IsMatch(LastName, "^[a-zA-Z\\s]+$"))
                {
                    if (showValidation)
                        ValidationErrors["LastName"] = Localizer["EditProfile.LastNameContainLetters"];
                    return false;
                }
                else
                {
                    if (showValidation)
                        ValidationErrors.Remove("LastName");
                }
            }
            return true;
        }
        /// <summary>
        /// Unlike the name handlers, this one marks the form dirty before validating. The end state
        /// is the same.
        /// </summary>
        private void UsernameChange(ChangeEventArgs args)
        {
            Username = args.Value.ToString();
            SetDirty();
            ValidateUsername(true);
        }
        private bool ValidateUsername(bool showValidation = false)
        {
            if (string.IsNullOrEmpty(Username))
            {
                if (showValidation)
                    ValidationErrors["Username"] = Localizer["EditProfile.FieldIsRequired"];
                return false;
            }
            else
            {
                // A username starts with a letter, is followed by up to 20 letters, digits or dots
                // (21 characters at most), has no ".." and does not end with a dot. "ab.cd"
                // passes; "a..b", "ab." and "1ab" fail.
                if (!Regex.IsMatch(Username, "^(?!.*\\.\\.)(?!.*\\.$)[a-zA-Z][a-zA-Z0-9.]{0,20}$"))
                {
                    if (showValidation)
                        ValidationErrors["Username"] = Localizer["EditProfile.UsernameWarning"];
                    return false;
                }
                else
                {
                    if (showValidation)
                        ValidationErrors.Remove("Username");
                }
            }
            return true;
        }
        private void DateOfBirthChange(ChangeEventArgs args)
        {
            // An empty string comes from clearing the date picker and leaves the date unset.
            // The input sends yyyy-MM-dd, so it is parsed with the invariant culture.
            if (!string.IsNullOrEmpty(args.Value.ToString()))
            {
                // Parsing uses the invariant culture, matching the yyyy-MM-dd text the date input
                // sends.
                DateOfBirth = Convert.ToDateTime(args.Value.ToString(), CultureInfo.InvariantCulture);
            }
            else
            {
                DateOfBirth = null;
            }
            SetDirty();
            ValidateDateOfBirth(true);
        }
        private bool ValidateDateOfBirth(bool showValidation = false)
        {
            // Any non-null date passes. The allowed range is enforced only by the input's min and
            // max attributes.
            if (DateOfBirth == null)
            {
                if (showValidation)
                    ValidationErrors["DateOfBirth"] = Localizer["EditProfile.FieldIsRequired"];
                return false;
            }
            else
            {
                if (showValidation)
                    ValidationErrors.Remove("DateOfBirth");
            }
            return true;
        }
        /// <summary>
        /// A null value means nothing is selected. Any other value must be a Guid, because the
        /// options carry only ids.
        /// </summary>
        private void GenderChanged(ChangeEventArgs args)
        {
            if (args.Value == null)
            {
                Gender = Guid.Empty;
            }
            else
            {
                Gender = Guid.Parse(args.Value.ToString());
            }
            SetDirty();
            ValidateGender(true);
        }
        /// <summary>
        /// `Guid.Empty` is the only value rejected, which is also the placeholder option's value.
        /// </summary>
        private bool ValidateGender(bool showValidation = false)
        {
            if (Gender == Guid.Empty)
            {
                if (showValidation)
                    ValidationErrors["Gender"] = Localizer["EditProfile.FieldIsRequired"];

                return false;
            }
            else
            {
                if (showValidation)
                    ValidationErrors.Remove("Gender");
            }
            return true;
        }
        private void LocationChanged(ChangeEventArgs args)
        {
            if (args.Value == null)
            {
                Location = Guid.Empty;
            }
            else
            {
                // The option values are Guids, so `Guid.Parse` reads them back. A null value
                // resets the country to unset.
                Location = Guid.Parse(args.Value.ToString());
            }
            SetDirty();
            ValidateLocation(true);
        }
        private bool ValidateLocation(bool showValidation = false)
        {
            if (Location == Guid.Empty)
            {
                if (showValidation)
                    ValidationErrors["Location"] = Localizer["EditProfile.FieldIsRequired"];
                return false;
            }
            else
            {
                if (showValidation)
                    ValidationErrors.Remove("Location");
            }
            return true;
        }
        /// <summary>
        /// The old password is stored and the Save button enabled, but it is not validated on
        /// change.
        /// </summary>
        private void OldPasswordChange(ChangeEventArgs args)
        {
            OldPassword = args.Value.ToString();
            IsPasswordChanged = true;
        }
        private void PasswordChange(ChangeEventArgs args)
        {
            // A new password is validated as soon as it changes, and its error line updates right
            // away.
            Password = args.Value.ToString();
            IsPasswordChanged = true;
            ValidatePassword(true);
        }
        private void ConfirmPasswordChange(ChangeEventArgs args)
        {
            // The confirmation is compared with whatever `Password` holds at the time of this
            // change.
            ConfirmPassword = args.Value.ToString();
            IsPasswordChanged = true;
            ValidateConfirmPassword(true);
        }
        /// <summary>
        /// The regex requires at least one lowercase letter, one uppercase letter, one digit and
        /// one listed symbol, and allows no other characters. Together with the length check,
        /// "Abcdef1!" passes and "abcdef1!" fails.
        /// </summary>
        private bool ValidateOldPassword(bool showValidation)
        {
            if (string.IsNullOrEmpty(OldPassword))
            {
                if (showValidation)
                    ValidationErrors["OldPassword"] = Localizer["EditProfile.FieldIsRequired"];
                return false;
            }
            else
            {
                // The length check comes before the regex. A 6-character value such as "Abc1!x"
                // gets the length message, not the character-class message.
                if (OldPassword.Length < 8)
                {
                    if (showValidation)
                        ValidationErrors["OldPassword"] = Localizer["EditProfile.PasswordWarning1"];
                    return false;
                }
                else if (!Regex.IsMatch(OldPassword, "^(?=.*[a-z])(?=.*[A-Z])(?=.*\\d)(?=.*[~!@#$%^&*()_+`\\-={}|\\\\\\\"'?.<>:;/\\[\\]])[A-Za-z\\d~!@#$%^&*()_+`\\-={}|\\\\\\\"'?.<>:;/\\[\\]]+$"))
                {
                    if (showValidation)
                        ValidationErrors["OldPassword"] = Localizer["EditProfile.PasswordWarning2"];
                    return false;
                }
                else
                {
                    if (showValidation)
                        ValidationErrors.Remove("OldPassword");
                }
            }
            return true;
        }
        /// <summary>
        /// Same rules as the old password: at least 8 characters, with lowercase, uppercase, digit
        /// and symbol, and only those character classes.
        /// </summary>
        private bool ValidatePassword(bool showValidation)
        {
            if (string.IsNullOrEmpty(Password))
            {
                if (showValidation)
                    ValidationErrors["Password"] = Localizer["EditProfile.FieldIsRequired"];
                return false;
            }
            else
            {
                // The length check comes before the regex, so "Ab1!" fails on length while
                // "abcdefg1!" fails on the missing uppercase letter.
                if (Password.Length < 8)
                {
                    if (showValidation)
                        ValidationErrors["Password"] = Localizer["EditProfile.PasswordWarning1"];
                    return false;
                }
                else if (!Regex.IsMatch(Password, "^(?=.*[a-z])(?=.*[A-Z])(?=.*\\d)(?=.*[~!@#$%^&*()_+`\\-={}|\\\\\\\"'?.<>:;/\\[\\]])[A-Za-z\\d~!@#$%^&*()_+`\\-={}|\\\\\\\"'?.<>:;/\\[\\]]+$"))
                {
                    if (showValidation)
                        ValidationErrors["Password"] = Localizer["EditProfile.PasswordWarning2"];
                    return false;
                }
                else
                {
                    if (showValidation)
                        ValidationErrors.Remove("Password");
                }
            }
            return true;
        }
        /// <summary>
        /// Compared against the current `Password`. A mismatch stays flagged until the confirmation
        /// is changed again, even if the new password is later edited to match.
        /// </summary>
        private bool ValidateConfirmPassword(bool showValidation)
        {
            if (string.IsNullOrEmpty(ConfirmPassword))
            {
                if (showValidation)
                    ValidationErrors["ConfirmPassword"] = Localizer["EditProfile.FieldIsRequired"];
                return false;
            }
            else
            {
                // This is an exact, case-sensitive comparison: "Abcdef1!" and "abcdef1!" do not
                // match.
                if (ConfirmPassword != Password)
                {
                    if (showValidation)
                        ValidationErrors["ConfirmPassword"] = Localizer["EditProfile.PasswordValuesNoMatch"];
                    return false;
                }
                else
                {
                    if (showValidation)
                        ValidationErrors.Remove(nameof(ConfirmPassword));
                }
            }
            return true;
        }
        private void BioChanged(ChangeEventArgs args)
        {
            // The change event commits the text and validates it, so an emptied bio shows the
            // required message.
            Bio = args.Value.ToString();
            ValidateBio(true);
        }
        /// <summary>
        /// Updated only by `BioInputChanged`, so it shows the last typed length.
        /// </summary>
        private string bioLength = "0";
        /// <summary>
        /// Runs on every keystroke. It keeps the counter current, with the length shown with group
        /// separators, and enables the bio Save button.
        /// </summary>
        private void BioInputChanged(ChangeEventArgs args)
        {
            Bio = args.Value.ToString();
            // The cast assumes the input event's value is a string, which it is for a textarea.
            bioLength = string.Format("{0:N0}", ((string)args.Value).Length);
            IsBioChanged = true;
            // The resize is started from this synchronous handler without awaiting it.
            module.InvokeVoidAsync("autoResize", bioTextArea);
        }
        private bool ValidateBio(bool showValidation = false)
        {
            if (string.IsNullOrEmpty(Bio))
            {
                if (showValidation)
                    ValidationErrors["Bio"] = Localizer["EditProfile.FieldIsRequired"];
                return false;
            }
            else
            {
                // Longer than 150 characters fails. The textarea's maxlength normally keeps typed
                // text at or under that.
                if (Bio.Length > 150)
                {
                    if (showValidation)
                        ValidationErrors["Bio"] = Localizer["EditProfile.BioWarning"];
                    return false;
                }
                else
                {
                    if (showValidation)
                        ValidationErrors.Remove("Bio");
                }
            }
            return true;
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Set by `SetDirty` and never cleared in this component, so once any field changes, Save
        /// stays governed only by the error count.
        /// </summary>
        private bool IsDirty;
        /// <summary>
        /// Set by the first keystroke in the bio and reset by `CloseBio`. It enables the bio Save
        /// button.
        /// </summary>
        private bool IsBioChanged;
        /// <summary>
        /// Set by any of the three password inputs and reset by `ClosePasswordSection`.
        /// </summary>
        private bool IsPasswordChanged;
        private void SetDirty()
        {
            IsDirty = true;
        }
        /// <summary>
        /// Save is enabled only after some edit and while no field has a validation error,
        /// including the social handle errors.
        /// </summary>
        private bool IsDisabled()
        {
            return !IsDirty
                || ValidationErrors.Count > 0;
        }
        private bool CheckIsBioChanged()
        {
            return IsBioChanged;
        }
        private bool CheckIsPasswordChanged()
        {
            return IsPasswordChanged;
        }
        /// <summary>
        /// Sends the alert through the messenger to whatever listens for `ShowAlertMessage`. The
        /// handle alerts pass an empty title.
        /// </summary>
        private void ShowAlert(string title, string message, Icon iconToShow)
        {
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
            {
                AlertMessage = message,
                AlertTitle = title,
                IconToShow = iconToShow
            }));
        }
        /// <summary>
        /// Only shows an alert on leaving the field. The field's error entry was already set on
        /// change.
        /// </summary>
        private async Task SocialAccountsOnFocusOut(FocusEventArgs args, string fieldName)
        {
            switch (fieldName)
            {
                case "instagram":
                    // Each check runs the validator again, which also sets or clears the handle's
                    // error entry.
                    if (!IsValidInstagramHandle())
                        ShowAlert("", Localizer["OnboardingAccountReview.InstagramAlert"], Icon.Info);
                    break;
                case "youtube":
                    if (!IsValidYoutubeHandle())
                        ShowAlert("", Localizer["OnboardingAccountReview.YoutubeAlert"], Icon.Info);
                    break;
                case "tiktok":
                    if (!IsValidTiktokHandle())
                        ShowAlert("", Localizer["OnboardingAccountReview.TiktokAlert"], Icon.Info);
                    break;
            }
        }
        #region Social Accounts

        private void InstagramHandleChanged(ChangeEventArgs args)
        {
            // The handle is stored, its error entry updated, and the form marked dirty. The
            // returned validity is not used here.
            Instagram = args.Value.ToString();
            IsValidInstagramHandle();
            SetDirty();
        }
        /// <summary>
        /// An empty handle counts as valid and clears its error. Otherwise it must be 1–30 letters,
        /// digits, dots or underscores. The error is set or cleared here as well as returned.
        /// </summary>
        private bool IsValidInstagramHandle()
        {
            if (string.IsNullOrEmpty(Instagram))
            {
                ValidationErrors.Remove("Instagram");
                return true;
            }
            // "my.handle_1" passes. "my handle" and "name!" fail, as does any value longer than 30
            // characters.
            bool isValid = Regex.IsMatch(Instagram, "^[a-zA-Z0-9._]{1,30}$");
            if (!isValid)
            {
                ValidationErrors["Instagram"] = Localizer["OnboardingAccountReview.HandelUsernameError"];
                return isValid;
            }
            else
            {
                ValidationErrors.Remove("Instagram");
            }

            return isValid;
        }
        private void YoutubeHandleChanged(ChangeEventArgs args)
        {
            Youtube = args.Value.ToString();
            IsValidYoutubeHandle();
            SetDirty();
        }
        private bool IsValidYoutubeHandle()
        {
            if (string.IsNullOrEmpty(Youtube))
            {
                ValidationErrors.Remove("Youtube");
                return true;
            }
            // Like Instagram, but a hyphen is also allowed.
            bool isValid = Regex.IsMatch(Youtube, "^[a-zA-Z0-9._-]{1,30}$");
            if (!isValid)
            {
                ValidationErrors["Youtube"] = Localizer["OnboardingAccountReview.HandelUsernameError"];
                return isValid;
            }
            else
            {
                ValidationErrors.Remove("Youtube");
            }

            return isValid;
        }
        private void TiktokHandleChanged(ChangeEventArgs args)
        {
            Tiktok = args.Value.ToString();
            IsValidTiktokHandle();
            SetDirty();
        }
        private bool IsValidTiktokHandle()
        {
            if (string.IsNullOrEmpty(Tiktok))
            {
                ValidationErrors.Remove("Tiktok");
                return true;
            }
            // TikTok handles are limited to 24 characters, with the same character set as
            // Instagram.
            bool isValid = Regex.IsMatch(Tiktok, "^[a-zA-Z0-9._]{1,24}$");
            if (!isValid)
            {
                ValidationErrors["Tiktok"] = Localizer["OnboardingAccountReview.HandelUsernameError"];
                return isValid;
            }
            else
            {
                ValidationErrors.Remove("Tiktok");
            }

            return isValid;
        }
        #endregion
        #region Links
        /// <summary>
        /// The list shown is always a fresh copy of `LinkPrimaryList`. With no links, the section
        /// opens straight into the add form.
        /// </summary>
        private void ShowLinksSection()
        {
            ShowLinks = true;
            // The shown list is copied from the working order, so it reflects any unsaved drag
            // moves.
            Links = LinkPrimaryList.ToList();
            if (Links.Count == 0)
                SelectLink(null);
            else
                showEditLink = false;
        }
        /// <summary>
        /// While a reorder is still unsaved, leaving is stopped and the save/discard prompt is
        /// shown. Otherwise drag mode is turned off and the main form comes back.
        /// </summary>
        private async void BackFromLinksSection()
        {
            if (orderChanged)
            {
                // The null check allows for the prompt not having been rendered yet, since it
                // exists only after the first move.
                orderChangedPrompt?.ShowPrompt();
                return;
            }
            // Leaving with nothing pending turns drag mode off in the flags, but does not call the
            // script's `disableSort`.
            reorderingLinks = false;
            ShowLinks = false;
        }
        /// <summary>
        /// A null id opens the add form and a non-null id opens that link for editing. The `temp`
        /// fields keep the values as they were on opening, and `BackFromEditLink` compares against
        /// them to detect unsaved edits.
        /// </summary>
        private void SelectLink(Guid? Id)
        {
            if (Id == null)
            {
                // At most five links; asking for a sixth only shows an alert.
                if (Links.Count >= 5)
                {
                    WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
                    {
                        AlertMessage = Localizer["EditProfileLinks.MaximumLinks"],
                        IconToShow = Icon.Disallow,
                    }));
                    return;
                }
                // All six fields are reset so no values from a previously edited link carry over
                // into the add form.
                LinkId = null;
                LinkUrl = "";
                LinkTitle = "";
                tempLinkUrl = "";
                tempLinkTitle = "";
                isLinkHidden = false;
            }
            else
            {
                // Taps on rows are ignored while dragging, so a drag does not open the edit form.
                if (reorderingLinks)
                {
                    return;
                }
                // `First` throws if the id is not in `Links`. Ids here come from rows rendered
                // from `Links`.
                var selectedLink = Links.First(link => link.Id == Id);
                LinkId = selectedLink.Id;
                LinkUrl = selectedLink.Url;
                LinkTitle = selectedLink.Title;
                tempLinkUrl = selectedLink.Url;
                tempLinkTitle = selectedLink.Title;
                isLinkHidden = selectedLink.IsHidden;
            }
            // Either path ends by drawing the form, unless the method returned early for the limit
            // or for drag mode.
            showEditLink = true;
        }
        /// <summary>
        /// Unsaved URL or title edits open the discard prompt. After a clean exit the link list is
        /// shown if any links remain; otherwise the links section closes altogether, because an
        /// empty list view is never shown.
        /// </summary>
        private void BackFromEditLink()
        {
            // Either a URL or a title difference counts. Discarding from the prompt restores both
            // values, so the next call passes this check.
            if (tempLinkUrl != LinkUrl || tempLinkTitle != LinkTitle)
            {
                ShowDiscardChangesPrompt();
                return;
            }

            // Any remaining links bring back the list view. Otherwise the section closes and the
            // main form shows.
            if (Links.Count > 0)
            {
                showEditLink = false;
                return;
            }

            ShowLinks = false;
        }
        /// <summary>
        /// A new link is created and then the links are reloaded from the profile, so the
        /// server-assigned id and order reach all three lists. An edited link is replaced in place.
        /// The `temp` values are updated before `BackFromEditLink` so that it sees no unsaved edits
        /// and does not prompt.
        /// </summary>
        private async Task SaveLink()
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                if (LinkId == null)
                {
                    // A new link's request carries only the title and URL. The id comes from the
                    // reloaded profile.
                    var response = await fanAPI.CreateExternalLinkAsync(new()
                    {
                        Title = LinkTitle,
                        Url = LinkUrl
                    });
                    if (response.IsSuccess)
                    {
                        tempLinkTitle = LinkTitle;
                        tempLinkUrl = LinkUrl;
                        hasMadeChanges = true;
                        // If the reload fails, the three lists keep their previous contents, which
                        // do not include the new link.
                        var profile = await fanAPI.GetProfileAsync();
                        if (profile.IsSuccess)
                        {
                            SetLinks(profile.Result.ExternalLinks);
                        }
                        BackFromEditLink();
                    }
                }
                else
                {
                    var response = await fanAPI.EditExternalLinkAsync(new()
                    {
                        Id = LinkId.Value,
                        Title = LinkTitle,
                        Url = LinkUrl
                    });
                    if (response.IsSuccess)
                    {
                        hasMadeChanges = true;
                        tempLinkTitle = LinkTitle;
                        tempLinkUrl = LinkUrl;
                        // A new model carrying the edited URL and title and the unchanged hidden
                        // flag stands in for the old entry.
                        var editedLink = new Renvalin.Services.ProfileService.Application.Contracts.Responses.ExternalLinkModel(LinkId.Value)
                        {
                            Url = LinkUrl,
                            Title = LinkTitle,
                            IsHidden = isLinkHidden
                        };
                        var linkIndex = Links.FindIndex(link => link.Id == LinkId);
                        if(linkIndex != -1)
                        {
                            Links[linkIndex] = editedLink;
                        }
                        if (LinkPrimaryList.FindIndex(link => link.Id == LinkId) != -1)
                        {
                            LinkPrimaryList[linkIndex] = editedLink;
                        }
                        if (LinkSecondaryList.FindIndex(link => link.Id == LinkId) != -1)
                        {
                            LinkSecondaryList[linkIndex] = editedLink;
                        }
                        BackFromEditLink();
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }
        /// <summary>
        /// `LinkId` is set whenever the delete button is shown, because that button is rendered
        /// only for an existing link. The link is removed from all three lists so the working
        /// order, the rendered list and the saved snapshot stay the same length.
        /// </summary>
        private async Task DeleteLink()
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                // The confirmation is hidden, and the bars restored, before the request is sent,
                // whether or not the delete succeeds.
                HideDeleteLinkPrompt();
                var response = await fanAPI.DeleteExternalLinkAsync(LinkId.Value);
                if (response.IsSuccess)
                {
                    hasMadeChanges = true;
                    Links.RemoveAll(link => link.Id == LinkId);
                    LinkPrimaryList.RemoveAll(link => link.Id == LinkId);
                    LinkSecondaryList.RemoveAll(link => link.Id == LinkId);
                    // With no links left, this closes the links section and returns to the main
                    // form.
                    BackFromEditLink();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }
        /// <summary>
        /// The status and navigation bars turn red while the delete prompt is open, and
        /// `HideDeleteLinkPrompt` sets them back to dark.
        /// </summary>
        public async void ShowDeleteLinkPrompt()
        {
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
            {
                StatusBarColor = StatusBarColorUpdate.RedStatusBar,
                StatusBarStyle = StatusBarStyleUpdate.DarkStyle,
                RestoreStatusBarHeight = true,
                RestoreNavigationbarHeight = true,
                NavigationBarColor = NavigationBarColorUpdate.RedNavigationbar
            }));
            // The inline prompt is drawn on the next render, under the edit form.
            showDeleteLinkPrompt = true;
        }
        public async void HideDeleteLinkPrompt()
        {
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate()
            {
                StatusBarColor = StatusBarColorUpdate.DarkStatusBar,
                StatusBarStyle = StatusBarStyleUpdate.DarkStyle,
                RestoreStatusBarHeight = true,
                RestoreNavigationbarHeight = true,
                NavigationBarColor = NavigationBarColorUpdate.DarkNavigationbar
            }));
            showDeleteLinkPrompt = false;
        }
        #endregion
        #region Links Reorder
        private async Task StartLinksReorder()
        {
            // Opens the reorder menu. Its single option, "InitializeSorting", comes back through
            // `BottomMenuCallback`.
            bottomMenuReorderLinks.ShowOffCanvas(false);
        }
        private async Task InitializeLinksSorting()
        {
            // The flag is set before the script call so the next render shows sort handles and the
            // Save action.
            reorderingLinks = true;
            await module.InvokeVoidAsync("initializeSort", LinksListRef);
        }
        /// <summary>
        /// Leaves drag mode and rebuilds the rendered list from `LinkPrimaryList`. `Links` is first
        /// emptied and rendered, then refilled and rendered again. This removes the item elements
        /// the sort script moved in the DOM, so the next render recreates them in list order and
        /// does not diff against a DOM order Blazor does not know about.
        /// </summary>
        private async Task DisableLinksSorting()
        {
            reorderingLinks = false;
            Links = new();
            StateHasChanged();
            Links = LinkPrimaryList.ToList();
            StateHasChanged();
            await module.InvokeVoidAsync("disableSort", LinksListRef);
        }
        /// <summary>
        /// Sends the order currently held in `LinkPrimaryList`. `Links` is emptied and refilled in
        /// two renders for the same reason as in `DisableLinksSorting`. Orders are 1-based list
        /// positions: three links A, B, C are sent as A=1, B=2, C=3. On success the sent order
        /// becomes the new `LinkSecondaryList` snapshot, which `DiscardLinksOrder` falls back to.
        /// </summary>
        private async Task SaveLinksOrder()
        {
            try
            {
                Links = new();
                StateHasChanged();
                Links = LinkPrimaryList.ToList();
                StateHasChanged();
                // The list is rebuilt before the loading overlay shows. The order sent comes from
                // that rebuilt copy.
                await ToggleLoading.InvokeAsync(true);

                var orderLinkList = new List<Renvalin.Services.ProfileService.Application.Contracts.Requests.ExternalLinkOrderDto>();
                for (int i=0; i < Links.Count;i++)
                {
                    // Each entry pairs a link id with its 1-based position in the current order.
                    orderLinkList.Add(new(Links[i].Id) { Order = (i + 1)});
                }
                var response = await fanAPI.ReorderExternalLinksAsync(orderLinkList);
                // A failed response leaves drag mode on and `orderChanged` set, so the user can
                // try Save again.
                if(response.IsSuccess)
                {
                    hasMadeChanges = true;
                    // The saved order becomes the new baseline that `DiscardLinksOrder` returns
                    // to.
                    LinkSecondaryList = Links.ToList();
                    orderChanged = false;
                    await DisableLinksSorting();
                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }
        /// <summary>
        /// Drops any unsaved drag result. `Links` and `LinkPrimaryList` both return to copies of
        /// the last saved order. `orderChanged` is cleared first so that `BackFromLinksSection`
        /// closes the section instead of showing the prompt again.
        /// </summary>
        private void DiscardLinksOrder()
        {
            orderChanged = false;
            Links = LinkSecondaryList.ToList();
            LinkPrimaryList = LinkSecondaryList.ToList();
            BackFromLinksSection();
        }
        /// <summary>
        /// Called from the sort script after a drag. Only `LinkPrimaryList` changes here; `Links`
        /// keeps the order it was rendered in while dragging, so Blazor does not re-render against
        /// the moved DOM. Example: with [A, B, C], a move from 0 to 2 gives [B, C, A]. Out-of-range
        /// indexes end in the empty catch and leave the list as it was.
        /// </summary>
        [JSInvokable]
        public async void UpdateLinkIndex(int oldIndex, int newIndex)
        {
            try
            {
                // The item is taken out and put back at `newIndex` in the list after removal, the
                // same index convention as the example above.
                var linkToMove = LinkPrimaryList[oldIndex];
                LinkPrimaryList.RemoveAt(oldIndex);
                LinkPrimaryList.Insert(newIndex, linkToMove);
                orderChanged = true;
                // The order-changed prompt is rendered only once the first move has happened, and
                // it is rendered only while `reorderingLinks` is true.
                if (!showOrderChangedPrompt)
                {
                    showOrderChangedPrompt = true;
                    // The call comes from script, not from a Blazor event, so the component
                    // renders explicitly to add the prompt to the tree.
                    StateHasChanged();
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
        #endregion
    }
}
