/*
 * Logs events to Firebase Analytics. The overload with a parameter turns its one name and value
 * into a one-entry NSDictionary of strings.
 */
using Firebase.Analytics;
using Foundation;
using QRScaner.Services;

namespace QRScaner.iOS.Services;

public class FirebaseAnalyticsServiceImplementation : IFirebaseAnalyticsService
{
    public void TrackEvent(string eventName)
    {
        Analytics.LogEvent(name: eventName, parameters: null);
    }

    public void TrackEvent(string eventName, string parameter, object value)
    {
        // A null name or value is replaced by an empty string. The value goes through ToString, so
        // 42 is logged as the text "42".
        NSString[] keys = new NSString[]
        {
            new NSString(parameter ?? string.Empty)
        };

        NSObject[] values = new NSObject[]
        {
            new NSString(value?.ToString() ?? string.Empty),
        };

        // FromObjectsAndKeys pairs values with keys by index, with a count of one here.
        var parameters = NSDictionary<NSString, NSObject>.FromObjectsAndKeys(
            values, keys, keys.Length);

        Analytics.LogEvent(name: eventName, parameters);
    }
}
