/*
 * Shows an interstitial ad and then schedules a local notification, but only after the permission
 * request succeeds and the ad reports itself loaded.
 */
using System;
using System.Threading.Tasks;
using Plugin.LocalNotification;
using QRScaner.Services;
using QRScaner.Services.DataService;
using Xamarin.Forms;

namespace QRScaner.Common
{
    public partial class ScheduleHelper
    {
        /// <summary>
        /// Returns without showing or scheduling anything when permission is refused or no
        /// interstitial is ready.
        /// </summary>
        public async Task ShowInterAndScheduleNotification()
        {
            var adService = DependencyService.Resolve<IAdService>();
            if (await RunPermissionRequest())
            {
                var isInterstisialLoaded = adService.IsInterstisialLoaded();
                if (isInterstisialLoaded)
                {
                    adService.ShowInterstisial();
                    // Runs only after the show call, so no notification is set when the ad is
                    // skipped.
                    ScheduleLocalNotification();
                }
            }            
        }

        private async Task<bool> RunPermissionRequest() =>
            await LocalNotificationCenter.Current.AreNotificationsEnabled()
            || await LocalNotificationCenter.Current.RequestNotificationPermission();

        private void ScheduleLocalNotification() =>
            LocalNotificationCenter.Current.Show(new NotificationRequest { NotificationId = 1, Description = Resx.AppResources.TrialEndNotification });
    }
}
