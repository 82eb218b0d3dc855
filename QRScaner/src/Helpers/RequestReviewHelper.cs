/*
 * Asks the store review plugin for an in-app review, running the request on the UI thread.
 */
using Plugin.StoreReview;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace QRScaner.Helpers
{
    public static class RequestReviewHelper
    {
        static void ReviewRequestAndroid()
        {
        }

        public static async void RequestAppReview()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The review is requested only when IsRequested returns true. When it returns
                // false, no prompt appears.
                var isRequested = await CrossStoreReview.Current.IsRequested();
                if (isRequested == true)
                {
                    await CrossStoreReview.Current.RequestReview();
                }
            });
        }
    }
}
