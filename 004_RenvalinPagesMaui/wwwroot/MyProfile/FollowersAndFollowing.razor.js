// The followers, following and subscribers tabs as a swiper, and the user options drawer, which
// tells the component when it has been hidden.
export function initializeCarousel(element, dotNetHelper, offCanvasElement, closeButton, activeTab) {
    offCanvasElement?.addEventListener("hidden.bs.offcanvas", () => dotNetHelper.invokeMethodAsync("OffcanvasHidden"));
    if (element && !element.swiper) new Swiper(element, { initialSlide: activeTab ?? 0, autoHeight: true });
}

export function setActiveSlide(element, index) {
    element?.swiper?.slideTo(index);
}

export function updateAutoHeight(element) {
    element?.swiper?.updateAutoHeight();
}
