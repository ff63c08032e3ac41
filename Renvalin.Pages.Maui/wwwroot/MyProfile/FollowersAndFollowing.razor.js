// The followers / following lists as a Swiper slider (Swiper and Bootstrap are loaded globally by
// the host page), its tab buttons marked to match the slide shown, and the user options sheet,
// which tells the component when it has been hidden.
export function initializeCarousel(swiperElement, dotNetHelper, offCanvasElement, closeButton, activeTab) {
    const swiper = new Swiper(swiperElement, { autoHeight: true, initialSlide: activeTab });
    const markTab = () => document.querySelectorAll("#tab .nav-link").forEach(tab =>
        tab.classList.toggle("active", Number(tab.dataset.bsSlideTo) === swiper.activeIndex));
    swiper.on("slideChange", markTab);
    markTab();
    offCanvasElement.addEventListener("hidden.bs.offcanvas", () => {
        dotNetHelper.invokeMethodAsync("OffcanvasHidden");
    });
}

export function updateAutoHeight(swiperElement) {
    swiperElement.swiper?.updateAutoHeight();
}

export function setActiveSlide(swiperElement, index) {
    swiperElement.swiper?.slideTo(index);
}
