/*
 * Loads and then conditionally shows interstitial ads through one static ads service shared by
 * both methods.
 */
namespace QRScaner.Managers
{
    public class AdManager
    {
        private static Xamarin.CAS.Core.ICasAds _casAdsService;
        public static void Init()
        {
            _casAdsService.Ads.LoadInterstitial();
        }

        public static void ShowInterstisial()
        {
            // Showing is skipped when no interstitial is ready, so Init has to load one first.
            if (_casAdsService.Ads.IsInterstitialReady)
            {
                _casAdsService.Ads.ShowInterstitial();
            }
        }
    }
}
