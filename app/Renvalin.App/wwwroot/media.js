// Opens the browser's file picker for one file of the accepted types (from the camera when asked)
// and answers with its name, content type, data as a stream and, for audio and video, its length
// in seconds; or null when nothing was picked.
export function pickFile(accept, camera) {
    return new Promise(resolve => {
        const input = document.createElement('input');
        input.type = 'file';
        input.accept = accept;
        if (camera) input.capture = 'environment';
        input.style.display = 'none';
        const done = async file => {
            input.remove();
            resolve(file ? { contentType: file.type, name: file.name, duration: await duration(file), data: DotNet.createJSStreamReference(file) } : null);
        };
        input.addEventListener('change', () => done(input.files[0]));
        input.addEventListener('cancel', () => done(null));
        document.body.appendChild(input);
        input.click();
    });
}

function duration(file) {
    if (!file.type.startsWith('audio') && !file.type.startsWith('video')) return Promise.resolve(null);
    return new Promise(resolve => {
        const media = document.createElement(file.type.startsWith('audio') ? 'audio' : 'video');
        media.preload = 'metadata';
        media.onloadedmetadata = () => { URL.revokeObjectURL(media.src); resolve(isFinite(media.duration) ? media.duration : null); };
        media.onerror = () => resolve(null);
        media.src = URL.createObjectURL(file);
    });
}
