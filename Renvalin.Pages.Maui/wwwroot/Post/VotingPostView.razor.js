// The voting post view's browser work is the post view's: fetching the next video ahead, growing
// the caption box with its text, and putting a price back into its field.
export { initializeNextVideo, initializeImageZoom, autoResize, updatePublicAmount, updateSubscribersAmount } from "./PostView.razor.js";
