/*
 * Stand-ins for the native SDKs that the iOS head calls: Firebase Analytics and Remote Config,
 * AppMetrica (YandexMetrica) and the CAS ads SDK (Xamarin.CAS.iOS). The analytics ones record
 * each event in Events; remote config has no server, so a fetch fails and the defaults apply;
 * the ads one has an interstitial ready once the SDK is built, and showing it records the show
 * and completes and closes it; a banner view is recorded in Device.Log. Called members only.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Foundation;
using UIKit;

namespace Firebase.Analytics
{
    public static class Analytics
    {
        public static List<string> Events { get; } = new List<string>();
        public static void LogEvent(string name, NSDictionary<NSString, NSObject> parameters) => Events.Add(name);
    }
}

namespace Firebase.RemoteConfig
{
    public enum RemoteConfigFetchStatus { NoFetchYet, Success, Failure, Throttled }

    public class RemoteConfigSettings { public bool IsDeveloperModeEnabled { get; set; } }

    public class RemoteConfig
    {
        public static RemoteConfig SharedInstance { get; } = new RemoteConfig();
        public RemoteConfigSettings ConfigSettings { get; } = new RemoteConfigSettings();
        public NSDictionary Defaults { get; private set; } = new NSDictionary();
        public Task<RemoteConfigFetchStatus> FetchAsync(double expirationDuration) => Task.FromResult(RemoteConfigFetchStatus.Failure);
        public Task<bool> ActivateAsync() => Task.FromResult(false);
        public void SetDefaults(NSDictionary defaults) => Defaults = defaults;
    }
}

namespace YandexMetrica
{
    public class AdRevenueInfo
    {
        public AdRevenueInfo(string currency, double revenue, string payload) { Currency = currency; Revenue = revenue; }
        public string Currency { get; }
        public double Revenue { get; }
    }

    public class YandexAppMetrica
    {
        public static YandexAppMetrica Implementation { get; } = new YandexAppMetrica();
        public string ActivatedKey { get; private set; }
        public List<string> Events { get; } = new List<string>();
        public void Activate(string apiKey) => ActivatedKey = apiKey;
        public void ReportEvent(string name) => Events.Add(name);
        public void ReportEvent(string name, Dictionary<string, object> parameters) => Events.Add(name + " " + string.Join(",", parameters));
        public void ReportAdRevenue(AdRevenueInfo revenue) => Events.Add($"revenue {revenue.Revenue} {revenue.Currency}");
        public void ReportError(string message, Exception exception) => Events.Add($"error {message}: {exception.Message}");
    }
}

namespace Xamarin.CAS.iOS
{
    public class CASCallback : NSObject
    {
        public virtual void DidCompletedAd() { }
        public virtual void DidClosedAd() { }
    }

    public class CASInitialConfig : NSObject { }

    public class CASBuilder
    {
        public void Build(string casId, Action<CASInitialConfig> completion) => completion(new CASInitialConfig());
    }

    public class CASBannerSize
    {
        public static CASBannerSize Medium { get; } = new CASBannerSize();
    }

    public class CASAd
    {
        public bool IsLoaded { get; set; } = true;
        public void Present(CASCallback callback = null)
        {
            UIKit.Device.Log.Add("ad shown");
            callback?.DidCompletedAd();
            callback?.DidClosedAd();
        }
    }

    public class CASAdsManager
    {
        public CASAd Interstitial { get; } = new CASAd();
        public CASAd Reward { get; } = new CASAd();
    }

    public class CASMediationManager
    {
        public string Interstitial { get; set; }
        public CASBannerSize[] BannerSizes { get; set; }
        public CASAdsManager MediationManager { get; } = new CASAdsManager();
    }

    public class CASAppOpen : NSObject { }

    public class CASAppReturnDelegate : NSObject
    {
        public virtual UIViewController ViewControllerForPresentingAppReturnAd => null;
    }

    /// <summary>A banner: recorded in the device log when it is made.</summary>
    public class CASBannerView : UIView
    {
        public CASBannerView() => UIKit.Device.Log.Add("banner view");
        public CASBannerSize AdSize { get; set; }
    }
}
