/*
 * Puts Xamarin.Essentials clipboard, browser launch and share sheet calls behind IShareService,
 * and registers the class with the Xamarin.Forms DependencyService. It can also render text as a
 * QR code PNG and share that file.
 */
using Xamarin.Essentials;
using System.Threading.Tasks;
using ShareService = QRScaner.Services.ShareService;

[assembly: Xamarin.Forms.Dependency(typeof(ShareService.ShareService))]
namespace QRScaner.Services.ShareService
{
    public class ShareService : IShareService
    {
        /// <summary>
        /// Returns true once the clipboard write completes. A failure surfaces as an exception, not
        /// as false.
        /// </summary>
        public async Task<bool> CopyToClipboard(string url)
        {
            await Clipboard.SetTextAsync(url);
            return true;
        }

        public async Task<bool> CopyToClipboard(string message, string title)
        {
            await Clipboard.SetTextAsync(message);
            return true;
        }

        public async Task<bool> OpenBrowser(string url)
        {
            await Launcher.OpenAsync(url);
            return true;
        }

        public async Task<bool> ShareText(string message)
        {
            await Share.RequestAsync(message);
            return true;
        }

        public bool SupportsClipboard => true;

        /// <summary>
        /// Returns whatever Consts.ShareService holds, not a new instance of this class.
        /// </summary>
        public static IShareService Instance => Consts.ShareService;

        public Task ShareAsync(string text, string title) => Share.RequestAsync(text, title);

        /// <summary>Shares a QR code of the content as a PNG file.</summary>
        public async Task ShareImage(string content, string title, string subject, string text)
        {
            // Encodes the content as a QR code in a 530 by 530 bit matrix.
            var matrix = new ZXing.QrCode.QRCodeWriter().encode(content, ZXing.BarcodeFormat.QR_CODE, 530, 530);
            // The matrix becomes PNG bytes and is saved to a file. The returned path is what gets
            // shared.
            var path = await Helpers.FileHelper.SaveImageAsync(ViewModels.CodeCreatorPageViewModel.GetPngBytes(matrix));
            // Only the title and the file go into the share request.
            await Share.RequestAsync(new ShareFileRequest { Title = title, File = new ShareFile(path) });
        }
    }
}
