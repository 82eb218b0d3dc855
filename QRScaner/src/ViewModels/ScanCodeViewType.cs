/*
 * Categories of scanned content: search, phone, Wi-Fi, SMS, email, vCard and BIZCARD.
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
        VCARD,
        Bizcard
    }

}
