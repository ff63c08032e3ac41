// Drives the post viewer: its vertical swiper of posts and the likes, comments and gifters
// drawers, whose hidden Bootstrap buttons open and close them.
export function initializeSwiper(element, startIndex, dotNet, closeLikes, closeComments, closeGifters, isIOS) {
    closeLikes.closest(".offcanvas").addEventListener("hidden.bs.offcanvas", () => dotNet.invokeMethodAsync("ResetLikes"));
    closeComments.closest(".offcanvas").addEventListener("hidden.bs.offcanvas", () => dotNet.invokeMethodAsync("ResetComments"));
    closeGifters.closest(".offcanvas").addEventListener("hidden.bs.offcanvas", () => dotNet.invokeMethodAsync("ResetGifts"));
    new Swiper(element, {
        direction: "vertical",
        initialSlide: startIndex,
        on: { slideChange: swiper => dotNet.invokeMethodAsync("SetCurrentIndex", swiper.activeIndex) },
    });
}

export function showLikes(showButton) { showButton.click(); }
export function closeLikes(closeButton) { closeButton.click(); }
export function showComments(showButton) { showButton.click(); }
export function closeComments(closeButton) { closeButton.click(); }
export function showGifters(showButton) { showButton.click(); }
export function closeGifters(closeButton) { closeButton.click(); }

export function enableDisableSwiper(element, enable, iOS) {
    if (element?.swiper) element.swiper.allowTouchMove = enable;
}

// Loads a post's picture again once its purchase has opened it.
export function loadImage(element, index) {
    const image = element?.swiper?.slides[index]?.querySelector("img");
    if (image) image.src = image.src;
}
