// The comments drawer's browser work: the comment field, scrolling the list to a comment, and the
// options drawer of a comment.
let dotNet;
let options;

export function initializeRef(dotNetHelper, optionsElement) {
    dotNet = dotNetHelper;
    options = optionsElement instanceof HTMLElement ? optionsElement : null;
    options?.addEventListener("hidden.bs.offcanvas", () => dotNet.invokeMethodAsync("OffcanvasHidden"));
}

export function clearCommentField(input) {
    if (input) input.value = "";
}

export function getElementHeight(id) {
    return document.getElementById(id)?.offsetHeight ?? 0;
}

export function showOptionsDrawer(commentId) {
    if (options) bootstrap.Offcanvas.getOrCreateInstance(options).show();
}

export function hideOptionsDrawer() {
    if (options) bootstrap.Offcanvas.getOrCreateInstance(options).hide();
}

export function scrollCommentToView(commentId) {
    document.getElementById(commentId)?.scrollIntoView({ block: "nearest" });
}

export function scrollOneComment() {
    document.getElementById("comment-main-container")?.scrollBy({ top: 80 });
}

export function scrollToBottom() {
    const list = document.getElementById("comment-main-container");
    if (list) list.scrollTop = list.scrollHeight;
}
