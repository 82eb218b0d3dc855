/*
 * Scanner page that starts the camera frame once the stored camera permission allows it, routes
 * each decoded code to the current result handler and saves it to history on a background thread,
 * and adds or drops the ad reload subscription as the page appears and disappears. The constructor
 * passes the page's own methods to ScanerViewModel as callbacks, so view-model commands and the
 * button handlers below reach the same code. OnDisappearing points ScanResult at ResultClose, so a
 * scan that arrives after the page is left goes there instead.
 */
using System;
using System.Threading.Tasks;

#region Local Space
using QRScaner.ViewModels;
#endregion

#region Standart Space
using Xamarin.Forms;
using Plugin.Permissions.Abstractions;
using Plugin.StoreReview;
using Plugin.LocalNotification;
#endregion

#region Navigation Space
using static QRScaner.NavigationPage;
#endregion

namespace QRScaner
{
    public partial class Scaner : ContentPage
    {
        public ScanerViewModel VM { set => BindingContext = value; }

        public Scaner()
        {
            InitializeComponent();

            // The eight method groups become delegates bound to this page instance, so the view
            // model runs page code without holding the page type.
            VM = new ScanerViewModel(InstallIPTV, InstallNewYearWallpapers, InstallPDD, OpenFavorites,
                                     UpdateScanner, AutoFocus, GalleryOpen, TorchClick);

            if (!App.Analytics.TestLaunched())
            {
                // The notification check blocks on .Result inside a pool thread, so the
                // constructor returns without waiting for it.
                Task.Run(() =>
                {
                    if (LocalNotificationCenter.Current.AreNotificationsEnabled().Result && !DownloadLinks.IsActiveNotification)
                        DownloadLinks.CreateNotifyAsync();
                });
            }
        }

        private void OnUpdateScanner(object parametr) => UpdateScanner();

        /// <summary>
        /// Загрузка фрейма сканера
        /// </summary>
        private void CreateScannerView()
        {
            // The XAML element ScanFrame, a Service_ZXing, builds the ZXing view.
            ScanFrame.OnCreateZXing();
        }

        private void OnTorchClick(object sender, EventArgs e) => TorchClick();

        private void OnManualEnterBarcode(object sender, EventArgs e) => ManualEnterBarcode();

        private void OnRotate(object sender, EventArgs e) => Rotate();

        private void PermissioRequest()
        {
            // Permissions and PermissionStatuses are parallel lists read by the same index, so
            // they must stay the same length and order. If no Camera entry exists, nothing
            // happens. Each Camera entry found is acted on.
            for (int i = 0; i < App.Analytics.Settings.Permissions.Count; i++)
            {
                if (App.Analytics.Settings.Permissions[i] == Permission.Camera)
                {
                    switch (App.Analytics.Settings.PermissionStatuses[i])
                    {
                        case PermissionStatus.Granted:
                            CreateScannerView();
                            break;
                        case PermissionStatus.Denied:
                            RequestPermissionCamera();
                            break;
                        // Any status other than Granted or Denied, such as unknown, goes through
                        // CheckPermission for camera.
                        default:
                            CheckPermission(Permission.Camera);
                            break;
                    }
                }
            }
        }

        public void OnScanResult(ZXing.Result result)
        {
            // The result handler runs before history saving starts, and saving is never awaited,
            // so a slow save does not delay it.
            ScanResult(result);
            LogScan(result);
        }

        /// <summary>
        /// Воспроизведение текста
        /// </summary>
        private void RunCodeSpeech(string text) => CreateTextSpeech(text);

        /// <summary>
        /// Воспроизведение мелодии / звучания
        /// </summary>
        private void RunSound() => OnPlaySound();

        /// <summary>
        /// Воспроизведение вибрации
        /// </summary>
        private void RunVibrate() => NotifyVibrate();

        /// <summary>
        /// Сохранение результата сканирования в историю
        /// </summary>
        private void LogScan(ZXing.Result result) => Task.Run(() => SaveLogResult(result));

        private void OnInstallPDD(object sender, EventArgs e) => InstallPDD();

        private void OnInstallNewYearWallpapers(object sender, EventArgs e) => InstallNewYearWallpapers();

        private void OnInstallIPTV(object sender, EventArgs e) => InstallIPTV();

        private void OnOpenFavorites(object sender, EventArgs e) => OpenFavorites();

        private void OnAutoFocus(object sender, EventArgs e) => AutoFocus();

        /// <summary>
        /// Выбрать фото с галереи
        /// </summary>
        public async void OnGalleryOpen(object sender, EventArgs e) => await GalleryOpen();

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Ad initialisation is switched on here and off in OnDisappearing, so it only runs
            // while the scanner is visible.
            SecondAds.SetInitalize(true);
            PermissioRequest();

            if (!App.Analytics.Settings.IsRemoveAds)
            {
                // The handler is removed again in OnDisappearing, so reappearing never stacks a
                // second subscription. Removing it when it was never added does nothing.
                LauncherAds.UpdateRemoveAds += ReloadAds;
            }
            else
                ReloadAds(0);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            SecondAds.SetInitalize(false);
            LauncherAds.UpdateRemoveAds -= ReloadAds;
            // Later scans are routed to ResultClose until ScanResult is set to another handler.
            ScanResult = ResultClose;
        }

        private void OnRemoveAds(object sender, EventArgs e)
        {
            NavigationPage.Show(PageName.RemoveAdsPage);
        }
    }
}
