/*
 * Renders an authorized profile page at /my-profile by building its render tree in code. The page
 * shows a header with name and avatar, follower, club and following counts, a three-stage points
 * bar and current points, then Purchased and Collected tabs that drive a Bootstrap carousel, an
 * offcanvas bottom menu, and an About or Log out prompt. OnInitializedAsync sets the nav bar,
 * fills profileInfo, derives the three step percentages and fills both content lists.
 * BuildRenderTree reads those fields and the show flags on each render, and click handlers flip
 * the flags to trigger a re-render. After every render a JavaScript module, imported on the first
 * one, re-initializes the carousel; Logout also calls into it before raising the cascaded OnLogout
 * callback.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Authorization;
using Microsoft.JSInterop;

namespace Renvalin.Pages.Maui.MyProfile;

[Route("/my-profile")]
[Authorize]
public class MyProfile : ComponentBase
{
    /// <summary>
    /// Every element on the page, whether built here or in a raw markup string, carries this as a
    /// name-only attribute, so any CSS that selects on it reaches both kinds alike. A new element
    /// added without it won't match such rules.
    /// </summary>
    private const string Scope = "b-11d4v1420w";
    /// <summary>
    /// Icon appends a file name to this prefix, giving paths under this library's static web
    /// assets.
    /// </summary>
    private const string IconPath = "_content/Renvalin.Pages.Maui/images/icons/";

    /// <summary>
    /// These rows sit between Edit Profile and Log out and have no click handlers. Each label is
    /// placed unescaped inside a markup string, so it must be valid HTML text.
    /// </summary>
    private static readonly string[] StaticMenuLabels =
    {
        "Photos - Videos - Reels",
        "Comments - Likes - Story replies",
        "Saved",
        "Links you’ve visited",
        "Archived",
        "Recently deleted",
        "Settings",
        "QR code"
    };

    [Inject]
    private UserProvider userProvider {get;set;}
    /// <summary>
    /// Stays null until the first render imports the module. Both OnAfterRenderAsync and Logout
    /// call through it.
    /// </summary>
    private IJSObjectReference module;
    [Inject]
    private IJSRuntime JS {get;set;}
    /// <summary>
    /// Fill percentage, 0 to 100, of each progress segment, set only by LoadProfileInfo.
    /// </summary>
    private int FirstStepProgress =0;
    private int SecondStepProgress =0;
    private int ThirdStepProgress =0;
    /// <summary>
    /// Cumulative thresholds, where each segment runs from the previous total to its own, and each
    /// total is also printed under its step icon. They must rise in order, or LoadProfileInfo's
    /// branches break and it can divide by a zero difference.
    /// </summary>
    private int FirstStepTotal=200;
    private int SecondStepTotal=400;
    private int ThirdStepTotal=600;

    /// <summary>
    /// purchasedList fills carousel slide 0, which the Purchased tab targets, and collectedList
    /// fills slide 1.
    /// </summary>
    public List<PurchasedContent> purchasedList = new List<PurchasedContent>();
    public List<PurchasedContent> collectedList = new List<PurchasedContent>();
    public ProfileInfo profileInfo = new ProfileInfo();
    /// <summary>
    /// showProfile false blanks the whole page. showAbout and showLogout decide which overlay
    /// prompt is drawn.
    /// </summary>
    private bool showProfile = true;
    private bool showClubs = false;
    private bool showFollows = false;
    private string followerOrFollowing="Follower";
    private bool showEditProfile = false;
    private bool showLogout = false;
    private bool showAbout = false;

    /// <summary>
    /// Both callbacks come from an ancestor. If none is supplied, the default EventCallback does
    /// nothing when invoked.
    /// </summary>
    [CascadingParameter]
    protected EventCallback OnLogout { get; set; }
    [CascadingParameter]
    protected EventCallback<string> ToggleNav { get; set; }

    /// <summary>
    /// Draw order here is DOM order. Each top-level piece uses its own sequence number, regions 0
    /// to 3 and 5 to 8 with 4 for the tab markup, and these must stay unique at this level for
    /// diffing. About wins over Log out, so when both flags are set only the About prompt appears.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (!showProfile)
        {
            return;
        }
        RenderHeader(builder);
        RenderStats(builder);
        RenderPointsProgress(builder);
        RenderPoints(builder);
        builder.AddMarkupContent(4, TabsMarkup());
        RenderCarousel(builder);
        RenderBottomMenu(builder);
        if (showAbout)
        {
            RenderAboutPrompt(builder);
            return;
        }
        if (showLogout)
        {
            RenderLogoutPrompt(builder);
        }
    }

    /// <summary>
    /// Takes three sequence numbers, sequence, sequence+1 and sequence+2, which is why callers step
    /// by 3 after each call. The class slot stays reserved even when cssClass is null and no class
    /// is written.
    /// </summary>
    private static void OpenScoped(RenderTreeBuilder builder, int sequence, string element, string cssClass)
    {
        builder.OpenElement(sequence, element);
        if (cssClass != null)
        {
            builder.AddAttribute(sequence + 1, "class", cssClass);
        }
        builder.AddAttribute(sequence + 2, Scope);
    }

    private static string Icon(string file, string alt) =>
        $"<img src=\"{IconPath}{file}\" class=\"svg_icon\" alt=\"{alt}\" {Scope}>";

    private static string MenuCaret() =>
        $"<div class=\"bottom-menu-icon\" {Scope}>{Icon("caret-right-black.svg", "caret-right")}</div>";

    private static string MenuOptionMarkup(string label) =>
        $"<div class=\"bottom-menu-option\" {Scope}><div class=\"fs-15 fw-600\" {Scope}>{label}</div>{MenuCaret()}</div>";

    /// <summary>
    /// data-bs-slide-to must equal the slide's position inside carousel-inner, and data-bs-target
    /// must match the id set in RenderCarousel. Reordering the slides or renaming that id breaks
    /// tab switching.
    /// </summary>
    private static string TabButton(string id, int index, string label, bool active) =>
        $"<li class=\"nav-item\" {Scope}><button class=\"nav-link fs-13{(active ? " active" : "")}\" id=\"{id}-tab\" data-bs-toggle=\"tab\" data-bs-target=\"#carousel\" data-bs-slide-to=\"{index}\" type=\"button\" role=\"tab\" aria-controls=\"{id}\" aria-selected=\"true\" {Scope}>{label}</button></li>";

    private static string TabsMarkup() =>
        $"<div class=\"tabs\" id=\"tab\" {Scope}><ul class=\"nav nav-tabs nav-fill\" {Scope}>{TabButton("purchased", 0, "Purchased", true)}{TabButton("collected", 1, "Collected", false)}</ul></div>";

    /// <summary>
    /// Opening region 0 lets the inner sequence numbers restart at 0. The header div closes before
    /// the avatar container opens, so the two are siblings.
    /// </summary>
    private void RenderHeader(RenderTreeBuilder builder)
    {
        builder.OpenRegion(0);
        OpenScoped(builder, 0, "div", "header");
        OpenScoped(builder, 3, "div", "fs-20 fw-600");
        builder.AddContent(6, profileInfo.Name);
        builder.CloseElement();
        builder.AddMarkupContent(7, $"<div {Scope}>{Icon("card.svg", "card")}{Icon("menu-black.svg", "menu")}</div>");
        builder.CloseElement();
        OpenScoped(builder, 8, "div", "avatar-container");
        OpenScoped(builder, 11, "img", "avatar");
        builder.AddAttribute(14, "src", profileInfo.AvatarUrl);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    private void RenderStats(RenderTreeBuilder builder)
    {
        builder.OpenRegion(1);
        OpenScoped(builder, 0, "div", "stats-container");
        RenderStat(builder, 3, profileInfo.NumberOfFollowers, "Followers", ShowFollowers);
        RenderStat(builder, 4, profileInfo.NumberOfClubs, "Clubs", ShowClubs);
        RenderStat(builder, 5, profileInfo.NumberOfFollowing, "Following", ShowFollowing);
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// The onclick wraps the Action in an EventCallback with this component as receiver, so the
    /// page re-renders after the handler runs. N0 adds grouping and no decimals, so 3412 shows as
    /// "3,412" in a culture that groups with commas.
    /// </summary>
    private void RenderStat(RenderTreeBuilder builder, int sequence, int count, string label, Action onClick)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "stat");
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
        builder.AddAttribute(3, Scope);
        OpenScoped(builder, 4, "div", "fs-15 fw-600");
        builder.AddContent(7, string.Format("{0:N0}", count));
        builder.CloseElement();
        builder.AddMarkupContent(8, $"<div class=\"fs-13 contrast-medium\" {Scope}>{label}</div>");
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// The leading "0" marker is fixed markup. The three steps follow in threshold order, each with
    /// its own region.
    /// </summary>
    private void RenderPointsProgress(RenderTreeBuilder builder)
    {
        builder.OpenRegion(2);
        OpenScoped(builder, 0, "div", "points-progress-container");
        builder.AddMarkupContent(3, $"<div class=\"fs-8 fw-600 contrast-medium-low\" style=\"padding-right:7px;\" {Scope}>POINTS</div><div class=\"point-icon-container\" {Scope}><div class=\"fs-10 zero-points\" {Scope}>0</div></div>");
        RenderProgressStep(builder, 4, FirstStepProgress, "star.svg", "star", FirstStepTotal);
        RenderProgressStep(builder, 5, SecondStepProgress, "crawn.svg", "crawn", SecondStepTotal);
        RenderProgressStep(builder, 6, ThirdStepProgress, "dimaond.svg", "dimaond", ThirdStepTotal);
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// The bar width comes straight from the percentage; for example, progress 16 gives "width:
    /// 16%;". The label under the icon is the step's total, not the progress.
    /// </summary>
    private static void RenderProgressStep(RenderTreeBuilder builder, int sequence, int progress, string iconFile, string alt, int total)
    {
        builder.OpenRegion(sequence);
        OpenScoped(builder, 0, "div", "progress");
        builder.AddAttribute(3, "style", "height: 1px;");
        OpenScoped(builder, 4, "div", "progress-bar");
        builder.AddAttribute(7, "role", "progressbar");
        builder.AddAttribute(8, "style", "width: " + progress + "%;");
        builder.CloseElement();
        builder.CloseElement();
        OpenScoped(builder, 9, "div", "point-icon-container");
        builder.AddMarkupContent(12, Icon(iconFile, alt));
        OpenScoped(builder, 13, "div", "fs-10");
        builder.AddContent(16, total);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// rising treats zero as a gain. A LastPointProgress of -5 prints "-5" with down-indicator.svg,
    /// while 0 prints "+0" with up-indicator.svg. The four closing calls at the end pair with the
    /// fs-11 div, its null-class inner div and the two outer containers.
    /// </summary>
    private void RenderPoints(RenderTreeBuilder builder)
    {
        builder.OpenRegion(3);
        OpenScoped(builder, 0, "div", "points-container");
        OpenScoped(builder, 3, "div", "points-box");
        OpenScoped(builder, 6, "div", null);
        OpenScoped(builder, 9, "span", "fs-28 fw-600");
        builder.AddContent(12, profileInfo.CurrentPoints);
        builder.CloseElement();
        builder.AddMarkupContent(13, $"<span class=\"fs-11\" {Scope}>PTS</span>");
        builder.CloseElement();
        OpenScoped(builder, 14, "div", "fs-11 contrast-medium");
        OpenScoped(builder, 17, "div", null);
        builder.AddAttribute(20, "style", "padding-right:4px;");
        bool rising = profileInfo.LastPointProgress >= 0;
        OpenScoped(builder, 21, "span", null);
        builder.AddContent(24, rising ? "+" + profileInfo.LastPointProgress : profileInfo.LastPointProgress.ToString());
        builder.CloseElement();
        string indicator = rising ? "up-indicator" : "down-indicator";
        builder.AddMarkupContent(25, $"<span {Scope}>PTS</span>" + Icon(indicator + ".svg", indicator));
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// The id "carousel" is what the tab buttons target. Only the purchased slide starts with the
    /// active class.
    /// </summary>
    private void RenderCarousel(RenderTreeBuilder builder)
    {
        builder.OpenRegion(5);
        OpenScoped(builder, 0, "div", "carousel slide");
        builder.AddAttribute(3, "data-bs-ride", "true");
        builder.AddAttribute(4, "id", "carousel");
        builder.AddAttribute(5, "data-bs-touch", "true");
        OpenScoped(builder, 6, "div", "carousel-inner");
        RenderContentSlide(builder, 9, purchasedList, "carousel-item active");
        RenderContentSlide(builder, 10, collectedList, "carousel-item");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Regions let both slides reuse the same inner sequence numbers. Inside the loop, numbers 6 to
    /// 30 repeat for each item, as a loop in Razor markup would. A null list leaves an empty posts
    /// container; an amount of 300 renders as "300MLZ".
    /// </summary>
    private static void RenderContentSlide(RenderTreeBuilder builder, int sequence, List<PurchasedContent> list, string cssClass)
    {
        builder.OpenRegion(sequence);
        OpenScoped(builder, 0, "div", cssClass);
        OpenScoped(builder, 3, "div", "posts-container");
        if (list != null)
        {
            foreach (var content in list)
            {
                OpenScoped(builder, 6, "div", "post-wrapper");
                OpenScoped(builder, 9, "img", "post-image");
                builder.AddAttribute(12, "src", content.ContentUrl);
                builder.CloseElement();
                OpenScoped(builder, 13, "img", "post-creator-avatar");
                builder.AddAttribute(16, "src", content.CreatorAvatarUrl);
                builder.CloseElement();
                OpenScoped(builder, 17, "div", "fs-13 fw-600");
                builder.AddContent(20, content.CreatorName);
                builder.CloseElement();
                OpenScoped(builder, 21, "div", "fs-11 contrast-medium");
                builder.AddContent(24, content.Description);
                builder.CloseElement();
                OpenScoped(builder, 25, "div", "fs-13");
                builder.AddAttribute(28, "style", "padding-top:8px;");
                builder.AddContent(29, content.PurchasedAmount);
                builder.AddMarkupContent(30, "MLZ");
                builder.CloseElement();
                builder.CloseElement();
            }
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// The close button dismisses the offcanvas through Bootstrap's data-bs-dismiss. Static labels
    /// are added as one concatenated markup block between the interactive options.
    /// </summary>
    private void RenderBottomMenu(RenderTreeBuilder builder)
    {
        builder.OpenRegion(6);
        OpenScoped(builder, 0, "div", "offcanvas offcanvas-bottom");
        builder.AddAttribute(3, "data-bs-backdrop", "true");
        builder.AddAttribute(4, "tabindex", "-1");
        builder.AddAttribute(5, "id", "offcanvasBottom");
        builder.AddAttribute(6, "aria-labelledby", "offcanvasBottomLabel");
        builder.AddMarkupContent(7, $"<div class=\"offcanvas-header\" {Scope}><div class=\"bottom-menu-header\" {Scope}><div {Scope}><button class=\"bottom-menu-close-button\" data-bs-dismiss=\"offcanvas\" aria-label=\"Close\" id=\"btncloseoffcanvas\" {Scope}>{Icon("sheet-button-black.svg", "sheet-button")}</button></div></div></div>");
        OpenScoped(builder, 8, "div", "offcanvas-body");
        OpenScoped(builder, 11, "div", null);
        RenderMenuOption(builder, 14, "Edit Profile", ShowEditProfile, true);
        builder.AddMarkupContent(15, string.Concat(StaticMenuLabels.Select(MenuOptionMarkup)));
        RenderMenuOption(builder, 16, "Log out", () => showLogout = true, false);
        RenderMenuOption(builder, 17, "About", () => showAbout = true, false);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// When dismissMenu is true, Bootstrap closes the offcanvas on click. Log out and About pass
    /// false, so the menu stays open under their prompt, and Logout later closes it through the
    /// JavaScript module.
    /// </summary>
    private void RenderMenuOption(RenderTreeBuilder builder, int sequence, string label, Action onClick, bool dismissMenu)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "bottom-menu-option");
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
        if (dismissMenu)
        {
            builder.AddAttribute(3, "data-bs-dismiss", "offcanvas");
        }
        builder.AddAttribute(4, Scope);
        builder.AddMarkupContent(5, $"<div class=\"fs-15 fw-600\" {Scope}>{label}</div>{MenuCaret()}");
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Shows a fixed version string in the prompt's question slot, with a Close button that clears
    /// showAbout.
    /// </summary>
    private void RenderAboutPrompt(RenderTreeBuilder builder)
    {
        builder.OpenRegion(7);
        OpenScoped(builder, 0, "div", "logout-container");
        OpenScoped(builder, 3, "div", "logout-wrapper");
        OpenScoped(builder, 6, "div", "logout-prompt");
        OpenScoped(builder, 9, "div", "fs-15 fw-600 logout-question");
        builder.AddContent(12, "1.0.80");
        builder.CloseElement();
        builder.AddMarkupContent(13, $"<div {Scope}></div>");
        builder.CloseElement();
        RenderPromptButton(builder, 14, "Close", () => showAbout = false);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// The anchor's href does no navigation, so the click only runs Logout. Cancel clears
    /// showLogout and leaves the menu as it was.
    /// </summary>
    private void RenderLogoutPrompt(RenderTreeBuilder builder)
    {
        builder.OpenRegion(8);
        OpenScoped(builder, 0, "div", "logout-container");
        OpenScoped(builder, 3, "div", "logout-wrapper");
        OpenScoped(builder, 6, "div", "logout-prompt");
        builder.AddMarkupContent(9, $"<div class=\"fs-15 fw-600 logout-question\" {Scope}>Log out of Renvalin?</div>");
        OpenScoped(builder, 10, "div", "logout-button-wrapper");
        builder.OpenElement(13, "a");
        builder.AddAttribute(14, "href", "javascript:;");
        builder.AddAttribute(15, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Logout));
        builder.AddAttribute(16, "class", "fs-15 fw-600 w-100 text-center");
        builder.AddAttribute(17, Scope);
        builder.AddContent(18, "Log out");
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(19, $"<div {Scope}></div>");
        builder.CloseElement();
        RenderPromptButton(builder, 20, "Cancel", () => showLogout = false);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Shared by both prompts. The lambda passed in flips a flag, and the EventCallback re-renders
    /// so the prompt disappears.
    /// </summary>
    private void RenderPromptButton(RenderTreeBuilder builder, int sequence, string label, Action onClick)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "fs-15 cancel-prompt");
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
        builder.AddAttribute(3, Scope);
        builder.AddContent(4, label);
        builder.CloseElement();
        builder.CloseRegion();
    }
    
    /// <summary>
    /// The module is imported only on the first render. Every render after that, including ones
    /// caused by clicks, calls initializeCarousel again. If the import throws, module stays null
    /// and the call is skipped on later renders.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/MyProfile/MyProfile.razor.js");
        }
        if(module != null)
        {
            await module.InvokeVoidAsync("initializeCarousel");
        }
    }

    /// <summary>
    /// The nav bar is switched before any data loads. Both lists are replaced with fixed entries
    /// after LoadProfileInfo returns.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await ToggleNav.InvokeAsync("voting-nav-bar");
        await LoadProfileInfo();
        purchasedList = new List<PurchasedContent>(){new PurchasedContent(){ContentUrl="https://www.w3schools.com/w3images/avatar5.png",CreatorAvatarUrl="https://www.w3schools.com/w3images/avatar1.png",CreatorName="CreatorName",Description="Desscription",PurchasedAmount=300},new PurchasedContent(){ContentUrl="https://www.w3schools.com/w3images/avatar2.png",CreatorAvatarUrl="https://www.w3schools.com/w3images/avatar3.png",CreatorName="CreatorName",Description="Desscription",PurchasedAmount=300}};
        collectedList = new List<PurchasedContent>(){new PurchasedContent(){ContentUrl="https://www.w3schools.com/w3images/avatar2.png",CreatorAvatarUrl="https://www.w3schools.com/w3images/avatar3.png",CreatorName="CreatorName",Description="Desscription",PurchasedAmount=300},new PurchasedContent(){ContentUrl="https://www.w3schools.com/w3images/avatar1.png",CreatorAvatarUrl="https://www.w3schools.com/w3images/avatar5.png",CreatorName="CreatorName",Description="Desscription",PurchasedAmount=300}};
        
    }

    /// <summary>
    /// Replaces profileInfo and recomputes the three progress fields from CurrentPoints. With 432
    /// points the first two branches fail because 432 is not below 200 or 400. The third branch
    /// gives (432−400)/(600−400)×100 = 16, so the steps read 100, 100 and 16. Beyond 600 all three
    /// read 100.
    /// </summary>
    private async Task LoadProfileInfo()
    {
        profileInfo = new ProfileInfo(){Name=userProvider.FullName,AvatarUrl="https://www.w3schools.com/w3images/avatar1.png",NumberOfFollowers=325,NumberOfClubs=42,NumberOfFollowing=3412,CurrentPoints=432,LastPointProgress=-5};
        if (profileInfo.CurrentPoints < FirstStepTotal)
        {
            // Convert.ToInt32 rounds half to even. For example, 150 points gives 75, while 1 point
            // gives 0.5, which rounds to 0.
            FirstStepProgress = Convert.ToInt32((double)profileInfo.CurrentPoints / (double)FirstStepTotal * 100);
            SecondStepProgress = 0;
            ThirdStepProgress = 0;
        }
        else if (profileInfo.CurrentPoints < SecondStepTotal)
        {
            FirstStepProgress = 100;
            SecondStepProgress = Convert.ToInt32((double)(profileInfo.CurrentPoints - FirstStepTotal) / (double)(SecondStepTotal - FirstStepTotal) * 100);
            ThirdStepProgress = 0;
        } else if(profileInfo.CurrentPoints < ThirdStepTotal){
            FirstStepProgress = 100;
            SecondStepProgress = 100;
            ThirdStepProgress = Convert.ToInt32((double)(profileInfo.CurrentPoints - SecondStepTotal) / (double)(ThirdStepTotal - SecondStepTotal) * 100);
        }else{
            FirstStepProgress = 100;
            SecondStepProgress = 100;
            ThirdStepProgress = 100;
        }
    }

     private void ShowClubs(){
        
    }
    private void ShowFollowing(){
        
    }

    private void ShowFollowers(){
        
    }

    private void ShowEditProfile(){
        
    }

    /// <summary>
    /// Restores the main page by clearing the sub-view flag and setting showProfile.
    /// </summary>
    private void BackFromClubs(){
        showClubs = false;
        showProfile = true;
    }
    /// <summary>
    /// Reloads profile data only when the sub-view reports changes. Otherwise the counts and
    /// progress stay as they were.
    /// </summary>
    private async void BackFromFollows(bool hasMadeChanges){
        showFollows = false;
        showProfile = true;
        if(hasMadeChanges){
            await LoadProfileInfo();
        }
    }
    private async void BackFromEditProfile(bool hasMadeChanges){
        showEditProfile = false;
        showProfile = true;
        if(hasMadeChanges){
            await LoadProfileInfo();
        }
    }

    /// <summary>
    /// Closes the offcanvas through the module first, then raises OnLogout so the ancestor handles
    /// sign-out.
    /// </summary>
    private async void Logout(){
        await module.InvokeVoidAsync("closeOffCanvas");
        await OnLogout.InvokeAsync();
    }

    /// <summary>
    /// One entry in either carousel slide. PurchasedAmount is printed directly before the MLZ
    /// suffix.
    /// </summary>
    public class PurchasedContent
    {
        public string ContentUrl {get;set;}
        public string CreatorAvatarUrl {get;set;}
        public string CreatorName {get;set;}
        public string Description {get;set;}
        public int PurchasedAmount {get;set;}
    }

    /// <summary>
    /// Values shown in the header, stats and points areas. The sign of LastPointProgress picks the
    /// up or down indicator.
    /// </summary>
    public class ProfileInfo
    {
        public string Name {get;set;}
        public string AvatarUrl {get;set;}
        public int NumberOfFollowers {get;set;}
        public int NumberOfClubs {get;set;}
        public int NumberOfFollowing {get;set;}
        public int CurrentPoints {get;set;}
        public int LastPointProgress {get;set;}
    }
}
