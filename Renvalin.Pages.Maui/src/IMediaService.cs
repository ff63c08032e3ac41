namespace Renvalin.Pages.Maui;

/// <summary>
/// The host's photo, video and audio pickers and camera. A photo comes back as bytes with its
/// content type (bytes null when nothing was picked); other media as a MediaServiceResult.
/// </summary>
public interface IMediaService
{
    Task<(byte[] bytes, string contentType)> PickPhoto();
    Task<(byte[] bytes, string contentType)> TakePhoto();
    Task<MediaServiceResult> PickPhotoOrVideo(bool VideoOnly, bool PhotoOnly);
    /// <summary>
    /// The name one caller (EpisodeDetails) gives the first argument.
    /// </summary>
    Task<MediaServiceResult> PickPhotoOrVideo(bool photoOrVideo) => PickPhotoOrVideo(photoOrVideo, false);
    Task<MediaServiceResult> PickAudio();
    Task<MediaServiceResult> PickVideo();
}
