// Drives the main feed: the outer swiper across the profile (0), public (1) and exclusive (2)
// slides, the vertical post swipers inside the two feeds, and the likes, comments and gifters
// drawers, whose hidden Bootstrap buttons open and close them.
let dotNet;
let publicFeed;
let lastFeedIndex = 1;

function vertical(element, index) {
    return new Swiper(element, {
        direction: "vertical",
        initialSlide: index,
        on: {
            slideChange: swiper => dotNet.invokeMethodAsync(element === publicFeed ? "SetCurrentIndex" : "SetSubscriberCurrentIndex", swiper.activeIndex),
        },
    });
}

function onHidden(closeButton, method) {
    closeButton.closest(".offcanvas").addEventListener("hidden.bs.offcanvas", () => dotNet.invokeMethodAsync(method));
}

function markTab(index) {
    document.getElementById("suggested-tab")?.classList.toggle("feed-slide-active", index === 1);
    document.getElementById("for-you-tab")?.classList.toggle("feed-slide-active", index === 2);
}

export function initializePage(parent, publicElement, exclusiveElement, objRef, closeLikes, closeComments, iOSRefresh, closeGifters, publicIndex, exclusiveIndex, mainIndex, isIOS) {
    dotNet = objRef;
    publicFeed = publicElement;
    onHidden(closeLikes, "ResetLikes");
    onHidden(closeComments, "ResetComments");
    onHidden(closeGifters, "ResetGifts");
    if (publicElement) vertical(publicElement, publicIndex);
    if (exclusiveElement) vertical(exclusiveElement, exclusiveIndex);
    lastFeedIndex = mainIndex === 0 ? 1 : mainIndex;
    markTab(mainIndex);
    const outer = new Swiper(parent, { initialSlide: mainIndex });
    outer.on("slideChange", () => {
        const index = outer.activeIndex;
        markTab(index);
        if (index === 0) {
            const feed = lastFeedIndex === 2 ? exclusiveElement : publicElement;
            dotNet.invokeMethodAsync("LoadProfile", lastFeedIndex, feed?.swiper?.activeIndex ?? 0);
        } else {
            const leftProfile = outer.previousIndex === 0;
            lastFeedIndex = index;
            dotNet.invokeMethodAsync(leftProfile ? "ResetProfile" : "SetMainFeedIndex", index);
        }
    });
}

export function updateSwiper(element) {
    if (!element) return;
    if (element.swiper) element.swiper.update();
    else vertical(element, 0);
}

export function updateUI(parent) {
    parent.swiper?.update();
}

// The phone's iOS web view needed its own scroll listener; a browser scrolls the swiper itself.
export function addScrollEventListener(element) {
}

export function showLikes(showButton) { showButton.click(); }
export function closeLikes(closeButton) { closeButton.click(); }
export function showComments(showButton) { showButton.click(); }
export function closeComments(closeButton) { closeButton.click(); }
export function showGifters(showButton) { showButton.click(); }
export function closeGifters(closeButton) { closeButton.click(); }

export function swipeToProfile(parent, feed, feedIndex) {
    lastFeedIndex = feedIndex;
    parent.swiper?.slideTo(0);
}

export function swipeToFeed(parent) {
    parent.swiper?.slideTo(lastFeedIndex);
}

export function swipeToSlide(element, index) {
    element?.swiper?.slideTo(index);
}

export function enableDisableSwiper(parent, publicElement, exclusiveElement, enable, iOS) {
    for (const element of [parent, publicElement, exclusiveElement]) {
        if (element?.swiper) element.swiper.allowTouchMove = enable;
    }
}

// Loads a post's picture again once its purchase has opened it.
export function loadImage(element, index) {
    const image = element?.swiper?.slides[index]?.querySelector("img");
    if (image) image.src = image.src;
}
