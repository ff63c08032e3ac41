namespace Renvalin.Shared;

/// <summary>
/// Makes the QR code of a link; the code comes back to the page as a QRCodeMessage.
/// </summary>
public interface IQRCodeService
{
    Task GenerateQRCode(string text);
}
