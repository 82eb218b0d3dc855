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
            scaner.FindByName<Service_ZXing>("ScanFrame").Scanner.Feed(TestApp.Picture("WIFI:S:Home;T:WPA;P:secret;;"));

            var result = Assert.IsType<ScannedDataPage>(scaner.Navigation.NavigationStack.Last());
            Assert.Equal(ScanCodeViewType.Wifi, result.ViewModel.ViewType);
            Assert.Equal("Home", result.ViewModel.WifiSSID);
            Assert.True(SpinWait.SpinUntil(() => DataService.GetQrHistoryItems().Any(i => i.Content.StartsWith("WIFI:S:Home")), 5000));
            scaner.Navigation.PopAsync();
        }
    }
}
