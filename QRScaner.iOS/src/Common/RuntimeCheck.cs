/*
 * Checks of the running iOS version and of the app-open ad load.
 */
using UIKit;

namespace QRScaner.Common
{
    public static class RuntimeCheck
    {
        /// <summary>True from iOS 11, where apps may join a Wi-Fi network themselves.</summary>
        public static bool CanUpdateIos3() => int.Parse(UIDevice.CurrentDevice.SystemVersion.Split('.')[0]) >= 11;
    }

    public static class AppOpenLoader
    {
        public static bool IsComplete { get; private set; }

        public static void Complete() => IsComplete = true;
    }
}
