/*
 * The scanner page's actions that its constructor hands to ScanerViewModel and its handlers call:
 * showing a decoded code on the result page, saving it to history, sound, vibration and speech
 * after a scan, the torch, focus and rotation of the camera frame, decoding a gallery picture,
 * entering a barcode by hand, the camera permission, and the store pages of the other apps.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using PermissionStatus = Plugin.Permissions.Abstractions.PermissionStatus;
using QRScaner.Helpers;
using QRScaner.Resx;
using QRScaner.Services.DataService.DbModels;
using QRScaner.Services.DecodingImage;
using QRScaner.ViewModels;
using QRScaner.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing;
using _dbServiceHistory = QRScaner.Services.DataService.DataService;

namespace QRScaner
{
    public partial class Scaner
    {
        private Action<Result> scanResult;

        /// <summary>Handler of the next decoded code; ShowResult unless a result page is open.</summary>
        private Action<Result> ScanResult { get => scanResult ?? ShowResult; set => scanResult = value; }

        private void ShowResult(Result result)
        {
            ScanResult = ResultClose;
            GlobalValues.ScanCodeCountPerSession++;
            if (Preferences.Get("IsAllowSound", true)) RunSound();
            if (Preferences.Get("VibrationAllow", true)) RunVibrate();
            if (Preferences.Get("IsCodeToSpeech", false)) RunCodeSpeech(result.Text);
            MainThread.BeginInvokeOnMainThread(() => Navigation.PushAsync(new ScannedDataPage(result)));
            Utils.CheckSurvay();
        }

        /// <summary>
        /// A code that arrives while the scanner is not on top is dropped; once it is on top
        /// again, the code is shown.
        /// </summary>
        private void ResultClose(Result result)
        {
            if (MainPage.Instance.CurrentPage != this || Navigation.ModalStack.Count > 0)
                return;
            ScanResult = ShowResult;
            ShowResult(result);
        }

        private void SaveLogResult(Result result)
        {
            if (!Preferences.Get("SaveToHistory", true))
                return;
            if (Preferences.Get("SkipDuplicate", false) && _dbServiceHistory.GetQrHistoryItems().Any(i => i.Content == result.Text))
            {
                if (Preferences.Get("DuplicateNotify", false))
                    MainThread.BeginInvokeOnMainThread(() => Toast.Current.ShowToast(AppResources.DuplicateDetectMessage));
                return;
            }
            _dbServiceHistory.InsertAsync(result).Wait();
        }

        private void UpdateScanner() => CreateScannerView();

        private void InstallIPTV() => Launcher.OpenAsync(Consts.AppIPTV);

        private void InstallNewYearWallpapers() => Launcher.OpenAsync(Consts.AppNewYearWallpapers);

        private void InstallPDD() => Launcher.OpenAsync(Consts.AppPDD);

        private void OpenFavorites() => Navigation.PushAsync(new FavouritesPage());

        private void AutoFocus() => ScanFrame.AutoFocus();

        private void TorchClick() => ScanFrame.ToggleTorch();

        private void Rotate() => ScanFrame.Rotation = (ScanFrame.Rotation + 90) % 360;

        private async Task GalleryOpen()
        {
            var photo = await MediaPicker.PickPhotoAsync();
            if (photo == null)
                return;
            var result = new BarcodeDecoding().Decode(Consts.ImageService.GetBinaryBitmap(photo.FullPath));
            if (result == null)
                await DisplayAlert(AppResources.Scaner_ScaningImg, AppResources.NoCodeFound, AppResources.Scaner_ScaningImgOk);
            else
                OnScanResult(result);
        }

        /// <summary>Digits of an EAN-8, UPC-A or EAN-13 code typed by hand are handled as a scan.</summary>
        private async void ManualEnterBarcode()
        {
            var text = await DisplayPromptAsync(AppResources.EnterBarcodeTitle, null, placeholder: AppResources.EnterBarcodePlaceholder, keyboard: Keyboard.Numeric);
            if (text == null)
                return;
            var format = text.All(char.IsDigit) ? text.Length switch { 8 => BarcodeFormat.EAN_8, 12 => BarcodeFormat.UPC_A, 13 => BarcodeFormat.EAN_13, _ => (BarcodeFormat?)null } : null;
            if (format == null)
                await DisplayAlert(AppResources.ErrorManualEnterTitle, AppResources.ErrorManualEnterMessage, AppResources.OK);
            else
                OnScanResult(new Result(text, null, null, format.Value));
        }

        private void CreateTextSpeech(string text) => TextToSpeech.SpeakAsync(text);

        private void OnPlaySound() => SoundHelper.PlaySound();

        private void NotifyVibrate() => Consts.VibrateService?.Vibrate();

        private void ReloadAds(int count) => ((ScanerViewModel)BindingContext).IsAdsVisible = count > 0 && !App.Analytics.Settings.IsRemoveAds;

        private async void RequestPermissionCamera()
        {
            if (await PermissionHelper.RequestCameraPermissionAsync())
                CreateScannerView();
        }

        private async void CheckPermission(Permission permission)
        {
            if (await CrossPermissions.Current.CheckPermissionStatusAsync(permission) == PermissionStatus.Granted)
                CreateScannerView();
            else
                RequestPermissionCamera();
        }
    }
}
