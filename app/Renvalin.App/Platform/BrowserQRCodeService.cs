using CommunityToolkit.Mvvm.Messaging;
using QRCoder;
using Renvalin.Pages.Maui;
using Renvalin.Shared;

namespace Renvalin.App.Platform;

/// <summary>
/// The phone's QR code maker, for a browser: QRCoder draws the text as a PNG, which goes out as a
/// data address in a QRCodeMessage.
/// </summary>
public class BrowserQRCodeService : IQRCodeService
{
    public Task GenerateQRCode(string text)
    {
        using var data = new QRCodeGenerator().CreateQrCode(text, QRCodeGenerator.ECCLevel.Q);
        var png = new PngByteQRCode(data).GetGraphic(10);
        WeakReferenceMessenger.Default.Send(new QRCodeMessage("data:image/png;base64," + Convert.ToBase64String(png)));
        return Task.CompletedTask;
    }
}
