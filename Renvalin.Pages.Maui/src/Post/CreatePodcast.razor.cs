/*
 * Declares the state of an authorized Blazor page served at /podcast-creation, where route
 * segments can add an optional audio flag and, in the second template, an optional series GUID.
 * The fields hold only view state: flags for prompts and panels, audience and pricing choices, the
 * selected series, content and cover streams, and references to rendered elements and child
 * components.
 */
using Humanizer;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System.Security.Claims;
using Renvalin.Components.BottomMenu;
using Renvalin.Post.Shared;
using Renvalin.Shared;
using Renvalin.Components.Post;
using System.IO;
using Blazorise;
using Microsoft.AspNetCore.Components.Web;
using Blazorise.Extensions;
using Renvalin.Components.Toast;

namespace Renvalin.Pages.Maui.Post;

[Authorize]
[Route("/podcast-creation/{IsAudio:bool?}")]
[Route("/podcast-creation/{IsAudio:bool?}/{SeriesId:guid?}")]
public partial class CreatePodcast : ComponentBase, IDisposable
{
    /// <summary>
    /// The only bool field here that starts true; every other flag starts false.
    /// </summary>
    private bool showOptionsPreview = true;

    private IJSObjectReference? module;

    private AzureVideoPlayerMobile? videoPlayerRef;

    private bool hasPermission;

    private bool showDiscardPrompt;

    private bool showDeletePrompt;

    private bool showPostCaption;

    private bool showAudience;

    private bool showSeries;

    private bool showCreateSeries;

    private bool seePreview;

    private bool showAll = false;

    private bool hasSelectedContent = false;

    private bool isSelectingCover = false;

    private bool videoCoverFirstSet;

    private bool showProcessingFileLoader = false;

    private bool goingBack = false;

    private bool isSubscribers;

    private bool isPayToView;

    /// <summary>
    /// Nullable, so an amount can stay unset instead of reading as zero.
    /// </summary>
    private int? PublicAmount { get; set; }

    private int? SubscribersAmount { get; set; }

    private bool is24Hours;

    private double episodeDuration;

    /// <summary>
    /// These streams start null, so any code that reads them must handle null until a stream is
    /// assigned.
    /// </summary>
    private Stream? contentStream;

    private Stream? coverContentStream;

    private Stream? seriesCoverContentStream;

    private Guid? selectedSeriesId;

    /// <summary>
    /// ElementReference is a struct, so the nullable wrapper lets these four fields stay null until
    /// a reference is assigned.
    /// </summary>
    private ElementReference? titleField;

    private ElementReference? descriptionField;

    private ElementReference? seriesTitleField;

    private ElementReference? seriesDescriptionField;

    private MemoEdit seriesHashtagField;

    private MemoEdit hashtagField;

    private double headerTopPadding = 1.25;

    private double forcedHeaderTopPadding = 1.75;

    private double headerBottomPadding = 4.25;

    private double Ratio { get; set; }

    private Guid contentId { get; set; }

    private BottomMenu bottomMenu;

    private BottomMenu bottomMenuCover;

    private bool seriesLoaded;
}
