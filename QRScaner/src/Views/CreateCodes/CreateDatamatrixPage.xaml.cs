/*
 * Builds a Data Matrix preview from digits typed into an entry. OnTextChanged rewrites the text to
 * its digits while it is short or holds a letter, and renders it; RenderCode asks BarCodeViewModel
 * for a bitmap, shows it, sets the scanned text and contrast color, and recaptures the visual
 * effect. The view model's screenshot events recapture the image on black or white backgrounds.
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
    public partial class CreateDatamatrixPage : ContentPage {
        public CreateDatamatrixPage () {
            InitializeComponent ();
            ContentEntry.Completed += (s, e) => Controls.Content.GenerateCommand.Execute (null);
            ContentEntry.TextChanged += OnTextChanged;
            ((CreateDataMatrixViewModel)BindingContext).ScreamShotForDark += (s, e) => { VisualEffects.Content = View_QRCode.CaptureFromUI (View_QRCode, 530, Color.Black, 5); };
            ((CreateDataMatrixViewModel)BindingContext).ScreamShotForWhite += (s, e) => { VisualEffects.Content = View_QRCode.CaptureFromUI (View_QRCode, 530, Color.White, 5); };
        }

        void OnTextChanged (object sender, TextChangedEventArgs e) {
            string currentText = e.NewTextValue;
            // Digits only, e.g. "7x8" becomes "78"; this is what every rewriting branch assigns.
            string validText = new string (currentText.ToCharArray ().Where (c => char.IsDigit (c)).ToArray ());

            if (currentText.Any (c => char.IsLetter (c) == true)) {
                // Detaching first stops the Text assignment from raising TextChanged back into
                // this method.
                ContentEntry.TextChanged -= OnTextChanged;
                ContentEntry.Text = validText;
                ContentEntry.TextChanged += OnTextChanged;
                RenderCode (validText);
            } else if (currentText.Length <= 12) {
                ContentEntry.TextChanged -= OnTextChanged;
                ContentEntry.Text = validText;
                ContentEntry.TextChanged += OnTextChanged;
                RenderCode (validText);
            } else if (currentText.Length <= 17) {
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

            // Recaptures the preview against BackColor with a last argument of 0, unlike the 5
            // passed by the screenshot events.
            VisualEffects.Content = View_QRCode.CaptureFromUI (View_QRCode, 530, BarCodeViewModel.BackColor, 0);
        }
    }
}
