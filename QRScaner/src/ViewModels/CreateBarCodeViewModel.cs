/*
 * View model for the barcode creation page. It declares history and gallery save commands whose
 * handlers ignore their command argument and pass straight to the SaveHistoryCode and
 * SaveGalleryCode methods inherited from CodeCreatorPageViewModel.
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
    public class CreateBarCodeViewModel : CodeCreatorPageViewModel
    {
        #region -- Public properties --

        public Command SaveHistoryCommand { get; set; }

        public Command SaveGalleryCommand { get; set; }

        #endregion

        public CreateBarCodeViewModel()
        {
            SaveHistoryCommand = new Command(OnSaveHistory);
            SaveGalleryCommand = new Command(OnSaveGallery);
        }

        #region -- Private helpers --

        private void OnSaveGallery(object obj)
        {
            SaveGalleryCode();
        }

        private void OnSaveHistory(object obj)
        {
            SaveHistoryCode();
        }

        #endregion
    }
}
