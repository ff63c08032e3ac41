/*
 * Blazor page at /dashboard that shows a creator's income for the month: a header with a back
 * button, a totals box, and one box each for pay-per-view, gifts and subscriptions. On init it
 * subscribes to the native back event, hides the navigation through the cascaded ToggleNav
 * callback, sends a status bar reset message, then fetches the income report. The render reads
 * dashboardReport, which starts as an empty DTO and is replaced only when the fetch succeeds. Back
 * presses from the header button and from the native event both go through GoBack, and Dispose
 * removes the event subscription.
 */
using CommunityToolkit.Mvvm.Messaging;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Wallet.Responses;
using Renvalin.Domain.Shared.APIService;
using Renvalin.Shared;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Renvalin.Shared.Resources;
using Renvalin.Shared.History;

namespace Renvalin.Pages.Maui.Creator;

[Authorize]
[Route("/dashboard")]
public class Dashboard : ComponentBase, IDisposable
{
    /// <summary>
    /// Added as a bare attribute on every element built here, including the raw markup strings it
    /// is concatenated into, so that scoped CSS selectors match them.
    /// </summary>
    private const string CssScope = "b-lld30erxdo";

    /// <summary>
    /// Count null is displayed as 0. The singular key is chosen only when Count is exactly 1, so
    /// null and 0 both take the plural label.
    /// </summary>
    private readonly record struct IncomeInfo(int? Count, string SingularKey, string PluralKey);

    [Inject]
    private IFanAPI fanAPI { get; set; }

    [Inject]
    private IStringLocalizer<Texts> Localizer { get; set; }

    [Inject]
    private HistoryState historyState { get; set; }

    [Inject]
    private NavigationManager Navigation { get; set; }

    [CascadingParameter]
    protected EventCallback<string> ToggleNav { get; set; }

    [Parameter]
    public EventCallback OnBack { get; set; }

    /// <summary>
    /// Starts as an empty report, so the first render, which runs while the fetch is still pending,
    /// shows zeros. A failed fetch leaves it unchanged.
    /// </summary>
    private IncomeDetailedReportDto dashboardReport = new IncomeDetailedReportDto();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are fixed literals per source position, which Blazor's diffing relies
        // on. The header uses 0 to 12 and the content uses 20 and up; gaps between numbers are
        // harmless.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "header");
        builder.AddAttribute(2, CssScope);
        builder.OpenComponent<Renvalin.Components.BackButton.BackButton>(3);
        builder.AddAttribute(4, "IconName", "chevron");
        builder.AddAttribute(5, "IconColor", "black");
        builder.AddAttribute(6, "IsButton", false);
        builder.AddAttribute(7, "OnBackClick", EventCallback.Factory.Create(this, GoBack));
        builder.CloseComponent();
        builder.OpenElement(8, "div");
        builder.AddAttribute(9, "class", "header-text fs-15 fw-600");
        builder.AddAttribute(10, CssScope);
        builder.AddContent(11, Localizer["Dashboard.Title"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(12, "<div style=\"width: 40px; height: 40px\" " + CssScope + "></div>");
        builder.CloseElement();

        builder.OpenElement(20, "div");
        builder.AddAttribute(21, "class", "dashboard-content");
        builder.AddAttribute(22, CssScope);
        builder.OpenElement(23, "h2");
        builder.AddAttribute(24, CssScope);
        builder.AddContent(25, Localizer["Dashboard.ThisMonth"].Value);
        builder.CloseElement();

        builder.OpenElement(26, "div");
        builder.AddAttribute(27, "class", "statistics-container");
        builder.AddAttribute(28, CssScope);

        builder.OpenElement(30, "div");
        builder.AddAttribute(31, "class", "statistics-box dark");
        builder.AddAttribute(32, CssScope);
        builder.OpenElement(33, "div");
        builder.AddAttribute(34, "class", "title");
        builder.AddAttribute(35, CssScope);
        builder.AddContent(36, Localizer["Dashboard.TotalReceived"].Value);
        builder.CloseElement();
        builder.OpenElement(37, "div");
        builder.AddAttribute(38, "class", "milz-amount");
        builder.AddAttribute(39, CssScope);
        // N0 drops the decimals for both totals and uses the current culture, so in en-US 12345.6
        // shows as "12,346". The income boxes instead show USD with N2.
        builder.AddContent(40, string.Format("{0:N0}", dashboardReport?.TotalMLZReceived ?? 0m));
        builder.AddMarkupContent(41, "<span class=\"milz fs-11\" " + CssScope + ">Milz</span>");
        builder.CloseElement();
        builder.OpenElement(42, "div");
        builder.AddAttribute(43, "class", "usd-amount fs-11 fw-400");
        builder.AddAttribute(44, CssScope);
        builder.AddContent(45, string.Format("{0:N0}", dashboardReport?.TotalUSDReceived ?? 0m));
        builder.AddContent(46, "$");
        builder.CloseElement();
        builder.CloseElement();

        var postIncome = dashboardReport?.PostPurchasesIncome;
        var postItems = postIncome?.Items;
        // Items is read by position: the first entry is the post count and the second is the
        // purchaser count. With Items [3], posts is 3 and purchasers is null, which shows as 0
        // with the plural label.
        int? posts = postItems != null && postItems.Count > 0 ? postItems[0] : null;
        int? purchasers = postItems != null && postItems.Count > 1 ? postItems[1] : null;
        // 50, 51 and 52 become region sequence numbers, so each box gets its own numbering space.
        RenderIncomeBox(builder, 50, "Dashboard.PayPerView",
            postIncome?.Percentage, postIncome?.MLZAmount, postIncome?.USDAmount,
            new IncomeInfo(posts, "Dashboard.Post", "Dashboard.Posts"),
            new IncomeInfo(purchasers, "Dashboard.Purchaser", "Dashboard.Purchasers"));

        var giftsIncome = dashboardReport?.GiftsIncome;
        var giftItems = giftsIncome?.Items;
        int? gifters = giftItems != null && giftItems.Count > 0 ? giftItems[0] : null;
        RenderIncomeBox(builder, 51, "Dashboard.Gifts",
            giftsIncome?.Percentage, giftsIncome?.MLZAmount, giftsIncome?.USDAmount,
            new IncomeInfo(gifters, "Dashboard.Gifter", "Dashboard.Gifters"));

        var subscriptionsIncome = dashboardReport?.SubscriptionsIncome;
        var subscriptionItems = subscriptionsIncome?.Items;
        int? subscribers = subscriptionItems != null && subscriptionItems.Count > 0 ? subscriptionItems[0] : null;
        RenderIncomeBox(builder, 52, "Dashboard.Subscriptions",
            subscriptionsIncome?.Percentage, subscriptionsIncome?.MLZAmount, subscriptionsIncome?.USDAmount,
            new IncomeInfo(subscribers, "Dashboard.Subscriber", "Dashboard.Subscribers"));

        builder.CloseElement();
        builder.CloseElement();
    }

    private void RenderIncomeBox(RenderTreeBuilder builder, int sequence, string titleKey,
        decimal? percentage, decimal? milzAmount, decimal? usdAmount, params IncomeInfo[] infos)
    {
        // The region lets every call reuse the inner literals 0 to 35 without clashing with the
        // outer tree or with the other boxes.
        builder.OpenRegion(sequence);

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "statistics-box");
        builder.AddAttribute(2, CssScope);

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "title");
        builder.AddAttribute(5, CssScope);
        builder.AddContent(6, Localizer[titleKey].Value);
        builder.CloseElement();

        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "percentage");
        builder.AddAttribute(9, CssScope);
        // The percentage is written as the raw decimal with no format, and null becomes 0.
        builder.AddContent(10, percentage.GetValueOrDefault());
        builder.AddContent(11, "%");
        builder.CloseElement();

        builder.OpenElement(12, "div");
        builder.AddAttribute(13, "class", "milz-amount");
        builder.AddAttribute(14, CssScope);
        builder.AddContent(15, string.Format("{0:N0}", milzAmount.GetValueOrDefault()));
        builder.AddMarkupContent(16, "<span class=\"milz fs-11\" " + CssScope + ">Milz</span>");
        builder.CloseElement();

        builder.OpenElement(17, "div");
        builder.AddAttribute(18, "class", "usd-amount fs-11 fw-400");
        builder.AddAttribute(19, CssScope);
        // Here USD keeps two decimals, so 1234.5 shows as "1,234.50".
        builder.AddContent(20, string.Format("{0:N2}", usdAmount.GetValueOrDefault()));
        builder.AddContent(21, "$");
        builder.CloseElement();

        builder.OpenElement(22, "div");
        builder.AddAttribute(23, "class", "info-container");
        builder.AddAttribute(24, CssScope);
        // Sequences 25 to 35 repeat on each iteration. Diffing matches these entries by order, and
        // each call site passes a fixed number of infos (two for posts, one otherwise).
        foreach (var info in infos)
        {
            builder.OpenElement(25, "div");
            builder.AddAttribute(26, "class", "info");
            builder.AddAttribute(27, CssScope);
            builder.OpenElement(28, "div");
            builder.AddAttribute(29, "class", "count");
            builder.AddAttribute(30, CssScope);
            builder.AddContent(31, info.Count ?? 0);
            builder.CloseElement();
            builder.OpenElement(32, "div");
            builder.AddAttribute(33, "class", "label");
            builder.AddAttribute(34, CssScope);
            // For example, a count of 0 picks "Dashboard.Posts", and a count of 1 picks
            // "Dashboard.Post".
            builder.AddContent(35, Localizer[info.Count == 1 ? info.SingularKey : info.PluralKey].Value);
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.CloseElement();

        builder.CloseRegion();
    }

    protected override async Task OnInitializedAsync()
    {
        // Subscribing before the awaits means a native back press during loading is still handled.
        // Dispose removes this handler.
        historyState.BackButtonPressed += HandleNativeBack;

        // Hides the navigation before the network call. GoBack restores it with "voting-nav-bar".
        await ToggleNav.InvokeAsync("none");

        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarColor = StatusBarColorUpdate.Default,
            StatusBarStyle = StatusBarStyleUpdate.Default,
            RestoreNavigationbarHeight = true,
            RestoreStatusBarHeight = true,
            NavigationBarColor = NavigationBarColorUpdate.Default
        }));

        await LoadDashboard();
    }

    private async Task LoadDashboard()
    {
        // While this is awaited, the page renders with the empty report. When OnInitializedAsync
        // completes, Blazor renders again with the fetched data. A failed result is dropped and no
        // error is shown.
        var result = await fanAPI.GetIncomeReportAsync();
        if (result.IsSuccess)
            dashboardReport = result.Result;
    }

    public async Task GoBack()
    {
        // The parent's OnBack runs first, and the navigation bar is restored only after it
        // completes. An unset OnBack completes without doing anything.
        await OnBack.InvokeAsync();

        await ToggleNav.InvokeAsync("voting-nav-bar");
    }

    /// <summary>
    /// async void because it is an event handler; ButtonPressHandled is set before GoBack awaits,
    /// so the raiser sees the press taken, and an exception here is not returned to the caller.
    /// </summary>
    public async void HandleNativeBack(object sender, BackButtonEventArgs e)
    {
        e.ButtonPressHandled = true;
        await GoBack();
        // The native event does not come through Blazor's UI event pipeline, so no re-render
        // happens on its own. This call requests one.
        StateHasChanged();
    }

    public async void Dispose()
    {
        // Without this, historyState would keep a reference to the page and could run GoBack after
        // the page is gone.
        historyState.BackButtonPressed -= HandleNativeBack;
    }
}
