// The series details page: the preview of a picked cover and the growing text boxes.
export async function createUrlFromStream(streamRef, contentType) {
    const buffer = await streamRef.arrayBuffer();
    return URL.createObjectURL(new Blob([buffer], { type: contentType }));
}

export function autoResize(element) {
    if (!element) return;
    element.style.height = "auto";
    element.style.height = element.scrollHeight + "px";
}
