/*
 * Requests App Tracking Transparency consent. CheckAppTracking reads the iOS version, and calls
 * RequestAppTracking on iOS 14 or later while the status is still undetermined. RequestAppTracking
 * waits until the app is active and then shows the system prompt. OnCompleteRequest only writes
 * the user's answer to the console.
 */
using System;
using System.Threading.Tasks;
using AppTrackingTransparency;
using UIKit;
using QRScaner.Services;
using QRScaner.iOS.Services;

[assembly: Xamarin.Forms.Dependency(typeof(AdTrackingService))]
namespace QRScaner.iOS.Services;

public class AdTrackingService : ITrackingService
{
    public void CheckAppTracking()
    {
        var systemVersion = UIDevice.CurrentDevice.SystemVersion;
        // Only the first two characters of the version are parsed. For example, "14.5" gives 14,
        // and "9.3" gives "9.", which fails TryParse, so no request is made. A version string
        // shorter than two characters throws.
        if (int.TryParse(systemVersion[..2], out var numeric))
        {
            if (numeric >= 14 && ATTrackingManager.TrackingAuthorizationStatus == ATTrackingManagerAuthorizationStatus.NotDetermined)
            {
                RequestAppTracking();
            }
        }
    }

    /// <summary>
    /// This is async void, so callers cannot await it, and it returns to the caller at its first
    /// await.
    /// </summary>
    public async void RequestAppTracking()
    {
        // The loop polls every 100 ms until the app is Active, because the system consent prompt
        // is only shown to an active app.
        while (UIApplication.SharedApplication.ApplicationState is not UIApplicationState.Active)
            await Task.Delay(100);

        ATTrackingManager.RequestTrackingAuthorization(OnCompleteRequest);
    }

    private void OnCompleteRequest(ATTrackingManagerAuthorizationStatus obj)
    {
        switch (obj)
        {
            case ATTrackingManagerAuthorizationStatus.Authorized:
                Console.WriteLine("Requst app tracking: Authorized");
                break;
            case ATTrackingManagerAuthorizationStatus.Denied:
                Console.WriteLine("Requst app tracking: Denied");
                break;
            case ATTrackingManagerAuthorizationStatus.NotDetermined:
                Console.WriteLine("Requst app tracking: NotDetermined");
                break;
            case ATTrackingManagerAuthorizationStatus.Restricted:
                Console.WriteLine("Requst app tracking: Restricted");
                break;
        }
    }
}
