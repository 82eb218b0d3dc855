using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using Plugin.Media;
using QRScaner.Services.DataService;
using QRScaner.ViewModels;
using QRScaner.Views.CreateCodes;
using Xamarin.Forms;
using Xunit;
using ZXing;
using ZXing.Common;

namespace QRScaner.Tests
{
    public class CreateCodeTests
    {
        /// <summary>Reads back the grey PNG that the app writes and decodes the code in it.</summary>
        static string DecodePng(byte[] png)
        {
            int width = 0, height = 0;
            var idat = new MemoryStream();
            for (int at = 8; at < png.Length;)
            {
                int length = (png[at] << 24) | (png[at + 1] << 16) | (png[at + 2] << 8) | png[at + 3];
                var type = System.Text.Encoding.ASCII.GetString(png, at + 4, 4);
                if (type == "IHDR") { width = (png[at + 10] << 8) | png[at + 11]; height = (png[at + 14] << 8) | png[at + 15]; }
                if (type == "IDAT") idat.Write(png, at + 8, length);
                at += length + 12;
            }
            idat.Position = 0;
            var raw = new MemoryStream();
            new ZLibStream(idat, CompressionMode.Decompress).CopyTo(raw);
            var grey = raw.ToArray().Where((b, i) => i % (width + 1) != 0).ToArray();
            var source = new RGBLuminanceSource(grey, width, height, RGBLuminanceSource.BitmapFormat.Gray8);
            return new MultiFormatReader().decode(new BinaryBitmap(new HybridBinarizer(source)))?.Text;
        }

        [Fact]
        public void TypedTextBecomesAQrCodeSavedToHistoryAndGallery()
        {
            TestApp.Start();
            var page = new CreateQRPage();
            var code = (CreateQRCodeViewModel)page.BindingContext;
            page.FindByName<Entry>("ContentEntry").Text = "hello";

            Assert.Equal("hello", code.ScannedText);
            Assert.NotNull(page.FindByName<Image>("View_QRCode").Source);
            code.SaveHistoryCommand.Execute(null);
            Assert.Contains(DataService.GetQrHistoryItems(), i => i.Content == "hello" && i.CodeFormat == (int)BarcodeFormat.QR_CODE);

            var saved = Path.Combine(CrossMedia.Current.GalleryPath, "Text");
            if (File.Exists(saved)) File.Delete(saved);
            var shown = Forms.Dialogs.Count;
            code.SaveGalleryCommand.Execute(null);
            Assert.True(SpinWait.SpinUntil(() => Forms.Dialogs.Skip(shown).Any(d => d.Contains("saved to gallery")), 5000));
            Assert.Equal("hello", DecodePng(File.ReadAllBytes(saved)));
        }

        [Fact]
        public void InputOutsideWhatTheCodeTakesIsNotRendered()
        {
            TestApp.Start();
            var qr = new CreateQRPage();
            qr.FindByName<Entry>("ContentEntry").Text = "h\u00e9";
            Assert.Equal("h", ((CodeCreatorPageViewModel)qr.BindingContext).ScannedText);

            var barcode = new CreateBarcodePage();
            var entry = barcode.FindByName<Entry>("ContentEntry");
            var model = (CodeCreatorPageViewModel)barcode.BindingContext;
            entry.Text = "12ab";
            Assert.Equal("12", entry.Text);
            entry.Text = new string('1', 17);
            Assert.Null(model.ScannedText);
            entry.Text = new string('1', 18);
            Assert.Equal(new string('1', 18), model.ScannedText);
            Assert.Equal(BarcodeFormat.CODE_128, model.CodeFormat);
        }
    }
}
