using System;
using System.IO;
using System.Linq;
using QRScaner;
using Xamarin.Forms;
using ZXing;
using ZXing.Common;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace QRScaner.Tests
{
    /// <summary>The app started from its iOS head on the platform stand-ins, with its data in a fresh folder.</summary>
    static class TestApp
    {
        static App app;

        public static App Start()
        {
            if (app != null)
                return app;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "qrscaner-tests-" + Guid.NewGuid())).FullName);
            Environment.SetEnvironmentVariable("HOME", Environment.GetEnvironmentVariable("XDG_DATA_HOME"));
            UIKit.UIApplication.Start(typeof(QRScaner.iOS.AppDelegate).Name);
            return app = (App)Application.Current;
        }

        public static T Tab<T>() where T : Page =>
            ((TabbedPage)Start().MainPage).Children.OfType<Xamarin.Forms.NavigationPage>().Select(n => n.RootPage).OfType<T>().Single();

        /// <summary>A camera frame that shows the code.</summary>
        public static LuminanceSource Picture(string text, BarcodeFormat format = BarcodeFormat.QR_CODE)
        {
            var pixels = new BarcodeWriterPixelData { Format = format, Options = new EncodingOptions { Width = 300, Height = 300 } }.Write(text);
            return new RGBLuminanceSource(pixels.Pixels, pixels.Width, pixels.Height, RGBLuminanceSource.BitmapFormat.BGRA32);
        }
    }
}
