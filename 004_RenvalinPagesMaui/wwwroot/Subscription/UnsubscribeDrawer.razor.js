// Opens and closes the unsubscribe drawer and tells the component when it has been hidden.
export function initializeCloseEvent(closeButton, dotNetHelper) {
    closeButton.closest(".offcanvas").addEventListener("hidden.bs.offcanvas", () => {
        dotNetHelper.invokeMethodAsync("OffcanvasHidden");
    });
}

export function showOffCanvas() {
    bootstrap.Offcanvas.getOrCreateInstance(document.getElementById("offcanvasBottomUnsubscribe")).show();
}

export function closeOffCanvas() {
    bootstrap.Offcanvas.getOrCreateInstance(document.getElementById("offcanvasBottomUnsubscribe")).hide();
}
