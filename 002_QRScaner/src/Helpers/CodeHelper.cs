/*
 * Declares CodeHelper, a public class with no members.
 */
using QRScaner.ViewModel;
using Xamarin.Essentials;
using ZXing;

namespace QRScaner.Helpers
{
    public class CodeHelper
    {
    }
}
