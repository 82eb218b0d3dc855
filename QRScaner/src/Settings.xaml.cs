/*
 * Settings page whose handlers open other apps' store pages through Launcher, move to the
 * remove-ads and support-mail pages, show the terms, share the app, and open the scan settings
 * popup. Each tap is handled directly in code-behind with no view model.
 */
using System;
using Xamarin.Forms.Xaml;

#region Standart Space
using Xamarin.Forms;
using Xamarin.Essentials;
#endregion

#region Navigation Space
using static QRScaner.NavigationPage;
#endregion

namespace QRScaner
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Settings : ContentPage
    {
        /// <summary>Region of the scanner's extra buttons, from the language of the resources.</summary>
        public static Country Country => Consts.IsVisibleForOnlyRussia ? Country.Russia : Country.WorldWide;

        public Settings()
        {
            InitializeComponent();
        }

        private void OnOpenAppHashTags(object sender, EventArgs e)
        {
            // Launcher.OpenAsync is not awaited, so the handler returns at once and any failure to
            // open the link is not seen here.
            Launcher.OpenAsync("https://play.google.com/store/apps/details?id=com.example.app_one");
        }

        private void OnOpenAppRadio(object sender, EventArgs e)
        {
            Launcher.OpenAsync("https://play.google.com/store/apps/details?id=com.example.app_two");
        }

        private void OnOpenAppTranscribe(object sender, EventArgs e)
        {
            Launcher.OpenAsync("https://play.google.com/store/apps/details?id=com.example.app_three");
        }

        private void OnOpenPdfLab(object sender, EventArgs e)
        {
            Launcher.OpenAsync("https://play.google.com/store/apps/details?id=com.example.app_four");
        }

        private void OnOpenPersonalDiary(object sender, EventArgs e)
        {
            Launcher.OpenAsync("https://play.google.com/store/apps/details?id=com.example.app_five");
        }

        private void OnOpenWallpaper(object sender, EventArgs e)
        {
            Launcher.OpenAsync("https://play.google.com/store/apps/details?id=com.example.app_six");
        }

        private void OnRemoveAds(object sender, EventArgs e)
        {
            NavigationPage.Show(PageName.RemoveAdsPage);
        }

        private void OnSelectPrivacyOrTermsOfUse(object sender, EventArgs e)
        {
            ShowTerms();
        }

        private void OnSupportMail(object sender, EventArgs e)
        {
            NavigationPage.Show(PageName.SupportMailPage);
        }

        private void OnAppShare(object sender, EventArgs e)
        {
            // The share text comes from whatever delegate AppShareMessage holds when tapped, and
            // OnAppearing may replace it first.
            Share.RequestAsync(AppShareMessage());
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Only when IsShareApp is set does the share text switch to OnShareMessage. Otherwise
            // AppShareMessage is left as it was.
            if (App.Analytics.Settings.IsShareApp)
                AppShareMessage = OnShareMessage;
        }

        /// <summary>
        /// Each tap builds a new ScanSetting page and shows it modally over this one.
        /// </summary>
        private void OnOpenScanSetting(object sender, EventArgs e) => Navigation.PushModalAsync(new Popup.ScanSetting());
    }
}
