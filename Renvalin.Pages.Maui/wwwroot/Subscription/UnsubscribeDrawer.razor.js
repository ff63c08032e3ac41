// Opens and closes the unsubscribe drawer and tells the component when it has been hidden.
const drawer = () => bootstrap.Offcanvas.getOrCreateInstance(document.getElementById("offcanvasBottomUnsubscribe"));

export function initializeCloseEvent(closeButton, dotNetHelper) {
    document.getElementById("offcanvasBottomUnsubscribe")?.addEventListener("hidden.bs.offcanvas", () => dotNetHelper.invokeMethodAsync("OffcanvasHidden"));
}

export function showOffCanvas() {
    drawer().show();
}

export function closeOffCanvas() {
    drawer().hide();
}
