/*
 * View model for the DataMatrix creation page. Its two parameterless save handlers forward to the
 * inherited SaveGalleryCode and SaveHistoryCode, so drawing and storing the code happen in
 * CodeCreatorPageViewModel.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing;
using ZXing.Datamatrix;
using ZXing.Mobile;
using ZXing.Rendering;

namespace QRScaner.ViewModels
{
    public class CreateDataMatrixViewModel : CodeCreatorPageViewModel
    {
        #region -- Public properties --

        public Command SaveHistoryCommand { get; set; }

        public Command SaveGalleryCommand { get; set; }

        #endregion

        public CreateDataMatrixViewModel()
        {
            SaveHistoryCommand = new Command(OnSaveHistory);
            SaveGalleryCommand = new Command(OnSaveGallery);
        }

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
