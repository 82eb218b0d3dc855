/*
 * View model for the QR creation page, built around a QrMode that names the kind of content being
 * encoded. The constructor stores the mode's name in the inherited _fileName. The two save
 * handlers forward to the base class's SaveGalleryCode and SaveHistoryCode, so saving works the
 * same way as for the other code types.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing;
using ZXing.Common;
using ZXing.Mobile;
using ZXing.QrCode;
using ZXing.QrCode.Internal;
using ZXing.Rendering;

namespace QRScaner.ViewModels
{
    public class CreateQRCodeViewModel : CodeCreatorPageViewModel
    {
        #region -- Public properties --

        public bool IsText { get; }

        public bool IsPhoneOrSms { get; }

        public bool IsSms { get; }

        public bool IsEmail { get; }

        public bool IsGeo { get; }

        public bool IsLink { get; }

        public bool IsEvent { get; }

        public bool IsContact { get; }

        public bool IsWifi { get; }

        public bool IsWhatsApp { get; }

        public bool IsViber { get; }

        public bool IsTelegram { get; }

        public bool IsTikTok { get; }

        public Command SaveHistoryCommand { get; set; }

        public Command SaveGalleryCommand { get; set; }

        #endregion

        #region -- Constructor --

        /// <summary>
        /// The file name is the enum member's name, so the default QrMode.Text gives "Text".
        /// _fileName is a field of CodeCreatorPageViewModel.
        /// </summary>
        public CreateQRCodeViewModel(QrMode mode = QrMode.Text)
        {
            _fileName = mode.ToString();
            SaveHistoryCommand = new Command(OnSaveHistory);
            SaveGalleryCommand = new Command(OnSaveGallery);
        }

        #endregion

        #region -- Private helpers --

        private void OnSaveGallery()
        {
            SaveGalleryCode();
        }

        private void OnSaveHistory()
        {
            SaveHistoryCode();
        }

        #endregion
    }
}
