// Opens and closes the gifting drawer through its hidden Bootstrap buttons, tells the component
// when it has been hidden, and clears Bootstrap's backdrop once the drawer leaves the page. The
// drawer's static backdrop keeps the feed beneath from being swiped.
export function initializeOffCanvas() {
    document.querySelectorAll(".offcanvas").forEach(element => bootstrap.Offcanvas.getOrCreateInstance(element));
}

export function initializeDotNetHelper(dotNetHelper, offCanvasElement, closeButton) {
    offCanvasElement.addEventListener("hidden.bs.offcanvas", () => dotNetHelper.invokeMethodAsync("OffcanvasHidden"));
}

export function showOffCanvas(showButton, disableMainFeedSwiper) {
    showButton.click();
}

export function closeOffCanvas(closeButton) {
    closeButton.click();
}

export const DOMCleanup = {
    createObserver(id) {
        const observer = new MutationObserver(() => {
            if (!document.getElementById(id)) {
                document.querySelectorAll(".offcanvas-backdrop").forEach(backdrop => backdrop.remove());
                document.body.style.removeProperty("overflow");
                observer.disconnect();
            }
        });
        observer.observe(document.body, { childList: true, subtree: true });
    }
};
