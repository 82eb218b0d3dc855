/*
 * Settings of the platform heads: the CAS ids, whether the app-open ad is shown, and the search
 * addresses that remote config falls back to.
 */
using System.Collections.Generic;

namespace QRScaner.Common.Constant
{
    public class AppSettings
    {
        public static AppSettings Instance { get; } = new AppSettings();

        public string ApidId => Consts.CASAppIdIOS;

        public string InterstitialId => Consts.Every3ScanAds;

        /// <summary>The app-open ad stays off; CASAdService.EnabledOpenApp does nothing yet.</summary>
        public bool ShowOpenCasAd { get; set; }

        public List<string> SearchUrls { get; } = new List<string>
        {
            "https://www.google.com/search?q=",
            "https://yandex.ru/search/?text=",
            "https://search.yahoo.co.jp/search?p=",
            "https://www.amazon.com/s?k="
        };
    }
}
