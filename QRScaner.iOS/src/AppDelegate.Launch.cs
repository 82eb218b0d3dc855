/*
 * The launch part of AppDelegate: services are registered and the ads SDK started before the
 * first activation loads the app, and AppMetrica is activated with the app's key.
 */
using System;
using Foundation;
using QRScaner.iOS.Services;
using QRScaner.Services;
using QRScaner.Services.DecodingImage;
using UIKit;
using Xamarin.Forms;
using YandexMetrica;

namespace QRScaner.iOS
{
    public partial class AppDelegate
    {
        public override bool FinishedLaunching(UIApplication app, NSDictionary options)
        {
            Forms.Init();
            RegisterServices();
            CASAdService.Init();
            Console.WriteLine($"services: {DependencyService.Get<IAdService>()?.GetType().Name}, {DependencyService.Get<IImageHelper>()?.GetType().Name}, {DependencyService.Get<IMediaService>()?.GetType().Name}, {DependencyService.Get<ICustomVibration>()?.GetType().Name}, {DependencyService.Get<IWifiConnector>()?.GetType().Name}, {DependencyService.Get<IAnalytics>()?.GetType().Name}");
            return base.FinishedLaunching(app, options);
        }

        private void InjectYandexMetric() => YandexAppMetrica.Implementation.Activate(Consts.YandexAppMetrica);
    }
}
