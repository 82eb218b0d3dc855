/*
 * Joins a Wi-Fi network with NEHotspotConfiguration, only when RuntimeCheck.CanUpdateIos3()
 * returns true. The result arrives in an asynchronous callback and is only logged, so
 * ConnectToWifi returns before the join finishes and reports nothing to the caller.
 */
using System;
using NetworkExtension;
using QRScaner.Common;
using QRScaner.Services;

namespace QRScaner.iOS.Services;

public class WifiConnector : IWifiConnector
{
    public void ConnectToWifi(string ssid, string password, AuthenticationMode mode)
    {
        if (RuntimeCheck.CanUpdateIos3())
        {
            var wifi = mode == AuthenticationMode.nopass ? new NEHotspotConfiguration(ssid) : new NEHotspotConfiguration(ssid, password, mode == AuthenticationMode.WEP);
            NEHotspotConfigurationManager.SharedManager.ApplyConfiguration(wifi, (error) =>
            {
                if (error == null)
                {
                    Console.WriteLine($"{ssid} success");
                }
                else
                {
                    Console.WriteLine($"Connection error, description = {error.LocalizedDescription}");

                    // AlreadyAssociated means the device is already on that network. It gets an
                    // extra log line after the generic error message.
                    if (error.Code == (int)NEHotspotConfigurationError.AlreadyAssociated)
                    {
                        Console.WriteLine($"{ssid} AlreadyAssociated");
                    }
                }
            });
        }
    }
}
