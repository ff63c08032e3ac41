// Edit Profile's bio box, which grows with its text, and the links list, whose items can be dragged
// into a new order while sorting is on; each move is handed to the page as (old index, new index).
let dotNetHelper;
let draggedItem;

export function initializeDotNetHelper(helper) {
    dotNetHelper = helper;
}

export function autoResize(textArea) {
    textArea.style.height = "auto";
    textArea.style.height = textArea.scrollHeight + "px";
}

export function initializeSort(listElement) {
    listElement.ondragstart = e => { draggedItem = e.target.closest("[draggable]"); };
    listElement.ondragover = e => e.preventDefault();
    listElement.ondrop = e => {
        e.preventDefault();
        const target = e.target.closest("[draggable]");
        if (!draggedItem || !target || target === draggedItem) {
            return;
        }
        const items = [...listElement.children];
        const oldIndex = items.indexOf(draggedItem);
        const newIndex = items.indexOf(target);
        listElement.insertBefore(draggedItem, oldIndex < newIndex ? target.nextSibling : target);
        dotNetHelper.invokeMethodAsync("UpdateLinkIndex", oldIndex, newIndex);
    };
    [...listElement.children].forEach(item => item.setAttribute("draggable", "true"));
}

export function disableSort(listElement) {
    listElement.ondragstart = listElement.ondragover = listElement.ondrop = null;
    [...listElement.children].forEach(item => item.removeAttribute("draggable"));
}
