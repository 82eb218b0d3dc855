/*
 * Event tracking contract, either by name alone or with one named parameter.
 */
namespace QRScaner.Services
{
    public interface IFirebaseAnalyticsService
    {
        public void TrackEvent(string eventName);
        public void TrackEvent(string eventName, string parameters, object value);
    }
}
