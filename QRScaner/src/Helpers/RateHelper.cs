/*
 * Declares RateHelper, an internal class with no members.
 */
using Plugin.StoreReview;
using Xamarin.Essentials;

namespace QRScaner.Helpers
{
    class RateHelper
    {
    }
}
