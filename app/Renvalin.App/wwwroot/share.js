export async function shareText(url, title, text) {
    if (navigator.share) {
        await navigator.share({ url, title, text });
    } else if (navigator.clipboard) {
        await navigator.clipboard.writeText(url || text);
    }
}

export function downloadFile(name, contentType, base64) {
    const link = document.createElement('a');
    link.href = `data:${contentType};base64,${base64}`;
    link.download = name;
    document.body.appendChild(link);
    link.click();
    link.remove();
}
