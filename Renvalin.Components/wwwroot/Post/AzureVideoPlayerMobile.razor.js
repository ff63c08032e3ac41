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
    // The progress bar rendered beside the media: how much is loaded and played. A drag of its
    // circle, or a tap along it, moves the media to that point.
    const bar = parent.parentElement.querySelector("#progressBarContainer");
    if (bar) {
        const downloadProgress = bar.querySelector("#downloadProgress");
        const playbackProgress = bar.querySelector("#playbackProgress");
        const dragCircle = bar.querySelector("#dragCircle");
        const show = () => {
            const duration = media.duration || 0;
            const loaded = duration && media.buffered.length ? media.buffered.end(media.buffered.length - 1) : 0;
            downloadProgress.style.width = (duration ? loaded / duration * 100 : 0) + "%";
            playbackProgress.style.width = dragCircle.style.left = (duration ? media.currentTime / duration * 100 : 0) + "%";
        };
        ["loadedmetadata", "progress", "timeupdate", "seeked"].forEach(x => media.addEventListener(x, show));
        const seek = e => {
            const box = bar.getBoundingClientRect();
            if (media.duration) {
                media.currentTime = Math.min(1, Math.max(0, (e.clientX - box.left) / box.width)) * media.duration;
                show();
            }
        };
        bar.addEventListener("pointerdown", e => {
            bar.setPointerCapture(e.pointerId);
            seek(e);
        });
        bar.addEventListener("pointermove", e => {
            if (bar.hasPointerCapture(e.pointerId)) {
                seek(e);
            }
        });
    }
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
