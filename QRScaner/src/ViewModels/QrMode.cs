/*
 * Kinds of QR content, from plain text, links and Wi-Fi to contacts, events and social network
 * profiles.
 */
namespace QRScaner.ViewModels
{
    public enum QrMode
    {
        Text,
        Link,
        Wifi,
        Email,
        Geo,
        Sms,
        Call,
        Event,
        Contact,
        WhatsApp,
        Viber,
        Telegram,
        Facebook,
        Instagram,
        Twitter,
        Clubhouse,
        VK,
        TikTok,
        Barcode,
        QrCode
    }
}
