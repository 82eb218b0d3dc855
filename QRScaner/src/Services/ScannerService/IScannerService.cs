/*
 * Publishes ZXing decode results to subscribers through a single event.
 */
using System;
using ZXing;

namespace QRScaner.Services.ScannerService
{
    public interface IScannerService
    {
        public event EventHandler<Result> OnDataReceived;
    }
}
