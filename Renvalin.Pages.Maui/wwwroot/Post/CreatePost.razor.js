// The post creation page: previews of the picked file, the video cover frame drawn on the hidden
// canvas, the ratio of the picked image or video, the caption box and the price inputs.
export async function createUrlFromStream(streamRef, contentType) {
    const buffer = await streamRef.arrayBuffer();
    return URL.createObjectURL(new Blob([buffer], { type: contentType }));
}

export function getImageRatio() {
    const image = document.querySelector(".post-image");
    return image && image.naturalHeight ? image.naturalWidth / image.naturalHeight : 0;
}

export function getVideoRatio() {
    const video = document.querySelector("video");
    return video && video.videoHeight ? video.videoWidth / video.videoHeight : 0;
}

export function getCoverImage(firstFrame, videoElement) {
    const canvas = document.getElementById("canvas");
    if (!videoElement || !videoElement.videoWidth) return "";
    canvas.width = videoElement.videoWidth;
    canvas.height = videoElement.videoHeight;
    canvas.getContext("2d").drawImage(videoElement, 0, 0, canvas.width, canvas.height);
    return canvas.toDataURL("image/png");
}

export function getCoverImageDataURL() {
    return document.getElementById("canvas").toDataURL("image/png");
}

// Pinch zoom is a touch screen's; a browser page needs none.
export function initializeZoom() {
}

export function autoResize() {
    const caption = document.getElementById("caption");
    if (!caption) return;
    caption.style.height = "auto";
    caption.style.height = caption.scrollHeight + "px";
}

export function updatePublicAmount(value) {
    const input = document.getElementById("publicAmount");
    if (input) input.value = value ?? "";
}

export function updateSubscribersAmount(value) {
    const input = document.getElementById("subscribersAmount");
    if (input) input.value = value ?? "";
}
