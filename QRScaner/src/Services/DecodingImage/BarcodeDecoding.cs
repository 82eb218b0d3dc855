using ZXing;
using ZXing.Common;
using ZXing.Net.Mobile.Forms;
using System.Collections.Generic;

namespace QRScaner.Services.DecodingImage
{
    public class BarcodeDecoding
    {
        private List<BarcodeFormat> allFormats = new List<BarcodeFormat>();
        private ZXing.MultiFormatReader _reader = new ZXing.MultiFormatReader();

        /// <summary>The code in the picture, or null when there is none.</summary>
        public Result Decode(BinaryBitmap bitmap) => bitmap == null ? null : _reader.decode(bitmap, new Dictionary<DecodeHintType, object> { [DecodeHintType.TRY_HARDER] = true });
    }
}
