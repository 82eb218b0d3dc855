/*
 * Wi-Fi security modes with fixed numeric values, passed to IWifiConnector.
 */
namespace QRScaner.Common
{
    public enum AuthenticationMode
    {
        WEP = 0, 
        WPA = 1, 
        nopass = 2
    }
}
