// Grows the bio box on the register page with its text.
export function autoResize() {
    const bio = document.getElementById("bio");
    if (!bio) return;
    bio.style.height = "auto";
    bio.style.height = bio.scrollHeight + "px";
}
