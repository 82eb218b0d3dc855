/*
 * Writes export content into the MyDocuments folder and returns the written path, which
 * SavePhotoToGallery can then copy to the device gallery. SVG and PNG file names come from
 * SettingsViewModel.GetIdForBarCode, while the caller supplies the CSV name.
 */
using QRScaner.ViewModels;
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace QRScaner.Helpers
{
    public class FileHelper
    {
        public static readonly string MyDocumentsPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

        private const string GsSymbol = "\u001D";

        public static async Task<string> ExportToCsvAsync(string fileName, string csvContent)
        {
            // WriteAllTextAsync replaces any existing file with the same name, so a fileName of
            // "scans" becomes scans.csv under MyDocumentsPath and overwrites an earlier scans.csv.
            var filePath = Path.Combine(MyDocumentsPath, $"{fileName}.csv");
            await File.WriteAllTextAsync(filePath, csvContent);
            return filePath;
        }

        public static async Task<string> SaveSvgAsync(string svgContent)
        {
            var filePath = Path.Combine(MyDocumentsPath, $"{SettingsViewModel.GetIdForBarCode()}.svg");
            await File.WriteAllTextAsync(filePath, svgContent);
            return filePath;
        }

        public static async Task<string> SaveImageAsync(byte[] content)
        {
            var filePath = Path.Combine(MyDocumentsPath, $"{SettingsViewModel.GetIdForBarCode()}.png");
            await File.WriteAllBytesAsync(filePath, content);
            return filePath;
        }

        /// <summary>
        /// Initialize is awaited before SaveToGallery so the media plugin is set up before the
        /// copy.
        /// </summary>
        public static async Task SavePhotoToGallery(string fileName, string filePath)
        {
            await Plugin.Media.CrossMedia.Current.Initialize();
            await Plugin.Media.CrossMedia.Current.SaveToGallery(filePath, fileName);
        }
    }
}
