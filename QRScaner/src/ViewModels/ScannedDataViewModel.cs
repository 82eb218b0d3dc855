/*
 * Turns one scan result into the state a details screen binds to. The constructor wires up the
 * commands, asks a helper for a likely country and starts a product lookup for every format except
 * QR codes. Assigning ScannedData splits the raw text at its first colon and, by that prefix,
 * fills the Wi-Fi, contact, phone, SMS or e-mail fields, picks the ViewType and creates only that
 * view's action commands. The search commands use the looked-up product's name once one exists and
 * otherwise the raw text. Copying, opening in a browser, sharing and saving to history always use
 * the raw result.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using vCardLib.Models;
using Plugin.SimpleAudioPlayer;
using vCardLib;
using ZXing;
using OpenFoodFacts.DotNet.Wrapper.Models;
using QRScaner.Services.OpenFoodFactApiService;
using QRScaner.Services.ShareService;
using Xamarin.Essentials;

namespace QRScaner.ViewModels
{
    /// <summary>
    /// Most property setters store the value and raise change notifications for themselves. Where a
    /// computed property reads that field, the setter also raises the notification for the computed
    /// property, so bindings to it stay current.
    /// </summary>
    public class ScannedDataViewModel : BaseViewModel
    {
        /// <summary>
        /// Set once in the constructor. Its text feeds parsing, every search fallback, copying,
        /// sharing and opening in a browser, and the whole object is what gets saved to history.
        /// </summary>
        readonly Result _result;

        /// <summary>
        /// True while the product lookup is in progress, and false once it has finished or was
        /// skipped for a QR code.
        /// </summary>
        bool _isSearchProduct;
        /// <summary>
        /// Stays null for QR codes because no lookup runs for them. It is also null until a lookup
        /// returns a product.
        /// </summary>
        Product _product;
        string _possibleCoutry;
        string _codeType;

        IShareService shareService;
        ScanCodeViewType _viewType;
        string _wifiSSID;
        string _wifiPassword;
        string _wifiProtectType;
        bool _wifiIsHidden;
        Command _connectWifiCommand;
        Command _copyWifiPasswordCommand;
        Command _copyWifiSSIDCommand;
        string _phoneNumber;
        string _message;
        string _emailTo;
        string _subject;
        Command _sendSmsCommand;
        Command _phoneCallCommand;
        Command _sendEmailCommand;
        string _firstName;
        string _lastName;
        string _middleName;
        string _address;
        string _phone;
        string _fax;
        string _userEmail;
        string _organization;
        string _jobTitle;
        string _street;
        string _city;
        string _zip;
        string _state;
        string _country;
        string _website;
        string _scannedData;
        BarcodeFormat _codeFormat;
        Command _saveToHistoryCommand;
        Command _returnToScannerCommand;
        Command _shareCommand;
        Command _copyCommand;
        Command _installVoiceNotesCommand;
        Command _googleSearchCommand;
        Command _googleShoppingSearchCommand;
        Command _yandexSearchCommand;
        Command _yahooSearchCommand;
        Command _amazonSearchCommand;
        Command _shopeeSearchCommand;
        Command _ozonSearchCommand;
        Command _aliExpressSearchCommand;
        Command _yandexMarketSearchCommand;
        Command _openInBrowserCommand;


        /// <summary>
        /// Matches "http" anywhere in the text, so "https" links match too, but only when the
        /// format is QR_CODE.
        /// </summary>
        public bool IsLink =>
            _result != null && _result.BarcodeFormat == BarcodeFormat.QR_CODE && _result.Text.Contains("http");

        public bool IsSearchProduct
        {
            get => _isSearchProduct;
            set { _isSearchProduct = value; OnPropertyChanged(); OnPropertyChanged(nameof(IsProductExist)); }
        }

        /// <summary>
        /// A product is shown only after the lookup has finished, so a product that was set while
        /// the flag is still true does not count yet.
        /// </summary>
        public bool IsProductExist => _product != null && _isSearchProduct == false;

        public Product Product
        {
            get => _product;
            set { _product = value; OnPropertyChanged(); OnPropertyChanged(nameof(IsProductExist)); }
        }

        public string PossibleCoutry
        {
            get => _possibleCoutry;
            set { _possibleCoutry = value; OnPropertyChanged(); OnPropertyChanged(nameof(IsVisibleCountry)); }
        }

        public string CodeType
        {
            get => _codeType;
            set { _codeType = value; OnPropertyChanged(); OnPropertyChanged(nameof(IsVisibleForOnlyVietnam)); }
        }

        public bool IsVisibleCountry => !string.IsNullOrEmpty(_possibleCoutry);
        /// <summary>
        /// True only when the code is EAN-13 (CodeType is then "EAN13") and the country helper
        /// returned exactly this string. Any other spelling or case gives false.
        /// </summary>
        public bool IsVisibleForOnlyVietnam => !string.IsNullOrEmpty(_codeType) && _possibleCoutry == "VIỆT NAM";


        /// <summary>
        /// Set only by the parse methods. A prefix that none of them handles leaves it at its
        /// default value.
        /// </summary>
        public ScanCodeViewType ViewType
        {
            get => _viewType;
            set { _viewType = value; OnPropertyChanged(); }
        }

        public string WifiSSID
        {
            get => _wifiSSID;
            set { _wifiSSID = value; OnPropertyChanged(); }
        }

        public string WifiPassword
        {
            get => _wifiPassword;
            set { _wifiPassword = value; OnPropertyChanged(); }
        }

        public string WifiProtectType
        {
            get => _wifiProtectType;
            set { _wifiProtectType = value; OnPropertyChanged(); }
        }

        public bool WifiIsHidden
        {
            get => _wifiIsHidden;
            set { _wifiIsHidden = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// This command and the two copy commands below are created only by ParseWifi, so they stay
        /// null for every other kind of code.
        /// </summary>
        public Command ConnectWifiCommand
        {
            get => _connectWifiCommand;
            set { _connectWifiCommand = value; OnPropertyChanged(); }
        }

        public Command CopyWifiPasswordCommand
        {
            get => _copyWifiPasswordCommand;
            set { _copyWifiPasswordCommand = value; OnPropertyChanged(); }
        }

        public Command CopyWifiSSIDCommand
        {
            get => _copyWifiSSIDCommand;
            set { _copyWifiSSIDCommand = value; OnPropertyChanged(); }
        }

        public string PhoneNumber
        {
            get => _phoneNumber;
            set { _phoneNumber = value; OnPropertyChanged(); }
        }

        public string Message
        {
            get => _message;
            set { _message = value; OnPropertyChanged(); }
        }

        public string EmailTo
        {
            get => _emailTo;
            set { _emailTo = value; OnPropertyChanged(); }
        }

        public string Subject
        {
            get => _subject;
            set { _subject = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Each of these three commands is created only by the parse method for its own kind of
        /// code.
        /// </summary>
        public Command SendSmsCommand
        {
            get => _sendSmsCommand;
            set { _sendSmsCommand = value; OnPropertyChanged(); }
        }

        public Command PhoneCallCommand
        {
            get => _phoneCallCommand;
            set { _phoneCallCommand = value; OnPropertyChanged(); }
        }

        public Command SendEmailCommand
        {
            get => _sendEmailCommand;
            set { _sendEmailCommand = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// The contact fields below are filled by both the bizcard branch and the vcard branch of
        /// ParseResult. JobTitle and PhoneNumber come only from the vcard branch.
        /// </summary>
        public string FirstName
        {
            get => _firstName;
            set { _firstName = value; OnPropertyChanged(); }
        }

        public string LastName
        {
            get => _lastName;
            set { _lastName = value; OnPropertyChanged(); }
        }

        public string MiddleName
        {
            get => _middleName;
            set { _middleName = value; OnPropertyChanged(); }
        }

        public string Address
        {
            get => _address;
            set { _address = value; OnPropertyChanged(); }
        }

        public string Phone
        {
            get => _phone;
            set { _phone = value; OnPropertyChanged(); }
        }

        public string Fax
        {
            get => _fax;
            set { _fax = value; OnPropertyChanged(); }
        }

        public string UserEmail
        {
            get => _userEmail;
            set { _userEmail = value; OnPropertyChanged(); }
        }

        public string Organization
        {
            get => _organization;
            set { _organization = value; OnPropertyChanged(); }
        }

        public string JobTitle
        {
            get => _jobTitle;
            set { _jobTitle = value; OnPropertyChanged(); }
        }

        public string Street
        {
            get => _street;
            set { _street = value; OnPropertyChanged(); }
        }

        public string City
        {
            get => _city;
            set { _city = value; OnPropertyChanged(); }
        }

        public string Zip
        {
            get => _zip;
            set { _zip = value; OnPropertyChanged(); }
        }

        public string State
        {
            get => _state;
            set { _state = value; OnPropertyChanged(); }
        }

        public string Country
        {
            get => _country;
            set { _country = value; OnPropertyChanged(); }
        }

        public string Website
        {
            get => _website;
            set { _website = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// The order matters. Initialize must run first because it resets IsSearchProduct to false
        /// and creates the commands. The flag is then raised before the lookup starts, so the
        /// lookup can clear it.
        /// </summary>
        public ScannedDataViewModel(Result result)
        {
            _result = result;
            Initialize();
            IsSearchProduct = true;
            PossibleCoutry = BarcodeCountryHelper.GetCounry(result?.Text);

            // For a QR code this call returns with the flag already cleared and no lookup made.
            // For other formats it returns at the first await, and the flag stays true until the
            // lookup completes.
            OnSearchProduct(_result.Text);

            // Set last. The Vietnam visibility check also reads the country field, which has
            // already been set two lines above.
            CodeType = result.BarcodeFormat == BarcodeFormat.EAN_13 ? "EAN13" : "";


        }

        /// <summary>
        /// Runs as async void from the constructor. The Product assignment happens after the await,
        /// on whatever context the lookup resumes on; clearing the flag below raises the
        /// IsProductExist notification again, now with the product shown.
        /// </summary>
        async void OnSearchProduct(string code)
        {
            if (_result.BarcodeFormat != BarcodeFormat.QR_CODE)
            {
                Product = await OpenFoodFactApiService.SearchProductAsync(code);
            }

            IsSearchProduct = false;
        }

        /// <summary>
        /// Xamarin.Essentials takes the subject, then the body, then the recipients. The body is
        /// the shared _message field, which ParseEmail and ParseSms fill.
        /// </summary>
        async void OnSendEmail(object obj)
        {
            await Xamarin.Essentials.Email.ComposeAsync(_subject, _message, _emailTo);
        }

        /// <summary>
        /// Builds a tel: URI from the number that ParsePhone or ParseSms stored.
        /// </summary>
        void OnPhoneCall() => Device.OpenUri(new System.Uri($"tel:{_phoneNumber}"));

        /// <summary>
        /// SmsMessage takes the body first and the recipient second.
        /// </summary>
        async void OnSendSms()
        {
            await Sms.ComposeAsync(new SmsMessage(_message, _phoneNumber));
        }

        /// <summary>
        /// The toast is shown only after the clipboard write has completed.
        /// </summary>
        async void OnCopyWifiSSID()
        {
            await Clipboard.SetTextAsync(_wifiSSID);
            await Toast.Current.ShowToast("WIFI SSID copied to clipboard");
        }

        async void OnCopyWifiPassword()
        {
            await Clipboard.SetTextAsync(_wifiPassword);
            await Toast.Current.ShowToast("WIFI password copied to clipboard");
        }

        /// <summary>
        /// Places the SSID and password as URI parts exactly as they were scanned, without
        /// escaping. The platform decides what handles the wifi scheme.
        /// </summary>
        void OnConnectWifi() => Device.OpenUri(new Uri($"wifi://{_wifiSSID}/{_wifiPassword}"));

        /// <summary>
        /// The part before the first colon, lower-cased, picks the branch. For example,
        /// "WIFI:S:Home;T:WPA;P:pw;;" gives the key "wifi" and the data "S:Home;T:WPA;P:pw;;".
        /// </summary>
        void ParseResult(string text)
        {
            var typeKey = text.Split(':')[0].ToLower();
            // With no colon in the text, IndexOf returns -1, so the data becomes the whole text.
            // The key is then also the whole lower-cased text, which usually matches no case.
            var data = text.Substring(text.IndexOf(':') + 1);

            switch (typeKey)
            {
                // Copies the fields of the parsed card onto the bound properties. JobTitle and
                // PhoneNumber are not set here.
                case "bizcard":
                    var model = Card.Parse(data);

                    FirstName = model.FirstName;
                    LastName = model.LastName;
                    MiddleName = model.MiddleName;
                    Address = model.Address;
                    Phone = model.Phone;
                    Fax = model.Fax;
                    UserEmail = model.Email;
                    Organization = model.Organisation;
                    Street = model.Street;
                    City = model.City;
                    Zip = model.Zip;
                    State = model.State;
                    Country = model.Country;
                    Website = model.Website;
                    ViewType = ScanCodeViewType.Bizcard;
                    break;

                case "vcard":
                    // The vCard parser receives the full text, including the prefix, not just the
                    // part after the colon.
                    var vCard = new VCard(text);
                    var name = vCard.Names[0];

                    // Each lookup below has its own try block, so a missing organization, phone or
                    // address skips only that property and the rest are still filled. A skipped
                    // property keeps whatever value it had before.
                    try
                    {
                        Organization = vCard.Organizations[0].Text;
                        JobTitle = vCard.Organizations[0].Title;
                    }
                    catch (Exception)
                    {

                    }

                    try
                    {
                        // Takes the first number tagged Work, or null when there is none. Fax
                        // below works the same way with the Fax tag.
                        Phone = vCard.Phones.FirstOrDefault(x => x.TypeList.Contains(TelephoneType.Work))?.Text;
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        Fax = vCard.Phones.FirstOrDefault(x => x.TypeList.Contains(TelephoneType.Fax))?.Text;
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        // The first number tagged CELL goes into PhoneNumber, not into Phone.
                        // These two properties hold separate values.
                        PhoneNumber = vCard.Phones.FirstOrDefault(x => x.TypeList.Contains(TelephoneType.CELL))?.Text;
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        Address = vCard.Addresses[0].Text;
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        Street = vCard.Addresses[0].Street;
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        City = vCard.Addresses[0].City;
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        Country = vCard.Addresses[0].Country;
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        State = vCard.Addresses[0].Region;
                    }
                    catch (Exception)
                    {
                    }

                    // The first e-mail address, or null when the card lists none.
                    UserEmail = vCard.Emails.FirstOrDefault()?.Text;
                    FirstName = name.FirstName;
                    LastName = name.LastName;
                    MiddleName = name.MiddlesNames;
                    ViewType = ScanCodeViewType.VCARD;
                    break;

                case "wifi":
                    ParseWifi(data);
                    break;
                case "tel":
                    ParsePhone(data);
                    break;
                case "smsto":
                case "sms":
                    ParseSms(data);
                    break;
                // Text whose key is "matmsg" is handled as an e-mail.
                case "matmsg":
                    ParseEmail(data);
                    break;
            }
        }

        /// <summary>
        /// The whole data becomes the number. For example, "tel:12345" gives "12345".
        /// </summary>
        void ParsePhone(string data)
        {
            PhoneNumber = data;
            ViewType = ScanCodeViewType.Phone;
            PhoneCallCommand = new Command(OnPhoneCall);
        }

        /// <summary>
        /// "SMSTO:12345:Hi" gives the data "12345:Hi", which splits into the number "12345" and the
        /// message "Hi". Without a second colon, the whole data is the number and Message is left
        /// unchanged. Parts after the second colon are dropped, so "12345:a:b" keeps only "a".
        /// </summary>
        void ParseSms(string data)
        {
            PhoneNumber = data;

            var parts = data.Split(':');
            if (parts.Length > 1)
            {
                PhoneNumber = parts[0];
                Message = parts[1];
            }

            ViewType = ScanCodeViewType.Sms;
            SendSmsCommand = new Command(OnSendSms);
        }

        /// <summary>
        /// Expects at least three parts separated by ';', whose keys up to ':' are dropped. For
        /// example, "TO:to;SUB:Hello;BODY:Body;;" gives EmailTo "to", Subject "Hello" and Message "Body".
        /// With fewer parts, the indexing below throws.
        /// </summary>
        void ParseEmail(string data)
        {
            var dataItems = data.Split(';').Select(item => item.Substring(item.IndexOf(':') + 1)).ToArray();
            // The address is also stored in PhoneNumber.
            EmailTo = PhoneNumber = dataItems[0];
            Subject = dataItems[1];
            Message = dataItems[2];
            ViewType = ScanCodeViewType.Email;
            SendEmailCommand = new Command(OnSendEmail);
        }

        /// <summary>
        /// For the data "S:Home;T:WPA;P:pw;;" the SSID is "Home", the type is "WPA" and the
        /// password is "pw". With no "H:" entry, the hidden flag is false.
        /// </summary>
        void ParseWifi(string data)
        {
            var keyValuePairs = data.Split(';');
            // Returns the text after the key from the first part that starts with it, or "" when
            // no part does. The match is case-sensitive.
            string GetValue(string key) => keyValuePairs.FirstOrDefault(x => x.StartsWith(key))?.Substring(key.Length) ?? "";

            WifiSSID = GetValue("S:");
            WifiPassword = GetValue("P:");
            WifiProtectType = GetValue("T:");
            // True only for "true" in any letter case. Values such as "1", an empty value or a
            // missing entry all give false.
            WifiIsHidden = bool.TryParse(GetValue("H:"), out var isHidden) && isHidden;
            ViewType = ScanCodeViewType.Wifi;
            ConnectWifiCommand = new Command(OnConnectWifi);
            CopyWifiSSIDCommand = new Command(OnCopyWifiSSID);
            CopyWifiPasswordCommand = new Command(OnCopyWifiPassword);
        }

        /// <summary>
        /// The assigned value is not read. Any assignment parses _result.Text again, and nothing
        /// happens when there is no result.
        /// </summary>
        public string ScannedData
        {
            set
            {
                if (_result != null)
                {
                    ParseResult(_result.Text);
                }
            }
        }

        public BarcodeFormat CodeFormat
        {
            get => _codeFormat;
            set { _codeFormat = value; OnPropertyChanged(); }
        }

        public Command SaveToHistoryCommand
        {
            get => _saveToHistoryCommand;
            set { _saveToHistoryCommand = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// The command properties from here on store their value through the base class's Set
        /// helper instead of calling OnPropertyChanged directly.
        /// </summary>
        public Command ReturnToScannerCommand
        {
            get => _returnToScannerCommand;
            set { Set(ref _returnToScannerCommand, value); }
        }

        public Command ShareCommand
        {
            get => _shareCommand;
            set { Set(ref _shareCommand, value); }
        }

        public Command CopyCommand
        {
            get => _copyCommand;
            set { Set(ref _copyCommand, value); }
        }

        public Command InstallVoiceNotesCommand
        {
            get => _installVoiceNotesCommand;
            set { Set(ref _installVoiceNotesCommand, value); }
        }

        public Command GoogleSearchCommand
        {
            get => _googleSearchCommand;
            set { Set(ref _googleSearchCommand, value); }
        }

        public Command GoogleShoppingSearchCommand
        {
            get => _googleShoppingSearchCommand;
            set { Set(ref _googleShoppingSearchCommand, value); }
        }

        public Command YandexSearchCommand
        {
            get => _yandexSearchCommand;
            set { Set(ref _yandexSearchCommand, value); }
        }

        public Command YahooSearchCommand
        {
            get => _yahooSearchCommand;
            set { Set(ref _yahooSearchCommand, value); }
        }

        public Command AmazonSearchCommand
        {
            get => _amazonSearchCommand;
            set { Set(ref _amazonSearchCommand, value); }
        }

        public Command ShopeeSearchCommand
        {
            get => _shopeeSearchCommand;
            set { Set(ref _shopeeSearchCommand, value); }
        }

        public Command OzonSearchCommand
        {
            get => _ozonSearchCommand;
            set { Set(ref _ozonSearchCommand, value); }
        }

        public Command AliExpressSearchCommand
        {
            get => _aliExpressSearchCommand;
            set { Set(ref _aliExpressSearchCommand, value); }
        }

        public Command YandexMarketSearchCommand
        {
            get => _yandexMarketSearchCommand;
            set { Set(ref _yandexMarketSearchCommand, value); }
        }

        public Command OpenInBrowserCommand
        {
            get => _openInBrowserCommand;
            set { Set(ref _openInBrowserCommand, value); }
        }

        /// <summary>
        /// Creates the search, copy, share, save and navigation commands, which every kind of code
        /// shows. The kind-specific commands are created later by the parse methods.
        /// </summary>
        void Initialize()
        {
            shareService = ShareService.Instance;
            IsSearchProduct = false;

            GoogleSearchCommand = new Command(ExecuteGoogleSearchCommand);
            GoogleShoppingSearchCommand = new Command(OnGoogleShoppingSearchCommand);
            YandexSearchCommand = new Command(ExecuteYandexSearchCommand);
            YahooSearchCommand = new Command(OnYahooSearch);
            AmazonSearchCommand = new Command(OnAmazonSearch);
            ShopeeSearchCommand = new Command(ExecuteShopeeSearchCommand);
            OzonSearchCommand = new Command(OnOzonSearch);
            AliExpressSearchCommand = new Command(OnAliexpressSearch);
            YandexMarketSearchCommand = new Command(OnYandexMarketSearch);
            InstallVoiceNotesCommand = new Command(ExecuteInstallVoiceNotes);
            OpenInBrowserCommand = new Command(ExecuteOpenInBrowserCommand);
            CopyCommand = new Command(ExecuteCopyCommand);
            SaveToHistoryCommand = new Command(ExecuteSaveToHistoryCommand);
            // The ".." route pops back one level in the Shell navigation stack.
            ReturnToScannerCommand = new Command(() => Shell.Current.GoToAsync(".."));

            ShareCommand = new Command(ExecuteShareCommand);
        }

        /// <summary>
        /// Uses ?? here, so the raw code text is searched both when no product was found and when
        /// the product has no name.
        /// </summary>
        void OnGoogleShoppingSearchCommand(object obj)
        {
            try
            {
                var product = _product;
                var text = (product == null ? null : product.ProductName) ?? _result.Text;

                Launcher.OpenAsync($"https://www.google.com/search?tbm=shop&q={text}");
            }
            catch (Exception ex)
            {
                Toast.Current.ShowToast(ex.Message);
            }
        }

        /// <summary>
        /// new Uri throws on text that does not form a valid URI. The catch then shows a toast
        /// instead of opening the page. Ozon and Yandex Market below work the same way.
        /// </summary>
        void OnAliexpressSearch()
        {
            try
            {
                // The product name, or the raw text, goes into the URL without encoding.
                var text = _product == null ? _result.Text : _product.ProductName;

                Device.OpenUri(new Uri($"https://pt.aliexpress.com/w/wholesale-{text}.html"));
            }
            catch (Exception)
            {
                Toast.Current.ShowToast("Can't does");
            }
        }

        void OnOzonSearch()
        {
            try
            {
                var text = _product == null ? _result.Text : _product.ProductName;

                Device.OpenUri(new Uri($"https://www.ozon.ru/search/?from_global=true&text={text}"));
            }
            catch (Exception)
            {
                Toast.Current.ShowToast("Can't does");
            }
        }

        void OnYandexMarketSearch()
        {
            try
            {
                var text = _product == null ? _result.Text : _product.ProductName;

                Device.OpenUri(new Uri($"https://market.yandex.ru/search?text={text}"));
            }
            catch (Exception)
            {
                Toast.Current.ShowToast("Can't does");
            }
        }

        /// <summary>
        /// The store page opens and VoiceNotesService.InitializeParams runs only when the dialog
        /// returns false.
        /// </summary>
        async void ExecuteInstallVoiceNotes()
        {
            if (await DialogService.RateForUnloclightAppAsync(shareService) == false)
            {
                Launcher.OpenAsync(new Uri("https://play.google.com/store/apps/details?id=com.brightline.voicenotes"));
                VoiceNotesService.InitializeParams();
            }
        }

        void ExecuteOpenInBrowserCommand()
        {
            var text = _result.Text;

            if (_result.Text.Contains("http://") == false && _result.Text.Contains("https://") == false)
            {
                text = "http://" + _result.Text;
            }

            Launcher.OpenAsync(text);
        }

        /// <summary>
        /// Copies the raw scanned text, not any of the parsed fields, and shows the toast after the
        /// copy has completed.
        /// </summary>
        async void ExecuteCopyCommand()
        {
            await Clipboard.SetTextAsync(_result.Text);
            Toast.Current.ShowToast("Code copied!");
        }

        /// <summary>
        /// Follows the same pattern as the other searches: the product name when a product exists,
        /// otherwise the raw text, placed directly into the query string.
        /// </summary>
        void ExecuteShopeeSearchCommand()
        {
            try
            {
                var text = _product == null ? _result.Text : _product.ProductName;

                Launcher.OpenAsync($"https://shopee.ru/search?keyword={text}");
            }
            catch (Exception ex)
            {
                Toast.Current.ShowToast(ex.Message);
            }
        }

        void ExecuteGoogleSearchCommand()
        {
            try
            {
                var text = _product == null ? _result.Text : _product.ProductName;

                // A product found with a null name puts an empty search term into the URL, because
                // interpolation turns null into an empty string.
                Launcher.OpenAsync($"https://www.google.com/search?q={text}");
            }
            catch (Exception ex)
            {
                Toast.Current.ShowToast(ex.Message);
            }
        }

        void OnYahooSearch()
        {
            try
            {
                var text = _product == null ? _result.Text : _product.ProductName;

                Launcher.OpenAsync($"https://search.yahoo.co.jp/search?p={text}");
            }
            catch (Exception ex)
            {
                Toast.Current.ShowToast(ex.Message);
            }
        }

        void OnAmazonSearch()
        {
            try
            {
                var text = _product == null ? _result.Text : _product.ProductName;

                Launcher.OpenAsync($"https://www.amazon.com/s?k={text}");
            }
            catch (Exception ex)
            {
                Toast.Current.ShowToast(ex.Message);
            }
        }

        void ExecuteYandexSearchCommand()
        {
            try
            {
                var text = _product == null ? _result.Text : _product.ProductName;

                Launcher.OpenAsync($"https://yandex.ru/search/?text={text}");
            }
            catch (Exception ex)
            {
                Toast.Current.ShowToast(ex.Message);
            }
        }

        /// <summary>
        /// Shares the raw scanned text with a fixed title line. The share call's task is not
        /// awaited here.
        /// </summary>
        void ExecuteShareCommand()
        {
            try
            {
                shareService.ShareAsync(_result.Text, "Text from Brightline QR reader:");
            }
            catch (Exception ex)
            {
                Toast.Current.ShowToast(ex.Message);
            }
        }

        /// <summary>
        /// Runs three steps in order: updates a counter in the platform app service, queues the
        /// result for insertion into the database, then navigates back one level.
        /// </summary>
        void ExecuteSaveToHistoryCommand()
        {
            try
            {
                // The service is resolved from the Xamarin.Forms DependencyService each time the
                // command runs.
                var appService = DependencyService.Get<IAppService>();

                appService.AdCountUpdate();

                // The insert task is not awaited, so navigation below starts without waiting for
                // the save to finish.
                Services.DataService.DataService.InsertAsync(_result);

                Shell.Current.GoToAsync("..");
            }
            catch (Exception ex)
            {
                Toast.Current.ShowToast(ex.Message);
            }
        }
    }
}
