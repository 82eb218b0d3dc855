/*
 * Opens links in a browser, shares text, and reports whether the clipboard is supported.
 */
using System.Threading.Tasks;

namespace QRScaner.Services.ShareService
{
    public interface IShareService
    {
        Task<bool> OpenBrowser(string url);

        Task<bool> ShareText(string message);

        bool SupportsClipboard { get; }

        Task ShareAsync(string text, string title);

        Task ShareImage(string content, string title, string subject, string text);
    }
}
