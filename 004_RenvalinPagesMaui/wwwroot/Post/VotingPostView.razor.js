// The voting post view: the caption box and the price inputs of its edit form.
export function autoResize(element) {
    if (!element) return;
    element.style.height = "auto";
    element.style.height = element.scrollHeight + "px";
}

// Pinch zoom is a touch screen's; a browser page needs none.
export function initializeImageZoom(container) {
}

// The browser loads the next video when it is played; nothing is fetched ahead.
export function initializeNextVideo(nextVideoId, nextVideoUrl, isiOS) {
}

export function updatePublicAmount(value) {
    const input = document.getElementById("publicAmount");
    if (input) input.value = value ?? "";
}

export function updateSubscribersAmount(value) {
    const input = document.getElementById("subscribersAmount");
    if (input) input.value = value ?? "";
}
