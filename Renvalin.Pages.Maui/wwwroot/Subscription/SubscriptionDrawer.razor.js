// Opens and closes the subscription drawer and tells the component when it has been hidden.
const drawer = () => bootstrap.Offcanvas.getOrCreateInstance(document.getElementById("offCanvasSubscription"));

export function initializeCloseEvent(closeButton, dotNetHelper) {
    // The page may already have left (a navigation right after the first render).
    document.getElementById("offCanvasSubscription")?.addEventListener("hidden.bs.offcanvas", () => dotNetHelper.invokeMethodAsync("OffcanvasHidden"));
}

export function showOffCanvas() {
    drawer().show();
}

export function closeOffCanvas() {
    drawer().hide();
}
