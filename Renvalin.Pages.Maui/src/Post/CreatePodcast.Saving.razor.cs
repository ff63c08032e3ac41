/*
 * Drives the podcast episode page from setup to upload. On init it hides the navigation bar, sets
 * up the status bar and safe-area paddings, and checks upload permissions. It then either loads
 * the existing welcome post for editing or opens the audio/video picker. SavePost sends the post
 * metadata to the fan API and receives upload URIs. It uploads the cover image with the Azure blob
 * client, notifies the API, and passes the main media to the transfer service before navigating
 * away. Any failure deletes the half-created post or queues it for deletion. CreateSeries follows
 * the same submit-then-upload-cover pattern, and both rely on CompressImageAsync to keep covers
 * near 1 MiB.
 */
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using FanGateway.Contracts.Post;
using Renvalin.Components;
using Renvalin.Domain.Shared.APIService;
using Renvalin.FanGateway.Contracts.Post.Requests;
using Renvalin.Post.Shared;
using Renvalin.Services.PostService.Application.Contracts;
using Renvalin.Services.PostService.Application.Contracts.Requests;
using Renvalin.Services.PostService.Application.Contracts.Responses;
using Renvalin.Shared;
using Renvalin.Shared.Resources;
using Renvalin.Shared.UserState.CreatorProfile;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats;
using SixLabors.ImageSharp.Formats.Jpeg;
using SixLabors.ImageSharp.Processing;
using Alert = Renvalin.Components.Alert;

namespace Renvalin.Pages.Maui.Post
{
    public partial class CreatePodcast : ComponentBase, IDisposable
    {
        /// <summary>
        /// Supplied by an ancestor component; SavePost and CreateSeries raise it with true before
        /// work and false in their finally blocks, so the overlay clears even on failure.
        /// </summary>
        [CascadingParameter]
        protected EventCallback<bool> ToggleLoading { get; set; }
        /// <summary>
        /// Ancestor callback taking a CSS class name; OnInitializedAsync passes
        /// "voting-nav-bar-none" so the bottom navigation is hidden on this page.
        /// </summary>
        [CascadingParameter]
        protected EventCallback<string> ToggleNav { get; set; }
        /// <summary>
        /// Passed to PickAudioOrVideo when a new episode is started, both on init and after
        /// permissions are granted.
        /// </summary>
        [Parameter]
        public bool IsAudio { get; set; }

        /// <summary>
        /// When set, the page opens in edit mode and loads the welcome post; SavePost only builds a
        /// new post while this is null, and assigns it once the API has created one.
        /// </summary>
        [Parameter]
        public Guid? PostId { get; set; }

        /// <summary>
        /// Copied into selectedSeriesId on init so a new episode is pre-attached to that series.
        /// </summary>
        [Parameter]
        public Guid? SeriesId { get; set; }
        /// <summary>
        /// Holds the id of the post created during the current SavePost call only; the catch block
        /// uses it to remove a half-finished post, and the finally block clears it.
        /// </summary>
        private Guid? postId { get; set; }

        /// <summary>
        /// Imports the page's JS module once, after the first render, because JS interop cannot run
        /// earlier; SavePost and SelectCoverFromGallery call into this module and need it loaded.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Renvalin.Pages.Maui/Post/CreatePodcast.razor.js");
            }

        }

        protected override async Task OnInitializedAsync()
        {
            // Hides the bottom navigation bar before anything else renders.
            await ToggleNav.InvokeAsync("voting-nav-bar-none");

            // Broadcasts a white status and navigation bar style with zero heights to whatever
            // listens on the default weak-reference messenger.
            WeakReferenceMessenger.Default.Send(
                    new UpdateStatusBarMessage(
                            new StatusBarUpdate()
                            {
                                StatusBarHeight = 0,
                                StatusBarStyle = StatusBarStyleUpdate.DarkContent,
                                StatusBarColor = StatusBarColorUpdate.White,
                                NavigationBarHeight = 0,
                                NavigationBarColor = NavigationBarColorUpdate.White
                            }
                        )
                    );

            // The safe-area and status-bar sizes are stored once here so header padding stays
            // fixed for the page's lifetime.
            headerTopPadding = statusBarService.GetSafeAreaTop();
            forcedHeaderTopPadding = statusBarService.GetStatusBarSize();
            headerBottomPadding = statusBarService.GetSafeAreaBottom();

            // Upload permission decides whether the media picker opens on its own below; without
            // it the page relies on RequestPermissions or GoToSettings.
            hasPermission = await permissionService.CheckPermissionsForUpload();

            // Arabic ("ar") switches both title and description inputs to right-to-left; every
            // other language is left-to-right.
            titledir = language == "ar" ? "rtl" : "ltr";
            descriptiondir = language == "ar" ? "rtl" : "ltr";

            // Localized lines shown while work is in progress.
            Messages = new string[]
            {
                Localizer["CreatePost.PleaseWait"],
                Localizer["CreatePost.ProcessingFile"]
            };

            // The subscription check only runs for users whose subscription feature is activated.
            if (userProvider.SubscriptionActivated)
            {
                CheckHasSubscriptionCreated();
            }

            if (SeriesId.HasValue)
            {
                selectedSeriesId = SeriesId;
            }

            // Edit mode loads the stored welcome post and builds its option menu; create mode
            // opens the picker straight away, but only if permission was already granted.
            if (PostId.HasValue)
            {
                await LoadWelcomePost();
                InitializeMenuTexts();
            }
            else
            {
                if (hasPermission)
                {
                    await PickAudioOrVideo(IsAudio);
                }
            }
        }

        /// <summary>
        /// The four lists are parallel and index-aligned: entry i of texts, icons, event names and
        /// colors describes the same menu option, so they must be changed together.
        /// </summary>
        private void InitializeMenuTexts()
        {
            MenuOptionTexts = new List<string>()
            {
                Localizer["WelcomePost.EditPhotoOrVideo"],
                Localizer["WelcomePost.UploadNewPhoto"],
                Localizer["WelcomePost.UploadNewVideo"],
                Localizer["WelcomePost.DeleteWelcomePost"]
            };

            Icons = new List<string>() { "edit", "upload", "upload", "trash" };
            Events = new List<string>() { "Edit", "UploadNewPhoto", "UploadNewVideo", "Delete" };
            Colors = new List<string>() { "mid-green", "mid-green", "mid-green", "red" };
        }

        /// <summary>
        /// The preview flags are set before the request, so the preview UI shows even if the call
        /// fails; on success only the first content item is read.
        /// </summary>
        private async Task LoadWelcomePost()
        {
            showOptionsPreview = true;
            seePreview = true;
            hasSelectedContent = true;
            APIServiceResponse<PostDto> response = await fanAPI.GetWelcomePostAsync(
                new GetWelcomePostDto
                {
                    ProfileId = userProvider.ProfileId,
                    PublishedPostOnly = false
                });
            if (response.IsSuccess)
            {
                Description = response.Result.Description;
                // For a photo the image URL is the content itself; for a video it is replaced
                // below by the cover photo, and the video URL goes to videoBlob.
                takenImage = response.Result.Contents[0].ContentURL;
                if (response.Result.Contents[0].ContentType == ContentType.Video)
                {
                    videoBlob = response.Result.Contents[0].ContentURL;
                    takenImage = response.Result.CoverPhotoUrl;
                    coverImageDisplay = response.Result.CoverPhotoUrl;
                }
                // Photo maps to "image" and video to "video"; any other content type, audio
                // included, leaves mediaContentType empty.
                mediaContentType = response.Result.Contents[0].ContentType == ContentType.Photo ? "image" : response.Result.Contents[0].ContentType == ContentType.Video ? "video" : "";
            }
        }

        /// <summary>
        /// Runs the whole new-post flow in order: submit metadata, upload cover, notify the API,
        /// hand the media to the transfer service, cache a placeholder, then navigate. Being async
        /// void, every error is caught here, and the loading overlay is always turned off in
        /// finally.
        /// </summary>
        private async void SavePost()
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                if (!PostId.HasValue)
                {
                    var contents = new List<ContentTypeDto>
                    {
                        new()
                        {
                            // Subscribers wins over pay-to-view, and Public is the fallback; a
                            // missing price becomes 0, and the 24-hour flag sets pay-per-view
                            // expiry to 24, otherwise null.
                            AccessType = isSubscribers ? AccessType.Subscribers : isPayToView ? AccessType.Paid : AccessType.Public,
                            AlbumId = null,
                            Amount = PublicAmount.HasValue ? PublicAmount : 0,
                            SubscribersAmount = SubscribersAmount.HasValue ? SubscribersAmount : 0,
                            ContentName = fileName,
                            ContentType = mediaContentType.StartsWith("video") ? ContentType.Video : mediaContentType.StartsWith("audio") ? ContentType.Audio : ContentType.Text,
                            PPVExpiresIn = is24Hours ? 24 : null
                        }
                    };

                    var exampleTag = "";
                    hashtagSuggestions = new List<string>();

                    // Normalizes the typed hashtags into a comma-separated list. For example
                    // "#news # tech#ai" splits into "news ", " tech", "ai", is trimmed, and
                    // becomes "#news,#tech,#ai". Empty input leaves the tag string empty.
                    if (!string.IsNullOrEmpty(selectedHashtags))
                    {
                        try
                        {
                            var hashTags = selectedHashtags.Split('#', StringSplitOptions.RemoveEmptyEntries);

                            for (int i = 0; i < hashTags.Length; i++)
                            {
                                hashTags[i] = hashTags[i].Trim();
                            }

                            exampleTag = "#" + String.Join(",#", hashTags);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // The new post is a MyWire post with one content item; the duration is
                    // converted to whole seconds, and it is linked to the selected series if there
                    // is one.
                    var submitPostCommand = new SubmitPostDto
                    {
                        Type = PostType.MyWire,
                        Contents = contents,
                        Description = Description,
                        InterestIds = new List<Guid>(),
                        Location = new LocationDto
                        {
                            Latitude = 33.89791082647864,
                            Longitude = 35.48584176850781
                        },
                        Name = "Post",
                        Title = Title,
                        Hashtags = exampleTag,
                        UploadCoverPhotoUrl = true,
                        DurationInSeconds = Convert.ToInt32(episodeDuration),
                        SeriesId = selectedSeriesId,
                    };
                    var result = await fanAPI.SubmitPost(submitPostCommand);

                    Uri sasUri;
                    Uri thumbnailSasUri;

                    // On success the response gives a SAS URI keyed by the content file name plus
                    // a thumbnail SAS URI. Both post id fields are set here, so the catch block
                    // can delete the post if a later step throws.
                    if (result.IsSuccess)
                    {
                        sasUri = result.Result.ContentSASUris[fileName];
                        thumbnailSasUri = result.Result.ThumbnailSASUri;
                        PostId = result.Result.PostId;
                        postId = result.Result.PostId;
                        creatorProfileCache.TriggerFetchOnNextLoad();
                    }
                    else
                    {
                        await ShowAlert(result.Message, Localizer["CreatePost.Oops"], Alert.Icon.Error);
                        _logger.LogWarning(result.Message, "Failed to submit normal post.");
                        return;
                    }

                    BlobClient cloudBlockBlob;

                    // For audio and video the SAS URI is treated as a container, and the blob
                    // inside it is named after the post id; for other content the SAS URI points
                    // directly at the blob.
                    if (contents.First().ContentType == ContentType.Video || contents.First().ContentType == ContentType.Audio)
                    {
                        BlobContainerClient blobContainerClient = new BlobContainerClient(sasUri);

                        cloudBlockBlob = blobContainerClient.GetBlobClient(result.Result.PostId.ToString());
                    }
                    else
                    {
                        cloudBlockBlob = new BlobClient(sasUri);
                    }

                    // The content stream is rewound because it may have been read while being
                    // picked or previewed; the Content-Length header below also uses its length.
                    contentStream.Position = 0;

                    BlobClient thumbnailCloudBlockBlob = new BlobClient(thumbnailSasUri);

                    // A video cover falls back to the frame captured by the JS module when the
                    // user picked no image. The returned data URL is cut after its first comma, so
                    // "data:image/png;base64,QUJD" decodes only "QUJD". Without a chosen cover's
                    // content type, the upload is labeled image/png.
                    if (mediaContentType.StartsWith("video"))
                    {
                        Stream stream;

                        if (coverContentStream == null)
                        {
                            byte[] data;
                            string base64String = await module.InvokeAsync<string>("getCoverImageDataURL");
                            data = Convert.FromBase64String(base64String.Substring(base64String.IndexOf(",") + 1));
                            stream = new MemoryStream(data);
                        }
                        else
                        {
                            stream = coverContentStream;
                            stream.Position = 0;
                        }

                        // Blob uploads start with a 1 MiB first request and allow up to 10
                        // parallel transfers; the same settings are used for every cover upload
                        // here.
                        await thumbnailCloudBlockBlob.UploadAsync(stream, new BlobUploadOptions
                        {
                            HttpHeaders = new BlobHttpHeaders { ContentType = String.IsNullOrEmpty(episodeCoverContentType) ? "image/png" : episodeCoverContentType },
                            TransferOptions = new Azure.Storage.StorageTransferOptions
                            {
                                InitialTransferSize = 1024 * 1024,
                                MaximumConcurrency = 10
                            },
                        });
                        await stream.DisposeAsync();

                        // Tells the API the cover is in place and the post should be published,
                        // with IsReady false.
                        await fanAPI.NotifyContentUploadedAsync(new ContentUploadedDto
                        {
                            PostId = PostId.Value,
                            Publish = true,
                            IsReady = false
                        });

                        creatorProfileCache.TriggerFetchOnNextLoad();
                    }
                    else
                    {
                        // For audio and other non-video content a cover stream must already exist,
                        // since it is rewound and compressed with no fallback. CompressImageAsync
                        // returns it unchanged in size when already at or under 1 MiB.
                        coverContentStream.Position = 0;

                        coverContentStream = await CompressImageAsync(coverContentStream);

                        var fileNameArray = coverFileName.Split('.');

                        var coverFileNameExtension = fileNameArray[fileNameArray.Length - 1];

                        await thumbnailCloudBlockBlob.UploadAsync(coverContentStream, new BlobUploadOptions
                        {
                            HttpHeaders = new BlobHttpHeaders { ContentType = episodeCoverContentType },
                            TransferOptions = new Azure.Storage.StorageTransferOptions
                            {
                                InitialTransferSize = 1024 * 1024,
                                MaximumConcurrency = 10
                            },
                        });

                        await coverContentStream.DisposeAsync();

                        await fanAPI.NotifyContentUploadedAsync(new ContentUploadedDto
                        {
                            PostId = PostId.Value,
                            Publish = true,
                            IsReady = false
                        });

                        creatorProfileCache.TriggerFetchOnNextLoad();
                    }

                    var contentFileNameArray = fileName.Split('.');
                    var contentFileExtension = contentFileNameArray[contentFileNameArray.Length - 1];

                    // Builds the media blob URL from the SAS URI: the part before "?" plus "/"
                    // plus the file name, with the original SAS query string put back on the end.
                    var cloudBlobPath = $"{sasUri.ToString().Split('?')[0]}/{fileName}{sasUri.Query}";
                    var cloudBlobUri = new Uri(cloudBlobPath);

                    // Android hands the transfer service the local file path; other platforms pass
                    // the open stream with the file extension. Both send the same block-blob
                    // headers and the blob client chosen above.
                    if (deviceInfo.IsAndroid)
                    {
                        await transferService.Upload(PostId.ToString(), cloudBlobUri.ToString(), filePath, new Dictionary<string, string>
                        {
                            { "x-ms-blob-type", "BlockBlob" },
                            { "x-ms-blob-content-type", mediaContentType },
                            { "x-ms-version", "2023-11-03" },
                            { "Content-Length", contentStream.Length.ToString() }
                        }, cloudBlockBlob, mediaContentType);
                    }
                    else
                    {
                        await transferService.UploadFromStream(PostId.ToString(), cloudBlobUri.ToString(), contentStream, contentFileExtension, new Dictionary<string, string>
                        {
                            { "x-ms-blob-type", "BlockBlob" },
                            { "x-ms-blob-content-type", mediaContentType },
                            { "x-ms-version", "2023-11-03" },
                            { "Content-Length", contentStream.Length.ToString() }
                        }, cloudBlockBlob, mediaContentType);
                    }

                    await contentStream.DisposeAsync();

                    // Adds a placeholder for the uploading post to the profile cache, using the
                    // same access-type and content-type rules as the submitted content.
                    creatorProfileCache.InsertTempUploadingPost(PostId.Value, isSubscribers ? AccessType.Subscribers : isPayToView ? AccessType.Paid : AccessType.Public, PostType.MyWire, mediaContentType.StartsWith("video") ? ContentType.Video : mediaContentType.StartsWith("audio") ? ContentType.Audio : ContentType.Text);

                    var alertMessage = Localizer["BackgroundUpload.UploadStarting"].ToString();

                    // On iOS the alert adds a reminder to keep the app running while the upload
                    // finishes.
                    if (deviceInfo.IsiOS)
                    {
                        alertMessage += Localizer["BackgroundUpload.KeepAppRunning"].ToString();
                    }

                    await ShowAlert(alertMessage, "", Alert.Icon.Check, false);

                    var vmId = ((MyAuthStateProvider)AuthState).GetCreatorProfileNavigation();

                    // Navigates to the creator profile with replace set, so the creation page
                    // drops out of the back history.
                    Navigation.NavigateTo(vmId, false, true);
                }
            }
            catch (Exception ex)
            {
                // Cleanup for a post created earlier in this call: it is deleted right away. If
                // the delete reports failure or throws, the inner catch queues it with the post
                // management service instead, so an orphaned post is not left behind.
                try
                {
                    if (postId != null)
                    {
                        if (!((await fanAPI.DeletePostAsync(postId.Value)).IsSuccess))
                        {
                            throw;
                        }
                    }
                }
                catch (Exception)
                {
                    if (postId != null)
                    {
                        await postManagement.AddPostToDelete(postId.Value, true);
                    }
                }

                // Every unexpected failure shows the same generic alert and is logged with the
                // exception.
                await ShowAlert(Localizer["CreatePost.SomethingWentWrong"], Localizer["CreatePost.Oops"], Alert.Icon.Error);
                _logger.LogError(ex, "Error while submitting post");
            }
            finally
            {
                // Cleared so a later failure cannot reach back and delete a post from an earlier
                // attempt.
                postId = null;
                await ToggleLoading.InvokeAsync(false);
            }
        }

        /// <summary>
        /// Lets the user pick a cover image and maps the picker's error codes ("size", "error",
        /// "format", "none") to alerts. The size message is filled with the user's maximum podcast
        /// size.
        /// </summary>
        private async Task SelectCoverFromGallery()
        {
            var result = await mediaService.PickPhotoOrVideo(true, false);

            switch (result.Error)
            {
                case "size":
                    await ShowAlert(string.Format(Localizer["CreatePost.WrongSize"], userProvider.MaxPodcastSize), Localizer["CreatePost.Oops"], Alert.Icon.Error, false);
                    break;
                case "error":
                    await ShowAlert(Localizer["CreatePost.SomethingWentWrong"], Localizer["CreatePost.Oops"], Alert.Icon.Error, false);
                    break;
                case "format":
                    await ShowAlert(Localizer["CreatePost.UnsupportedFormat"], Localizer["CreatePost.Oops"], Alert.Icon.Error, false);
                    break;
                case "none":
                    await ShowAlert(Localizer["CreatePost.SelectContent"], Localizer["CreatePost.Oops"], Alert.Icon.Error, false);
                    break;

            }

            // A result is used only if it has a stream and no error text. The stream is kept open
            // (leaveOpen) because SavePost later rewinds it and uploads it. The JS module turns it
            // into a URL for the preview.
            if (result.Stream != null && string.IsNullOrEmpty(result.Error))
            {
                coverContentStream = result.Stream;
                episodeCoverContentType = result.ContentType;
                coverFileName = result.FileName;
                var streamRef = new DotNetStreamReference(stream: result.Stream, leaveOpen: true);
                var url = await module.InvokeAsync<string>("createUrlFromStream", streamRef, result.ContentType);
                coverImageDisplay = url;

                StateHasChanged();
            }
        }

        /// <summary>
        /// Creates a series and uploads its cover through the thumbnail SAS URI the API returns. A
        /// failed API call is only logged, with no alert. On success the form is hidden and
        /// discarded, and ShowSeries is awaited.
        /// </summary>
        private async void CreateSeries()
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                string exampleTag = "";
                seriesHashtagSuggestions = new List<string>();

                // Same hashtag normalization as in SavePost: "#a # b" becomes "#a,#b".
                if (!string.IsNullOrEmpty(seriesSelectedHashtags))
                {
                    try
                    {
                        var hashTags = seriesSelectedHashtags.Split('#', StringSplitOptions.RemoveEmptyEntries);

                        for (int i = 0; i < hashTags.Length; i++)
                        {
                            hashTags[i] = hashTags[i].Trim();
                        }

                        exampleTag = "#" + String.Join(",#", hashTags);
                    }
                    catch (Exception)
                    {
                    }
                }

                var submitPostCommand = new CreateOrUpdateSeriesDto(null)
                {
                    Title = SeriesTitle,
                    Description = SeriesDescription,
                    Hashtags = exampleTag,
                };
                var result = await fanAPI.CreateOrUpdateSeriesAsync(submitPostCommand);

                Uri thumbnailSasUri;

                if (result.IsSuccess)
                {
                    thumbnailSasUri = result.Result.ThumbnailSASUri;
                    var newSeriesId = result.Result.SeriesId;
                    // Cleared before ShowSeries is awaited at the end of this method.
                    seriesLoaded = false;
                }
                else
                {
                    _logger.LogWarning(result.Message, "Failed to submit series.");
                    return;
                }

                BlobClient thumbnailCloudBlockBlob = new BlobClient(thumbnailSasUri);

                seriesCoverContentStream.Position = 0;

                // Series covers are compressed only when larger than 1 MiB (1,048,576 bytes);
                // smaller ones are uploaded as they are.
                if (seriesCoverContentStream.Length > (1024 * 1024))
                {
                    seriesCoverContentStream = await CompressImageAsync(seriesCoverContentStream);
                }

                await thumbnailCloudBlockBlob.UploadAsync(seriesCoverContentStream, new BlobUploadOptions
                {
                    HttpHeaders = new BlobHttpHeaders { ContentType = seriesCoverMediaContentType },
                    TransferOptions = new Azure.Storage.StorageTransferOptions
                    {
                        InitialTransferSize = 1024 * 1024,
                        MaximumConcurrency = 10
                    },
                });

                await seriesCoverContentStream.DisposeAsync();

                showCreateSeries = false;
                DiscardSeries();
                await ShowSeries();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error while submitting post");
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }

        /// <summary>
        /// Buffers the input and decodes it with ImageSharp. If the buffered bytes are empty or
        /// over 1 MiB, it repeatedly shrinks the image to 90% per side and re-encodes it as JPEG
        /// until the result fits. Inputs already at or under 1 MiB skip the loop and come back
        /// byte-for-byte. Any failure is logged and returns null.
        /// </summary>
        private async Task<Stream> CompressImageAsync(Stream stream)
        {
            using var memoryStream = new MemoryStream();
            var outputStream = new MemoryStream();
            try
            {
                await stream.CopyToAsync(memoryStream);

                memoryStream.Seek(0, SeekOrigin.Begin);

                using var image = await Image.LoadAsync(memoryStream);

                // The extension is taken from the main content's file name, not the cover's, but
                // the encoder chosen ignores it anyway.
                string extension = Path.GetExtension(fileName).ToLower();

                IImageEncoder encoder = GetEncoderByExtension(extension);

                // Each pass empties the buffer before saving, so Length reflects only the newest
                // encoding. For example a 4000×3000 image becomes 3600×2700, then 3240×2430, and
                // so on until its JPEG is at most 1 MiB. ResizeMode.Max keeps the aspect ratio.
                while (memoryStream.Length <= 0 || memoryStream.Length > (1024 * 1024))
                {
                    memoryStream.SetLength(0);
                    memoryStream.Position = 0;
                    image.Mutate(x => x.Resize(new ResizeOptions
                    {
                        Size = new Size((int)(image.Width * 0.9), (int)(image.Height * 0.9)),
                        Mode = ResizeMode.Max
                    }));

                    image.Save(memoryStream, encoder);
                }

                memoryStream.Seek(0, SeekOrigin.Begin);

                // The result is copied into a separate stream because the working buffer is
                // disposed on exit; the copy is rewound so callers can upload it straight away.
                await memoryStream.CopyToAsync(outputStream);
                outputStream.Seek(0, SeekOrigin.Begin);
                _logger.LogInformation($"the compressed image size is {outputStream.Length}");

                return outputStream;
            }
            catch (Exception exc)
            {
                _logger.LogInformation(exc, "Error while compressing content");
                return null;
            }
            finally
            {
                memoryStream?.Dispose();
            }
        }

        /// <summary>
        /// Wraps bytes as a data URL; for example bytes "ABC" with "image/png" give
        /// "data:image/png;base64,QUJD".
        /// </summary>
        private string ConvertToDataUrl(byte[] imageBytes, string mimeType)
        {
            var base64 = Convert.ToBase64String(imageBytes);
            return $"data:{mimeType};base64,{base64}";
        }

        /// <summary>
        /// Returns a JPEG encoder for every extension, so compressed images are always JPEG.
        /// </summary>
        private IImageEncoder GetEncoderByExtension(string extension)
        {
            return new JpegEncoder();
        }

        /// <summary>
        /// Opens the app's system settings page, where a denied upload permission can be granted by
        /// hand.
        /// </summary>
        private void GoToSettings()
        {
            deviceInfo.ShowAppSettings();
        }

        /// <summary>
        /// Asks for upload permission again and opens the media picker if it is granted.
        /// StateHasChanged is called because this async void handler finishes outside the normal
        /// render cycle.
        /// </summary>
        private async void RequestPermissions()
        {
            hasPermission = await permissionService.RequestPermissionsForUpload();
            if (hasPermission)
            {
                await PickAudioOrVideo(IsAudio);
            }
            StateHasChanged();
        }
    }
}
