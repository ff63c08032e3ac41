// Plays the VideoPlayer's <source> in the browser's own player.
export function initializePlayer(video) {
    video.controls = true;
    video.load();
}
