// Puts the last accepted amount back into the amount field after an input that was not a number.
export function updateAmount(amount) {
    document.getElementById("amount").value = amount ?? "";
}
