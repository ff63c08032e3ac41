// Opens and closes the BottomMenu offcanvas through its hidden Bootstrap buttons, and tells the
// component when the drawer has been hidden.
export function initializeDotNetHelper(dotNetHelper, offCanvasElement, closeButton) {
    offCanvasElement.addEventListener("hidden.bs.offcanvas", () => {
        dotNetHelper.invokeMethodAsync("OffcanvasHidden");
    });
}

export function showOffCanvas(showButton) {
    showButton.click();
}

export function closeOffCanvas(closeButton) {
    closeButton.click();
}
