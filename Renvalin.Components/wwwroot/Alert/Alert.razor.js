// Shows and hides the Alert component's element (see css/components.css).
export function addVisibleClass(element, topPadding, isRedBackground) {
    element.style.paddingTop = topPadding + "px";
    element.classList.toggle("red-background", isRedBackground === true);
    element.classList.remove("hidden");
    element.classList.add("visible");
}

export function addHiddenClass(element) {
    element.classList.remove("visible");
    element.classList.add("hidden");
}
