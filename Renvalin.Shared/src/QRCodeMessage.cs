/*
 * Plain message object carrying a QR code string given at construction.
 */
namespace Renvalin.Shared;

public class QRCodeMessage 
{
    public QRCodeMessage(string qrCodeString)
    {
        QRCodeString = qrCodeString;    
    }

    public string QRCodeString { get; set; }
}
