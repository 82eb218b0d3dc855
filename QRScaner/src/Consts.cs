/*
 * Central static store for app-wide values and shared platform services. Five services (analytics,
 * Firebase analytics, image helper, vibration and sharing) are looked up from the Xamarin.Forms
 * DependencyService on first read and then cached in private static fields, so every caller after
 * that gets the same instance. It also holds SDK keys, ad unit identifiers, a shared message key
 * and store listing addresses. The language check that the view models use to split ad display
 * between two audiences is computed here from the current resource culture.
 */
using QRScaner.Resx;
using QRScaner.Services;
using QRScaner.Services.DecodingImage;
using QRScaner.Services.ShareService;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace QRScaner
{
    public static class Consts
    {
        /// <summary>
        /// Two-letter language codes that count as the regional audience. The list is public and
        /// mutable, so adding to it at run time changes the result of IsVisibleForOnlyRussia.
        /// </summary>
        public static List<string> RussianLanguageCulture = new List<string>() { "ru", "uz", "hy", "be", "kk", "ky", "ro", "tg" };


        /// <summary>
        /// Evaluated on every read, so it follows changes to AppResources.Culture. Example: culture
        /// "kk-KZ" gives "kk", which is in the list, so the result is true; "en-US" gives "en", so
        /// the result is false.
        /// </summary>
        public static bool IsVisibleForOnlyRussia => RussianLanguageCulture.Contains(AppResources.Culture.TwoLetterISOLanguageName);

        private static IAnalytics _analyticsService;
        public static IAnalytics AnalyticsService
        {
            get
            {
                // Lazy lookup. If the lookup returns null because nothing is registered, the field
                // stays null and the lookup is tried again on the next read. The same pattern is
                // used by each service property below.
                if (_analyticsService == null)
                    _analyticsService = DependencyService.Get<IAnalytics>();

                return _analyticsService;
            }
        }

        private static IFirebaseAnalyticsService _firebaseAnalyticsService;
        public static IFirebaseAnalyticsService FirebaseAnalyticsService
        {
            get
            {
                if (_firebaseAnalyticsService == null)
                    _firebaseAnalyticsService = DependencyService.Get<IFirebaseAnalyticsService>();

                return _firebaseAnalyticsService;
            }
        }

        private static IImageHelper _imageService;
        public static IImageHelper ImageService
        {
            get
            {
                if (_imageService == null)
                    _imageService = DependencyService.Get<IImageHelper>();

                return _imageService;
            }
        }

        private static ICustomVibration _vibrateService;
        public static ICustomVibration VibrateService
        {
            get
            {
                if (_vibrateService == null)
                    _vibrateService = DependencyService.Get<ICustomVibration>();

                return _vibrateService;
            }
        }

        private static IShareService _shareService;
        public static IShareService ShareService
        {
            get
            {
                if (_shareService == null)
                    _shareService = DependencyService.Get<IShareService>();

                return _shareService;
            }
        }

        public const string AdaptyId = "YOUR_ADAPTY_PUBLIC_KEY";

        public const string AdMobAndroidId = "YOUR_ADMOB_APP_ID";

        public static string AdMobAppLaunchiOS => "YOUR_APP_LAUNCH_IOS_AD_UNIT_ID";

        public static string CodePreviewBanner => "YOUR_CODE_PREVIEW_BANNER_AD_UNIT_ID";

        public static string CodeCreateBanner => "YOUR_CODE_CREATE_BANNER_AD_UNIT_ID";

        public static string Every3ScanAds => "YOUR_EVERY_3_SCAN_AD_UNIT_ID";

        public static string AdMobAppLaunchAndroid => "YOUR_APP_LAUNCH_ANDROID_AD_UNIT_ID";

        public static string AdUnitIdScan => "YOUR_SCAN_AD_UNIT_ID";

        public static string ShareLink => "https://play.google.com/store/apps/details?id=com.draririx.qrscan";

        public static string AdUnitIdHistory => "YOUR_HISTORY_AD_UNIT_ID";

        public static string AdUnitIdScanResult => "YOUR_SCAN_RESULT_AD_UNIT_ID";

        public static string AdUnitIdMycodes => "YOUR_MY_CODES_AD_UNIT_ID";

        public static string AdUnitIdSettings => "YOUR_SETTINGS_AD_UNIT_ID";

        public const string YandexAppMetrica = "YOUR_APPMETRICA_API_KEY";

        public const string CASAppIdIOS = "YOUR_CAS_APP_ID";

        /// <summary>
        /// Shared message name; the sender and every listener must use this exact string, or the
        /// message will not reach its listeners.
        /// </summary>
        public const string ScannerChangeMessage = "ScanerChange";

        /// <summary>
        /// The null-conditional call means that when no IAnalytics implementation is registered,
        /// the event is silently dropped rather than throwing.
        /// </summary>
        public static void TrackEvent(string eventName) =>
            AnalyticsService?.TrackEvent(eventName);


        public static string AppHashTags => "https://play.google.com/store/apps/details?id=com.draririx.hashtags";

        public static string AppRadio => "https://play.google.com/store/apps/details?id=com.draririx.onlyradio";

        public static string AppRadioBells => "https://play.google.com/store/apps/details?id=com.draririx.onlyradio.bells";

        public static string AppNewYearWallpapers => "https://play.google.com/store/apps/details?id=com.draririx.newyearswallpapers";

        public static string AppPersonalDiary => "https://play.google.com/store/apps/details?id=com.draririx.personaldiary";

        public static string AppWallpapers => "https://play.google.com/store/apps/details?id=com.draririx.wallpapers";

        public static string AppIPTV => "https://play.google.com/store/apps/details?id=com.draririx.iptv";

        public static string AppPDD => "https://play.google.com/store/apps/details?id=com.draririx.pddphotoscreen";

        public static string AppAudioTranscribe => "https://play.google.com/store/apps/details?id=com.draririx.audiotranscribe";

        public static string AppPdfLab => "https://play.google.com/store/apps/details?id=com.draririx.pdf";
    }
}
