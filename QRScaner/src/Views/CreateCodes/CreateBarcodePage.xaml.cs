/*
 * Builds a one-dimensional barcode preview from digits typed into an entry. OnTextChanged rewrites
 * the text to its digits where the length or a letter asks for it, and renders it with RenderCode.
 * RenderCode then gets a bitmap from BarCodeViewModel, shows it and recaptures the visual effect.
 * The view model's two screenshot events recapture the image on black or white, and Enter runs the
 * shared generate command.
 */
using System;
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
    public partial class CreateBarcodePage : ContentPage {
        public CreateBarcodePage () {
            InitializeComponent ();
            ContentEntry.Completed += (s, e) => Controls.Content.GenerateCommand.Execute (null);
            ContentEntry.TextChanged += OnTextChanged;
            ((CreateBarCodeViewModel)BindingContext).ScreamShotForDark += (s, e) => { VisualEffects.Content = View_QRCode.CaptureFromUI (View_QRCode, 530, Color.Black, 5); };
            ((CreateBarCodeViewModel)BindingContext).ScreamShotForWhite += (s, e) => { VisualEffects.Content = View_QRCode.CaptureFromUI (View_QRCode, 530, Color.White, 5); };
        }

        void OnTextChanged (object sender, TextChangedEventArgs e) {
            String currentText = e.NewTextValue;
            // Keeps only the digits, e.g. "A1b2" becomes "12"; every rewriting branch below
            // assigns this value.
            String validText = new String (currentText.ToCharArray ().Where (c => char.IsDigit (c)).ToArray ());

            if (currentText.Any (c => Char.IsLetter (c) == true)) {
                // The handler is detached while Text is rewritten, because the assignment raises
                // TextChanged again and would re-enter this method.
                ContentEntry.TextChanged -= OnTextChanged;
                ContentEntry.Text = validText;
                ContentEntry.TextChanged += OnTextChanged;
                RenderCode (validText);
            } else if (currentText.Length <= 12 && RenderCodeType != "CODE_128") {
                ContentEntry.TextChanged -= OnTextChanged;
                ContentEntry.Text = validText;
                ContentEntry.TextChanged += OnTextChanged;
                RenderCode (validText);
            } else if (currentText.Length <= 17 && RenderCodeType != "ITF") {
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

            // Recaptures the new image against BackColor with a last argument of 0, where the
            // screenshot events pass 5.
            VisualEffects.Content = View_QRCode.CaptureFromUI (View_QRCode, 530, BarCodeViewModel.BackColor, 0);
        }
    }
}
