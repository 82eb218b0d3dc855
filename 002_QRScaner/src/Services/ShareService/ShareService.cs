using Xamarin.Essentials;
using System.Threading.Tasks;
using ShareService = QRScaner.Services.ShareService;

[assembly: Xamarin.Forms.Dependency(typeof(ShareService.ShareService))]
namespace QRScaner.Services.ShareService
{
    public class ShareService : IShareService
    {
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

        public bool SupportsClipboard => Clipboard.HasText;
    }
}
