/*
 * Stand-in for ZXing.Net.Mobile and ZXing.Net.Mobile.Forms. There is no camera: a caller feeds
 * the scanner a picture as luminance bytes, the decoding hands on to ZXing.Net, and a decoded
 * code is raised through OnScanResult as the camera view would.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using ZXing;
using ZXing.Common;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        public List<BarcodeFormat> PossibleFormats { get; set; } = new List<BarcodeFormat>();
        public bool TryHarder { get; set; }
    }
}

namespace ZXing.Net.Mobile.Forms
{
    using ZXing.Mobile;

    public class ZXingScannerView : View
    {
        public delegate void ScanResultDelegate(Result result);
        public event ScanResultDelegate OnScanResult;
        public MobileBarcodeScanningOptions Options { get; set; } = new MobileBarcodeScanningOptions();
        public bool IsScanning { get; set; }
        public bool IsAnalyzing { get; set; }
        public bool IsTorchOn { get; set; }

        public void AutoFocus() { }
        public void ToggleTorch() => IsTorchOn = !IsTorchOn;

        /// <summary>Feeds one camera frame; a decoded code is raised through OnScanResult.</summary>
        public Result Feed(LuminanceSource frame)
        {
            if (!IsScanning || !IsAnalyzing) return null;
            var reader = new MultiFormatReader();
            var hints = new Dictionary<DecodeHintType, object> { [DecodeHintType.TRY_HARDER] = Options.TryHarder };
            if (Options.PossibleFormats.Count > 0) hints[DecodeHintType.POSSIBLE_FORMATS] = Options.PossibleFormats;
            var result = reader.decode(new BinaryBitmap(new HybridBinarizer(frame)), hints);
            if (result != null) OnScanResult?.Invoke(result);
            return result;
        }
    }

    public class ZXingScannerPage : ContentPage
    {
        public event ZXingScannerView.ScanResultDelegate OnScanResult
        {
            add => View.OnScanResult += value;
            remove => View.OnScanResult -= value;
        }

        public ZXingScannerView View { get; } = new ZXingScannerView { IsScanning = true, IsAnalyzing = true };

        public ZXingScannerPage(MobileBarcodeScanningOptions options = null)
        {
            if (options != null) View.Options = options;
            Content = View;
        }
    }
}
