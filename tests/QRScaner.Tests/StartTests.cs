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

            var picture = Path.Combine(Path.GetTempPath(), "qrscaner-camera.png");
            File.WriteAllBytes(picture, CodeCreatorPageViewModel.GetPngBytes(new ZXing.MultiFormatWriter().encode("tel:+4912345", ZXing.BarcodeFormat.QR_CODE, 200, 200)));
            Xamarin.Forms.Platform.iOS.Camera.Show(app, picture);

            var scaner = TestApp.Tab<Scaner>();
            var result = Assert.IsType<ScannedDataPage>(scaner.Navigation.NavigationStack.Last());
            Assert.Equal(ScanCodeViewType.Phone, result.ViewModel.ViewType);
            Assert.True(System.Threading.SpinWait.SpinUntil(() => DataService.GetQrHistoryItems().Any(i => i.Content == "tel:+4912345"), 5000));
            scaner.Navigation.PopToRootAsync();
        }
    }
}
