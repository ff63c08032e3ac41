// The podcast episode view: previews of a picked cover, the video frame taken as the cover, the
// caption and title boxes and the price inputs of its edit form.
let coverCanvas;

export async function createUrlFromStream(streamRef, contentType) {
    const buffer = await streamRef.arrayBuffer();
    return URL.createObjectURL(new Blob([buffer], { type: contentType }));
}

export function getCoverImage(firstFrame, container, videoElement) {
    if (!videoElement || !videoElement.videoWidth) return "";
    coverCanvas = document.createElement("canvas");
    coverCanvas.width = videoElement.videoWidth;
    coverCanvas.height = videoElement.videoHeight;
    coverCanvas.getContext("2d").drawImage(videoElement, 0, 0, coverCanvas.width, coverCanvas.height);
    return coverCanvas.toDataURL("image/png");
}

export function getCoverImageDataURL() {
    return coverCanvas ? coverCanvas.toDataURL("image/png") : "";
}

export function autoResize(element) {
    if (!element) return;
    element.style.height = "auto";
    element.style.height = element.scrollHeight + "px";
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
