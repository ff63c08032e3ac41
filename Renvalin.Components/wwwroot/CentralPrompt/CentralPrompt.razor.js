// Clicks the CentralPrompt's hidden Bootstrap buttons by id ("NAME-show", "NAME-hide").
export function showModal(buttonId) {
    document.getElementById(buttonId).click();
}

export function closeModal(buttonId) {
    document.getElementById(buttonId).click();
}
