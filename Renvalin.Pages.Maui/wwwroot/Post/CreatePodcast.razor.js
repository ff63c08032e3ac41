// The podcast episode creation page: as the post creation page (previews of the picked file and
// cover, the video cover frame drawn on the hidden canvas, the ratio of the media, the price
// inputs), with text boxes of its own passed in.
export { createUrlFromStream, getImageRatio, getVideoRatio, getCoverImage, getCoverImageDataURL, initializeZoom, updatePublicAmount, updateSubscribersAmount } from "./CreatePost.razor.js";

export function autoResize(element) {
    if (!element) return;
    element.style.height = "auto";
    element.style.height = element.scrollHeight + "px";
}
