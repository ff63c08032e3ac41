// The search result tabs as a Swiper slider (Swiper is loaded globally by the host page): the
// slide shown is marked on its tab and handed to the page, which searches that tab.
let dotNetHelper;

export function intializeHelper(helper) {
    dotNetHelper = helper;
}

export function initializeCarousel(swiperElement, activeTab) {
    const swiper = new Swiper(swiperElement, { autoHeight: true, initialSlide: activeTab });
    const markTab = () => document.querySelectorAll("#tab .nav-link").forEach(tab =>
        tab.classList.toggle("active", Number(tab.dataset.bsSlideTo) === swiper.activeIndex));
    swiper.on("slideChange", () => {
        markTab();
        dotNetHelper?.invokeMethodAsync("SetCurrentIndex", swiper.activeIndex);
    });
    markTab();
}

export function updateAutoHeight(swiperElement) {
    swiperElement.swiper?.updateAutoHeight();
}

export function setActiveSlide(swiperElement, index) {
    swiperElement.swiper?.slideTo(index);
}
