// Fills the ImageDisplay's iframe with the post image; if the image cannot be loaded, the three
// given lines are shown instead.
function escapeHtml(text) {
    const div = document.createElement("div");
    div.textContent = text ?? "";
    return div.innerHTML;
}

export function initializeIFrame(iframe, parent, contentUrl, ratio, marginTop, couldntLoadL1, couldntLoadL2, couldntLoadL3) {
    const failed = "<div style=\"text-align:center;font-family:sans-serif;\">"
        + "<div>" + escapeHtml(couldntLoadL1) + "</div>"
        + "<div>" + escapeHtml(couldntLoadL2) + "</div>"
        + "<div>" + escapeHtml(couldntLoadL3) + "</div></div>";
    iframe.style.width = "100%";
    iframe.style.border = "0";
    iframe.srcdoc = "<!DOCTYPE html><html><body style=\"margin:0;height:100%;overflow:hidden;\">"
        + "<img id=\"post-image\" src=\"" + escapeHtml(contentUrl) + "\" style=\"display:block;width:100%;height:100%;object-fit:contain;margin-top:" + marginTop + "px;\">"
        + "<template id=\"failed\">" + failed + "</template>"
        + "<script>var img=document.getElementById('post-image');img.onerror=function(){img.outerHTML=document.getElementById('failed').innerHTML;};<\/script>"
        + "</body></html>";
}

export function clickIframe(iframe) {
    const body = iframe.contentDocument ? iframe.contentDocument.body : null;
    if (body) {
        body.click();
    }
}
