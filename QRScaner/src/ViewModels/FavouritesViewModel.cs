/*
 * Lists the history entries marked as favourites and lets the page remove, clear or export them.
 * Each change goes through _dbServiceHistory. The view model then either reloads the list from the
 * store or edits the bound collection in place. The constructor only sets up the base, the title
 * and the commands, so the list is filled only when LoadHistoryCommand runs.
 */
using _dbServiceHistory = QRScaner.Services.DataService.DataService;
using QRScaner.Services.DataService.DbModels;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace QRScaner.ViewModels
{
    public class FavouritesViewModel : BaseViewModel
    {
        #region -- Public properties --

        public ObservableCollection<HistoryModel> _favouritesItems;
        public ObservableCollection<HistoryModel> FavouritesItems
        {
            get => _favouritesItems;
            set => SetProperty(ref _favouritesItems, value);
        }

        public Command LoadHistoryCommand { set; get; }

        public Command<HistoryModel> RemoveCommand { set; get; }

        public Command ExportCommand { set; get; }

        public Command ClearCommand { set; get; }
        #endregion

        #region -- Constructor --

        public FavouritesViewModel()
        {
            base.BaseInitialize();
            base.PageTitle = HomeStatic.Favourites;
            Initialize();
        }


        #endregion

        #region -- Private helpers --

        private void Initialize()
        {
            LoadHistoryCommand = new Command(execute: ExecuteLoadFavouritesItemsCommand);
            RemoveCommand = new Command<HistoryModel>(execute: ExecuteRemoveCommand);
            ClearCommand = new Command(OnClearHistory);
            ExportCommand = new Command(OnExport);
        }

        /// <summary>
        /// Writes the model's favourite flag to the store and then reloads, so an entry whose flag
        /// was cleared drops out of the list.
        /// </summary>
        private void OnUpdateFavoriteList(HistoryModel model)
        {
            _dbServiceHistory.UpdateFavoriteItem(model);
            ExecuteLoadFavouritesItemsCommand();
        }

        /// <summary>
        /// Once the user confirms, deletes the favourites from the store and then rebuilds the
        /// list from it, so the page shows whatever the store still holds.
        /// </summary>
        private async void OnClearHistory(object obj)
        {
            if (!await Application.Current.MainPage.DisplayAlert(HomeStatic.Favourites, HomeStatic.ClearFavouritesMessage, HomeStatic.Clear, HomeStatic.Cancel))
                return;
            foreach (var item in _dbServiceHistory.GetQrHistoryItems().Where(i => i.IsFavorite))
                _dbServiceHistory.ClearQrHistoryItems(item);
            ExecuteLoadFavouritesItemsCommand();
        }


        private void OnExport(object obj)
        {
            _dbServiceHistory.OnExport(_favouritesItems);
        }

        /// <summary>
        /// Deletes the entry from the store and removes the same object from the bound collection
        /// instead of reloading, which keeps the current order. The model passed in should be an
        /// item of FavouritesItems.
        /// </summary>
        private void ExecuteRemoveCommand(HistoryModel model)
        {
            _dbServiceHistory.ClearQrHistoryItems(model);
            FavouritesItems.Remove(model);
        }

        private void ExecuteLoadFavouritesItemsCommand()
        {
            // Replaces the whole collection, so the setter raises a change and the page rebinds.
            // Only items with IsFavorite true are kept, in the order the store returns them.
            FavouritesItems = new ObservableCollection<HistoryModel>(_dbServiceHistory.GetQrHistoryItems().Where(i => i.IsFavorite == true));
        }

        #endregion
    }
}
