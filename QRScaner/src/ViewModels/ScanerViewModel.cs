/*
 * Gives the scanner page two flags, true when Settings.Country is Country.Russia or
 * Country.WorldWide respectively, so the view can show region-specific content. Both are read on
 * each get and raise no change notifications.
 */
using System;
using System.Threading.Tasks;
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

        /// <summary>
        /// Leaves every command property null and does not call BaseInitialize, so bindings to the
        /// commands do nothing when this constructor is used.
        /// </summary>
        public ScanerViewModel()
        {

        }

        /// <summary>
        /// Each action the page supplies is wrapped as a parameterless Command, so the handling
        /// logic stays in the caller and this view model only exposes it for binding.
        /// </summary>
        public ScanerViewModel(Action installIPTV, Action installNewYearWallpapers, Action installPDD, Action openFavorites,
                               Action updateScanner, Action autoFocus, Func<Task> galleryOpen, Action torchClick)
        {
            InstallIPTVCommand = new Command(installIPTV);
            InstallNewYearWallpapersCommand = new Command(installNewYearWallpapers);
            InstallPDDCommand = new Command(installPDD);
            OpenFavoritesCommand = new Command(openFavorites);
            UpdateScannerCommand = new Command(updateScanner);
            AutoFocusCommand = new Command(autoFocus);
            // Command takes a synchronous action, so the Func<Task> is awaited inside an async
            // lambda, and Execute returns before the gallery task finishes.
            GalleryOpenCommand = new Command(async () => await galleryOpen());
            TorchClickCommand = new Command(torchClick);
            // Runs after every command is assigned, and only this constructor calls it.
            BaseInitialize();
        }

        /// <summary>
        /// Getter-only, so these are fixed at construction and never raise change notifications.
        /// </summary>
        public Command InstallIPTVCommand { get; }
        public Command InstallNewYearWallpapersCommand { get; }
        public Command InstallPDDCommand { get; }
        public Command OpenFavoritesCommand { get; }
        public Command UpdateScannerCommand { get; }
        public Command AutoFocusCommand { get; }
        public Command GalleryOpenCommand { get; }
        public Command TorchClickCommand { get; }

        #endregion
    }
}
