// Opens the browser's file picker for one file of the accepted types (from the camera when asked)
// and answers with its content type and its data as a stream, or null when nothing was picked.
export function pickFile(accept, camera) {
    return new Promise(resolve => {
        const input = document.createElement('input');
        input.type = 'file';
        input.accept = accept;
        if (camera) input.capture = 'environment';
        input.style.display = 'none';
        const done = file => {
            input.remove();
            resolve(file ? { contentType: file.type, data: DotNet.createJSStreamReference(file) } : null);
        };
        input.addEventListener('change', () => done(input.files[0]));
        input.addEventListener('cancel', () => done(null));
        document.body.appendChild(input);
        input.click();
    });
}
