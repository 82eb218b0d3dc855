/*
 * Covers the tools around scanning: the country-prefix search, the policy and survey links, the
 * remove-ads purchase flow, and the setting that ignores duplicate scans.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using QRScaner.Model;
using QRScaner.Services.DataService;
using QRScaner.ViewModels;
using QRScaner.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace QRScaner.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void CountryCodesAreSearchedByNameOrPrefix()
        {
            TestApp.Start();
            var page = new CodeByCountryPage();
            page.SendAppearing();
            var search = page.FindByName<Entry>("EntrySearch");
            var list = page.FindByName<ListView>("ListSearch");

            // Setting Text filters at once: "fra" matches the name FRANCE, whose prefixes are
            // 300-379.
            search.Text = "fra";
            Assert.Equal("300-379", Assert.Single((List<CountryCodeModel>)list.ItemsSource).Code);
            // A number is matched against the codes: 380 lies outside 300-379 and gives BULGARIA
            // alone.
            search.Text = "380";
            Assert.Equal("BULGARIA", Assert.Single((List<CountryCodeModel>)list.ItemsSource).Country);
            search.Text = "zzz";
            // A query that matches nothing shows the no-content view.
            Assert.True(((CodyByCountryViewModel)page.BindingContext).IsNoContentVisible);
            search.Text = "fr";
            // A two-letter query leaves no list at all, rather than an empty one.
            Assert.Null(list.ItemsSource);

            // The view model's own filter works from a fresh model and tells its page.
            var model = new CodyByCountryViewModel();
            var changed = new List<string>();
            model.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            // The filter takes the query as the command parameter and matches "bulgaria" in lower
            // case.
            model.OnFilterComand.Execute("bulgaria");
            Assert.Equal("380", Assert.Single(model.Data).Code);
            // The PropertyChanged event for Data is what lets a bound page refresh.
            Assert.Contains(nameof(model.Data), changed);
        }

        [Fact]
        public void PrivacyPolicyAndSurveyOpenTheirLinks()
        {
            var settings = TestApp.Tab<Settings>();
            var terms = ((StackLayout)((ScrollView)settings.Content).Content).Children.OfType<Button>().Single(b => b.Text == Resx.AppResources.SettingsTermsOfuse);
            // The action sheet answer picks the privacy entry; it is reset straight after, so
            // later sheets are not answered.
            Forms.ActionSheetAnswer = Resx.AppResources.PrivacyPolicy;
            ((IButtonController)terms).SendClicked();
            Forms.ActionSheetAnswer = null;
            Assert.True(SpinWait.SpinUntil(() => Requests.Made.Contains("open: " + Resx.AppResources.PrivacyPolicyLink), 5000));

            var feedback = new Views.ExtPages.FeedbackPage();
            // The feedback page is pushed on the settings tab, so its OK button must both open the
            // survey and return to settings.
            settings.Navigation.PushAsync(feedback);
            ((IButtonController)((StackLayout)feedback.Content).Children.OfType<Button>().First(b => b.Text == Resx.AppResources.OK)).SendClicked();
            Assert.True(SpinWait.SpinUntil(() => Requests.Made.Contains("open: " + Resx.AppResources.SurvayLink), 5000));
            Assert.Equal(settings, MainPage.Instance.CurrentPage);
        }

        [Fact]
        public void PurchaseAndRestoreFindNothingPaid()
        {
            var app = TestApp.Start();
            NavigationPage.Show(NavigationPage.PageName.RemoveAdsPage);
            var page = Assert.IsType<RemoveAdsPage>(app.MainPage.Navigation.ModalStack.Last());
            var removeAds = (RemoveAdsViewModel)page.BindingContext;
            // "..." is the price placeholder, and the wait ends once the yearly price has been
            // filled in.
            Assert.True(SpinWait.SpinUntil(() => removeAds.PriceYear != "...", 5000));

            removeAds.BuySubscriptionCommand.Execute(null);
            // With nothing paid, buying ends in the failure dialog and restoring ends in the
            // not-found one, and ads stay on.
            Assert.Contains(Forms.Dialogs, d => d.Contains(HomeStatic.FailureTransaction));
            removeAds.RestorePurchase.Execute(null);
            Assert.Contains(Forms.Dialogs, d => d.Contains(HomeStatic.NotFoundPurchases));
            Assert.False(App.Analytics.Settings.IsRemoveAds);
        }

        [Fact]
        public void DuplicateScanIsSkippedWhenTheSettingSaysSo()
        {
            var scaner = TestApp.Tab<Scaner>();
            var settings = new Popup.ScanSetting();
            var skip = ((StackLayout)((ScrollView)settings.Content).Content).Children.OfType<StackLayout>()
                .Single(row => ((Label)row.Children[0]).Text == "Ignore duplicates").Children.OfType<Switch>().Single();
            skip.IsToggled = true;

            scaner.OnScanResult(new ZXing.Result("twice", null, null, ZXing.BarcodeFormat.QR_CODE));
            // The first scan is saved asynchronously, so the test polls until its row exists.
            Assert.True(SpinWait.SpinUntil(() => DataService.GetQrHistoryItems().Any(i => i.Content == "twice"), 5000));
            scaner.OnScanResult(new ZXing.Result("twice", null, null, ZXing.BarcodeFormat.QR_CODE));
            // A skipped save cannot be waited for, so the test allows 300 ms before counting.
            Thread.Sleep(300);
            Assert.Single(DataService.GetQrHistoryItems(), i => i.Content == "twice");
            // Switches the setting back off and pops the result page, so later scans on the shared
            // app are stored as usual.
            skip.IsToggled = false;
            scaner.Navigation.PopToRootAsync();
        }
    }
}
