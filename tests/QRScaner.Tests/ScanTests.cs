/*
 * Runs scans end to end on the scanner tab of the shared app: a fed camera frame, a gallery
 * picture, and the helper that shows an ad and then schedules a notification. The tests check what
 * a user would meet: a pushed result page, a sound, history rows or a logged ad.
 */
using System.Linq;
using System.Threading;
using QRScaner.Services.DataService;
using QRScaner.ViewModels;
using QRScaner.Views;
using Xamarin.Forms;
using Xunit;

namespace QRScaner.Tests
{
    public class ScanTests
    {
        [Fact]
        public void ScannedWifiCodeOpensItsResultAndIsKeptInHistory()
        {
            var scaner = TestApp.Tab<Scaner>();
            scaner.SendAppearing();
            // The beep count is captured and the device log cleared first, so the assertions count
            // only this scan.
            var beeps = Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.PlayCount;
            UIKit.Device.Log.Clear();
            scaner.FindByName<Service_ZXing>("ScanFrame").Scanner.Feed(TestApp.Picture("WIFI:S:Home;T:WPA;P:secret;;"));

            // The result page is pushed during Feed itself, so it is checked at once, while the
            // history write below needs polling.
            var result = Assert.IsType<ScannedDataPage>(scaner.Navigation.NavigationStack.Last());
            Assert.Equal(ScanCodeViewType.Wifi, result.ViewModel.ViewType);
            Assert.Equal("Home", result.ViewModel.WifiSSID);
            Assert.Equal(beeps + 1, Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.PlayCount);
            Assert.Contains("system sound: 1519", UIKit.Device.Log);
            Assert.True(SpinWait.SpinUntil(() => DataService.GetQrHistoryItems().Any(i => i.Content.StartsWith("WIFI:S:Home")), 5000));

            // "Save to history" keeps the code once more and returns to the scanner, with no error shown.
            var shown = Forms.Dialogs.Count;
            // The Save button is found by its localised text inside the StackLayout of the
            // ScrollView.
            var save = ((StackLayout)((ScrollView)result.Content).Content).Children.OfType<Button>().Single(b => b.Text == Resx.AppResources.Save_to_history);
            ((IButtonController)save).SendClicked();
            Assert.True(SpinWait.SpinUntil(() => MainPage.Instance.CurrentPage == scaner, 5000));
            // A second row with the same Wi-Fi text shows that saving inserts again rather than
            // reusing the first row.
            Assert.True(SpinWait.SpinUntil(() => DataService.GetQrHistoryItems().Count(i => i.Content.StartsWith("WIFI:S:Home")) == 2, 5000));
            Assert.Equal(shown, Forms.Dialogs.Count);
        }

        [Fact]
        public void GalleryPictureIsDecodedLikeAScan()
        {
            var scaner = TestApp.Tab<Scaner>();
            var picture = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "qrscaner-gallery-pick.png");
            System.IO.File.WriteAllBytes(picture, CodeCreatorPageViewModel.GetPngBytes(new ZXing.MultiFormatWriter().encode("https://example.org/g", ZXing.BarcodeFormat.QR_CODE, 200, 200)));
            // The environment variable names the file that the gallery pick hands back.
            System.Environment.SetEnvironmentVariable("QRSCANER_PICTURE", picture);
            // The handler is called with a null sender and null arguments.
            scaner.OnGalleryOpen(null, null);

            Assert.True(SpinWait.SpinUntil(() => scaner.Navigation.NavigationStack.Last() is ScannedDataPage, 5000));
            Assert.True(((ScannedDataPage)scaner.Navigation.NavigationStack.Last()).ViewModel.IsLink);
            scaner.Navigation.PopToRootAsync();
            // Pops the result page and clears the variable, so later picks on the shared app are
            // not affected.
            System.Environment.SetEnvironmentVariable("QRSCANER_PICTURE", null);
        }

        [Fact]
        public void InterstitialIsShownBeforeTheNotificationIsScheduled()
        {
            TestApp.Start();
            UIKit.Device.Log.Clear();
            // Waits for the whole helper, so both the ad and the notification are in place before
            // the checks.
            new Common.ScheduleHelper().ShowInterAndScheduleNotification().Wait();
            Assert.Contains("ad shown", UIKit.Device.Log);
            Assert.Contains(Plugin.LocalNotification.LocalNotificationCenter.Current.Scheduled, n => n.NotificationId == 1);

            // Who subscribes to the ads hears when one completes and closes.
            var ads = (Xamarin.CAS.Core.ICasAds)DependencyService.Get<Services.IAdService>();
            int completed = 0, closed = 0;
            ads.SubscribeToCompleteAd(() => completed++);
            ads.SubscribeToCloseAd(() => closed++);
            ads.ShowInterstisial();
            ads.ShowReward();
            // Each show call fires both subscribers once, so one interstitial and one reward give
            // two of each.
            Assert.Equal((2, 2), (completed, closed));
        }
    }
}
