/*
 * Write-only wrappers over Xamarin.Essentials Preferences that persist app settings, flags and
 * counters. Each setter stores its value under a fixed key string. There are no getters, so
 * reading a value needs Preferences.Get with the same key. Several keys differ from their property
 * names, such as IsSkipDuplicate saved as "SkipDuplicate" and LastReviewRequest as
 * "StartDateReviewRequest", so readers must match the key and not the name. Writing again
 * overwrites the earlier value.
 */
using System;
using Xamarin.Essentials;

namespace QRScaner.Helpers
{
    public static class PreferencesHelper
    {
        public static bool IsSubscriptionActive
        {
            set => Preferences.Set("SubscriptionStatusActive", value);
        }

        /// <summary>
        /// Each set replaces the stored count, so incrementing means reading the old value with
        /// Preferences.Get and setting it plus one.
        /// </summary>
        public static int LaunchCount
        {
            set => Preferences.Set("LaunchCount", value);
        }

        public static int TotalCodeScannedCount
        {
            set => Preferences.Set("TotalCodeScannedCount", value);
        }

        /// <summary>
        /// DateTime values go through the DateTime overload of Preferences.Set, so read them back
        /// with the DateTime overload of Get.
        /// </summary>
        public static DateTime SubscriptionDateEnd
        {
            set => Preferences.Set("SubscriptionDateEnd", value);
        }

        public static bool IsBatchScan
        {
            set => Preferences.Set("IsBatchScan", value);
        }

        public static bool IsHardScan
        {
            set => Preferences.Set("IsHardScan", value);
        }

        public static bool IsCodeToSpeech
        {
            set => Preferences.Set("IsCodeToSpeech", value);
        }

        public static bool IsWelcomeEnd
        {
            set => Preferences.Set("IsWelcomeEnd", value);
        }

        public static bool IsRequestSurvay
        {
            set => Preferences.Set("IsRequestSurvay", value);
        }

        public static bool IsAppTrackingRequest
        {
            set => Preferences.Set("IsAppTrackingRequest", value);
        }

        public static DateTime LastRequestSurvay
        {
            set => Preferences.Set("LastRequestSurvay", value);
        }

        public static bool IsSkipDuplicate
        {
            set => Preferences.Set("SkipDuplicate", value);
        }

        public static bool IsDuplicateNotify
        {
            set => Preferences.Set("DuplicateNotify", value);
        }


        public static bool IsReview
        {
            set => Preferences.Set("IsReview", value);
        }

        /// <summary>
        /// Stored under "VibrationAllow", not under the property name.
        /// </summary>
        public static bool IsAllowVibrate
        {
            set => Preferences.Set("VibrationAllow", value);
        }

        public static bool IsAllowSound
        {
            set => Preferences.Set("IsAllowSound", value);
        }

        public static DateTime LastReviewRequest
        {
            set => Preferences.Set("StartDateReviewRequest", value);
        }

        /// <summary>
        /// These two settings use keys without the "Setting" suffix: "OpenURLsDirectly" and
        /// "SaveToHistory".
        /// </summary>
        public static bool OpenURLsDirectlySetting
        {
            set => Preferences.Set("OpenURLsDirectly", value);
        }

        public static bool SaveToHistorySetting
        {
            set => Preferences.Set("SaveToHistory", value);
        }
    }
}
