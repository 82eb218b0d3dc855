/*
 * The pages that the code opens but that hold no layout of their own: the scanned result, the
 * favourites, a history entry's preview, remove ads, the welcome screens, the feedback survey and
 * the scan settings. Each binds the view model that the code gives it.
 */
using System;
using System.Linq;
using QRScaner.Helpers;
using QRScaner.Resx;
using QRScaner.Services.DataService.DbModels;
using QRScaner.ViewModels;
using QRScaner.Views.ReadCodeView;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing;

namespace QRScaner.Views
{
    /// <summary>
    /// Builders shared by the pages below. Every binding they set is a path resolved against the
    /// page's BindingContext, so callers pass property names (usually from nameof), not values.
    /// </summary>
    static class PageParts
    {
        /// <summary>
        /// The command argument names an ICommand property of the binding context. When visible is
        /// given, IsVisible follows that bool property; when it is null, the button keeps the
        /// default of visible.
        /// </summary>
        public static Button Button(string text, string command, string visible = null)
        {
            var button = new Button { Text = text };
            button.SetBinding(Xamarin.Forms.Button.CommandProperty, command);
            if (visible != null)
                button.SetBinding(VisualElement.IsVisibleProperty, visible);
            return button;
        }

        /// <summary>
        /// Each row shows an entry's Title above its CreatedTime. Tapping a row passes that row's
        /// item to open.
        /// </summary>
        public static ListView HistoryList(string items, Action<HistoryModel> open)
        {
            var list = new ListView { ItemTemplate = new Xamarin.Forms.DataTemplate(typeof(TextCell)) };
            // Bindings set on the template are applied to every cell it creates, and each cell's
            // context is its row's item.
            list.ItemTemplate.SetBinding(TextCell.TextProperty, nameof(HistoryModel.Title));
            list.ItemTemplate.SetBinding(TextCell.DetailProperty, nameof(HistoryModel.CreatedTime));
            list.SetBinding(ListView.ItemsSourceProperty, items);
            // The cast needs every item of the bound collection to be a HistoryModel.
            list.ItemTapped += (s, e) => open((HistoryModel)e.Item);
            return list;
        }
    }

    /// <summary>A scanned code with the view that fits its kind and the actions on it.</summary>
    public class ScannedDataPage : ContentPage
    {
        /// <summary>
        /// This is the same instance that is set as BindingContext.
        /// </summary>
        public ScannedDataViewModel ViewModel { get; }

        public ScannedDataPage(Result result)
        {
            Title = AppResources.ScanResultText;
            // The object initializer runs after the constructor, so ScannedData is set only after
            // ScannedDataViewModel(result) has returned. ViewType is read only after both have
            // happened.
            BindingContext = ViewModel = new ScannedDataViewModel(result) { ScannedData = result.Text };
            // Picks the detail view for the code's kind. VCARD and Bizcard share VCardCodeView,
            // and every kind not listed falls to SmsCodeView.
            View kind = ViewModel.ViewType switch
            {
                ScanCodeViewType.Wifi => new WifiView(),
                ScanCodeViewType.VCARD => new VCardCodeView(),
                ScanCodeViewType.Bizcard => new VCardCodeView(),
                ScanCodeViewType.Search => new SearchCodeView(),
                _ => new SmsCodeView()
            };
            // This label is bound, so it follows later changes to PossibleCoutry. The raw text and
            // the barcode format below are set once from result.
            var country = new Label();
            country.SetBinding(Label.TextProperty, nameof(ScannedDataViewModel.PossibleCoutry));
            // The Open in browser button shows only while IsLink is true. The other three buttons
            // are always visible.
            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Padding = 16,
                    Children =
                    {
                        new Label { Text = result.Text, FontAttributes = FontAttributes.Bold },
                        new Label { Text = result.BarcodeFormat.ToString() },
                        country,
                        kind,
                        PageParts.Button(AppResources.Open_in_browser, nameof(ViewModel.OpenInBrowserCommand), nameof(ViewModel.IsLink)),
                        PageParts.Button(AppResources.Copy, nameof(ViewModel.CopyCommand)),
                        PageParts.Button(AppResources.SettingsShare, nameof(ViewModel.ShareCommand)),
                        PageParts.Button(AppResources.Save_to_history, nameof(ViewModel.SaveToHistoryCommand)),
                    }
                }
            };
        }
    }

    public class FavouritesPage : ContentPage
    {
        public FavouritesPage()
        {
            // The toolbar items below get the view model's commands as values, not through
            // bindings, so they keep the command objects present at construction.
            var viewModel = new FavouritesViewModel();
            BindingContext = viewModel;
            this.SetBinding(TitleProperty, nameof(viewModel.PageTitle));
            ToolbarItems.Add(new ToolbarItem { Text = AppResources.ExportToCSV, Command = viewModel.ExportCommand });
            ToolbarItems.Add(new ToolbarItem { Text = AppResources.ClearHistory, Command = viewModel.ClearCommand });
            // Uses this page's Navigation, so the page must be hosted where PushAsync works (a
            // NavigationPage or Shell). The push is not awaited.
            Content = PageParts.HistoryList(nameof(viewModel.FavouritesItems),
                model => Navigation.PushAsync(new PreviewCodePage(model)));
            // Runs the load command on every appearance, including the return from a pushed
            // preview, not only the first.
            Appearing += (s, e) => viewModel.LoadHistoryCommand.Execute(null);
        }
    }

    /// <summary>A history entry with its favourite switch.</summary>
    public class PreviewCodePage : ContentPage
    {
        public PreviewCodePage(HistoryModel model)
        {
            var viewModel = new PreviewCodeViewModel(model);
            BindingContext = viewModel;
            this.SetBinding(TitleProperty, nameof(viewModel.PageTitle));
            // IsToggled is set before the Toggled handler is attached, so the initial state calls
            // OnChangeFavorite no time.
            var favourite = new Switch { IsToggled = model.IsFavorite };
            // The new value e.Value is not passed on. OnChangeFavorite is called once for each
            // toggle with no argument.
            favourite.Toggled += (s, e) => viewModel.OnChangeFavorite();
            Content = new StackLayout
            {
                Padding = 16,
                Children = { new Label { Text = model.Content }, new Label { Text = AppResources.Favorites }, favourite }
            };
        }
    }

    public class RemoveAdsPage : ContentPage
    {
        public RemoveAdsPage()
        {
            // ClosePage pops the modal stack, so this page has to be shown with PushModalAsync.
            var viewModel = new RemoveAdsViewModel { ClosePage = () => Navigation.PopModalAsync() };
            BindingContext = viewModel;
            var plans = new StackLayout();
            // Each tuple holds the plan's label, the name of its price property and its index (0
            // week, 1 month, 2 year). The index becomes the CommandParameter of
            // SelectSubscriptionTypeCommand.
            foreach (var (name, price, index) in new[] { (AppResources.SubscribePageWeek, nameof(viewModel.PriceWeek), 0), (AppResources.SubscribePageMonth, nameof(viewModel.PriceMonth), 1), (AppResources.SubscribePageYear, nameof(viewModel.PriceYear), 2) })
            {
                var plan = new Button { CommandParameter = index, Command = viewModel.SelectSubscriptionTypeCommand };
                // The label goes into the format and the bound price fills {0}. With a label of
                // "Week" and PriceWeek "$0.99", the text reads "Week $0.99".
                plan.SetBinding(Button.TextProperty, new Binding(price, stringFormat: name + " {0}"));
                plans.Children.Add(plan);
            }
            // The restore text is SubscribePageRestore used as a format string, with its {0}
            // filled by an empty string.
            Content = new StackLayout
            {
                Padding = 16,
                Children =
                {
                    new Label { Text = AppResources.SubscribePageTitle, FontAttributes = FontAttributes.Bold },
                    new Label { Text = AppResources.SubscribePageSubtitle },
                    plans,
                    PageParts.Button(AppResources.SubscribePageButton, nameof(viewModel.BuySubscriptionCommand)),
                    PageParts.Button(string.Format(AppResources.SubscribePageRestore, string.Empty), nameof(viewModel.RestorePurchase)),
                    new Button { Text = AppResources.ModalClose, Command = new Command(() => Navigation.PopModalAsync()) }
                }
            };
        }
    }

    /// <summary>
    /// The welcome screens of the first start: one item at a time with its title, subtitle and
    /// button, which shows the next item and closes the page after the last. Closing marks the
    /// welcome as ended, so it is shown once.
    /// </summary>
    public class WelcomePage : ContentPage
    {
        public WelcomePage()
        {
            var viewModel = new WelcomeViewModel();
            // The flag is set before the pop. The ModalStack check means a call made while this
            // page is not on the modal stack only sets the flag.
            viewModel.ClosePage = () =>
            {
                PreferencesHelper.IsWelcomeEnd = true;
                if (Navigation.ModalStack.Contains(this))
                    Navigation.PopModalAsync();
            };
            BindingContext = viewModel;
            // The whole page's opacity follows the view model's Opacity.
            this.SetBinding(OpacityProperty, nameof(viewModel.Opacity));
            // CornerRadius and HeightRequest are read once here, not bound.
            var button = new Button { CornerRadius = viewModel.ButtonRadius, HeightRequest = viewModel.ButtonHeight };
            button.SetBinding(Button.TextProperty, nameof(WelcomeItem.ButtonName));
            var title = new Label { FontAttributes = FontAttributes.Bold };
            title.SetBinding(Label.TextProperty, nameof(WelcomeItem.Title));
            var subtitle = new Label();
            subtitle.SetBinding(Label.TextProperty, nameof(WelcomeItem.Subtitle));
            // The item's bindings resolve against a WelcomeItem, not the view model. Items must
            // hold at least one element, or the index 0 fails.
            var item = new StackLayout { Padding = 16, BindingContext = viewModel.Items[0], Children = { title, subtitle, button } };
            // Starting at Position 0 with 3 items: the first click shows item 1, the second shows
            // item 2, and the third finds 3 < 3 false and calls ClosePage. This assumes Position
            // starts matching Items[0].
            button.Clicked += (s, e) =>
            {
                if (viewModel.Position + 1 < viewModel.Items.Count)
                    item.BindingContext = viewModel.Items[++viewModel.Position];
                else
                    viewModel.ClosePage();
            };
            Content = item;
            // Init runs last, after ClosePage and every binding are in place.
            viewModel.Init();
        }
    }
}

namespace QRScaner.Views.ExtPages
{
    /// <summary>The survey that a user who likes the app is asked to fill in.</summary>
    public class FeedbackPage : ContentPage
    {
        /// <summary>
        /// OK awaits TryOpenAsync and then pops whether or not the link opened. Both buttons pop
        /// the navigation stack, not the modal one.
        /// </summary>
        public FeedbackPage()
        {
            Title = AppResources.SurvayTitle;
            Content = new StackLayout
            {
                Padding = 16,
                Children =
                {
                    new Label { Text = AppResources.SurvayMessage },
                    new Button { Text = AppResources.OK, Command = new Command(async () => { await Launcher.TryOpenAsync(AppResources.SurvayLink); await Navigation.PopAsync(); }) },
                    new Button { Text = AppResources.SurvayLater, Command = new Command(() => Navigation.PopAsync()) }
                }
            };
        }
    }
}

namespace QRScaner.Popup
{
    /// <summary>Switches of the scan settings, stored under the keys the scanner reads.</summary>
    public class ScanSetting : ContentPage
    {
        public ScanSetting()
        {
            var layout = new StackLayout { Padding = 16, Children = { new Label { Text = AppResources.ScanSettingTitle, FontAttributes = FontAttributes.Bold } } };
            // The initial state is read straight from Preferences under key, but each change is
            // written through a PreferencesHelper setter. The switch shows the stored value only
            // if that setter writes the same key.
            void Add(string title, string key, bool byDefault, Action<bool> store)
            {
                // Preferences are read once, when the page is built.
                var toggle = new Switch { IsToggled = Preferences.Get(key, byDefault) };
                toggle.Toggled += (s, e) => store(e.Value);
                layout.Children.Add(new StackLayout { Orientation = StackOrientation.Horizontal, Children = { new Label { Text = title, HorizontalOptions = LayoutOptions.FillAndExpand }, toggle } });
            }
            // Sound, vibration and auto-save default to on. Skipping duplicates, duplicate notices
            // and hard scan default to off.
            Add(AppResources.SettingsSound, "IsAllowSound", true, v => PreferencesHelper.IsAllowSound = v);
            Add(AppResources.SettingsVibrate, "VibrationAllow", true, v => PreferencesHelper.IsAllowVibrate = v);
            Add(AppResources.AutoSave, "SaveToHistory", true, v => PreferencesHelper.SaveToHistorySetting = v);
            Add(AppResources.DuplicateIgnoreTitle, "SkipDuplicate", false, v => PreferencesHelper.IsSkipDuplicate = v);
            Add(AppResources.DuplicateNotifyTitle, "DuplicateNotify", false, v => PreferencesHelper.IsDuplicateNotify = v);
            Add(AppResources.HardScanSettings, "IsHardScan", false, v => PreferencesHelper.IsHardScan = v);
            // Closes by popping the modal stack, so the page is expected to be shown modally.
            layout.Children.Add(new Button { Text = AppResources.ModalClose, Command = new Command(() => Navigation.PopModalAsync()) });
            Content = new ScrollView { Content = layout };
        }
    }
}
