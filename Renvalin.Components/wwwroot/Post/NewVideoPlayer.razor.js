// Shows the NewVideoPlayer's video in the browser's own player, with the thumbnail as poster.
export function initializePlayer(video, thumbnailUrl) {
    if (thumbnailUrl) {
        video.poster = thumbnailUrl;
    }
    video.controls = true;
    video.load();
}
