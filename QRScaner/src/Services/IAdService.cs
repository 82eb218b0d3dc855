/*
 * Platform ad contract for setup, interstitial readiness checks and showing interstitials.
 */
using Xamarin.Forms;

namespace QRScaner.Services
{
    public interface IAdService
    {
        public void InitService();        
        public void ShowInterstisial();        
        public bool IsInterstisialLoaded();
    }
}
