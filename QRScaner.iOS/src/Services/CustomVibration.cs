/*
 * Plays iOS system sound 1519 through AudioToolbox each time Vibrate is called, and returns
 * nothing.
 */
using AudioToolbox;
using AVFoundation;
using Foundation;
using QRScaner.Services;

namespace QRScaner.iOS.Services;

public class CustomVibration : ICustomVibration
{
    public void Vibrate()
    {
        var systemSoundId = new SystemSound(1519);

        systemSoundId.PlaySystemSound();
    }
}
