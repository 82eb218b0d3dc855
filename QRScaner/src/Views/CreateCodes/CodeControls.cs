/*
 * What the four code creation pages share: the panel of action buttons whose Content is the
 * page's view model, the code type and size each page renders, the character filter of the QR
 * text, the click sound, and the preview helpers (contrast colour, the preview on a background).
 */
using System;
using System.Linq;
using QRScaner.Helpers;
using QRScaner.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing.QrCode.Internal;

namespace QRScaner.Views.CreateCodes
{
    /// <summary>The buttons under a code preview; Content is the view model they are bound to.</summary>
    public class CodeControls : StackLayout
    {
        public CodeCreatorPageViewModel Content => BindingContext as CodeCreatorPageViewModel;
    }

    public partial class CreateQRPage
    {
        const string BtnClick = nameof(BtnClick);
        const int RenderCodeW = 530, RenderCodeH = 530;
        ErrorCorrectionLevel ContentMinimalQuality => ErrorCorrectionLevel.L;
        /// <summary>Printable ASCII, which every QR reader shows the same way.</summary>
        string CodesTextFilterPermited => new string(Enumerable.Range(32, 95).Select(i => (char)i).ToArray());
        Color QrBackColor => QRCodeViewModel.BackColor;
    }

    public partial class CreateBarcodePage
    {
        const string RenderCodeType = "CODE_128";
        const int RenderCodeW = 530, RenderCodeH = 200;
    }

    public partial class CreateDatamatrixPage
    {
        const string RenderCodeType = "DATA_MATRIX";
        const int RenderCodeW = 530, RenderCodeH = 530;
    }

    public partial class CreatePDF417Page
    {
        const string RenderCodeType = "PDF_417";
        const int RenderCodeW = 530, RenderCodeH = 200;
    }

    public class CharValidator
    {
        private readonly string permitted;

        public CharValidator(string permitted) => this.permitted = permitted;

        /// <summary>The text itself when each character is permitted, else null.</summary>
        public string GetValidText(string self) => self != null && self.All(c => permitted.IndexOf(c) >= 0) ? self : null;
    }

    public static class SoundPlayer
    {
        public static void Play(Page page, string sound)
        {
            if (Preferences.Get("IsAllowSound", true))
                SoundHelper.PlaySound();
        }
    }

    public static class CreateCodeExtensions
    {
        public static void MethodsInvoke(this object bindingContext, QrMode mode)
        {
            if (bindingContext is CodeCreatorPageViewModel viewModel)
                viewModel.Mode = mode;
        }

        public static Color GetContrastColor(this Color color) => color.Luminosity > 0.5 ? Color.Black : Color.White;

        /// <summary>The preview's picture at the given size on the given background with that padding.</summary>
        public static View CaptureFromUI(this Image image, Image source, int size, Color background, int padding) =>
            new ContentView
            {
                BackgroundColor = background,
                Padding = padding,
                Content = new Image { Source = source.Source, WidthRequest = size, HeightRequest = size, Aspect = Aspect.AspectFit }
            };
    }
}
