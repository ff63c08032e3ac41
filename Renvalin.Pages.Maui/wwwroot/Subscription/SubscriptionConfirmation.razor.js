// The confirmation page's sheet (payment loader or top-up): Bootstrap instances for it, a call to
// the component when it has been hidden, closing it through its close button, and clearing
// Bootstrap's backdrop once the sheet leaves the page.
export function initializeOffCanvas() {
    document.querySelectorAll(".offcanvas").forEach(element => bootstrap.Offcanvas.getOrCreateInstance(element));
}

export function initializeDotNetHelper(dotNetHelper, offCanvasElement, closeButton) {
    offCanvasElement.addEventListener("hidden.bs.offcanvas", () => {
        dotNetHelper.invokeMethodAsync("OffcanvasHidden");
    });
}

export function closeOffCanvas(closeButton) {
    const sheet = closeButton.closest(".offcanvas");
    bootstrap.Offcanvas.getOrCreateInstance(sheet).hide();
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
