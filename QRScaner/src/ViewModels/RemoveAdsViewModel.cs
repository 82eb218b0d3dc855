/*
 * Drives the subscription page: it shows weekly, monthly and yearly prices, tracks the selected
 * plan, and runs purchase and restore. Prices start as placeholders and are replaced once
 * ShowPrice's fetch succeeds. SelectSubscriptionTypeCommand stores the plan index that SelectType1
 * to SelectType3 turn into 1 or 0 flags and that the purchase call receives. Once a purchase call
 * returns, or a restore succeeds, the page closes through the ClosePage action that the view
 * supplies.
 */
using _dbServiceHistory = QRScaner.Services.DataService.DataService;
using System;
using Xamarin.Forms;
using XamarinAdaptySDK;

namespace QRScaner.ViewModels
{
    public class RemoveAdsViewModel : BaseViewModel
    {
        #region -- Private properties --

        private const string DefaultWeekPrice = "...";
        private const string DefaultMonthPrice = "...";
        private const string DefaultYearPrice = "...";

        private string priceWeek, priceMonth, priceYear;

        private readonly Command _buySubscriptionCommand, _restorePurchase, _selectSubscriptionTypeCommand;
        private int _selectSubscibeType;
        private string _busyText;
        /// <summary>
        /// Set to a no-op in the constructor, so purchase and restore can call it even if the view
        /// never assigns ClosePage.
        /// </summary>
        private Action ClosePageAction;

        #endregion

        #region -- Public properties --

        public string PriceWeek { get => priceWeek; set => SetProperty(ref priceWeek, value); }

        public string PriceMonth { get => priceMonth; set => SetProperty(ref priceMonth, value); }

        public string PriceYear { get => priceYear; set => SetProperty(ref priceYear, value); }

        /// <summary>
        /// Each of these three is 1 for its plan and 0 otherwise. With SelectSubscibeType 1 they
        /// read 0, 1, 0. They are computed on every read.
        /// </summary>
        public int SelectType1 => (SelectSubscibeType == 0) ? 1 : 0;

        public int SelectType2 => (SelectSubscibeType == 1) ? 1 : 0;

        public int SelectType3 => (SelectSubscibeType == 2) ? 1 : 0;

        public int SelectSubscibeType
        {
            get => _selectSubscibeType;
            set
            {
                SetProperty(ref _selectSubscibeType, value);
            }
        }

        public string BusyText { get => _busyText; set => SetProperty(ref _busyText, value); }

        public Command SelectSubscriptionTypeCommand => _selectSubscriptionTypeCommand;

        public Command BuySubscriptionCommand => _buySubscriptionCommand;

        public Command RestorePurchase => _restorePurchase;

        public Action ClosePage
        {
            set => ClosePageAction = value;
        }

        #endregion

        #region -- Constructor --

        public RemoveAdsViewModel()
        {
            _buySubscriptionCommand = new Command(OnBuySubscription);
            _restorePurchase = new Command(OnRestorePurchase);
            _selectSubscriptionTypeCommand = new Command(OnSelectSubscription);

            ClosePageAction = () => { };
            PriceWeek = PriceMonth = PriceYear = DefaultMonthPrice;

            ShowPrice();
        }

        #endregion

        #region -- Private helpers --

        /// <summary>
        /// Started from the constructor without being awaited, so prices change after construction,
        /// and on failure the placeholders stay. Products are read by position (0 week, 1 month, 2
        /// year), so the config must list at least three products in that order.
        /// </summary>
        private async void ShowPrice()
        {
            var info = await NorrizoSDK.GetNorrizoInfo();

            if (!info.IsSuccefull)
                return;

            PriceWeek = info.norrizoConfig.productCostModels[0].price;
            PriceMonth = info.norrizoConfig.productCostModels[1].price;
            PriceYear = info.norrizoConfig.productCostModels[2].price;
        }

        private void UpdateBusyStatus(bool status, string text)
        {
            IsBusy = status;
            BusyText = text;
        }

        /// <summary>
        /// A failed restore shows a not-found alert and leaves the page open. A successful one
        /// shows a found alert, clears the busy state and closes the page.
        /// </summary>
        private async void OnRestorePurchase(object obj)
        {
            var loaded = await _dbServiceHistory.RestorePurchase();

            if (loaded.IsSuccefull is false)
            {
                UpdateBusyStatus(false, "");
                await Application.Current.MainPage.DisplayAlert(
                    title: HomeStatic.RestorePurchases,
                    message: HomeStatic.NotFoundPurchases,
                    cancel: HomeStatic.Ok);
                return;
            }

            await Application.Current.MainPage.DisplayAlert(
                    title: HomeStatic.RestorePurchases,
                    message: HomeStatic.FoundPurchases,
                    cancel: HomeStatic.Ok);
            UpdateBusyStatus(false, "");
            ClosePageAction();
        }

        private void OnSelectSubscription(object type)
        {
            // The parameter arrives as an object, for example the string "2" from a binding, which
            // Convert.ToInt32 turns into 2. Values 0, 1 and 2 match the SelectType flags.
            SelectSubscibeType = Convert.ToInt32(type);
        }

        /// <summary>
        /// Busy is set before the awaited purchase, so the page shows progress while the store
        /// dialog is open. The selected index is passed through unchanged.
        /// </summary>
        private async void OnBuySubscription()
        {
            IsBusy = true;

            var v = await InAppBillingService.PurchaseSubscription(SelectSubscibeType);

            if (v.IsSuccefull is false)
            {
                UpdateBusyStatus(false, "");

                await Application.Current.MainPage.DisplayAlert(
                    title: HomeStatic.FailureTransaction,
                    message: null,
                    cancel: HomeStatic.Ok);
            }

            UpdateBusyStatus(false, "");
            ClosePageAction();
        }
        #endregion
    }
}
