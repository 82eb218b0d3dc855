/*
 * Categories of scanned content: search, phone, Wi-Fi, SMS, email and vCard.
 */
namespace QRScaner.ViewModels
{
    public enum ScanCodeViewType
    {
        Search,
        Phone,
        Wifi,
        Sms,
        Email,
        VCARD
    }

}
