// The creator profile's post tabs as a Swiper slider (Swiper is loaded globally by the host page):
// a tab button moves to its slide, in the order the slides are rendered; and the page's scroll
// position, kept while a post is open over it.
export function initializeCarousel(swiperElement, activeTab) {
    const swiper = new Swiper(swiperElement, { autoHeight: true, initialSlide: activeTab });
    const tabs = swiperElement.parentElement.querySelectorAll(".tabs .nav-tabs > .nav-item > .nav-link");
    tabs.forEach((tab, index) => tab.addEventListener("click", () => swiper.slideTo(index)));
    swiper.on("slideChange", () => tabs.forEach((tab, index) => tab.classList.toggle("active", index === swiper.activeIndex)));
}

export function updateSwiper(swiperElement) {
    swiperElement.swiper?.update();
}

export function updateAutoHeight(swiperElement) {
    swiperElement.swiper?.updateAutoHeight();
}

export function updateFeedSwiperWrapperAndGetScrollLocation() {
    return document.scrollingElement.scrollTop;
}

// Called as the post closes, before the render that shows the profile again: once it is shown,
// the tabs' slider takes its height again (it had none while hidden) and then the page scrolls
// back, so the scroll is not cut short.
export async function updateFeedSwiperWrapperAndScrollToLocation(location) {
    const swiperElement = document.querySelector(".swiper-container");
    for (let frame = 0; frame < 60 && swiperElement && swiperElement.offsetParent === null; frame++)
        await new Promise(requestAnimationFrame);
    swiperElement?.swiper?.updateAutoHeight();
    document.scrollingElement.scrollTop = location;
}

// The phone host drew the picture over its bars; a browser page has none to hide.
export function TogglFeedFullScreen(fullScreen) {
}
