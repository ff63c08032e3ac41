// The profile's browser work: the swiper of its post tabs, and keeping the page's scroll place
// while a post or the profile picture covers it.
export function initializeCarousel(element, activeTab) {
    if (!element || element.swiper) return;
    new Swiper(element, { initialSlide: activeTab ?? 0, autoHeight: true });
}

export function updateAutoHeight(element) {
    element?.swiper?.updateAutoHeight();
}

export function updateSwiper(element) {
    element?.swiper?.update();
}

export function TogglFeedFullScreen(fullScreen) {
    document.body.classList.toggle("profile-full-screen", fullScreen);
}

export function updateFeedSwiperWrapperAndGetScrollLocation() {
    return document.scrollingElement.scrollTop;
}

export function updateFeedSwiperWrapperAndScrollToLocation(location) {
    document.scrollingElement.scrollTop = location;
}
