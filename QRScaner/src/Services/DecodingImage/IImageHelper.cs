/*
 * Contract for rendering code text in a chosen ZXing format and pixel size, either as SVG markup
 * or as an image written to the album, a temporary file or a folder keyed by a unique ID, and for
 * turning image bytes or a file path into a ZXing binary bitmap for decoding.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing;

namespace QRScaner.Services.DecodingImage
{
    public interface IImageHelper
    {
        /// <summary>
        /// Creation SVG image and get <see cref="string"/> of svg image
        /// </summary>
        public string GetSvgImage(string codeText, BarcodeFormat format, int width, int height);

        /// <summary>
        /// GetBinaryBitmap from ZXing.Net.Mobile.Core.dll
        /// </summary>
        public BinaryBitmap GetBinaryBitmap(byte[] image);

        /// <summary>
        /// GetBinaryBitmap from ZXing.Net.Mobile.Core.dll
        /// </summary>
        public BinaryBitmap GetBinaryBitmap(string filePath);


        public Task SaveImageToAlbum(string codeText, BarcodeFormat format, int width, int height);

        public string SaveImageToTempFile(string codeText, BarcodeFormat format, int width, int height);

        /// <summary>
        /// Awaitable counterpart of SaveImageToTempFile, taking the same inputs and yielding a
        /// string.
        /// </summary>
        public Task<string> SaveImageToTempFileAsync(string codeText, BarcodeFormat format, int width, int height);

        public bool SaveImageToFavouriteFolder(string uniqueId, string codeText, BarcodeFormat format, int width, int height);

        /// <summary>
        /// Needs only the unique ID, not the code text, format or size.
        /// </summary>
        public string GetFavoriteImagePath(string uniqueId);

        public Task DownloadImageByUriAndSaveGalery(string uri);
    }
}
