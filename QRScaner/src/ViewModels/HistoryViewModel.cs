/*
 * Shows the scan history with a text filter and a stored sort order, and handles removing,
 * clearing and exporting entries. ExecuteLoadHistoryItemsCommand does all loading: it reads every
 * item from _dbServiceHistory, filters by the given text, sorts by the option index the store
 * keeps, and replaces HistoryItems. Clearing and favourite updates reload with the current
 * SearchText, so the filter still applies afterwards. The clear and export flows first ask the
 * user through dialogs on the main page.
 */
using _dbServiceHistory = QRScaner.Services.DataService.DataService;
using QRScaner.Services.DataService.DbModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace QRScaner.ViewModels
{
    public class HistoryViewModel : BaseViewModel
    {
        #region -- Private properties --

        private const string title = "History";

        private string searchText;
        public ObservableCollection<HistoryModel> _historyItems;

        public ObservableCollection<HistoryModel> HistoryItems
        {
            get => _historyItems;
            set => SetProperty(ref _historyItems, value);
        }

        #endregion

        #region -- Public properties --

        public Command<string> LoadHistoryCommand { set; get; }

        public Command<HistoryModel> RemoveCommand { set; get; }

        public Command ExportCommand { set; get; }

        public Command ClearCommand { set; get; }

        public string SearchText
        {
            get => searchText;
            set => SetProperty(ref searchText, value);
        }

        #endregion

        #region -- Constructor --

        public HistoryViewModel()
        {
            PageTitle = HomeStatic.History;
            Initialize();
        }

        #endregion

        #region -- Private helpers --

        private void Initialize()
        {
            // The command parameter is the filter text, so the view passes its search text each
            // time it triggers a load.
            LoadHistoryCommand = new Command<string>(execute: ExecuteLoadHistoryItemsCommand);
            RemoveCommand = new Command<HistoryModel>(execute: ExecuteRemoveCommand);
            ClearCommand = new Command(OnClearHistory);
            ExportCommand = new Command(OnExport);
        }

        private void OnUpdateFavoriteList(HistoryModel model)
        {
            _dbServiceHistory.UpdateFavoriteItem(model);
            ExecuteLoadHistoryItemsCommand(SearchText);
        }

        /// <summary>
        /// Nothing is deleted unless the user accepts the confirmation. After clearing, the list
        /// reloads with the current filter.
        /// </summary>
        private async void OnClearHistory(object obj)
        {
            bool answer = await Application.Current.MainPage.DisplayAlert(
                title: HomeStatic.ClearHistory,
                message: HomeStatic.ClearHistoryMessage,
                accept: HomeStatic.Clear,
                cancel: HomeStatic.Cancel);

            if (answer is false)
                return;

            _dbServiceHistory.ClearQrHistoryItems();
            ExecuteLoadHistoryItemsCommand(SearchText);
        }

        /// <summary>
        /// Asks for a file name and exports the HistoryItems currently shown, so the filter and
        /// sort order in effect at that moment carry into the export. A cancelled prompt returns
        /// null and ends without a message.
        /// </summary>
        private async void OnExport()
        {
            string result = await Application.Current.MainPage.DisplayPromptAsync(
                title: HomeStatic.Export,
                message: HomeStatic.FileName,
                maxLength: 30,
                keyboard: Keyboard.Default);

            if (result is null)
                return;

            // Repeats the prompt's 30-character limit as a separate check that shows its own error
            // and stops.
            if (result.Length > 30)
            {
                await Application.Current.MainPage.DisplayAlert(HomeStatic.Error, HomeStatic.FileNameError30, HomeStatic.OK);
                return;
            }

            // Reached when the user accepts an empty field, which gives an empty string rather
            // than null. An error is shown and nothing is exported.
            if (string.IsNullOrEmpty(result))
            {
                await Application.Current.MainPage.DisplayAlert(HomeStatic.Error, HomeStatic.FileNameErrorEmpty, HomeStatic.OK);
                return;
            }

            _dbServiceHistory.OnExport(HistoryItems, result);
        }

        /// <summary>
        /// Removes the entry from the store and from the shown collection directly, so the filter
        /// and sort stay in place without a reload.
        /// </summary>
        private void ExecuteRemoveCommand(HistoryModel model)
        {
            _dbServiceHistory.ClearQrHistoryItems(model);
            HistoryItems.Remove(model);
        }

        private void ExecuteLoadHistoryItemsCommand(string contentFilter)
        {
            IEnumerable<HistoryModel> resultList;
            // A null or empty filter means no filtering.
            if (string.IsNullOrEmpty(contentFilter))
            {
                resultList = _dbServiceHistory.GetQrHistoryItems();
            }
            else
            {
                // Matches anywhere in Content, ignoring case under the current culture. For
                // example, filter "abc" keeps content "xABCx".
                resultList = _dbServiceHistory.GetQrHistoryItems().Where(i => i.Content.Contains(contentFilter, StringComparison.CurrentCultureIgnoreCase));
            }

            var selectedSortTypeIndex = _dbServiceHistory.GetQrHistoryOption();

            // The stored index picks the order: 0 oldest first, 1 newest first, 2 title ascending,
            // 3 title descending. Any other value keeps the store's order.
            switch (selectedSortTypeIndex)
            {
                case 0:
                    resultList = resultList.OrderBy(i => i.CreatedTime).ToList();
                    break;
                case 1:
                    resultList = resultList.OrderByDescending(i => i.CreatedTime).ToList();
                    break;
                case 2:
                    resultList = resultList.OrderBy(i => i.Title).ToList();
                    break;
                case 3:
                    resultList = resultList.OrderByDescending(i => i.Title).ToList();
                    break;
            }
            // Each load swaps in a new collection. ExecuteRemoveCommand, by contrast, edits the
            // current instance.
            HistoryItems = new ObservableCollection<HistoryModel>(resultList);
        }

        #endregion
    }
}
