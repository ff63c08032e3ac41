// Plays the AzureVideoPlayerMobile's video or audio element in the browser's own player and
// reports play, playing, pause and end back to the component.
export function initializePlayer(dotNetHelper, contentId, sourceUrl, parent, autoPlay, thumbnailUrl, isiOS, isVideo) {
    const media = parent.querySelector(isVideo ? "video" : "audio");
    if (!media) {
        return;
    }
    media.addEventListener("play", () => dotNetHelper.invokeMethodAsync("StartedPlay"));
    media.addEventListener("playing", () => dotNetHelper.invokeMethodAsync("StartedPlaying"));
    media.addEventListener("pause", () => dotNetHelper.invokeMethodAsync("StartedPause"));
    media.addEventListener("ended", () => dotNetHelper.invokeMethodAsync("EndedPlay"));
    if (thumbnailUrl && isVideo) {
        media.poster = thumbnailUrl;
    }
    media.src = sourceUrl;
    if (autoPlay === true) {
        media.play().catch(() => { });
    }
}

export function resumeVideo(media) {
    if (media) {
        media.play().catch(() => { });
    }
}

export function pauseVideo(media) {
    if (media) {
        media.pause();
    }
}

export function stopVideo(media) {
    if (media) {
        media.pause();
        media.currentTime = 0;
    }
}

export function volumeChanged(media, upPressed) {
    if (media) {
        media.muted = false;
        media.volume = Math.min(1, Math.max(0, media.volume + (upPressed ? 0.1 : -0.1)));
    }
}

export function disposePlayer(contentId, media) {
    if (media) {
        media.pause();
        media.removeAttribute("src");
        media.load();
    }
}
