// Opens and closes the LoadingStarDrawer offcanvas through its hidden Bootstrap buttons.
export function showOffCanvas() {
    document.getElementById("btnshowloaderoffcanvas").click();
}

export function closeOffCanvas() {
    document.getElementById("btncloseloaderoffcanvas").click();
}
