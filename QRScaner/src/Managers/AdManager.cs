/*
 * Loads and then conditionally shows interstitial ads through one static ads service shared by
 * both methods.
 */
namespace QRScaner.Managers
{
    public class AdManager
    {
        private static Services.IAdService _casAdsService => Xamarin.Forms.DependencyService.Get<Services.IAdService>();
        public static void Init()
        {
            _casAdsService.InitService();
        }

        public static void ShowInterstisial()
        {
            // Showing is skipped when no interstitial is ready, so Init has to load one first.
            if (_casAdsService.IsInterstisialLoaded())
            {
                _casAdsService.ShowInterstisial();
            }
        }
    }
}
