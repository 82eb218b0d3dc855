/*
 * Exercises the code-creation screens end to end. Each test starts the app through TestApp and
 * then either opens a creator page from the My codes tab or builds one directly. It types into the
 * page's ContentEntry and checks what the view model and the preview image hold. Saved output is
 * checked through the history store and through the gallery file, which is decoded back with
 * ZXing. Alerts and action sheets are answered through the Forms stub's AlertAnswer and
 * ActionSheetAnswer and observed in Forms.Dialogs, and a local HttpListener serves as the code
 * picture service.
 */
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
            // Chunks follow the 8-byte PNG signature, each laid out as a 4-byte big-endian length,
            // a 4-byte type, the data and a 4-byte CRC, so the next chunk starts length + 12 bytes
            // on. Width and height come from the low two bytes of IHDR's 4-byte fields: for a
            // width of 300 (0x012C) those bytes are 0x01 and 0x2C.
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
            // All IDAT chunks joined together form a single zlib stream.
            new ZLibStream(idat, CompressionMode.Decompress).CopyTo(raw);
            // Each decompressed row starts with one filter byte, so every index divisible by width
            // + 1 is dropped. For width 3 that removes indices 0, 4, 8 and so on. The remaining
            // bytes are taken as raw 8-bit greys, which matches only rows written with no filter.
            var grey = raw.ToArray().Where((b, i) => i % (width + 1) != 0).ToArray();
            var source = new RGBLuminanceSource(grey, width, height, RGBLuminanceSource.BitmapFormat.Gray8);
            return new MultiFormatReader().decode(new BinaryBitmap(new HybridBinarizer(source)))?.Text;
        }

        /// <summary>Opens the My codes tab and taps its button for the page type; gives the page it opens.</summary>
        static T OpenFromMyCodes<T>() where T : Page
        {
            var tabs = ((Shell)TestApp.Start().MainPage).CurrentItem;
            // The third section of the first Shell item is the My codes tab.
            tabs.CurrentItem = tabs.Items[2];
            var tools = (ContentPage)tabs.CurrentItem.CurrentItem.Content;
            ((IButtonController)((StackLayout)tools.Content).Children.OfType<Button>().Single(b => (System.Type)b.CommandParameter == typeof(T))).SendClicked();
            // The button's command pushes the page, so the navigation's current page is the new
            // one.
            return Assert.IsType<T>(MainPage.Instance.CurrentPage);
        }

        /// <summary>The picture the preview shows, if any.</summary>
        static Stream Preview(Page page) =>
            ((StreamImageSource)page.FindByName<Image>("View_QRCode").Source).Stream(CancellationToken.None).Result;

        [Fact]
        public void TypedTextBecomesAQrCodeSavedToHistoryAndGallery()
        {
            var page = OpenFromMyCodes<CreateQRPage>();
            var code = (CreateQRCodeViewModel)page.BindingContext;
            var entry = page.FindByName<Entry>("ContentEntry");
            // The binding carries the text to the view model and redraws the preview.
            entry.Text = "hello";

            Assert.Equal("hello", code.ScannedText);
            Assert.NotNull(Preview(page));
            code.SaveHistoryCommand.Execute(null);
            Assert.Contains(DataService.GetQrHistoryItems(), i => i.Content == "hello" && i.CodeFormat == (int)BarcodeFormat.QR_CODE);

            var saved = Path.Combine(CrossMedia.Current.GalleryPath, "Text");
            // Removing any earlier file makes the later read see only this run's output.
            if (File.Exists(saved)) File.Delete(saved);
            // Saving reports through an alert off the test thread, so only dialogs added after
            // this count are polled, for up to 5 seconds.
            var shown = Forms.Dialogs.Count;
            code.SaveGalleryCommand.Execute(null);
            Assert.True(SpinWait.SpinUntil(() => Forms.Dialogs.Skip(shown).Any(d => d.Contains("saved to gallery")), 5000));
            Assert.Equal("hello", DecodePng(File.ReadAllBytes(saved)));

            // A cleared field shows no code.
            entry.Text = "";
            Assert.Equal("", code.ScannedText);
            Assert.Null(Preview(page));
            page.Navigation.PopAsync();
        }

        [Fact]
        public void ChosenKindOfContentIsBuiltCopiedAndSavedToGallery()
        {
            TestApp.Start();
            // With phone number +123, index 2 builds the text "tel: +123" checked below.
            // AlertAnswer accepts the alert that creating raises and is reset afterwards, so later
            // dialogs get the default cancel.
            var code = new CodeCreatorPageViewModel { Mode = QrMode.QrCode, SelectedIndex = 2, PhoneNumber = "+123" };
            Forms.AlertAnswer = true;
            code.OnCreateCodeCommand.Execute(null);
            Forms.AlertAnswer = false;
            // Choosing the sheet's second button copies the text, as the clipboard assert shows.
            Forms.ActionSheetAnswer = Resx.AppResources.ActionSheetSecondBtn;
            code.ShareCommand.Execute(null);
            Forms.ActionSheetAnswer = null;
            Assert.Equal("tel: +123", Xamarin.Essentials.Clipboard.GetTextAsync().Result);

            // The gallery copy comes from the code picture service, here a local one.
            var port = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            port.Start();
            var address = $"http://localhost:{((System.Net.IPEndPoint)port.LocalEndpoint).Port}/";
            port.Stop();
            using var service = new System.Net.HttpListener { Prefixes = { address } };
            service.Start();
            // The app appends the content to this address, so it arrives in the data query
            // parameter.
            System.Environment.SetEnvironmentVariable("QRSCANER_IMAGE_URI", address + "qr?data=");
            var asked = service.GetContextAsync();
            // Clearing the log ensures the "photo saved" entry comes from this save only.
            UIKit.Device.Log.Clear();
            code.SaveToGalleryCommand.Execute(BarcodeFormat.QR_CODE);
            Assert.True(asked.Wait(5000));
            Assert.Equal("tel: +123", asked.Result.Request.QueryString["data"]);
            asked.Result.Response.OutputStream.Write(new byte[] { 1, 2, 3 });
            asked.Result.Response.Close();
            Assert.True(SpinWait.SpinUntil(() => UIKit.Device.Log.Any(entry => entry.StartsWith("photo saved:")), 5000));
        }

        [Fact]
        public void TypedInputIsCutToWhatTheCodeTakesAndRendered()
        {
            TestApp.Start();
            var qr = new CreateQRPage();
            // The é is dropped, leaving only "h".
            qr.FindByName<Entry>("ContentEntry").Text = "h\u00e9";
            Assert.Equal("h", ((CodeCreatorPageViewModel)qr.BindingContext).ScannedText);

            var barcode = new CreateBarcodePage();
            var entry = barcode.FindByName<Entry>("ContentEntry");
            var model = (CodeCreatorPageViewModel)barcode.BindingContext;
            entry.Text = "12ab";
            // The field itself is rewritten too, so the letters vanish from both the field and the
            // model.
            Assert.Equal(("12", "12"), (entry.Text, model.ScannedText));
            entry.Text = "4006381333931";
            Assert.Equal("4006381333931", model.ScannedText);
            // Even 13 digits keep the format at CODE_128.
            Assert.Equal(BarcodeFormat.CODE_128, model.CodeFormat);
            Assert.NotNull(Preview(barcode));

            var matrix = new CreateDatamatrixPage();
            matrix.FindByName<Entry>("ContentEntry").Text = "123";
            Assert.Equal("123", ((CodeCreatorPageViewModel)matrix.BindingContext).ScannedText);
            Assert.NotNull(Preview(matrix));

            // PDF417 takes digits: letters are cut from what is typed, and an empty field shows no code.
            var pdf = OpenFromMyCodes<CreatePDF417Page>();
            var pdfEntry = pdf.FindByName<Entry>("ContentEntry");
            pdfEntry.Text = "x";
            Assert.Equal("", pdfEntry.Text);
            pdfEntry.Text = "12";
            // The new text replaces the old value rather than adding to it, so only "3" is kept.
            pdfEntry.Text = "3a";
            Assert.Equal(("3", "3"), (pdfEntry.Text, ((CodeCreatorPageViewModel)pdf.BindingContext).ScannedText));
            pdfEntry.Text = "";
            Assert.Null(Preview(pdf));
            pdf.Navigation.PopAsync();
        }
    }
}
