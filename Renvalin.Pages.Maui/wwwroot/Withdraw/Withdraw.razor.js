// The bank picker drawer of the withdraw page: tells the component when it has been hidden and
// closes it through its close button.
export function initializeCloseEvent(dotNetHelper, offCanvasElement, closeButton) {
    offCanvasElement.addEventListener("hidden.bs.offcanvas", () => {
        dotNetHelper.invokeMethodAsync("ResetBottomMenu");
    });
}

export function closeOffcanvas(closeButton) {
    closeButton.click();
}
