/*
 * Builds a PDF417 preview from an entry's text. OnTextChanged strips the text down to digits when
 * a letter appears and renders what is left; RenderCode gets a bitmap from BarCodeViewModel,
 * shows it, updates scanned text and contrast color, and recaptures the visual effect. Screenshot
 * events recapture on black or white.
 */
using System.Linq;
using QRScaner.Effects;
using QRScaner.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;
using ZXing;
using Color = Xamarin.Forms.Color;

namespace QRScaner.Views.CreateCodes {
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class CreatePDF417Page : ContentPage {
        public CreatePDF417Page () {
            InitializeComponent ();
            ContentEntry.Completed += (s, e) => Controls.Content.GenerateCommand.Execute (null);
            ContentEntry.TextChanged += OnTextChanged;
            ((CreatePDF417ViewModel)BindingContext).ScreamShotForDark += (s, e) => { VisualEffects.Content = View_QRCode.CaptureFromUI (View_QRCode, 530, Color.Black, 5); };
            ((CreatePDF417ViewModel)BindingContext).ScreamShotForWhite += (s, e) => { VisualEffects.Content = View_QRCode.CaptureFromUI (View_QRCode, 530, Color.White, 5); };
        }

        void OnTextChanged (object sender, TextChangedEventArgs e) {
            string currentText = e.NewTextValue;
            string validText = new string (currentText.ToCharArray ().Where (c => char.IsDigit (c)).ToArray ());

            // Input with a letter is cut to its digits, e.g. "12ab3" becomes "123"; the handler
            // stays detached meanwhile, so the digits are rendered once.
            if (currentText.Any (c => char.IsLetter (c) == true)) {
                ContentEntry.TextChanged -= OnTextChanged;
                ContentEntry.Text = validText;
                ContentEntry.TextChanged += OnTextChanged;
                RenderCode (validText);
            } else
                RenderCode (ContentEntry.Text);
        }
        void RenderCode (string value) {
            var bm = BarCodeViewModel.GetCode (value, RenderCodeType, RenderCodeW, RenderCodeH);
            View_QRCode.Source = ImageSource.FromStream (() => BarCodeViewModel.GetStreamFromBitmap (bm));

            BarCodeViewModel.ScannedText = value;
            BarCodeViewModel.QRColor = BarCodeViewModel.BackColor.GetContrastColor ();

            VisualEffects.Content = View_QRCode.CaptureFromUI (View_QRCode, 530, BarCodeViewModel.BackColor, 0);
        }
    }
}
