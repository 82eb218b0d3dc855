/*
 * Passes a decoded barcode result on to OnDataReceived subscribers, with this service as the
 * sender.
 */
using QRScaner.Services.DecodingImage;
using System;
using Xamarin.Forms;
using ZXing;
using ZXing.Net.Mobile.Forms;

namespace QRScaner.Services.ScannerService
{
    public class ScannerService : IScannerService
    {
        ZXingScannerPage scannerPage;

        public event EventHandler<Result> OnDataReceived;

        private void Result(Result result)
        {
            // The null-conditional call does nothing when no handler is attached.
            OnDataReceived?.Invoke(this, result);
        }
    }
}
