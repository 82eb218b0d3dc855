/*
 * Joins a Wi-Fi network from SSID, password and authentication mode.
 */
namespace QRScaner.Services
{
    public interface IWifiConnector
    {
        void ConnectToWifi(string ssid, string password, Common.AuthenticationMode mode);
    }
}
