// Drives the Toast component's Bootstrap toast (element id "toast").
let toast = null;

export function initializeToast() {
    toast = bootstrap.Toast.getOrCreateInstance(document.getElementById("toast"));
}

export function showToast() {
    if (toast === null) {
        initializeToast();
    }
    toast.show();
}
