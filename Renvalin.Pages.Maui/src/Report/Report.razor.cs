using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Post.Requests;
using Renvalin.FanGateway.Contracts.Post.Responses;
using Renvalin.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;

namespace Renvalin.Pages.Maui.Report;

/// <summary>
/// Reporting a post: the user picks a reporting reason and sends the complaint. Shown inside the
/// feed (which passes OnNavigateBack and hears whether the post was reported) or as a page of its
/// own, which goes back through the history.
/// </summary>
[Authorize]
[Route("/report/{PostId:guid}/{ProfileId:guid}")]
public partial class Report : ComponentBase
{
    [Inject] private ReportState reportState { get; set; }
    [Inject] private IFanAPI fanAPI { get; set; }
    [Inject] private IStringLocalizer<Texts> Localizer { get; set; }
    [Inject] private NavigationManager Navigation { get; set; }
    [Inject] private HistoryState historyState { get; set; }

    [Parameter] public Guid PostId { get; set; }
    [Parameter] public Guid ProfileId { get; set; }
    [Parameter] public bool UpdateStatusAndNavBarsOnInit { get; set; } = true;
    [Parameter] public EventCallback<(bool reportSuccessfully, bool creatorBanned)> OnNavigateBack { get; set; }

    private List<ReportingReasonDto> reasons = new();
    private Guid? pickedReasonId;

    protected override async Task OnInitializedAsync()
    {
        if (UpdateStatusAndNavBarsOnInit)
            InitializeStatusAndNavBars();
        // The state gives null when the reasons could not be fetched.
        reasons = await reportState.GetReportingReasons() ?? new();
    }

    public void InitializeStatusAndNavBars()
    {
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarColor = StatusBarColorUpdate.TransparentWithBlackGlyphs,
            StatusBarStyle = StatusBarStyleUpdate.ShowWithSafeAreaMargins,
            NavigationBarColor = NavigationBarColorUpdate.Transparent,
            RestoreNavigationbarHeight = true,
            RestoreStatusBarHeight = true,
            MaintainFullScreenStatus = true
        }));
    }

    private async Task Submit()
    {
        var response = await fanAPI.SubmitPostComplaintAsync(new SubmitPostComplaintDto { PostId = PostId, ReportingReasonId = pickedReasonId.Value });
        if (response.IsSuccess)
            await Close(true);
    }

    private async Task Close(bool reported)
    {
        pickedReasonId = null;
        if (OnNavigateBack.HasDelegate)
            await OnNavigateBack.InvokeAsync((reported, false));
        else
            Navigation.NavigateTo(historyState.PopPage(), false, true);
    }
}
