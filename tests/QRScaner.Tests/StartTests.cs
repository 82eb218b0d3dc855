/*
 * Checks what the iOS head sets up at start and the platform services it registers. The first test
 * follows start-up through the welcome screens, the review request, a camera capture and
 * reactivation. The other tests open every page, join networks of three security kinds, and
 * render, save and decode codes with the image helper.
 */
using System.IO;
using System.Linq;
using QRScaner.Services;
using QRScaner.Services.DataService;
using QRScaner.Services.DecodingImage;
using QRScaner.ViewModels;
using QRScaner.Views;
using QRScaner.Views.ExtPages;
using Xamarin.Forms;
using Xunit;

namespace QRScaner.Tests
{
    public class StartTests
    {
        [Fact]
        public void HeadStartsTheTabsWithItsServicesAndTheCameraScansAPicture()
        {
            var app = TestApp.Start();
            Assert.IsType<HomeTabs>(app.MainPage);
            Assert.NotNull(DependencyService.Get<IAdService>());
            Assert.NotNull(DependencyService.Get<IImageHelper>());
            Assert.True(DependencyService.Get<IAdService>().IsInterstisialLoaded());
            // StartLog is the device log copied at start, so clearing by later tests cannot lose
            // the banner entry.
            Assert.Contains("banner view", TestApp.StartLog);

            // The welcome screens were shown over the tabs, the review asked for, and they show once.
            Assert.IsType<WelcomePage>(TestApp.Welcome);
            // The four titles were read from each welcome screen, in order, as TestApp tapped
            // through them.
            Assert.Equal(new[] { Resx.AppResources.WelcomePageTitle1, Resx.AppResources.WelcomePageTitle2, Resx.AppResources.WelcomePageTitle3, Resx.AppResources.WelcomePageTitle4 }, TestApp.WelcomeTitles);
            // The review is requested exactly once, during that first start.
            Assert.Equal(1, Plugin.StoreReview.CrossStoreReview.Current.ReviewRequests);
            Assert.Empty(app.MainPage.Navigation.ModalStack);
            app.SendStart();
            Assert.Empty(app.MainPage.Navigation.ModalStack);

            var scaner = TestApp.Tab<Scaner>();
            var picture = Path.Combine(Path.GetTempPath(), "qrscaner-camera.png");
            File.WriteAllBytes(picture, CodeCreatorPageViewModel.GetPngBytes(new ZXing.MultiFormatWriter().encode("tel:+4912345", ZXing.BarcodeFormat.QR_CODE, 200, 200)));
            Xamarin.Forms.Platform.iOS.Camera.Show(app, picture);

            var result = Assert.IsType<ScannedDataPage>(scaner.Navigation.NavigationStack.Last());
            Assert.Equal(ScanCodeViewType.Phone, result.ViewModel.ViewType);
            // The history row is written asynchronously, so the test polls for up to 5 seconds.
            Assert.True(System.Threading.SpinWait.SpinUntil(() => DataService.GetQrHistoryItems().Any(i => i.Content == "tel:+4912345"), 5000));

            // Coming back to the app keeps it as it was.
            UIKit.UIApplication.SharedApplication.Delegate.OnActivated(UIKit.UIApplication.SharedApplication);
            Assert.Same(result, ((Shell)Application.Current.MainPage).CurrentPage);
            // Pops back to the scanner, so the next test that uses this tab starts at its root.
            scaner.Navigation.PopToRootAsync();
        }

        [Fact]
        public void EveryPageOpensWithItsResources()
        {
            TestApp.Start();
            Page[] pages =
            {
                new History(), new Settings(), new CodeByCountryPage(), new Views.CreateCodes.CreateQRPage(),
                new Views.CreateCodes.CreateBarcodePage(), new Views.CreateCodes.CreateDatamatrixPage(), new Views.CreateCodes.CreatePDF417Page(),
                new FavouritesPage(), new RemoveAdsPage(), new FeedbackPage(), new Popup.ScanSetting(),
                new PreviewCodePage(new Services.DataService.DbModels.HistoryModel { Content = "x" }),
            };
            // Builds one result page for each kind of text (Wi-Fi, business card, SMS and plain
            // text), and each must build its content.
            foreach (var text in new[] { "WIFI:S:a;;", "BIZCARD:N:a;;", "sms:1:a", "just text" })
                Assert.NotNull(new ScannedDataPage(new ZXing.Result(text, null, null, ZXing.BarcodeFormat.QR_CODE)).Content);
            // Cast throws InvalidCastException if any page is not a ContentPage, so this line
            // checks that as well as the content.
            Assert.All(pages.Cast<ContentPage>(), page => Assert.NotNull(page.Content));
        }

        [Fact]
        public void IosWifiConnectorJoinsWithTheNetworksSecurity()
        {
            TestApp.Start();
            var wifi = DependencyService.Get<IWifiConnector>();
            UIKit.Device.Log.Clear();
            wifi.ConnectToWifi("Cafe", "", Common.AuthenticationMode.nopass);
            wifi.ConnectToWifi("Old", "12345", Common.AuthenticationMode.WEP);
            wifi.ConnectToWifi("Home", "secret", Common.AuthenticationMode.WPA);
            // The log was cleared first, so it must hold exactly these three joins, in call order,
            // each tagged with its security kind.
            Assert.Equal(new[] { "wifi joined: Cafe (open)", "wifi joined: Old (WEP)", "wifi joined: Home (WPA)" }, UIKit.Device.Log);
        }

        [Fact]
        public void IosImageHelperRendersSavesAndReadsCodes()
        {
            TestApp.Start();
            var images = DependencyService.Get<IImageHelper>();
            Assert.Contains("<svg", images.GetSvgImage("svg code", ZXing.BarcodeFormat.QR_CODE, 100, 100));

            var file = images.SaveImageToTempFile("file code", ZXing.BarcodeFormat.QR_CODE, 200, 200);
            // In this round trip, the file written for "file code" decodes back to the same text.
            Assert.Equal("file code", new BarcodeDecoding().Decode(images.GetBinaryBitmap(file)).Text);
            // Three bytes form no image, and decoding them gives null instead of throwing.
            Assert.Null(new BarcodeDecoding().Decode(images.GetBinaryBitmap(new byte[] { 1, 2, 3 })));

            UIKit.Device.Log.Clear();
            images.SaveImageToAlbum("album code", ZXing.BarcodeFormat.CODE_128, 300, 100).Wait();
            // Only the start of the saved photo's name, code_, is checked.
            Assert.Contains(UIKit.Device.Log, entry => entry.StartsWith("photo saved: code_"));
        }
    }
}
