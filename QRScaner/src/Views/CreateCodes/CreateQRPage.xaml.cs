/*
 * Builds a QR code preview from an entry's text, optionally filled from the clipboard on creation.
 * Each text change is checked by CharValidator and rendered through RenderCode, which gets a
 * bitmap from QRCodeViewModel, shows it, sets scanned text and contrast color, and recaptures the
 * visual effect. The constructor passes the mode to the binding context before wiring handlers.
 */
using QRScaner.Effects;
using System;
using System.Text.RegularExpressions;
using QRScaner.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;
using ZXing;
using Color = Xamarin.Forms.Color;
using ZXing.Common;

namespace QRScaner.Views.CreateCodes {
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class CreateQRPage : ContentPage {
        public CreateQRPage (QrMode mode = QrMode.Text, bool isPasteFromClipboard = false) {
            InitializeComponent ();
            BindingContext.MethodsInvoke (mode);
            ContentEntry.Completed += (s, e) => Controls.Content.GenerateCommand.Execute (null);
            ContentEntry.TextChanged += OnTextChanged;
            // Pasting after OnTextChanged is attached means the pasted text is rendered through
            // that handler.
            if (isPasteFromClipboard) PasteFromClipboard ();
        }

        protected override void OnAppearing () {
            ContactsButton.Text = CreateQRCodeViewModel.ContactsText;
            base.OnAppearing ();
        }

        async void PasteFromClipboard () {
            SoundPlayer.Play (this, BtnClick);
            ContentEntry.Text = await Clipboard.GetTextAsync ();
            // Removes letters, whitespace and slashes, e.g. "ab 12/3" becomes "123"; this second
            // assignment triggers another render.
            if (ContentEntry.Text != null && Regex.IsMatch (ContentEntry.Text, @"[a-zA-Z\s]|/"))
                ContentEntry.Text = Regex.Replace (ContentEntry.Text, @"[a-zA-Z\s]|/", "");
            ContentEntry.Focus ();
        }

        void OnTextChanged (object sender, TextChangedEventArgs e) {
            if (new CharValidator (CodesTextFilterPermited).GetValidText (self: e.NewTextValue) != null)
                RenderCode (ContentEntry.Text);
            else if (ContentEntry.Text.Length > 0)
                RenderCode (ContentEntry.Text[0..^1]);
            else
                return;
        }

        void RenderCode (string value) {
            var bm = QRCodeViewModel.GetCode (value, 48, RenderCodeW, RenderCodeH, ContentMinimalQuality);
            View_QRCode.Source = ImageSource.FromStream (() => QRCodeViewModel.GetStreamFromBitmap (bm));
            QRCodeViewModel.ScannedText = value;
            QRCodeViewModel.QRColor = QrBackColor.GetContrastColor ();

            VisualEffects.Content = View_QRCode.CaptureFromUI (View_QRCode, 530, QRCodeViewModel.BackColor, 0);
        }
    }
}
