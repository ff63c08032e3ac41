// The podcast view's browser work is the post view's: fetching the next video ahead, growing the
// caption box with its text, putting a price back into its field, and the cover picture of a video.
export { initializeNextVideo, autoResize, updatePublicAmount, updateSubscribersAmount, createUrlFromStream, getCoverImage, getCoverImageDataURL } from "./PostView.razor.js";
