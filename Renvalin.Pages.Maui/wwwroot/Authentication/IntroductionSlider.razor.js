// Turns the introduction slides into a Swiper slider with its pagination dots (Swiper is loaded
// globally by the host page).
export function initializeSwiper(swiperElement) {
    new Swiper(swiperElement, {
        pagination: { el: swiperElement.querySelector(".swiper-pagination") }
    });
}
