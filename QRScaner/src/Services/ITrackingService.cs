/*
 * Platform contract for requesting and checking app tracking authorization.
 */
using Xamarin.Forms;

namespace QRScaner.Services
{
    public interface ITrackingService
    {
        public void RequestAppTracking();
        public void CheckAppTracking();
    }
}
