/*
 * Opens the pages that several screens share: remove ads, the support mail, the terms, and the
 * text the app is shared with.
 */
using System;
using QRScaner.Resx;
using QRScaner.Views;
using Xamarin.Essentials;

namespace QRScaner
{
    public static class NavigationPage
    {
        public enum PageName
        {
            RemoveAdsPage,
            SupportMailPage
        }

        /// <summary>Text that the settings page shares; it may be replaced by OnShareMessage.</summary>
        public static Func<string> AppShareMessage = () => AppResources.ShareViaText;

        public static string OnShareMessage() => $"{AppResources.ShareViaText}: {AppResources.AppName}";

        public static void Show(PageName page)
        {
            switch (page)
            {
                case PageName.RemoveAdsPage:
                    Xamarin.Forms.Application.Current.MainPage.Navigation.PushModalAsync(new RemoveAdsPage());
                    break;
                case PageName.SupportMailPage:
                    Email.ComposeAsync(AppResources.WriteToSupport, string.Empty, AppResources.FeedbackEmail);
                    break;
            }
        }

        public static async void ShowTerms()
        {
            var choice = await Xamarin.Forms.Application.Current.MainPage.DisplayActionSheet(AppResources.SettingsTermsOfuse, AppResources.Cancel, null, AppResources.PrivacyPolicy, AppResources.TermsOfuse);
            if (choice == AppResources.PrivacyPolicy)
                await Launcher.TryOpenAsync(AppResources.PrivacyPolicyLink);
            else if (choice == AppResources.TermsOfuse)
                await Launcher.TryOpenAsync(AppResources.TermsOfUseLink);
        }
    }
}
