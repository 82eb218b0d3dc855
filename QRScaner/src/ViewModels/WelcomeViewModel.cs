/*
 * Builds the onboarding pages from ApplicationConfigurator.Current.WelcomeContent. The first two
 * pages are always added, and a pay page and a rate page are added when their flags are set; all
 * pages share one RemoveAdsViewModel. Init then asks on the main page about notifications and a
 * review. A yes to the review question closes the onboarding through ClosePage and requests an
 * in-app review.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using QRScaner.Helpers;
using QRScaner.Services;
using QRScaner.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace QRScaner.ViewModels
{
    /// <summary>
    /// Plain data for one onboarding page. It raises no change notifications, so later edits are
    /// not pushed to a bound view.
    /// </summary>
    public class WelcomeItem
    {
        private string _title;
        private string _subtitle;
        private string _image;
        private string _animation;
        private int _animationSpeed;
        private string _buttonName;
        private bool _isPay;
        private bool _isChageUsingType;
        private bool _isVisibleNextButton;
        private RemoveAdsViewModel dataContext;

        public string Title { get => _title; set => _title = value; }
        public string Subtitle { get => _subtitle; set => _subtitle = value; }
        public string Image { get => _image; set => _image = value; }
        public string Animation { get => _animation; set => _animation = value; }
        public int AnimationSpeed { get => _animationSpeed; set => _animationSpeed = value; }
        public string ButtonName { get => _buttonName; set => _buttonName = value; }
        /// <summary>
        /// True only when the animation name is non-blank; for example, "" or "  " gives false.
        /// </summary>
        public bool IsShowAnimation => !string.IsNullOrWhiteSpace(_animation);

        public bool IsPay { get => _isPay; set => _isPay = value; }
        public bool IsChageUsingType { get => _isChageUsingType; set => _isChageUsingType = value; }
        public bool IsVisibleNextButton { get => _isVisibleNextButton; set => _isVisibleNextButton = value; }
        /// <summary>
        /// Every page built by WelcomeViewModel gets the same instance here.
        /// </summary>
        public RemoveAdsViewModel DataContext { get => dataContext; set => dataContext = value; }
    }

        public class WelcomeViewModel : BaseViewModel
    {
        private int _position;

        /// <summary>
        /// Index of the current page in Items, where 0 is the first page.
        /// </summary>
        public int Position
        {
            get => _position;
            set => SetField(ref _position, value);
        }

        /// <summary>
        /// The onboarding is fully opaque when welcome content is enabled; otherwise it gets
        /// opacity 0.
        /// </summary>
        public float Opacity => ApplicationConfigurator.Current.WelcomeContent.IsEnable ? 1.0f : 0;

        /// <summary>
        /// Android uses radius 12 and height 100; every other platform uses 35 and 120.
        /// </summary>
        public int ButtonRadius => Device.RuntimePlatform == Device.Android ? 12 : 35;
        public int ButtonHeight => Device.RuntimePlatform == Device.Android ? 100 : 120;

        /// <summary>
        /// One instance shared by all pages, so purchase state is common to them.
        /// </summary>
        private RemoveAdsViewModel dataContext = new RemoveAdsViewModel();
        
        private ObservableCollection<WelcomeItem> _items = new ObservableCollection<WelcomeItem>();   

        private IRemoteConfigService _remoteConfigService;

        public ObservableCollection<WelcomeItem> Items
        {
            get => _items;
            set => SetField(ref _items, value);
        }

        /// <summary>
        /// Only code in this assembly can set it. Init calls it after the user agrees to a review.
        /// </summary>
        public Action ClosePage { internal set; get; }


        #region constructor
        /// <summary>
        /// Items are always in this order: page 1, page 2, then the pay page, then the rate page.
        /// For example, with IsPay false and IsRate true there are three items, and the rate page
        /// is at index 2.
        /// </summary>
        public WelcomeViewModel()
        {
            // Config values are copied into the items once. Later changes to the config are not
            // reflected.
            var c = ApplicationConfigurator.Current;
            {
                var newItem = new WelcomeItem
                {
                    Title = c.WelcomeContent.Title1,
                    Subtitle = c.WelcomeContent.Subtitle1,
                    Image = c.WelcomeContent.ImageSource1,
                    Animation = c.WelcomeContent.Animation1,
                    AnimationSpeed = c.WelcomeContent.AnimationSpeed1,
                    ButtonName = c.WelcomeContent.ContinueText,
                    DataContext = dataContext,
                    IsVisibleNextButton = true
                };
                _items.Add(newItem);
            }         
            { 
                var newItem = new WelcomeItem
                {
                    Title = c.WelcomeContent.Title2,
                    Subtitle = c.WelcomeContent.Subtitle2,
                    Image = c.WelcomeContent.ImageSource2,
                    Animation = c.WelcomeContent.Animation2,
                    AnimationSpeed = c.WelcomeContent.AnimationSpeed2,
                    ButtonName = c.WelcomeContent.ContinueText,
                    DataContext = dataContext,
                    IsVisibleNextButton = true
                };
                _items.Add(newItem);
            }

            // Only this page has IsPay set.
            if (c.WelcomeContent.IsPay)
            {
                var newItem = new WelcomeItem
                {
                    Title = c.WelcomeContent.Title3,
                    Subtitle = c.WelcomeContent.Subtitle3,
                    Image = c.WelcomeContent.ImageSource3,
                    Animation = c.WelcomeContent.Animation3,
                    AnimationSpeed = c.WelcomeContent.AnimationSpeed3,
                    ButtonName = c.WelcomeContent.ContinueText,
                    DataContext = dataContext,
                    IsVisibleNextButton = true,
                    IsPay = true,
                };
                _items.Add(newItem);
            }

            // The rate page leaves IsVisibleNextButton at its default of false.
            if (c.WelcomeContent.IsRate)
            {
                var newItem = new WelcomeItem
                {
                    Title = c.WelcomeContent.Title4,
                    Subtitle = c.WelcomeContent.Subtitle4,
                    Image = c.WelcomeContent.ImageSource4,
                    Animation = c.WelcomeContent.Animation4,
                    AnimationSpeed = c.WelcomeContent.AnimationSpeed4,
                    ButtonName = c.WelcomeContent.ContinueText,
                    DataContext = dataContext,
                };
                _items.Add(newItem);
            }
        }

        /// <summary>
        /// The returned task is not awaited, so Init returns at once while the dialogs run on the
        /// main thread.
        /// </summary>
        public void Init()
        {
            Device.InvokeOnMainThreadAsync(async () =>
            {
                // Waits 800 ms before the first dialog appears.
                await Task.Delay(800);

                // Index 0 always exists, because the first two pages are added unconditionally.
                var items = _items[0];

                // DisplayAlert returns true when the user taps Yes.
                if (await MainPage.Instance.DisplayAlert(Resx.AppResources.Notifications, Resx.AppResources.AllowNotification, Resx.AppResources.Yes, Resx.AppResources.No))
                {
                    items.IsChageUsingType = false;
                    // This extra 800 ms pause before the review question happens only after a Yes.
                    await Task.Delay(800);
                }

                // The review question is asked whatever the notification answer was.
                if (await MainPage.Instance.DisplayAlert(Resx.AppResources.Review, Resx.AppResources.AllowReview, Resx.AppResources.Yes, Resx.AppResources.No))
                {
                    items.IsChageUsingType = false;
                    // The page is closed before the review is requested. If ClosePage is unset,
                    // this step is skipped.
                    ClosePage?.Invoke();
                    // The IAppReview implementation is resolved from the DependencyService at the
                    // moment of the call.
                    DependencyService.Get<IAppReview>().RequestReview();
                }
            });
        }
        #endregion

    }
}
