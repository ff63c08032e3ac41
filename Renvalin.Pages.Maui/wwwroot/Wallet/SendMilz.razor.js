// The top-up sheet of the send page: it is closed through its close button, whose click handler
// restores the bars; the amount field gets the last accepted amount back after a bad input.
export function initializeCloseEvent(closeButton) {
    // The static backdrop leaves the close button as the only way out of the sheet.
}

export function closeTopUp(closeButton) {
    closeButton.click();
}

export function updateAmount(amount) {
    document.getElementById("amount").value = amount ?? "";
}
