// The purchased / collected carousel and the options sheet of My Profile (Bootstrap is loaded
// globally by the host page).
export function initializeCarousel() {
    const carousel = document.getElementById("carousel");
    if (carousel) {
        bootstrap.Carousel.getOrCreateInstance(carousel, { ride: false });
    }
}

export function closeOffCanvas() {
    document.getElementById("btncloseoffcanvas")?.click();
}
