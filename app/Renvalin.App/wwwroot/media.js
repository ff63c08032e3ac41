// Opens the browser's file picker (or camera, where capture is given) and hands back the chosen
// file as base64 with its type and name, or null when nothing was chosen.
export function pick(accept, capture) {
    return new Promise(resolve => {
        const input = document.createElement('input');
        input.type = 'file';
        input.accept = accept;
        if (capture) input.capture = capture;
        input.addEventListener('change', () => {
            const file = input.files[0];
            if (!file) return resolve(null);
            const reader = new FileReader();
            reader.onload = () => resolve({ data: reader.result.split(',')[1], contentType: file.type, name: file.name });
            reader.readAsDataURL(file);
        });
        input.addEventListener('cancel', () => resolve(null));
        input.click();
    });
}
