// Opens and closes the gift note offcanvas through its hidden Bootstrap buttons, tells the
// component when it has been hidden, and clears Bootstrap's backdrop once the drawer leaves the page.
export function initializeOffCanvas() {
    document.querySelectorAll(".offcanvas").forEach(element => bootstrap.Offcanvas.getOrCreateInstance(element));
}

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

export function getElementHeight(id) {
    const element = document.getElementById(id);
    return element ? element.offsetHeight : 0;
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
