/*
 * App-wide launch state that the pages read through App.Analytics: whether the app ran before,
 * the permissions the scanner checks with their last known statuses, and the purchase and share
 * flags.
 */
using System;
using System.Collections.Generic;
using Plugin.Permissions.Abstractions;
using PermissionStatus = Plugin.Permissions.Abstractions.PermissionStatus;
using Xamarin.Essentials;

namespace QRScaner
{
    public partial class App
    {
        public static AppAnalytics Analytics { get; } = new AppAnalytics();
    }

    public class AppAnalytics
    {
        public AnalyticsSettings Settings { get; } = new AnalyticsSettings();

        /// <summary>False on the first launch, which it records; true on every later one.</summary>
        public bool TestLaunched()
        {
            var launched = Preferences.Get("LaunchCount", 0) > 0;
            if (!launched)
                Preferences.Set("LaunchCount", 1);
            return launched;
        }
    }

    public class AnalyticsSettings
    {
        /// <summary>Parallel to PermissionStatuses; an Unknown status makes the scanner ask again.</summary>
        public List<Permission> Permissions { get; } = new List<Permission> { Permission.Camera };

        public List<PermissionStatus> PermissionStatuses { get; } = new List<PermissionStatus> { PermissionStatus.Unknown };

        public bool IsRemoveAds => Preferences.Get("HaveAds", false);

        public bool IsShareApp => Preferences.Get("IsShareApp", false);
    }

    /// <summary>Ad state of the scanner page.</summary>
    public static class SecondAds
    {
        public static bool IsInitialize { get; private set; }

        public static void SetInitalize(bool isInitialize) => IsInitialize = isInitialize;
    }

    public static class LauncherAds
    {
        /// <summary>Raised with the number of ads still to show once the remove-ads state changes.</summary>
        public static event Action<int> UpdateRemoveAds;
    }

    /// <summary>The first-launch notification that points at the other apps.</summary>
    public static class DownloadLinks
    {
        public static bool IsActiveNotification => Plugin.LocalNotification.LocalNotificationCenter.Current.Scheduled.Count > 0;

        public static System.Threading.Tasks.Task<bool> CreateNotifyAsync() =>
            Plugin.LocalNotification.LocalNotificationCenter.Current.Show(new Plugin.LocalNotification.NotificationRequest
            {
                NotificationId = 2,
                Title = Resx.AppResources.AppName,
                Description = Resx.AppResources.SettingsApps
            });
    }
}
