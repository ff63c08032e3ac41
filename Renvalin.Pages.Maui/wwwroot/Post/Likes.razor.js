// Measures a drawer, by its id.
export function getElementHeight(id) {
    return document.getElementById(id)?.offsetHeight ?? 0;
}
