// The navigation bar's drawers: the become-creator drawer opens through its hidden Bootstrap
// button, and the page is told when a drawer has closed.
let dotNetHelper;

function onHidden(element, method) {
    const drawer = element && (element.closest(".offcanvas") || document.querySelector(element.getAttribute("data-bs-target")));
    if (drawer) drawer.addEventListener("hidden.bs.offcanvas", () => dotNetHelper.invokeMethodAsync(method));
}

function hideOpenDrawers() {
    document.querySelectorAll(".offcanvas.show").forEach(drawer => bootstrap.Offcanvas.getOrCreateInstance(drawer).hide());
}

export function initializeCloseEvent(helper, walletCloseButton, creatorCloseButton) {
    dotNetHelper = helper;
    onHidden(walletCloseButton, "ResetBottomMenu");
    onHidden(creatorCloseButton, "ResetCreatorBottomMenu");
}

export function initializeFanProfileCloseEvent(fanCloseButton) {
    onHidden(fanCloseButton, "ResetBottomMenu");
}

export function initializeUpgradeCloseEvent(upgradeButton) {
    onHidden(upgradeButton, "ResetUpgradeMenu");
}

export function showBecomeCreatorOffcanvas() {
    document.getElementById("btnshowbecomecreatoroffcanvas").click();
}

export function closeWalletOffcanvas() {
    hideOpenDrawers();
}

export function closeProfileOffcanvas() {
    hideOpenDrawers();
}

export function closeCreatorProfileOffcanvas() {
    hideOpenDrawers();
}
