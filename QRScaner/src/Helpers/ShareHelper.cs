/*
 * Declares ShareHelper, a public static class with no members.
 */
using QRScaner.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using ZXing.QrCode.Internal;

namespace QRScaner.Helpers
{
    public static class ShareHelper
    {
    }
}
