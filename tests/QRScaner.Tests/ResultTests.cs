using System.IO;
using System.Threading;
using QRScaner.ViewModels;
using Xamarin.Essentials;
using Xunit;
using ZXing;

namespace QRScaner.Tests
{
    public class ResultTests
    {
        /// <summary>
        /// Starts the shared app if needed and sets ScannedData to the same text; the Result
        /// carries no raw bytes or result points.
        /// </summary>
        static ScannedDataViewModel Read(string text, BarcodeFormat format = BarcodeFormat.QR_CODE)
        {
            TestApp.Start();
            return new ScannedDataViewModel(new Result(text, null, null, format)) { ScannedData = text };
        }

        [Fact]
        public void LinkIsOpenedCopiedAndShared()
        {
            var link = Read("https://example.org/a");
            Assert.True(link.IsLink);
            // Clears the clipboard first, so the later equality proves that CopyCommand wrote the
            // link.
            Clipboard.SetTextAsync(null).Wait();
            Assert.True(Services.ShareService.ShareService.Instance.SupportsClipboard);
            link.OpenInBrowserCommand.Execute(null);
            link.CopyCommand.Execute(null);
            link.ShareCommand.Execute(null);

            Assert.Contains("open: https://example.org/a", Requests.Made);
            Assert.Equal("https://example.org/a", Clipboard.GetTextAsync().Result);
            Assert.Contains("share: https://example.org/a", Requests.Made);
        }

        [Fact]
        public void PrefixPicksTheKindOfCode()
        {
            var sms = Read("SMSTO:+123:hi");
            // The SMSTO text splits on its colons into the number "+123" and the message "hi".
            Assert.Equal((ScanCodeViewType.Sms, "+123", "hi"), (sms.ViewType, sms.PhoneNumber, sms.Message));
            var phone = Read("tel:+456");
            Assert.Equal((ScanCodeViewType.Phone, "+456"), (phone.ViewType, phone.PhoneNumber));
            phone.PhoneCallCommand.Execute(null);
            Assert.Contains("open: tel:+456", Requests.Made);
            // The expected fields come from the N, X, C and E keys, which are separated by
            // semicolons.
            var card = Read("BIZCARD:N:Ann;X:Lee;C:Acme;E:ann@acme.test;;");
            Assert.Equal((ScanCodeViewType.Bizcard, "Ann", "Lee", "Acme", "ann@acme.test"), (card.ViewType, card.FirstName, card.LastName, card.Organization, card.UserEmail));
            var mail = Read("MATMSG:TO:ann@acme.test;SUB:Hi;BODY:See you;;");
            Assert.Equal((ScanCodeViewType.Email, "ann@acme.test", "Hi", "See you"), (mail.ViewType, mail.EmailTo, mail.Subject, mail.Message));
            // Text with no known prefix falls back to the Search view.
            Assert.Equal(ScanCodeViewType.Search, Read("just text").ViewType);
        }

        [Fact]
        public void ProductBarcodeIsLookedUpWithItsCountry()
        {
            var data = Path.GetTempFileName();
            // Writes a one-product JSON file whose code matches the barcode scanned below; the
            // environment variable names this file for the lookup.
            File.WriteAllText(data, "[{\"code\":\"3017620422003\",\"product_name\":\"Spread\"}]");
            System.Environment.SetEnvironmentVariable("OPENFOODFACTS_DATA", data);

            var product = Read("3017620422003", BarcodeFormat.EAN_13);
            // The lookup completes in the background, so the test polls for up to 5 seconds.
            Assert.True(SpinWait.SpinUntil(() => product.IsProductExist, 5000));
            // The code starts with 301, which lies inside 300-379, the prefix range the country
            // search lists for FRANCE.
            Assert.Equal("FRANCE", product.PossibleCoutry);
            product.GoogleSearchCommand.Execute(null);
            Assert.Contains(Requests.Made, r => r.Contains("Spread"));
            // The end of a lookup tells the page that the product is there.
            var changed = new System.Collections.Generic.List<string>();
            product.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            product.IsSearchProduct = false;
            Assert.Contains(nameof(product.IsProductExist), changed);

            Assert.False(Read("QR text").IsProductExist);
            // Prefix 999 matches no country, so no country is offered.
            Assert.Null(Read("9999999999999", BarcodeFormat.EAN_13).PossibleCoutry);
        }
    }
}
