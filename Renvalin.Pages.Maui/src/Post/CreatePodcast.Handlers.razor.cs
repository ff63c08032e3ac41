/*
 * Event handlers for a multi-step podcast post editor: the user picks an audio or video file, sets
 * a cover, fills in a title and description, chooses an audience, and then chooses or creates a
 * series. Each step is a boolean flag (showPostCaption, showAudience, showSeries,
 * showCreateSeries, seePreview), and the handlers move between steps by switching these flags.
 * Picked streams are turned into preview URLs through the JS module, so module must be loaded
 * before those handlers run. Alerts and status-bar or navigation-bar changes are not drawn here;
 * they are sent as messages through WeakReferenceMessenger.Default.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Renvalin.Components.Alert;
using Renvalin.Shared;
using Refit;
using Microsoft.AspNetCore.Components.Web;
using CommunityToolkit.Mvvm.Messaging;
using Plugin.InAppBilling;
using Humanizer;
using Microsoft.Extensions.Configuration;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Microsoft.Maui.Layouts;
using Color = System.Drawing.Color;
using Microsoft.Maui.Controls.Shapes;
using Renvalin.Components;
using Renvalin.FanGateway.Contracts.Post.Responses;

namespace Renvalin.Pages.Maui.Post;

public partial class CreatePodcast : ComponentBase, IDisposable
{
    /// <summary>
    /// The picker used is chosen by the IsAudio property. The result carries either a stream or an
    /// error code, and only the success path below fills in the draft fields.
    /// </summary>
    private async Task PickAudioOrVideo(bool? isAudio)
    {
        try
        {
            // This is cleared first, so a cancelled or failed pick leaves no content selected; it
            // is set back to true only once a preview URL has been made.
            hasSelectedContent = false;
            var result = IsAudio ? await mediaService.PickAudio() : await mediaService.PickVideo();
            var stream = result.Stream;
            var contentType = result.ContentType;
            string fileName = result.FileName;

            string error = result.Error;
            double? duration = result.Duration; // seconds
            var filePath = result.FileFullPath;
            width = result.Width;
            height = result.Height;
            // Each known error code shows an alert, but the method keeps going; the success block
            // below is skipped because the error string is not empty. Any other code falls through
            // with no alert.
            switch (error)
            {
                case "duration":
                    // Humanize with precision 2 keeps the two largest units, so a limit of 5400
                    // seconds reads as "1 hour, 30 minutes". Capping at weeks stops long limits
                    // from being shown in months.
                    string formatedMaxDuration = TimeSpan.FromSeconds(userProvider.MaxPodcastDuration)
                        .Humanize(2, maxUnit: Humanizer.Localisation.TimeUnit.Week);
                    await ShowAlert(string.Format(Localizer["CreatePost.MaxDuration"], formatedMaxDuration),
                        Localizer["CreatePost.Oops"], Icon.Warning);
                    break;
                case "size":
                    await ShowAlert(string.Format(Localizer["CreatePost.WrongSize"], userProvider.MaxPodcastSize),
                        Localizer["CreatePost.Oops"], Icon.Warning);
                    break;
                case "error":
                    await ShowAlert(Localizer["CreatePost.SomethingWentWrong"], Localizer["CreatePost.Oops"],
                        Icon.Warning);
                    break;
                case "format":
                    await ShowAlert(Localizer["CreatePost.UnsupportedFormat"], Localizer["CreatePost.Oops"],
                        Icon.Warning);
                    break;
                case "none":
                    await ShowAlert(Localizer["CreatePost.SelectContent"], Localizer["CreatePost.Oops"], Icon.Warning);
                    break;
            }

            // StateHasChanged forces a render so the loader is visible during the awaited JS
            // calls. The finally block hides it again.
            showProcessingFileLoader = true;
            StateHasChanged();
            if (duration.HasValue)
            {
                episodeDuration = duration.Value;
                // Precision 1 keeps only the largest unit, so 5400 seconds is shown as "1 hour".
                durationDisplay = TimeSpan.FromSeconds(episodeDuration).Humanize(1, maxUnit: Humanizer.Localisation.TimeUnit.Week);
            }

            if (stream != null && string.IsNullOrEmpty(error))
            {
                contentStream = stream;
                // leaveOpen keeps the stream usable after JS has read it, because contentStream
                // still refers to the same stream.
                var streamRef = new DotNetStreamReference(stream: stream, leaveOpen: true);

                if (module != null && !goingBack)
                {
                    // createUrlFromStream returns a URL string for the picked media, and it is
                    // used as both takenImage and videoBlob.
                    var newImageBlob = await module.InvokeAsync<string>("createUrlFromStream", streamRef,
                        contentType);
                    takenImage = newImageBlob;
                    // For video, the cover menu offers a frame from the video or a gallery image.
                    // The four lists are parallel, so index i of each one describes the same menu
                    // entry. The event names are the ones BottomMenuCallback handles.
                    if (contentType.StartsWith("video"))
                    {
                        MenuOptionTextsCover = new()
                        {
                            "Choose frame from video",
                            "Add from gallery"
                        };
                        IconsCover = new()
                        {
                            "video-cover",
                            "upload"
                        };
                        EventsCover = new()
                        {
                            "SelectCoverFromVideo",
                            "SelectCoverFromGallery"
                        };
                        ColorsCover = new()
                        {
                            "mid-green",
                            "mid-green"
                        };
                    }

                    videoBlob = takenImage;
                    // Each successful pick gets a fresh contentId.
                    contentId = Guid.NewGuid();
                    this.fileName = fileName;
                    this.filePath = filePath;
                    // The extension is removed for display, so "episode.mp3" becomes "episode". A
                    // name with no dot makes Substring throw, and the catch below absorbs that.
                    fileNameDisplay = fileName.Substring(0, fileName.LastIndexOf('.'));
                    // Any earlier cover is cleared, so a cover has to be chosen again for the new
                    // file.
                    coverImageDisplay = "";
                    mediaContentType = contentType;
                    hasSelectedContent = true;
                    showPostCaption = true;
                    if (!goingBack)
                    {
                        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
                        {
                            StatusBarColor = StatusBarColorUpdate.Theme,
                            NavigationBarColor = NavigationBarColorUpdate.Theme,
                            RestoreNavigationbarHeight = true
                        }));
                    }
                }
            }
        }
        catch (Exception ex)
        {
        }
        finally
        {
            // This runs on every path, including errors and the "none" case, so the loader is
            // never left showing.
            showProcessingFileLoader = false;
            if (module != null && !goingBack)
            {
                await module.InvokeVoidAsync("initializeZoom");
            }
        }
    }

    /// <summary>
    /// Opens the cover menu when its component exists. Without it, the code goes straight to the
    /// gallery picker.
    /// </summary>
    private async Task ShowCoverDrawer()
    {
        if (bottomMenuCover != null)
        {
            bottomMenuCover.ShowOffCanvas(false);
        }
        else
        {
            await SelectCoverFromGallery();
        }
    }

    /// <summary>
    /// Audio has no frames, so it goes straight to the gallery. Video enters frame-picking mode
    /// with both bars hidden, and Ratio is reset to 0.
    /// </summary>
    private async Task StartCoverSelection()
    {
        if (IsAudio)
        {
            await SelectCoverFromGallery();
        }
        else
        {
            WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
            {
                RestoreNavigationbarHeight = true,
                StatusBarColor = StatusBarColorUpdate.Hidden,
                NavigationBarColor = NavigationBarColorUpdate.Hidden,
            }));
            isSelectingCover = true;
            showPostCaption = false;
            Ratio = 0;
        }
    }

    /// <summary>
    /// Leaves frame picking without changing coverImageDisplay, so any earlier cover is kept.
    /// </summary>
    private async Task CancelCoverSelection()
    {
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarColor = StatusBarColorUpdate.Theme,
            NavigationBarColor = NavigationBarColorUpdate.Theme,
        }));
        isSelectingCover = false;
        showPostCaption = true;
    }

    /// <summary>
    /// Same error-to-alert mapping as PickAudioOrVideo, without the duration case. The picked
    /// stream is stored for a new series cover and does not affect the episode draft.
    /// </summary>
    private async Task StartSeriesCoverSelection()
    {
        var result = await mediaService.PickPhotoOrVideo(true, false);
        switch (result.Error)
        {
            case "size":
                await ShowAlert(string.Format(Localizer["CreatePost.WrongSize"], userProvider.MaxPodcastSize),
                    Localizer["CreatePost.Oops"], Icon.Warning);
                break;
            case "error":
                await ShowAlert(Localizer["CreatePost.SomethingWentWrong"], Localizer["CreatePost.Oops"], Icon.Warning);
                break;
            case "format":
                await ShowAlert(Localizer["CreatePost.UnsupportedFormat"], Localizer["CreatePost.Oops"],
                    Icon.Warning);
                break;
            case "none":
                await ShowAlert(Localizer["CreatePost.SelectContent"], Localizer["CreatePost.Oops"], Icon.Warning);
                break;
        }

        // The preview URL is built through module, which is called here without a null check.
        if (result.Stream != null && string.IsNullOrEmpty(result.Error))
        {
            seriesCoverContentStream = result.Stream;
            seriesCoverMediaContentType = result.ContentType;
            var streamRef = new DotNetStreamReference(stream: result.Stream, leaveOpen: true);
            var newImageBlob =
                await module.InvokeAsync<string>("createUrlFromStream", streamRef, result.ContentType);
            seriesCoverImageDisplay = newImageBlob;
        }
    }

    /// <summary>
    /// Reads a frame from the current video element as the cover. An empty result hides the loader,
    /// shows a red alert and keeps the user in frame-picking mode. Otherwise the frame becomes the
    /// cover and the editor returns to the caption step.
    /// </summary>
    private async Task SelectCoverImage()
    {
        await ToggleLoading.InvokeAsync(true);
        var videoElement = videoPlayerRef.GetVideoElement();
        var imageCover = await module.InvokeAsync<string>("getCoverImage", false, videoElement);
        if (string.IsNullOrEmpty(imageCover))
        {
            await ToggleLoading.InvokeAsync(false);
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject
            {
                AlertMessage = Localizer["CreatePost.CoverPhotoNotSelected"],
                IconToShow = Icon.Warning,
                IsRedBackground = true,
            }));
            return;
        }

        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            RestoreNavigationbarHeight = true,
            StatusBarColor = StatusBarColorUpdate.Theme,
            NavigationBarColor = NavigationBarColorUpdate.Theme,
        }));
        coverImageDisplay = imageCover;
        isSelectingCover = false;
        showPostCaption = true;
        await ToggleLoading.InvokeAsync(false);
    }

    /// <summary>
    /// Returns the whole draft to its empty state: content, cover, texts, series draft (through
    /// DiscardSeries) and audience (through SelectPublic, which sets Public and clears both
    /// amounts). Both bars are then hidden.
    /// </summary>
    private async void Discard()
    {
        contentStream = null;
        coverContentStream = null;
        mediaContentType = "";
        episodeCoverContentType = "";
        contentId = Guid.Empty;
        takenImage = "";
        showPostCaption = false;
        showAudience = false;
        showSeries = false;
        showCreateSeries = false;
        showDiscardPrompt = false;
        hasSelectedContent = false;
        videoBlob = "";
        videoCoverFirstSet = false;
        coverImageDisplay = "";
        coverFileName = "";
        Title = "";
        titleLength = "0";
        Description = "";
        descriptionLength = "0";
        selectedHashtags = "";
        filePath = "";
        DiscardSeries();
        // The selection goes back to the SeriesId value rather than Guid.Empty, while
        // selectedSeries becomes an empty SeriesDto.
        selectedSeriesId = SeriesId;
        selectedSeries = new SeriesDto(Guid.Empty);
        SelectPublic();
        Ratio = 0;
        
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarColor = StatusBarColorUpdate.Hidden,
            NavigationBarColor = NavigationBarColorUpdate.Hidden,
            RestoreNavigationbarHeight = true
        }));
    }

    /// <summary>
    /// Clears only the new-series draft. The series chosen in selectedSeriesId and selectedSeries
    /// is not touched.
    /// </summary>
    private void DiscardSeries()
    {
        seriesCoverMediaContentType = "";
        seriesCoverContentStream = null;
        SeriesTitle = "";
        seriesTitleLength = "0";
        SeriesDescription = "";
        seriesDescriptionLength = "0";
        seriesCoverImageDisplay = "";
    }

    /// <summary>
    /// On the first visit after a pick, a video gets a default cover taken from its element, and
    /// the aspect ratio comes from JS. An image only gets its ratio. videoCoverFirstSet then blocks
    /// later visits from overwriting a cover the user chose, until Discard clears it.
    /// </summary>
    private async void ShowPostCaption()
    {
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarColor = StatusBarColorUpdate.Theme,
            NavigationBarColor = NavigationBarColorUpdate.Theme,
            RestoreNavigationbarHeight = true
        }));
        await ToggleLoading.InvokeAsync(true);
        if (!videoCoverFirstSet)
        {
            if (mediaContentType.StartsWith("video"))
            {
                var videoElement = videoPlayerRef.GetVideoElement();
                var imageCover = await module.InvokeAsync<string>("getCoverImage", true, videoElement);
                takenImage = imageCover;
                coverImageDisplay = takenImage;
                videoCoverFirstSet = true;
                var videoRatio = await module.InvokeAsync<double>("getVideoRatio");
                Ratio = videoRatio;
            }
            else if (mediaContentType.StartsWith("image"))
            {
                var imageRatio = await module.InvokeAsync<double>("getImageRatio");
                Ratio = imageRatio;
                videoCoverFirstSet = true;
            }
        }

        showPostCaption = true;
        await ToggleLoading.InvokeAsync(false);
        StateHasChanged();
    }

    /// <summary>
    /// Moves on only when title, description and cover are all non-empty. Otherwise the call does
    /// nothing.
    /// </summary>
    private void ShowPostAudience()
    {
        if (!string.IsNullOrEmpty(Title) && !string.IsNullOrEmpty(Description) &&
            !string.IsNullOrEmpty(coverImageDisplay))
        {
            showPostCaption = false;
            showAudience = true;
        }
    }

    /// <summary>
    /// Blocked while the pay-to-view amounts are invalid. The series list is fetched once, and the
    /// seriesLoaded flag skips later fetches.
    /// </summary>
    private async Task ShowSeries()
    {
        if (!CheckAudiencePostButtonDisabled())
        {
            if (!seriesLoaded)
            {
                await LoadSeries();
            }

            showAudience = false;
            showSeries = true;
            StateHasChanged();
        }
    }

    private async Task LoadSeries()
    {
        await ToggleLoading.InvokeAsync(true);
        try
        {
            // Page 1 with PageSize set to Int32.MaxValue asks for every series of the profile in a
            // single call.
            var result = await fanAPI.GetAllSeriesByProfileAsync(new()
            {
                PageNumber = 1,
                PageSize = Int32.MaxValue,
                ProfileId = userProvider.ProfileId
            });
            // If the call fails or throws, seriesLoaded stays false, so the next ShowSeries tries
            // again.
            if (result.IsSuccess)
            {
                series = result.Result.Items.ToList();
                // This is a separate copy, so search filtering never changes series itself.
                seriesToDisplay = series.ToList();
                // Every series starts collapsed, keyed by Id.
                expandedList = series.ToDictionary(a => a.Id, a => false);
                seriesLoaded = true;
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

    private void ShowCreateSeries()
    {
        showSeries = false;
        showCreateSeries = true;
    }

    private void BackToCaption()
    {
        showAudience = false;
        showPostCaption = true;
    }

    private void BackToAudience()
    {
        showSeries = false;
        showAudience = true;
    }

    private void BackToEditFromSeries()
    {
        showSeries = false;
        showPostCaption = true;
    }

    /// <summary>
    /// Leaving the create-series form throws away its draft, so reopening the form starts empty.
    /// </summary>
    private void BackToSeriesSelection()
    {
        DiscardSeries();
        showCreateSeries = false;
        showSeries = true;
    }

    /// <summary>
    /// When editing an existing post (PostId set), this returns to the preview with its options
    /// open. A new post resets Ratio instead.
    /// </summary>
    private void BackToPostCreation()
    {
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            RestoreNavigationbarHeight = true,
            StatusBarColor = StatusBarColorUpdate.Hidden,
            NavigationBarColor = NavigationBarColorUpdate.Hidden,
        }));
        if (PostId != null)
        {
            seePreview = true;
            showOptionsPreview = true;
        }
        else
        {
            Ratio = 0;
        }

        showPostCaption = false;
    }

    /// <summary>
    /// Switches to a full-screen preview with the navigation bar hidden. CancelPreview brings back
    /// the theme bars and the series step.
    /// </summary>
    private async Task SeePreview()
    {
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            FullScreenEnabled = true,
            RestoreNavigationbarHeight = true,
            NavigationBarColor = NavigationBarColorUpdate.Hidden
        }));
        showSeries = false;
        seePreview = true;
    }

    private async void CancelPreview()
    {
        WeakReferenceMessenger.Default.Send(new UpdateStatusBarMessage(new StatusBarUpdate
        {
            StatusBarColor = StatusBarColorUpdate.Theme,
            NavigationBarColor = NavigationBarColorUpdate.Theme,
            RestoreNavigationbarHeight = true,
        }));
        seePreview = false;
        showSeries = true;
    }

    /// <summary>
    /// titleLength holds the count formatted with N0, so 1234 characters show as "1,234" in
    /// cultures that use that separator. The direction is recomputed only at lengths 0 and 1. When
    /// the field is empty, it uses rtl for the "ar" language and ltr for others. At the first
    /// character it becomes "auto", so the text sets its own direction. autoResize is not awaited.
    /// </summary>
    private void TitleInputChanged(ChangeEventArgs args)
    {
        titleLength = $"{((string)args.Value).Length:N0}";
        if (((string)args.Value).Length == 0 || ((string)args.Value).Length == 1)
        {
            titledir = ((string)args.Value).Length > 0 ? "auto" : language == "ar" ? "rtl" : "ltr";
        }
        _ = module.InvokeVoidAsync("autoResize", titleField);
    }

    /// <summary>
    /// Stores the committed value. The InputChanged handler above only updates the counter,
    /// direction and size.
    /// </summary>
    private void TitleChanged(ChangeEventArgs args)
    {
        Title = args.Value.ToString();
    }

    /// <summary>
    /// Same counter, direction and resize steps as TitleInputChanged, for the description field.
    /// </summary>
    private void DescriptionInputChanged(ChangeEventArgs args)
    {
        descriptionLength = $"{((string)args.Value).Length:N0}";
        if (((string)args.Value).Length == 0 || ((string)args.Value).Length == 1)
        {
            descriptiondir = ((string)args.Value).Length > 0 ? "auto" : language == "ar" ? "rtl" : "ltr";
        }
        _ = module.InvokeVoidAsync("autoResize", descriptionField);
    }

    private void DescriptionChanged(ChangeEventArgs args)
    {
        Description = args.Value.ToString();
    }

    /// <summary>
    /// Same steps as TitleInputChanged, for the new series title.
    /// </summary>
    private void SeriesTitleInputChanged(ChangeEventArgs args)
    {
        seriesTitleLength = $"{((string)args.Value).Length:N0}";
        if (((string)args.Value).Length == 0 || ((string)args.Value).Length == 1)
        {
            seriestitledir = ((string)args.Value).Length > 0 ? "auto" : language == "ar" ? "rtl" : "ltr";
        }
        _ = module.InvokeVoidAsync("autoResize", seriesTitleField);
    }

    private void SeriesTitleChanged(ChangeEventArgs args)
    {
        SeriesTitle = args.Value.ToString();
    }

    /// <summary>
    /// Same steps as TitleInputChanged, for the new series description.
    /// </summary>
    private void SeriesDescriptionInputChanged(ChangeEventArgs args)
    {
        seriesDescriptionLength = $"{((string)args.Value).Length:N0}";
        if (((string)args.Value).Length == 0 || ((string)args.Value).Length == 1)
        {
            seriesdescriptiondir = ((string)args.Value).Length > 0 ? "auto" : language == "ar" ? "rtl" : "ltr";
        }

        _ = module.InvokeVoidAsync("autoResize", seriesDescriptionField);
    }

    private void SeriesDescriptionChanged(ChangeEventArgs args)
    {
        SeriesDescription = args.Value.ToString();
    }

    /// <summary>
    /// A null value becomes an empty string, and an empty search shows every series.
    /// </summary>
    private void SearchSeriesInput(ChangeEventArgs args)
    {
        SearchText = args.Value != null ? args.Value.ToString() : "";
        SearchSeries();
    }

    /// <summary>
    /// Matches a case-insensitive substring in the title or the description, so "tech" matches
    /// "Tech Talk". expandedList is rebuilt over all series, not just the matches, which collapses
    /// every entry. Duplicate Ids would make ToDictionary throw.
    /// </summary>
    private void SearchSeries()
    {
        if (!string.IsNullOrEmpty(SearchText))
        {
            seriesToDisplay = series.Where(series =>
                    series.Title.Contains(SearchText, StringComparison.InvariantCultureIgnoreCase) ||
                    series.Description.Contains(SearchText, StringComparison.InvariantCultureIgnoreCase))
                .ToList();
        }
        else
        {
            seriesToDisplay = series.ToList();
        }
        expandedList = series.ToDictionary(a => a.Id, a => false);
    }

    private void SelectSeries(SeriesDto seriesToSelect)
    {
        selectedSeriesId = seriesToSelect.Id;
        selectedSeries = seriesToSelect;
    }

    /// <summary>
    /// Only pay-to-view can disable the button. Both amounts must be set, PublicAmount must be at
    /// least 2, and SubscribersAmount must be at least 1, less than PublicAmount, and at least half
    /// of it. With PublicAmount 10, subscriber amounts 5 to 9 pass, while 4 or 10 disable the
    /// button. With PublicAmount 2, only 1 passes.
    /// </summary>
    private bool CheckAudiencePostButtonDisabled()
    {
        if (isPayToView)
        {
            if (SubscribersAmount != null && PublicAmount != null && SubscribersAmount < PublicAmount &&
                SubscribersAmount >= (decimal)PublicAmount * 0.5m && PublicAmount >= 2 && SubscribersAmount >= 1.0m)
            {
                return false;
            }
            return true;
        }

        return false;
    }

    /// <summary>
    /// Blank input clears the amount. Non-integer text such as "12.5", or a value outside the Int32
    /// range, makes Convert.ToInt32 throw. The catch then writes the last good PublicAmount back
    /// into the input through JS.
    /// </summary>
    private async void HandlePublicInputChange(ChangeEventArgs e)
    {
        if (string.IsNullOrWhiteSpace(e.Value?.ToString()))
        {
            PublicAmount = null;
            return;
        }

        try
        {
            PublicAmount = Convert.ToInt32(e.Value);
        }
        catch (Exception exception)
        {
            await module.InvokeVoidAsync("updatePublicAmount", PublicAmount);
        }
    }

    /// <summary>
    /// Same parsing and rollback as HandlePublicInputChange, for the subscribers amount through
    /// updateSubscribersAmount.
    /// </summary>
    private async void HandleSubscribersInputChange(ChangeEventArgs e)
    {
        if (string.IsNullOrWhiteSpace(e.Value?.ToString()))
        {
            SubscribersAmount = null;
            return;
        }

        try
        {
            SubscribersAmount = Convert.ToInt32(e.Value);
        }
        catch (Exception exception)
        {
            await module.InvokeVoidAsync("updateSubscribersAmount", SubscribersAmount);
        }
    }

    /// <summary>
    /// Exactly one of the three audience flags is true after each Select method. Public and
    /// Subscribers also clear both amounts.
    /// </summary>
    private void SelectPublic()
    {
        isSubscribers = false;
        isPayToView = false;
        isPublic = true;
        PublicAmount = null;
        SubscribersAmount = null;
    }

    /// <summary>
    /// Does nothing while disableSubscriptionSelection is set, so the previous audience stays
    /// selected.
    /// </summary>
    private void SelectSubscribers()
    {
        if (!disableSubscriptionSelection)
        {
            isPublic = false;
            isPayToView = false;
            isSubscribers = true;
            PublicAmount = null;
            SubscribersAmount = null;
        }
    }

    /// <summary>
    /// The amounts are left as they were, so values typed earlier are kept when switching back to
    /// pay-to-view.
    /// </summary>
    private void SelectPayToView()
    {
        isPublic = false;
        isSubscribers = false;
        isPayToView = true;
    }

    private void VideoPlayingStatusChanged(bool playStatus)
    {
        videoIsPlaying = playStatus;
    }

    private void PauseVideo()
    {
        videoPlayerRef.PauseVideo();
    }

    private void PlayVideo()
    {
        videoPlayerRef.PlayVideo();
    }

    /// <summary>
    /// Only sends the alert message. Nothing is awaited, so the returned task is already complete.
    /// </summary>
    private async Task ShowAlert(string message, string title, Icon icon = Icon.Warning, bool isRedBackground = false)
    {
        WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject
        {
            AlertMessage = message,
            AlertTitle = title,
            IconToShow = icon,
            IsRedBackground = isRedBackground
        }));
    }

    private void ShowWelcomePostOptions()
    {
        bottomMenu.ShowOffCanvas(false);
    }

    /// <summary>
    /// Handles the event names from both bottom menus. The last two cases match the names set in
    /// EventsCover. Unknown names are ignored, and the two cover calls are started without awaiting
    /// them.
    /// </summary>
    private async void BottomMenuCallback(string eventName)
    {
        switch (eventName)
        {
            case "Edit":
                EditWelcomePost();
                break;
            case "UploadNewPhoto":
                await UploadNewWelcomePost(true);
                break;
            case "UploadNewVideo":
                await UploadNewWelcomePost(false);
                break;
            case "Delete":
                showDeletePrompt = true;
                break;
            case "SelectCoverFromVideo":
                StartCoverSelection();
                break;
            case "SelectCoverFromGallery":
                SelectCoverFromGallery();
                break;
        }
    }

    /// <summary>
    /// Leaves the preview and its options menu and reopens the caption step for editing.
    /// </summary>
    private void EditWelcomePost()
    {
        seePreview = false;
        showOptionsPreview = false;
        showPostCaption = true;
    }
}
