/*
 * Gives the scanner page two flags, true when Settings.Country is Country.Russia or
 * Country.WorldWide respectively, so the view can show region-specific content. Both are read on
 * each get and raise no change notifications.
 */
using Xamarin.Forms;
using ZXing;
using ZXing.Common;
using ZXing.Net.Mobile.Forms;
using ZXing.PDF417.Internal;
using ZXing.QrCode;
using ZXing.Rendering;

namespace QRScaner.ViewModels
{
    public class ScanerViewModel : BaseViewModel
    {
        #region -- Public properties --

        public bool IsVisibleForOnlyRussia => Settings.Country == Country.Russia;

        public bool IsVisibleForWorldWide => Settings.Country == Country.WorldWide;

        #endregion

        #region -- Constructor --

        public ScanerViewModel()
        {

        }

        #endregion
    }
}
