// The post view's browser work: fetching the next video ahead, growing the caption box with its
// text, putting a price back into its field, and the cover picture of a video (a picked file, or
// the video's current frame).
let coverDataUrl = "";

export function initializeNextVideo(id, url, isIOS) {
    if (!url || document.querySelector(`link[rel=prefetch][href="${CSS.escape(url)}"]`)) return;
    const link = document.createElement("link");
    link.rel = "prefetch";
    // Fetched as the player asks for it (crossorigin), so the player can take it from the cache.
    link.crossOrigin = "anonymous";
    link.href = url;
    document.head.appendChild(link);
}

// The phone pinch-zoomed pictures in the web view; a browser zooms the page itself.
export function initializeImageZoom(container) {
}

export function autoResize(textArea) {
    textArea.style.height = "auto";
    textArea.style.height = textArea.scrollHeight + "px";
}

export function updatePublicAmount(amount) {
    const field = document.getElementById("publicAmount");
    if (field) field.value = amount ?? "";
}

export function updateSubscribersAmount(amount) {
    const field = document.getElementById("subscribersAmount");
    if (field) field.value = amount ?? "";
}

export async function createUrlFromStream(streamReference, contentType) {
    const buffer = await streamReference.arrayBuffer();
    return URL.createObjectURL(new Blob([buffer], { type: contentType }));
}

// Draws the video's current frame; the picture is kept for getCoverImageDataURL.
export function getCoverImage(fromStart, container, video) {
    if (!video || !video.videoWidth) return "";
    const canvas = document.createElement("canvas");
    canvas.width = video.videoWidth;
    canvas.height = video.videoHeight;
    canvas.getContext("2d").drawImage(video, 0, 0);
    coverDataUrl = canvas.toDataURL("image/png");
    return coverDataUrl;
}

export function getCoverImageDataURL() {
    return coverDataUrl;
}
