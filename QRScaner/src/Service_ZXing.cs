/*
 * The scanner page's camera frame: OnCreateZXing puts a fresh ZXing scanner view into it, with
 * the "hard scan" setting, and hands each decoded code to the Scaner page that holds the frame.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;

namespace QRScaner
{
    public class Service_ZXing : ContentView
    {
        public ZXingScannerView Scanner { get; private set; }

        public void OnCreateZXing()
        {
            Scanner = new ZXingScannerView
            {
                IsScanning = true,
                IsAnalyzing = true,
                Options = new MobileBarcodeScanningOptions { TryHarder = Preferences.Get("IsHardScan", false) }
            };
            Scanner.OnScanResult += result =>
            {
                Element page = this;
                while (page != null && !(page is Scaner))
                    page = page.Parent;
                (page as Scaner)?.OnScanResult(result);
            };
            Content = Scanner;
        }

        public void AutoFocus() => Scanner?.AutoFocus();

        public void ToggleTorch() => Scanner?.ToggleTorch();
    }
}
