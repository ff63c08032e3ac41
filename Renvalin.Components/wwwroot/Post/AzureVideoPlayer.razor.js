// Plays the AzureVideoPlayer's audio or video element in the browser's own player.
export function initializePlayer(media, contentUrl, autoPlay, showControls, videoId) {
    media.src = contentUrl;
    media.controls = showControls === true;
    media.autoplay = autoPlay === true;
    if (autoPlay === true) {
        media.play().catch(() => { });
    }
}
