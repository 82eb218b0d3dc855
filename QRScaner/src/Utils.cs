/*
 * Shared helpers for navigation hooks and the feedback prompt. CheckSurvay compares the scan
 * counter in GlobalValues with a baseline stored in Preferences. When the counter is more than ten
 * past that baseline, it asks for feedback and records a like or a dislike, which stops the prompt
 * from appearing again.
 */
using QRScaner.Resx;
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace QRScaner
{
    public static class Utils
    {
        const int RequestSurvayInDays = 5;
        static List<RegionInfo> regions;


        /// <summary>
        /// Subscribes only when MainPage is a page container whose current page is a
        /// NavigationPage; in every other case it returns without doing anything. Each call adds
        /// one more subscription to the same page.
        /// </summary>
        public static void DetectPopped()
        {
            var navigationProvider = Xamarin.Forms.Application.Current.MainPage as IPageContainer<Page>;
            var navigationPage = navigationProvider?.CurrentPage as Xamarin.Forms.NavigationPage;

            if (navigationPage == null)
                return;

            navigationPage.Popped += OnPopped;
        }

        static void OnPopped(object sender, NavigationEventArgs e)
        {
        }

        internal static async void CheckSurvay()
        {
            // A stored baseline of 0 is treated as unset, so the first call only records the
            // current counter. If the counter is still 0 at that point, the next call records it
            // again.
            if (Preferences.Get("surveyForScan", 0) == 0)
                Preferences.Set("surveyForScan", GlobalValues.ScanCodeCountPerSession);
            else
            {
                // Example: with a baseline of 3 and a counter of 14, the difference 11 is greater
                // than 10, so the prompt appears unless a like or dislike has already been stored.
                if ((GlobalValues.ScanCodeCountPerSession - Preferences.Get("surveyForScan", 0)) > 10
                    && (!Preferences.Get("surveyForScanLike", false)
                    && !Preferences.Get("surveyForScanDislike", false)))
                {
                    var result = await App.Current.MainPage.DisplayAlert(AppResources.FeedbackTitle, AppResources.FeedbackSubTitle, AppResources.FeedbackOkBtn, AppResources.FeedbackNotBtn);

                    if(result)
                    {
                        var resultStr = await App.Current.MainPage.DisplayActionSheet(AppResources.FeedbackActionSheet, AppResources.MessageCancel, null, AppResources.FeedbackActionSheetNotLIke, AppResources.FeedbackActionSheetLIke);
                        // Only the dislike option leads to the e-mail share and the like option to
                        // the feedback page; cancelling the sheet puts the prompt off, as declining does.
                        if(resultStr == AppResources.FeedbackActionSheetNotLIke)
                        {
                            Preferences.Set("surveyForScanDislike", true);
                            await Share.RequestAsync(new ShareTextRequest(AppResources.FeedbackEmailText, AppResources.FeedbackEmail));
                        }
                        else if (resultStr == AppResources.FeedbackActionSheetLIke)
                        {
                            Preferences.Set("surveyForScanLike", true);
                            await Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(new Views.ExtPages.FeedbackPage());
                        }
                        else
                            Preferences.Set("surveyForScan", GlobalValues.ScanCodeCountPerSession);
                    }
                    else
                    {
                        // Declining moves the baseline up to the current count, so the next prompt
                        // needs more than ten further scans.
                        Preferences.Set("surveyForScan", GlobalValues.ScanCodeCountPerSession);
                    }
                }
            }
        }
    }
}
