/*
 * Declares CodeHelper, a public class with no members.
 */
using QRScaner.ViewModels;
using Xamarin.Essentials;
using ZXing;

namespace QRScaner.Helpers
{
    public class CodeHelper
    {
    }
}
