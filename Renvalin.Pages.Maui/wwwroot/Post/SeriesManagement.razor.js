// The episodes of a series are put in order by dragging a row onto another: the row moves there
// and the page is told the old and the new index (it renders the list anew when the order is saved).
let dotNetHelper;

export function initializeDotNetHelper(helper) {
    dotNetHelper = helper;
}

export function initializeSort(list) {
    let from = -1;
    const indexOf = element => Array.prototype.indexOf.call(list.children, element);
    list.addEventListener("dragstart", e => {
        const row = e.target.closest ? e.target.closest("[draggable]") : null;
        from = row ? indexOf(row) : -1;
    });
    list.addEventListener("dragover", e => e.preventDefault());
    list.addEventListener("drop", e => {
        e.preventDefault();
        let row = e.target;
        while (row && row.parentElement !== list) row = row.parentElement;
        const to = row ? indexOf(row) : -1;
        if (from >= 0 && to >= 0 && from !== to) {
            const moved = list.children[from];
            list.insertBefore(moved, from < to ? row.nextSibling : row);
            dotNetHelper.invokeMethodAsync("UpdateEpisodeIndex", from, to);
        }
        from = -1;
    });
    Array.prototype.forEach.call(list.children, row => row.setAttribute("draggable", "true"));
    new MutationObserver(() => Array.prototype.forEach.call(list.children, row => row.setAttribute("draggable", "true")))
        .observe(list, { childList: true });
}
