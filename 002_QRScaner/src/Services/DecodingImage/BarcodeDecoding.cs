using ZXing;
using ZXing.Common;
using ZXing.Net.Mobile.Forms;
using System.Collections.Generic;

namespace QRScaner.Services.DecodingImage
{
    public class BarcodeDecoding
    {
        private List<BarcodeFormat> allFormats = new List<BarcodeFormat>();
        private ZXing.MultiFormatReader _reader;
    }
}
