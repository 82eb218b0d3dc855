using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Plugin.StoreReview;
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

        /// <summary>The page shown over the tabs at the start, the item titles the user saw on it, and what the device recorded.</summary>
        public static Page Welcome { get; private set; }
        public static List<string> WelcomeTitles { get; } = new List<string>();
        public static List<string> StartLog { get; private set; }

        /// <summary>
        /// Starts the app once. The user taps through the welcome screen, allows notifications and
        /// agrees to a review when asked.
        /// </summary>
        public static App Start()
        {
            if (app != null)
                return app;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "qrscaner-tests-" + Guid.NewGuid())).FullName);
            Environment.SetEnvironmentVariable("HOME", Environment.GetEnvironmentVariable("XDG_DATA_HOME"));
            Forms.AlertAnswer = true;
            UIKit.UIApplication.Start(typeof(QRScaner.iOS.AppDelegate).Name);
            app = (App)Application.Current;
            StartLog = UIKit.Device.Log.ToList();
            Welcome = app.MainPage.Navigation.ModalStack.SingleOrDefault();
            var item = (Welcome as ContentPage)?.Content as StackLayout;
            for (int taps = 0; item != null && taps < 10 && app.MainPage.Navigation.ModalStack.Count > 0; taps++)
            {
                WelcomeTitles.Add(((Label)item.Children[0]).Text);
                ((IButtonController)item.Children.OfType<Button>().Single()).SendClicked();
            }
            SpinWait.SpinUntil(() => CrossStoreReview.Current.ReviewRequests > 0, 5000);
            Forms.AlertAnswer = false;
            return app;
        }

        /// <summary>Opens the tab whose page is a T, as a tap on it does, and gives its page.</summary>
        public static T Tab<T>() where T : Page
        {
            var tabs = ((Shell)Start().MainPage).CurrentItem;
            tabs.CurrentItem = tabs.Items.Single(section => section.CurrentItem.Content is T);
            return (T)tabs.CurrentItem.CurrentItem.Content;
        }

        /// <summary>A camera frame that shows the code.</summary>
        public static LuminanceSource Picture(string text, BarcodeFormat format = BarcodeFormat.QR_CODE)
        {
            var pixels = new BarcodeWriterPixelData { Format = format, Options = new EncodingOptions { Width = 300, Height = 300 } }.Write(text);
            return new RGBLuminanceSource(pixels.Pixels, pixels.Width, pixels.Height, RGBLuminanceSource.BitmapFormat.BGRA32);
        }
    }
}
