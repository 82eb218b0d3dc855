/*
 * Builds the text to encode from user input and passes it, together with the chosen format, to the
 * GenerateCodeAction callback that the view assigns. In QrCode mode, after the user confirms, the
 * selected index picks the content type (0 free text, 1 e-mail, 2 phone, 3 Telegram, 4 TikTok).
 * The result is stored as a one-item list in _barCodeFormats, whose single entry the share, copy
 * and gallery handlers then read. Input arrives through set-only properties, and commands
 * are connected to private handlers in the constructor.
 */
using QRScaner.Model;
using QRScaner.Resx;
using QRScaner.Services.ShareService;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using ZXing;
using ZXing.Common;
using ZXing.Mobile;
using Xamarin.Essentials;

namespace QRScaner.ViewModels
{
    public partial class CodeCreatorPageViewModel : BaseViewModel
    {
        QrMode _mode;
        public QrMode Mode { get => _mode; set => _mode = value; }

        string _dataValue;
        public string DataValue { get => _dataValue; set => _dataValue = value; }

        string _phoneNumber;
        public string PhoneNumber { get => _phoneNumber; set => _phoneNumber = value; }

        string _telegramName;
        public string TelegramName { get => _telegramName; set => _telegramName = value; }

        string _tiktokName;
        public string TikTokName { get => _tiktokName; set => _tiktokName = value; }

        string _email;
        public string Email { get => _email; set => _email = value; }

        string _emailSubject;
        public string EmailSubject { get => _emailSubject; set => _emailSubject = value; }

        string _emailMessage;
        public string EmailMessage { get => _emailMessage; set => _emailMessage = value; }

        int codeSide => _mode == QrMode.Barcode ? 0 : 1;

        int _selectedIndex;
        public int SelectedIndex { get => _selectedIndex; set => _selectedIndex = value; }

        string _selectedItem;
        public string SelectedItem { get => _selectedItem; set => _selectedItem = value; }

        List<BarcodeFormat> _barCodeFormatOriginal;
        public List<BarcodeFormat> BarCodeFormatsOriginal { get => _barCodeFormatOriginal; set => _barCodeFormatOriginal = value; }

        private List<string> _barCodeFormats;

        public List<string> BarCodeFormats { get => _barCodeFormats; set => _barCodeFormats = value; }

        private BarcodeFormat _codeFormat;
        public BarcodeFormat CodeFormat { get => _codeFormat; set => _codeFormat = value; }


        private EncodingOptions _barCodeOptions;
        public EncodingOptions BarCodeOptions { get => _barCodeOptions; set => _barCodeOptions = value; }

        private Command _shareCommand;
        public Command ShareCommand { get => _shareCommand; set => _shareCommand = value; }

        private Action<string, BarcodeFormat> _generateCode;
        public Action<string, BarcodeFormat> GenerateCodeAction { get => _generateCode; set => _generateCode = value; }

        private Command<BarcodeFormat> _saveToHistoryCommand;
        public Command<BarcodeFormat> SaveToHistoryCommand { get => _saveToHistoryCommand; set => _saveToHistoryCommand = value; }

        private Command<BarcodeFormat> _saveToGalleryCommand;
        public Command<BarcodeFormat> SaveToGalleryCommand { get => _saveToGalleryCommand; set => _saveToGalleryCommand = value; }


        private Command _onCreateCodeCommand;
        public Command OnCreateCodeCommand { get => _onCreateCodeCommand; set => _onCreateCodeCommand = value; }

        private Command _changeContactCommand;
        public Command ChangeContactCommand { get => _changeContactCommand; set => _changeContactCommand = value; }

        private IShareService shareService;

        /// <summary>
        /// Each command is assigned through its property setter, and the share service is fetched
        /// once here and reused by OnShare.
        /// </summary>
        public CodeCreatorPageViewModel()
        {
            ShareCommand = new Command(OnShare);
            SaveToHistoryCommand = new Command<BarcodeFormat>(OnSaveToHistory);
            SaveToGalleryCommand = new Command<BarcodeFormat>(OnSaveToGallery);
            OnCreateCodeCommand = new Command(OnCreateCode);
            ChangeContactCommand = new Command(OnChangeContact);
            shareService = Consts.ShareService;
        }

        async void OnShare()
        {
            // The action sheet returns the tapped button text. The switch compares it with the
            // enum member names "share" and "copy", so a branch runs only when the resource text
            // equals that name. Cancel or null falls to default.
            var choice = await Xamarin.Forms.Application.Current.MainPage.DisplayActionSheet(AppResources.ActionSheetTitle, AppResources.ActionSheetBtnCancel, null, AppResources.ActionSheetFirstBtn, AppResources.ActionSheetSecondBtn);

            switch (choice)
            {
                case nameof(MenuItemEnum.share):
                    // After OnCreateCode the list holds one entry, whatever the content type.
                    await shareService.ShareImage(_barCodeFormats[0], AppResources.ActionSheetTitle, AppResources.ShareTitle, AppResources.ProvideCreateScan);
                    break;
                case nameof(MenuItemEnum.copy):
                    await Clipboard.SetTextAsync(_barCodeFormats[0]);
                    break;
                default:
                    return;
            }
        }

        async void OnCreateCode()
        {
            // The confirmation appears only in QrCode mode, titled with the QrCodesString name at
            // _selectedIndex. If the mode is Barcode or the user cancels, the switch is skipped
            // and the existing list is encoded unchanged.
            if (_mode == QrMode.QrCode && await App.Current.MainPage.DisplayAlert(AppResources.CreateScanPopup, AppResources.CreateScanPopup + " - " + Enum.GetName(typeof(QrCodesString), _selectedIndex), AppResources.MessageOk, AppResources.MessageCancel))
            {
                switch (_selectedIndex)
                {
                    case 0:
                        if(string.IsNullOrEmpty(_dataValue))
                        {
                            await Xamarin.Forms.Application.Current.MainPage.DisplayAlert(AppResources.ErrorApp, AppResources.HintTextContainer, AppResources.MessageOk);
                            return;
                        }
                        
                        // Example: item "Wi-Fi" with data "abc" gives "Wi-Fi: abc"; a blank item
                        // gives just "abc".
                        _barCodeFormats = new List<string> { string.IsNullOrWhiteSpace(_selectedItem) ? _dataValue : $"{_selectedItem}: {_dataValue}" };
                        break;
                    case 1:
                        if (string.IsNullOrEmpty(_email))
                        {
                            await Xamarin.Forms.Application.Current.MainPage.DisplayAlert(AppResources.ErrorApp, AppResources.EnterEmail, AppResources.MessageOk);
                            return;
                        }

                        // Produces three lines with localized labels. The subject and message may
                        // be empty, but their labels are still written.
                        _barCodeFormats = new List<string> { $"{AppResources.MailAddress} {_email}\n{AppResources.MailSubject} {_emailSubject}\n{AppResources.MailMessage} {_emailMessage}" };
                        break;
                    case 2:
                        if (string.IsNullOrEmpty(_phoneNumber))
                        {
                            await Xamarin.Forms.Application.Current.MainPage.DisplayAlert(AppResources.ErrorApp, AppResources.EnterPhone, AppResources.MessageOk);
                            return;
                        }

                        // Example: "+123" becomes "tel: +123". The number is not checked or
                        // reformatted.
                        _barCodeFormats = new List<string> { $"tel: {_phoneNumber}" };
                        break;
                    case 3:
                        if (string.IsNullOrEmpty(_telegramName))
                        {
                            await Xamarin.Forms.Application.Current.MainPage.DisplayAlert(AppResources.ErrorApp, AppResources.EnterTelegram, AppResources.MessageOk);
                            return;
                        }

                        if(!_telegramName.StartsWith("@"))
                            _barCodeFormats = new List<string> { $"https://t.me/{_telegramName}" };
                        else
                            _barCodeFormats = new List<string> { $"https://t.me/{_telegramName.Remove(0, 1)}" };
                        break;
                    case 4:
                        if (string.IsNullOrEmpty(_tiktokName))
                        {
                            await Xamarin.Forms.Application.Current.MainPage.DisplayAlert(AppResources.ErrorApp, AppResources.EnterTiktok, AppResources.MessageOk);
                            return;
                        }
                        if(!_tiktokName.StartsWith("@"))
                            _barCodeFormats = new List<string> { $"https://www.tiktok.com/{_tiktokName}" };
                        else
                            _barCodeFormats = new List<string> { $"https://www.tiktok.com/{_tiktokName.Remove(0, 1)}" };
                        break;
                    // An index above 4 leaves the list unchanged.
                    default:
                        break;
                }
            }

            // Reached in every path except a failed validation, and it needs _barCodeFormats to
            // hold at least one entry.
            _generateCode?.Invoke(_barCodeFormats[0], _codeFormat);
        }

        async void OnChangeContact()
        {
            // If the picker returns null, nothing is changed.
            var result = await Contacts.PickContactAsync();

            if(result != null)
            {
                _dataValue = result.DisplayName;
                // Takes the contact's first phone number, or null when the contact has none. The
                // new values raise no change event.
                _phoneNumber = result.Phones.FirstOrDefault()?.PhoneNumber;
            }
        }

        void GenerateCodeExecute()
        {
            _generateCode?.Invoke(_barCodeFormats[0], _codeFormat);

        }

        void OnSaveToHistory(BarcodeFormat codeFormat)
        {
            // The work is moved to the main thread because DisplayAlert needs the UI thread.
            // History is saved with QrMode.QrCode whatever the current mode is.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                if (await App.Current.MainPage.DisplayAlert(AppResources.ScanInHistiryCreateSubTitle, AppResources.ScanInHistiryBody, AppResources.ConfirmHistoryBtn, AppResources.MessageCancel))
                {
                    SyncHistory(codeFormat, QrMode.QrCode);
                }
            });
        }

        async void OnSaveToGallery(BarcodeFormat format)
        {
            // The image address is formed by appending the current encoded text, escaped as a
            // query value, to Const.imgUriFormat.
            await Consts.ImageService.DownloadImageByUriAndSaveGalery($"{Const.imgUriFormat}{Uri.EscapeDataString(_barCodeFormats[0])}");
        }
    }
}
