// The profile editor's browser work: growing the bio box with its text, and reordering the links
// by dragging, each move reported to the component by its old and new index.
let dotNet;

export function initializeDotNetHelper(dotNetHelper) {
    dotNet = dotNetHelper;
}

export function autoResize(textArea) {
    textArea.style.height = "auto";
    textArea.style.height = textArea.scrollHeight + "px";
}

export function initializeSort(list) {
    let from = -1;
    [...list.children].forEach((item, index) => {
        item.draggable = true;
        item.ondragstart = () => { from = index; };
        item.ondragover = event => event.preventDefault();
        item.ondrop = event => {
            event.preventDefault();
            if (from >= 0 && from !== index) dotNet.invokeMethodAsync("UpdateLinkIndex", from, index);
            from = -1;
        };
    });
}

export function disableSort(list) {
    [...list.children].forEach(item => {
        item.draggable = false;
        item.ondragstart = item.ondragover = item.ondrop = null;
    });
}
