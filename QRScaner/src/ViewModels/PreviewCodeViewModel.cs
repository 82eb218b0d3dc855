/*
 * Backs the page that shows a single code, either a saved history entry or a newly created code.
 * The constructor chosen sets the mode: with a model it sets IsPreviewCode, and without one it
 * sets IsCreateCode, leaving the other flag at its default of false. OnChangeFavorite flips the
 * entry's favourite flag and writes it back through _dbServiceHistory.
 */
using _dbServiceHistory = QRScaner.Services.DataService.DataService;
using QRScaner.Services.DataService.DbModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing;
using ZXing.Common;
using ZXing.Datamatrix;
using ZXing.Mobile;
using ZXing.QrCode.Internal;

namespace QRScaner.ViewModels
{
    public class PreviewCodeViewModel : BaseViewModel
    {
        #region -- Private properties --

        private bool _isCreateCode;
        private bool _isPreviewCode;
        private HistoryModel _model;

        #endregion

        #region -- Public properties --

        private int CodeSide => (int)DeviceDisplay.MainDisplayInfo.Width;

        public bool IsCreateCode
        {
            get => _isCreateCode;
            set => SetProperty(ref _isCreateCode, value);
        }

        public bool IsPreviewCode
        {
            get => _isPreviewCode;
            set => SetProperty(ref _isPreviewCode, value);
        }

        public HistoryModel Model
        {
            get => _model;
            set => SetProperty(ref _model, value);
        }

        #endregion

        #region -- Constructor --

        public PreviewCodeViewModel(HistoryModel model)
        {
            PageTitle = HomeStatic.Preview;
            Model = model;
            IsPreviewCode = true;
        }

        public PreviewCodeViewModel()
        {
            PageTitle = HomeStatic.Preview;
            IsCreateCode = true;
        }

        #endregion

        #region -- Private helpers --

        /// <summary>
        /// Needs Model to be set, which only the constructor taking a HistoryModel does. The flag
        /// is flipped before the update so that the store receives the new value.
        /// </summary>
        internal void OnChangeFavorite()
        {
            Model.IsFavorite = !Model.IsFavorite;
            _dbServiceHistory.UpdateFavoriteItem(Model);
        }
        #endregion
    }
}
