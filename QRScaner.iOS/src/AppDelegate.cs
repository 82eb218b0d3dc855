/*
 * Drives the Xamarin.Forms app through iOS lifecycle callbacks. The first activation initializes
 * Forms and loads the shared App; each activation runs InjectYandexMetric and starts the
 * tracking-consent check. Returning to the foreground runs InjectYandexMetric again. Termination,
 * foregrounding and the notification handler call the app-open ad routine only while
 * AppSettings.Instance.ShowOpenCasAd is true. RegisterServices registers the iOS service classes
 * with DependencyService, so shared code can resolve them through the interfaces they implement.
 */
using Foundation;
using UIKit;
using QRScaner.Common;
using QRScaner.Common.Constant;
using QRScaner.Services.DecodingImage;
using QRScaner.iOS.Services;
using QRScaner.Services;
using Xamarin.Forms;
using Newtonsoft.Json;
using YandexMetrica;
using AppTrackingTransparency;

namespace QRScaner.iOS
{
    // The UIApplicationDelegate for the application. This class is responsible for launching the 
    // User Interface of the application, as well as listening (and optionally responding) to 
    // application events from iOS.
    [Register("AppDelegate")]
    public partial class AppDelegate : global::Xamarin.Forms.Platform.iOS.FormsApplicationDelegate
    {
        public override void WillTerminate(UIApplication uiApplication)
        {
            // Called when the application is about to terminate. Save data, if needed. 
            if (AppSettings.Instance.ShowOpenCasAd)
            {
                CASAdService.ShowOpenAds();
            }
        }

        /// <summary>
        /// Register&lt;T&gt; records the concrete type, and DependencyService.Get later matches it
        /// by the interface the type implements.
        /// </summary>
        private void RegisterServices()
        {
            DependencyService.Register<WifiConnector>();
            DependencyService.Register<AdTrackingService>();
            DependencyService.Register<RemoteConfigService>();
            DependencyService.Register<CASAdService>();
            DependencyService.Register<AnalyticsService>();
            DependencyService.Register<FirebaseAnalyticsServiceImplementation>();
            DependencyService.Register<PermissionService>();
            DependencyService.Register<MediaService>();
            DependencyService.Register<ImageHelper>();
            DependencyService.Register<CustomVibration>();
            DependencyService.Register<PermissionService>();
        }

        /// <summary>
        /// The single NSNotification parameter gives this method the shape of an
        /// NSNotificationCenter observer callback.
        /// </summary>
        private void BecomeActive(NSNotification a_notification)
        {
            if (AppSettings.Instance.ShowOpenCasAd)
            {
                CASAdService.ShowOpenAds();
            }
        }

        //
        // This method is invoked when the application is about to move from background to active state.
        // Here you can undo many of the changes made on entering the background.
        //
        public override void OnActivated(UIApplication application)
        {
            // Forms.Init has to run before LoadApplication, because Forms elements need the iOS
            // platform to be set up when App is built. Later activations keep the loaded App.
            if (App.Current == null)
            {
                Forms.Init();
                LoadApplication(new App());
            }
            InjectYandexMetric();

            // CheckAppTracking shows the consent prompt only while the status is still
            // NotDetermined, so activations after the user has answered do not prompt again.
            var tracking = new AdTrackingService();
            tracking.CheckAppTracking();
        }

        //
        // This method is invoked when the application is about to move from background to active state.
        // Here you can undo many of the changes made on entering the background.
        //
        public override void WillEnterForeground(UIApplication uiApplication)
        {
            InjectYandexMetric();
            if (AppSettings.Instance.ShowOpenCasAd)
            {
                CASAdService.ShowOpenAds();
            }
        }
    }
}
