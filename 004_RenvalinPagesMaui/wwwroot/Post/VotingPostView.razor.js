// The post view's browser work: fetching the next video ahead, growing the caption box with its
// text, and putting a price back into its field when the typed one was not a number.
export function initializeNextVideo(id, url, isIOS) {
    if (!url || document.querySelector(`link[rel=prefetch][href="${CSS.escape(url)}"]`)) return;
    const link = document.createElement("link");
    link.rel = "prefetch";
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
