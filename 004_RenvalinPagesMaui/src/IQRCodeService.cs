namespace Renvalin.Pages.Maui;

/// <summary>
/// The host's QR code maker: it draws the text as a QR code and sends the picture, as an image
/// address, in a <see cref="Renvalin.Shared.QRCodeMessage"/>.
/// </summary>
public interface IQRCodeService
{
    Task GenerateQRCode(string text);
}
