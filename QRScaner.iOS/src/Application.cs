/*
 * Passes launch arguments to UIApplication.Main, which runs the iOS event loop with the class
 * registered as AppDelegate acting as the application delegate.
 */
using Foundation;
using QRScaner.Common.Constant;
using QRScaner.Effects;
using QRScaner.iOS.Effects;
using QRScaner.iOS.Services;
using QRScaner.Services;
using UIKit;

namespace QRScaner.iOS;

public class Application
{
    // This is the main entry point of the application.
    private static void Main(string[] args)
    {
        UIApplication.Main(args, null, nameof(AppDelegate));
    }
}
