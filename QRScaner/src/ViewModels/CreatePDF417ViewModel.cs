/*
 * View model for the PDF417 creation page. It adds a history save command and a gallery save
 * command, and its handlers only call the base class's SaveHistoryCode and SaveGalleryCode.
 */
using Xamarin.Forms;
using ZXing;
using ZXing.Common;
using ZXing.Mobile;
using ZXing.PDF417.Internal;
using ZXing.Rendering;

namespace QRScaner.ViewModels
{
    public class CreatePDF417ViewModel : CodeCreatorPageViewModel
    {
        #region -- Public properties --

        public Command SaveHistoryCommand { get; set; }

        public Command SaveGalleryCommand { get; set; }

        #endregion

        public CreatePDF417ViewModel()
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
