/*
 * Renders code text as SVG or PNG (to the album through the MediaService it creates, to a
 * temporary file or to the favourites folder), downloads a code picture to the album, and turns
 * image bytes or a file into a ZXing binary bitmap.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using ImageIO;
using QRScaner.ViewModels;
using SkiaSharp;
using ZXing;
using ZXing.Common;
using Foundation;
using Photos;
using QRScaner.Services;
using QRScaner.Services.DecodingImage;
using UIKit;
using Utils = QRScaner.Utils;

namespace QRScaner.iOS.Services;

/// <summary>
/// Every save path renders the text with MultiFormatWriter and turns the matrix into PNG bytes
/// through CodeCreatorPageViewModel.GetPngBytes; only where those bytes go differs.
/// </summary>
public class ImageHelper : IImageHelper
{
    /// <summary>
    /// Favourite PNGs sit in this folder under local application data, one file per uniqueId.
    /// </summary>
    private const string FolderFrFavouritesQR = "FavouritesQR";

    IMediaService _mediaService;

    public ImageHelper()
    {
        _mediaService = new MediaService();
    }

    static BitMatrix Encode(string codeText, BarcodeFormat format, int width, int height) =>
        new MultiFormatWriter().encode(codeText, format, width, height);

    static byte[] Png(string codeText, BarcodeFormat format, int width, int height) =>
        CodeCreatorPageViewModel.GetPngBytes(Encode(codeText, format, width, height));

    public string GetSvgImage(string codeText, BarcodeFormat format, int width, int height) =>
        new BarcodeWriterSvg { Format = format, Options = new EncodingOptions { Width = width, Height = height } }.Write(codeText).Content;

    public BinaryBitmap GetBinaryBitmap(byte[] image) => ToBinaryBitmap(SKBitmap.Decode(new MemoryStream(image)));

    public BinaryBitmap GetBinaryBitmap(string filePath) => ToBinaryBitmap(SKBitmap.Decode(filePath));

    static BinaryBitmap ToBinaryBitmap(SKBitmap decoded)
    {
        // A null decode result, such as from unreadable bytes, is passed on as null instead of a
        // bitmap.
        if (decoded == null)
            return null;
        // Copying to Bgra8888 fixes the pixel layout to four bytes in BGRA order, which matches
        // the BGRA32 format given to RGBLuminanceSource below.
        using var bitmap = decoded.Copy(SKColorType.Bgra8888);
        decoded.Dispose();
        return new BinaryBitmap(new HybridBinarizer(new RGBLuminanceSource(bitmap.Bytes, bitmap.Width, bitmap.Height, RGBLuminanceSource.BitmapFormat.BGRA32)));
    }

    public Task SaveImageToAlbum(string codeText, BarcodeFormat format, int width, int height) =>
        _mediaService.SaveImageFromByte(Png(codeText, format, width, height), $"{SettingsViewModel.GetIdForBarCode()}.png");

    public string SaveImageToTempFile(string codeText, BarcodeFormat format, int width, int height)
    {
        // The name comes from GetIdForBarCode, so if an id repeats, WriteAllBytes replaces the
        // earlier file at that path.
        var path = Path.Combine(Path.GetTempPath(), $"{SettingsViewModel.GetIdForBarCode()}.png");
        File.WriteAllBytes(path, Png(codeText, format, width, height));
        return path;
    }

    /// <summary>
    /// Task.Run moves rendering and the file write off the calling thread, and the task's result is
    /// the path.
    /// </summary>
    public Task<string> SaveImageToTempFileAsync(string codeText, BarcodeFormat format, int width, int height) =>
        Task.Run(() => SaveImageToTempFile(codeText, format, width, height));

    public bool SaveImageToFavouriteFolder(string uniqueId, string codeText, BarcodeFormat format, int width, int height)
    {
        var path = GetFavoriteImagePath(uniqueId);
        // CreateDirectory creates the folder if it is missing and does nothing if it exists, so
        // the first favourite save works. The method returns true whenever it returns, because a
        // failure throws instead.
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllBytes(path, Png(codeText, format, width, height));
        return true;
    }

    public string GetFavoriteImagePath(string uniqueId) =>
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), FolderFrFavouritesQR, $"{uniqueId}.png");

    /// <summary>Fetches the picture at the address and saves it to the photo library.</summary>
    public async Task DownloadImageByUriAndSaveGalery(string uri)
    {
        // Each call makes its own client and disposes it afterwards. A failed download throws
        // before SaveImageFromByte runs, so nothing is saved.
        using var client = new HttpClient();
        await _mediaService.SaveImageFromByte(await client.GetByteArrayAsync(uri), $"{SettingsViewModel.GetIdForBarCode()}.png");
    }
}
