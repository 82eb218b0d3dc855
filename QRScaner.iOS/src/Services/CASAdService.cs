/*
 * Wraps CAS mediation ads in static state shared by every instance. Init builds CAS with the app
 * id from AppSettings, and its completion creates the mediation manager with the interstitial id
 * and a medium banner size. The show methods present interstitial or rewarded ads through that
 * manager, and interstitials only once they are loaded. AppOpenAdsCallback turns the CAS complete
 * and close callbacks into C# events, which the instance's subscribers hear from its shows.
 * AppReturnDelegate supplies the topmost view controller to present a return ad over.
 */
using System;
using System.Linq;
using Firebase.Analytics;
using Foundation;
using QRScaner.Common;
using QRScaner.Common.Constant;
using QRScaner.Controls;
using QRScaner.iOS.Renderers;
using QRScaner.Services;
using UIKit;
using Xamarin.CAS.Core;
using Xamarin.CAS.iOS;

namespace QRScaner.iOS.Services;

public partial class CASAdService : ICasAds
{
    /// <summary>
    /// This stays null until OnCasComplete runs. Until then, the null-conditional chains in the
    /// show methods do nothing.
    /// </summary>
    private static CASMediationManager _manager;
    private static CASAppOpen _appOpenAd;

    /// <summary>Holds the handlers subscribed to this instance; its shows present with it.</summary>
    private readonly AppOpenAdsCallback _interstitialCallback = new AppOpenAdsCallback();

    public static void Init()
    {
        var builder = new CASBuilder();
        builder.Build(AppSettings.Instance.ApidId, OnCasComplete);
    }

    private static void OnCasComplete(CASInitialConfig config)
    {
        // Only the Medium banner size is configured.
        _manager = new CASMediationManager { Interstitial = AppSettings.Instance.InterstitialId, BannerSizes = new CASBannerSize[] { CASBannerSize.Medium } };
    }

    /// <summary>
    /// Logs the load outcome, then calls AppOpenLoader.Complete whether the load succeeded or
    /// failed.
    /// </summary>
    private static void OnLoadComplete(CASAppOpen open, NSError error)
    {
        if (open != null && error == null)
        {
            Console.WriteLine("App Open Ad loaded ");
        }
        else
        {
            Console.WriteLine($"App Open Ad load failed, {error.LocalizedFailureReason}");
        }

        AppOpenLoader.Complete();
    }

    public partial class AppOpenAdsCallback : CASCallback
    {
        public override void DidCompletedAd()
        {
            OnCompleteAd?.Invoke();
        }

        public override void DidClosedAd()
        {
            OnClosedAd?.Invoke();
        }

        public event CloseAdEventHandler OnClosedAd;
        public event CompleteEventHandler OnCompleteAd;
    }

  

    /// <summary>
    /// This static overload forwards a callback so the caller can hear of completion or closing.
    /// When no interstitial is loaded, it does nothing.
    /// </summary>
    public static void ShowInterstisial(CASCallback callback = null)
    {
        if (_manager?.MediationManager.Interstitial?.IsLoaded == true)
        {
            _manager?.MediationManager.Interstitial.Present(callback);
        }
    }

    /// <summary>
    /// Unlike the interstitial, this presents with no loaded check.
    /// </summary>
    public static void ShowReward(CASCallback callback = null)
    {
        _manager?.MediationManager.Reward?.Present(callback);
    }

    public void ShowInterstisial()
    {
        if (_manager?.MediationManager.Interstitial?.IsLoaded == true)
        {
            _manager?.MediationManager.Interstitial.Present(_interstitialCallback);
            
        }
    }

    public void ShowReward()
    {
        _manager?.MediationManager.Reward.Present(_interstitialCallback);
    }

    public void SubscribeToCompleteAd(ICasAds.CompleteAdEventHandler handler)
    {
        _interstitialCallback.OnCompleteAd += new AppOpenAdsCallback.CompleteEventHandler(handler);
    }

    public void SubscribeToCloseAd(ICasAds.CloseAdEventHandler handler)
    {
        _interstitialCallback.OnClosedAd += new AppOpenAdsCallback.CloseAdEventHandler(handler);
    }

    public static void EnabledReturnApp()
    {
    }
    
    public static void EnabledOpenApp()
    {
    }

    internal static void ShowOpenAds()
    {
    }

    public class AppReturnDelegate : CASAppReturnDelegate
    {
        public override UIViewController ViewControllerForPresentingAppReturnAd
        {
            get
            {
                // Searches the windows of every connected window scene for the key window. First
                // throws when none of them is key.
                var window = UIApplication.SharedApplication.ConnectedScenes
                    .OfType<UIWindowScene>()
                    .SelectMany(s => s.Windows)
                    .First(w => w.IsKeyWindow);

                var controller = window.RootViewController;
                // Walks the chain of presented controllers so the ad appears above any modal. For
                // example, root, then modal A, then modal B returns B.
                while (controller?.PresentedViewController != null)
                {
                    controller = controller.PresentedViewController;
                }

                return controller;
            }
        }
    }
}
