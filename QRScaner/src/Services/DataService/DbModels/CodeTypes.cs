/*
 * Distinguishes stored codes as QR codes or barcodes, numbered from zero.
 */
namespace QRScaner.Services.DataService.DbModels
{
    public enum CodeTypes
    {
        QRCode, Barcode
    }
}
