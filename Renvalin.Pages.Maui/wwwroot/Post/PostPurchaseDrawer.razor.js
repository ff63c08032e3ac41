// Opens and closes the purchase drawer; when it is hidden some other way, its hidden close button
// is clicked so the component closes as well. Its static backdrop keeps the feed beneath still.
const drawer = () => bootstrap.Offcanvas.getOrCreateInstance(document.getElementById("offcanvasBottomPostPurchase"));

export function initializeCloseEvent(closeButton) {
    document.getElementById("offcanvasBottomPostPurchase")?.addEventListener("hidden.bs.offcanvas", () => closeButton.click());
}

export function showOffCanvas(disableMainFeedSwiper) {
    drawer().show();
}

export function closeOffCanvas() {
    drawer().hide();
}
