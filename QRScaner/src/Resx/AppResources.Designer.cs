namespace QRScaner.Resx {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Build.Tasks.StronglyTypedResourceBuilder", "15.1.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AppResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QRScaner.Resx.AppResources", typeof(AppResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на No.
        /// </summary>
        internal static string AnswerNo {
             get {
                return ResourceManager.GetString("AnswerNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Yes.
        /// </summary>
        internal static string AnswerYes {
             get {
                return ResourceManager.GetString("AnswerYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на #Scanner #QR #barcode #Scaner #dataMatrix #PDF417 #qax #AZTEC #Nwipe #Сканер #сканерадрес #сканерсайта #считыватель #libscanner.
        /// </summary>
        internal static string AppHashTags {
             get {
                return ResourceManager.GetString("AppHashTags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Scanner.
        /// </summary>
        internal static string AppName {
             get {
                return ResourceManager.GetString("AppName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Pdf417.
        /// </summary>
        internal static string AppPdf {
             get {
                return ResourceManager.GetString("AppPdf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Radios.
        /// </summary>
        internal static string AppRadio {
             get {
                return ResourceManager.GetString("AppRadio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Scanner.
        /// </summary>
        internal static string AppTranscribe {
             get {
                return ResourceManager.GetString("AppTranscribe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Auto open code.
        /// </summary>
        internal static string AutoOpen {
             get {
                return ResourceManager.GetString("AutoOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Open code in default app or link in browser.
        /// </summary>
        internal static string AutoOpenHint {
             get {
                return ResourceManager.GetString("AutoOpenHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Auto save scanned code.
        /// </summary>
        internal static string AutoSave {
             get {
                return ResourceManager.GetString("AutoSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Save code to history.
        /// </summary>
        internal static string AutoSaveHint {
             get {
                return ResourceManager.GetString("AutoSaveHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Barcode scanner.
        /// </summary>
        internal static string BarcodePageTitle {
             get {
                return ResourceManager.GetString("BarcodePageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Search.
        /// </summary>
        internal static string BarcodeSearchPlaceholder {
             get {
                return ResourceManager.GetString("BarcodeSearchPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Scan multiple codes in a batch.
        /// </summary>
        internal static string BatchScan {
             get {
                return ResourceManager.GetString("BatchScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на To return back to scanning multiple codes.
        /// </summary>
        internal static string BatchScanHint {
             get {
                return ResourceManager.GetString("BatchScanHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Purchase Processing....
        /// </summary>
        internal static string BuyProcess {
             get {
                return ResourceManager.GetString("BuyProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Thank you very much for your support..
        /// </summary>
        internal static string BuySuccessMessage {
             get {
                return ResourceManager.GetString("BuySuccessMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Purchase completed successfully.
        /// </summary>
        internal static string BuySuccessTitle {
             get {
                return ResourceManager.GetString("BuySuccessTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Call.
        /// </summary>
        internal static string CallButtonText {
             get {
                return ResourceManager.GetString("CallButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Cancel.
        /// </summary>
        internal static string Cancel {
             get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Removal of all history items.
        /// </summary>
        internal static string CancelShareHistory {
             get {
                return ResourceManager.GetString("CancelShareHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Select the “Business” option if you use the application as part of your work..
        /// </summary>
        internal static string ChangeUsingTypeForBussines {
             get {
                return ResourceManager.GetString("ChangeUsingTypeForBussines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Choose the “Personal” option if you use the application for home and personal or entertainment purposes..
        /// </summary>
        internal static string ChangeUsingTypeForMyself {
             get {
                return ResourceManager.GetString("ChangeUsingTypeForMyself", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Please tell us how you use the application to improve our service according to your needs..
        /// </summary>
        internal static string ChangeUsingTypeScannerSubtitle {
             get {
                return ResourceManager.GetString("ChangeUsingTypeScannerSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на How do you use the QR scanner?.
        /// </summary>
        internal static string ChangeUsingTypeScannerTitle {
             get {
                return ResourceManager.GetString("ChangeUsingTypeScannerTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Clear.
        /// </summary>
        internal static string ClearHistory {
             get {
                return ResourceManager.GetString("ClearHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Copy.
        /// </summary>
        internal static string Copy {
             get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;Country&gt; {0} &lt;/Country&gt;.
        /// </summary>
        internal static string Country {
             get {
                return ResourceManager.GetString("Country", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Create a code.
        /// </summary>
        internal static string CreateCodeButton {
             get {
                return ResourceManager.GetString("CreateCodeButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Data matrix scanner.
        /// </summary>
        internal static string DataMatrixPageTitle {
             get {
                return ResourceManager.GetString("DataMatrixPageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Are you sure you want to delete item?.
        /// </summary>
        internal static string DeleteAreYouSureText {
             get {
                return ResourceManager.GetString("DeleteAreYouSureText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Delete.
        /// </summary>
        internal static string DeleteItemText {
             get {
                return ResourceManager.GetString("DeleteItemText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на No.
        /// </summary>
        internal static string DeleteNo {
             get {
                return ResourceManager.GetString("DeleteNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Yes.
        /// </summary>
        internal static string DeleteYes {
             get {
                return ResourceManager.GetString("DeleteYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 1200px.
        /// </summary>
        internal static string Dimension1200px {
             get {
                return ResourceManager.GetString("Dimension1200px", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 300px.
        /// </summary>
        internal static string Dimension300px {
             get {
                return ResourceManager.GetString("Dimension300px", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 600px.
        /// </summary>
        internal static string Dimension600px {
             get {
                return ResourceManager.GetString("Dimension600px", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Create barcode image....
        /// </summary>
        internal static string DimensionSheetTitle {
             get {
                return ResourceManager.GetString("DimensionSheetTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SVG.
        /// </summary>
        internal static string DimensionSvg {
             get {
                return ResourceManager.GetString("DimensionSvg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на This scan is already in your history..
        /// </summary>
        internal static string DuplicateDetectMessage {
             get {
                return ResourceManager.GetString("DuplicateDetectMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ignore.
        /// </summary>
        internal static string DuplicateIgnoreSubtitle {
             get {
                return ResourceManager.GetString("DuplicateIgnoreSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ignore duplicates.
        /// </summary>
        internal static string DuplicateIgnoreTitle {
             get {
                return ResourceManager.GetString("DuplicateIgnoreTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Notify.
        /// </summary>
        internal static string DuplicateNotifySubtitle {
             get {
                return ResourceManager.GetString("DuplicateNotifySubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Notify duplicates.
        /// </summary>
        internal static string DuplicateNotifyTitle {
             get {
                return ResourceManager.GetString("DuplicateNotifyTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Email.
        /// </summary>
        internal static string EmailButtonText {
             get {
                return ResourceManager.GetString("EmailButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на You currently have no favorites..
        /// </summary>
        internal static string EmptyFavorites {
             get {
                return ResourceManager.GetString("EmptyFavorites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на There is nothing in History yet.  Start scanning to store codes in your History! .
        /// </summary>
        internal static string EmptyHistory {
             get {
                return ResourceManager.GetString("EmptyHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Enter barcode number.
        /// </summary>
        internal static string EnterBarcodePlaceholder {
             get {
                return ResourceManager.GetString("EnterBarcodePlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Barcode.
        /// </summary>
        internal static string EnterBarcodeTitle {
             get {
                return ResourceManager.GetString("EnterBarcodeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Invalid barcode is entered..
        /// </summary>
        internal static string ErrorManualEnterMessage {
             get {
                return ResourceManager.GetString("ErrorManualEnterMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Oops.
        /// </summary>
        internal static string ErrorManualEnterTitle {
             get {
                return ResourceManager.GetString("ErrorManualEnterTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на An error occured while saving, please try again..
        /// </summary>
        internal static string ErrorSaveToGallery {
             get {
                return ResourceManager.GetString("ErrorSaveToGallery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Export to Чесный ЗНАК (считанные коды).
        /// </summary>
        internal static string ExportChesnZnak {
             get {
                return ResourceManager.GetString("ExportChesnZnak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Export to EDO (lite).
        /// </summary>
        internal static string ExportEdoLite {
             get {
                return ResourceManager.GetString("ExportEdoLite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Экспорт доступен только в премиум версии. Приобретите премиум и используйте потрясающие возможности приложения.
        /// </summary>
        internal static string ExportNotBuyPremiumMessage {
             get {
                return ResourceManager.GetString("ExportNotBuyPremiumMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Export to EDO (CSV).
        /// </summary>
        internal static string ExportToCSV {
             get {
                return ResourceManager.GetString("ExportToCSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Favorites.
        /// </summary>
        internal static string Favorites {
             get {
                return ResourceManager.GetString("Favorites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на File name.
        /// </summary>
        internal static string FileNameMessage {
             get {
                return ResourceManager.GetString("FileNameMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Free then.
        /// </summary>
        internal static string FreeThenText {
             get {
                return ResourceManager.GetString("FreeThenText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Free Trial.
        /// </summary>
        internal static string FreeTrialText {
             get {
                return ResourceManager.GetString("FreeTrialText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Generate.
        /// </summary>
        internal static string Gen_button {
             get {
                return ResourceManager.GetString("Gen_button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Your code will be here.
        /// </summary>
        internal static string Gen_placeholder {
             get {
                return ResourceManager.GetString("Gen_placeholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Hardware scan buttons.
        /// </summary>
        internal static string HardScanSettings {
             get {
                return ResourceManager.GetString("HardScanSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Allow using hardware buttons (scan buttons) to start scanner..
        /// </summary>
        internal static string HardScanSettingsDetail {
             get {
                return ResourceManager.GetString("HardScanSettingsDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Other codes.
        /// </summary>
        internal static string HeaderOtherCode {
             get {
                return ResourceManager.GetString("HeaderOtherCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на QR codes.
        /// </summary>
        internal static string HeaderQR {
             get {
                return ResourceManager.GetString("HeaderQR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Invalid Url.
        /// </summary>
        internal static string History_InvalidUrl {
             get {
                return ResourceManager.GetString("History_InvalidUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Close.
        /// </summary>
        internal static string History_InvalidUrlOK {
             get {
                return ResourceManager.GetString("History_InvalidUrlOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Link is not valid. You can not open it in browser.
        /// </summary>
        internal static string History_InvalidUrlText {
             get {
                return ResourceManager.GetString("History_InvalidUrlText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на History.
        /// </summary>
        internal static string History_menu {
             get {
                return ResourceManager.GetString("History_menu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Open in browser.
        /// </summary>
        internal static string History_OpnBrw {
             get {
                return ResourceManager.GetString("History_OpnBrw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Open link.
        /// </summary>
        internal static string History_OpnLink {
             get {
                return ResourceManager.GetString("History_OpnLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Cancel.
        /// </summary>
        internal static string History_OpnLinkNo {
             get {
                return ResourceManager.GetString("History_OpnLinkNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на This link will open in browser.
        /// </summary>
        internal static string History_OpnLinkYes {
             get {
                return ResourceManager.GetString("History_OpnLinkYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на History.
        /// </summary>
        internal static string History_pagename {
             get {
                return ResourceManager.GetString("History_pagename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Remove.
        /// </summary>
        internal static string History_Remove {
             get {
                return ResourceManager.GetString("History_Remove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Cancel.
        /// </summary>
        internal static string History_RemoveNo {
             get {
                return ResourceManager.GetString("History_RemoveNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Item will be removed from history!.
        /// </summary>
        internal static string History_RemoveText {
             get {
                return ResourceManager.GetString("History_RemoveText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Remove.
        /// </summary>
        internal static string History_RemoveYes {
             get {
                return ResourceManager.GetString("History_RemoveYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Share.
        /// </summary>
        internal static string History_Share {
             get {
                return ResourceManager.GetString("History_Share", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Search in history.
        /// </summary>
        internal static string HistorySearchPlaceholder {
             get {
                return ResourceManager.GetString("HistorySearchPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на How does it work?.
        /// </summary>
        internal static string HowTrialWorks {
             get {
                return ResourceManager.GetString("HowTrialWorks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Install Diary app.
        /// </summary>
        internal static string InstallDiaryTitle {
             get {
                return ResourceManager.GetString("InstallDiaryTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Install IPTV app.
        /// </summary>
        internal static string InstallIPTVTitle {
             get {
                return ResourceManager.GetString("InstallIPTVTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Install New Year 2025 app.
        /// </summary>
        internal static string InstallNewYearTitle {
             get {
                return ResourceManager.GetString("InstallNewYearTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Install Радио Воздуха app.
        /// </summary>
        internal static string InstallRadioTitle {
             get {
                return ResourceManager.GetString("InstallRadioTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Install voice notes app.
        /// </summary>
        internal static string InstallVoiceNotes {
             get {
                return ResourceManager.GetString("InstallVoiceNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Install wallpapers.
        /// </summary>
        internal static string InstallWallpaperTitle {
             get {
                return ResourceManager.GetString("InstallWallpaperTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Create bar code.
        /// </summary>
        internal static string ItemBarcode {
             get {
                return ResourceManager.GetString("ItemBarcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Create data matrix code.
        /// </summary>
        internal static string ItemDataMatrix {
             get {
                return ResourceManager.GetString("ItemDataMatrix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Create PDF417 code.
        /// </summary>
        internal static string ItemPDF417 {
             get {
                return ResourceManager.GetString("ItemPDF417", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Create call code.
        /// </summary>
        internal static string ItemQrCall {
             get {
                return ResourceManager.GetString("ItemQrCall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Create clipboard code.
        /// </summary>
        internal static string ItemQrClipboard {
             get {
                return ResourceManager.GetString("ItemQrClipboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Create E-mail code.
        /// </summary>
        internal static string ItemQrEmail {
             get {
                return ResourceManager.GetString("ItemQrEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Create link code.
        /// </summary>
        internal static string ItemQrLink {
             get {
                return ResourceManager.GetString("ItemQrLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Create SMS code.
        /// </summary>
        internal static string ItemQrSms {
             get {
                return ResourceManager.GetString("ItemQrSms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Create Telegram code.
        /// </summary>
        internal static string ItemQrTelegram {
             get {
                return ResourceManager.GetString("ItemQrTelegram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Create text code.
        /// </summary>
        internal static string ItemQrText {
             get {
                return ResourceManager.GetString("ItemQrText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Create TikTok code.
        /// </summary>
        internal static string ItemQrTikTok {
             get {
                return ResourceManager.GetString("ItemQrTikTok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Create Viber code.
        /// </summary>
        internal static string ItemQrViber {
             get {
                return ResourceManager.GetString("ItemQrViber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Create WhatsApp code.
        /// </summary>
        internal static string ItemQrWhatsApp {
             get {
                return ResourceManager.GetString("ItemQrWhatsApp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Close.
        /// </summary>
        internal static string ModalClose {
             get {
                return ResourceManager.GetString("ModalClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Month.
        /// </summary>
        internal static string Month {
             get {
                return ResourceManager.GetString("Month", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Created.
        /// </summary>
        internal static string Mycodes_menu {
             get {
                return ResourceManager.GetString("Mycodes_menu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Created.
        /// </summary>
        internal static string Mycodes_pagename {
             get {
                return ResourceManager.GetString("Mycodes_pagename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Barcode is not found in catalogue!.
        /// </summary>
        internal static string NoCodeFound {
             get {
                return ResourceManager.GetString("NoCodeFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на OK.
        /// </summary>
        internal static string OK {
             get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Code was copied to your clibboard!.
        /// </summary>
        internal static string OKText {
             get {
                return ResourceManager.GetString("OKText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Open in browser.
        /// </summary>
        internal static string Open_in_browser {
             get {
                return ResourceManager.GetString("Open_in_browser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PDF417 scanner.
        /// </summary>
        internal static string PDF417PageTitle {
             get {
                return ResourceManager.GetString("PDF417PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Selected image does not support in Scanner. Please try with another image...
        /// </summary>
        internal static string PhotoNoSupp {
             get {
                return ResourceManager.GetString("PhotoNoSupp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на You haven&apos;t granted permissions to load an image. Please go to the system settings and grant them..
        /// </summary>
        internal static string PhotoNotPermissionMessage {
             get {
                return ResourceManager.GetString("PhotoNotPermissionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Permissions not granted.
        /// </summary>
        internal static string PhotoNotPermissionTitle {
             get {
                return ResourceManager.GetString("PhotoNotPermissionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на This feature is a premium.
        /// </summary>
        internal static string PremiumFeatureMessage {
             get {
                return ResourceManager.GetString("PremiumFeatureMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Opps.
        /// </summary>
        internal static string PremiumFeatureTitle {
             get {
                return ResourceManager.GetString("PremiumFeatureTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Premium until: {0}.
        /// </summary>
        internal static string PremiumUntil {
             get {
                return ResourceManager.GetString("PremiumUntil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Permission is not granted..
        /// </summary>
        internal static string PreNotGranr {
             get {
                return ResourceManager.GetString("PreNotGranr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Privacy policy.
        /// </summary>
        internal static string PrivacyPolicy {
             get {
                return ResourceManager.GetString("PrivacyPolicy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку со ссылкой на политику конфиденциальности.
        /// </summary>
        internal static string PrivacyPolicyLink {
             get {
                return ResourceManager.GetString("PrivacyPolicyLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на E-mail.
        /// </summary>
        internal static string QrEmailLabel {
             get {
                return ResourceManager.GetString("QrEmailLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Message.
        /// </summary>
        internal static string QrEmailMessageLabel {
             get {
                return ResourceManager.GetString("QrEmailMessageLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Email body text.
        /// </summary>
        internal static string QrEmailMessagePlaceholder {
             get {
                return ResourceManager.GetString("QrEmailMessagePlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на the user@example.com.
        /// </summary>
        internal static string QrEmailPlaceholder {
             get {
                return ResourceManager.GetString("QrEmailPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Subject.
        /// </summary>
        internal static string QrEmailSubjectLabel {
             get {
                return ResourceManager.GetString("QrEmailSubjectLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Email message subject.
        /// </summary>
        internal static string QrEmailSubjectPlaceholder {
             get {
                return ResourceManager.GetString("QrEmailSubjectPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Link.
        /// </summary>
        internal static string QrLinkLabel {
             get {
                return ResourceManager.GetString("QrLinkLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на https://www.example.com.
        /// </summary>
        internal static string QrLinkPlaceholder {
             get {
                return ResourceManager.GetString("QrLinkPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на QR code generator.
        /// </summary>
        internal static string QrPageTitle {
             get {
                return ResourceManager.GetString("QrPageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Phone.
        /// </summary>
        internal static string QrPhoneLabel {
             get {
                return ResourceManager.GetString("QrPhoneLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Phone number.
        /// </summary>
        internal static string QrPhonePlaceholder {
             get {
                return ResourceManager.GetString("QrPhonePlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Message.
        /// </summary>
        internal static string QrSmsLabel {
             get {
                return ResourceManager.GetString("QrSmsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SMS message.
        /// </summary>
        internal static string QrSmsPlaceholder {
             get {
                return ResourceManager.GetString("QrSmsPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Text.
        /// </summary>
        internal static string QrTextLabel {
             get {
                return ResourceManager.GetString("QrTextLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Text.
        /// </summary>
        internal static string QrTextPlaceholder {
             get {
                return ResourceManager.GetString("QrTextPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Do you like the app?.
        /// </summary>
        internal static string RateAppTitleDialog {
             get {
                return ResourceManager.GetString("RateAppTitleDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Activate premium and remove all ads.
        /// </summary>
        internal static string RemoveAds {
             get {
                return ResourceManager.GetString("RemoveAds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Get premium and remove all ads.
        /// </summary>
        internal static string RemoveAdsOnScanner {
             get {
                return ResourceManager.GetString("RemoveAdsOnScanner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Cancel.
        /// </summary>
        internal static string ReviewCancel {
             get {
                return ResourceManager.GetString("ReviewCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Say what you like so we can make the application better!.
        /// </summary>
        internal static string ReviewMessage {
             get {
                return ResourceManager.GetString("ReviewMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Rate the app.
        /// </summary>
        internal static string ReviewOk {
             get {
                return ResourceManager.GetString("ReviewOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Rate our app!.
        /// </summary>
        internal static string ReviewTitle {
             get {
                return ResourceManager.GetString("ReviewTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Save To History.
        /// </summary>
        internal static string Save_to_history {
             get {
                return ResourceManager.GetString("Save_to_history", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Save to.
        /// </summary>
        internal static string SaveTo {
             get {
                return ResourceManager.GetString("SaveTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Save to gallery.
        /// </summary>
        internal static string SaveToGallery {
             get {
                return ResourceManager.GetString("SaveToGallery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Save to history.
        /// </summary>
        internal static string SaveToHistory {
             get {
                return ResourceManager.GetString("SaveToHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Scan from gallery.
        /// </summary>
        internal static string Scaner_ScaningImg {
             get {
                return ResourceManager.GetString("Scaner_ScaningImg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Scan from image.
        /// </summary>
        internal static string Scaner_ScaningImgOk {
             get {
                return ResourceManager.GetString("Scaner_ScaningImgOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Scan results:.
        /// </summary>
        internal static string Scanned_Code {
             get {
                return ResourceManager.GetString("Scanned_Code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на &lt;ScannedAlertText&gt; {0: dd. MMMM. yyyy. HH: mm; } - {1} &lt;/ScannedAlertText&gt;.
        /// </summary>
        internal static string ScannedAlertText {
             get {
                return ResourceManager.GetString("ScannedAlertText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Code.
        /// </summary>
        internal static string ScannedCode {
             get {
                return ResourceManager.GetString("ScannedCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Scanner.
        /// </summary>
        internal static string Scanner_menu {
             get {
                return ResourceManager.GetString("Scanner_menu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Scanner.
        /// </summary>
        internal static string Scanner_pagename {
             get {
                return ResourceManager.GetString("Scanner_pagename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Scan result:.
        /// </summary>
        internal static string ScanResultText {
             get {
                return ResourceManager.GetString("ScanResultText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на QR code scanner settings.
        /// </summary>
        internal static string ScanSettingTitle {
             get {
                return ResourceManager.GetString("ScanSettingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Google.
        /// </summary>
        internal static string Search_on_Google {
             get {
                return ResourceManager.GetString("Search_on_Google", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на AliExpress.
        /// </summary>
        internal static string SearchAliExpress {
             get {
                return ResourceManager.GetString("SearchAliExpress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Amazon.
        /// </summary>
        internal static string SearchOnAmazon {
             get {
                return ResourceManager.GetString("SearchOnAmazon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Search on Shopee.
        /// </summary>
        internal static string SearchOnShopee {
             get {
                return ResourceManager.GetString("SearchOnShopee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Yahoo.
        /// </summary>
        internal static string SearchOnYahoo {
             get {
                return ResourceManager.GetString("SearchOnYahoo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ozon.
        /// </summary>
        internal static string SearchOzon {
             get {
                return ResourceManager.GetString("SearchOzon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Yandex.
        /// </summary>
        internal static string SearchYandex {
             get {
                return ResourceManager.GetString("SearchYandex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Yandex Market.
        /// </summary>
        internal static string SearchYandexMarket {
             get {
                return ResourceManager.GetString("SearchYandexMarket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Settings.
        /// </summary>
        internal static string Settings_menu {
             get {
                return ResourceManager.GetString("Settings_menu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Settings.
        /// </summary>
        internal static string Settings_pagename {
             get {
                return ResourceManager.GetString("Settings_pagename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Check out our other great apps:.
        /// </summary>
        internal static string SettingsApps {
             get {
                return ResourceManager.GetString("SettingsApps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на General.
        /// </summary>
        internal static string SettingsGeneral {
             get {
                return ResourceManager.GetString("SettingsGeneral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Share.
        /// </summary>
        internal static string SettingsShare {
             get {
                return ResourceManager.GetString("SettingsShare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Sound.
        /// </summary>
        internal static string SettingsSound {
             get {
                return ResourceManager.GetString("SettingsSound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Terms of use.
        /// </summary>
        internal static string SettingsTermsOfuse {
             get {
                return ResourceManager.GetString("SettingsTermsOfuse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Vibrate.
        /// </summary>
        internal static string SettingsVibrate {
             get {
                return ResourceManager.GetString("SettingsVibrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Check out the published items on {0}
        ///: {1}.
        /// </summary>
        internal static string Share_code {
             get {
                return ResourceManager.GetString("Share_code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Share QR code scanner.
        /// </summary>
        internal static string ShareViaText {
             get {
                return ResourceManager.GetString("ShareViaText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SMS.
        /// </summary>
        internal static string SmsButtonText {
             get {
                return ResourceManager.GetString("SmsButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Turn on sound when code is scanned or created successfully.
        /// </summary>
        internal static string SoundHint {
             get {
                return ResourceManager.GetString("SoundHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Continue.
        /// </summary>
        internal static string SubscribePageButton {
             get {
                return ResourceManager.GetString("SubscribePageButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Subscription can be called off at any time in iTunes. Before subscription ends you will be aksed to confirm whether you are going to use this subscription till the period expires. For details, please see Terms &amp; Privacy..
        /// </summary>
        internal static string SubscribePageCancel {
             get {
                return ResourceManager.GetString("SubscribePageCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Subscription can be called off at any time in Google Play. Before subscription ends you will be aksed to confirm whether you are going to use this subscription till the period expires. For details, please see Terms &amp; Privacy..
        /// </summary>
        internal static string SubscribePageCancelAndroid {
             get {
                return ResourceManager.GetString("SubscribePageCancelAndroid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Monthly subscription.
        /// </summary>
        internal static string SubscribePageMonth {
             get {
                return ResourceManager.GetString("SubscribePageMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Restore {0}.
        /// </summary>
        internal static string SubscribePageRestore {
             get {
                return ResourceManager.GetString("SubscribePageRestore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Now all available items but without ads, optimized and android compatible..
        /// </summary>
        internal static string SubscribePageSubtitle {
             get {
                return ResourceManager.GetString("SubscribePageSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Premium version.
        /// </summary>
        internal static string SubscribePageTitle {
             get {
                return ResourceManager.GetString("SubscribePageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Weekly subscription.
        /// </summary>
        internal static string SubscribePageWeek {
             get {
                return ResourceManager.GetString("SubscribePageWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Yearly subscription.
        /// </summary>
        internal static string SubscribePageYear {
             get {
                return ResourceManager.GetString("SubscribePageYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на App doesn&apos;t contain any advertising.
        /// </summary>
        internal static string SubscritionFeatures1 {
             get {
                return ResourceManager.GetString("SubscritionFeatures1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Adds the note about duplicate scanned codes.
        /// </summary>
        internal static string SubscritionFeatures2 {
             get {
                return ResourceManager.GetString("SubscritionFeatures2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на You can see complete information about codes from catalog..
        /// </summary>
        internal static string SubscritionFeatures3 {
             get {
                return ResourceManager.GetString("SubscritionFeatures3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на All new app features that will be added in the future..
        /// </summary>
        internal static string SubscritionFeatures4 {
             get {
                return ResourceManager.GetString("SubscritionFeatures4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Code is successfully saved to gallery!.
        /// </summary>
        internal static string SuccessSaveToGallery {
             get {
                return ResourceManager.GetString("SuccessSaveToGallery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Later.
        /// </summary>
        internal static string SurvayLater {
             get {
                return ResourceManager.GetString("SurvayLater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку со ссылкой на опрос.
        /// </summary>
        internal static string SurvayLink {
             get {
                return ResourceManager.GetString("SurvayLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на How do youl like the app?.
        /// </summary>
        internal static string SurvayMessage {
             get {
                return ResourceManager.GetString("SurvayMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Do you have a few seconds?.
        /// </summary>
        internal static string SurvayTitle {
             get {
                return ResourceManager.GetString("SurvayTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Telegram name.
        /// </summary>
        internal static string TelegramNameLabel {
             get {
                return ResourceManager.GetString("TelegramNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на username.
        /// </summary>
        internal static string TelegramNamePlaceholder {
             get {
                return ResourceManager.GetString("TelegramNamePlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Terms of use.
        /// </summary>
        internal static string TermsOfuse {
             get {
                return ResourceManager.GetString("TermsOfuse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку со ссылкой на условия использования.
        /// </summary>
        internal static string TermsOfUseLink {
             get {
                return ResourceManager.GetString("TermsOfUseLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Text copied to clipboard.
        /// </summary>
        internal static string TextCopiedText {
             get {
                return ResourceManager.GetString("TextCopiedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Tiktok user name.
        /// </summary>
        internal static string TikTokNameLabel {
             get {
                return ResourceManager.GetString("TikTokNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на username.
        /// </summary>
        internal static string TikTokNamePlaceholder {
             get {
                return ResourceManager.GetString("TikTokNamePlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Tools.
        /// </summary>
        internal static string Tools_pagename {
             get {
                return ResourceManager.GetString("Tools_pagename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Code by country.
        /// </summary>
        internal static string ToolsBarcodeByCountry {
             get {
                return ResourceManager.GetString("ToolsBarcodeByCountry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на You have 2 days left of trial period. Thank you for trying our application! .
        /// </summary>
        internal static string Trial2Day {
             get {
                return ResourceManager.GetString("Trial2Day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на In 2 days auto subscription will charge you.
        /// </summary>
        internal static string Trial2DayDescription {
             get {
                return ResourceManager.GetString("Trial2DayDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на You have 3 days left of trial period. Thank you for trying our application!  .
        /// </summary>
        internal static string Trial3Day {
             get {
                return ResourceManager.GetString("Trial3Day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на In 3 days auto subscription will charge you..
        /// </summary>
        internal static string Trial3DayDescription {
             get {
                return ResourceManager.GetString("Trial3DayDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Trial version is going to expired.
        /// </summary>
        internal static string TrialEndNotification {
             get {
                return ResourceManager.GetString("TrialEndNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Yes, you have been given a 3 day trial!.
        /// </summary>
        internal static string TrialToday {
             get {
                return ResourceManager.GetString("TrialToday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на You get full access to our app during the trial period, cancel any time!.
        /// </summary>
        internal static string TrialTodayDescription {
             get {
                return ResourceManager.GetString("TrialTodayDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Unknown country.
        /// </summary>
        internal static string UnknownCountry {
             get {
                return ResourceManager.GetString("UnknownCountry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на От Приложения- Если Вы обнаружили неточности в рейтингах, обнаружили несоответствия, или у вас есть предложения о том как нам улучшить приложение, то могли бы Вы заполнить эту форму обратной связи, в любом случае о вес будет рассмотрен, обещаем что исправим в ближайшее время новой версии. Спасибо!.
        /// </summary>
        internal static string UserDialog {
             get {
                return ResourceManager.GetString("UserDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Contact address.
        /// </summary>
        internal static string VCardViewAddress {
             get {
                return ResourceManager.GetString("VCardViewAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Email.
        /// </summary>
        internal static string VCardViewEmail {
             get {
                return ResourceManager.GetString("VCardViewEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Fax.
        /// </summary>
        internal static string VCardViewFax {
             get {
                return ResourceManager.GetString("VCardViewFax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на First name.
        /// </summary>
        internal static string VCardViewFirstName {
             get {
                return ResourceManager.GetString("VCardViewFirstName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Job title.
        /// </summary>
        internal static string VCardViewJobTitle {
             get {
                return ResourceManager.GetString("VCardViewJobTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Last name.
        /// </summary>
        internal static string VCardViewLastName {
             get {
                return ResourceManager.GetString("VCardViewLastName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Organization.
        /// </summary>
        internal static string VCardViewOrganization {
             get {
                return ResourceManager.GetString("VCardViewOrganization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Phone.
        /// </summary>
        internal static string VCardViewPhone {
             get {
                return ResourceManager.GetString("VCardViewPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Website.
        /// </summary>
        internal static string VCardViewWebsite {
             get {
                return ResourceManager.GetString("VCardViewWebsite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Viber phone number.
        /// </summary>
        internal static string ViberPhoneLabel {
             get {
                return ResourceManager.GetString("ViberPhoneLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на phone number.
        /// </summary>
        internal static string ViberPhonePlaceholder {
             get {
                return ResourceManager.GetString("ViberPhonePlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на To notify with vibration after successful scanning.
        /// </summary>
        internal static string VibrateHint {
             get {
                return ResourceManager.GetString("VibrateHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Week.
        /// </summary>
        internal static string Week {
             get {
                return ResourceManager.GetString("Week", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Continue.
        /// </summary>
        internal static string WelcomePageButton1 {
             get {
                return ResourceManager.GetString("WelcomePageButton1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Continue.
        /// </summary>
        internal static string WelcomePageButton2 {
             get {
                return ResourceManager.GetString("WelcomePageButton2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Continue.
        /// </summary>
        internal static string WelcomePageButton3 {
             get {
                return ResourceManager.GetString("WelcomePageButton3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Proceed to scanning.
        /// </summary>
        internal static string WelcomePageButton4 {
             get {
                return ResourceManager.GetString("WelcomePageButton4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Create bar codes and QR codes for yourself and your friends.
        /// </summary>
        internal static string WelcomePageMessage1 {
             get {
                return ResourceManager.GetString("WelcomePageMessage1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Scan and decode codes, automatically search additional information about products and companies codes in the catalog.
        /// </summary>
        internal static string WelcomePageMessage2 {
             get {
                return ResourceManager.GetString("WelcomePageMessage2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Scan codes with photos from the gallery.
        /// </summary>
        internal static string WelcomePageMessage3 {
             get {
                return ResourceManager.GetString("WelcomePageMessage3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Check scan history, and open links in the browser.
        /// </summary>
        internal static string WelcomePageMessage4 {
             get {
                return ResourceManager.GetString("WelcomePageMessage4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Generate any codes.
        /// </summary>
        internal static string WelcomePageTitle1 {
             get {
                return ResourceManager.GetString("WelcomePageTitle1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Fast code recognition.
        /// </summary>
        internal static string WelcomePageTitle2 {
             get {
                return ResourceManager.GetString("WelcomePageTitle2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на From the gallery.
        /// </summary>
        internal static string WelcomePageTitle3 {
             get {
                return ResourceManager.GetString("WelcomePageTitle3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на History.
        /// </summary>
        internal static string WelcomePageTitle4 {
             get {
                return ResourceManager.GetString("WelcomePageTitle4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на WhatsApp phone number.
        /// </summary>
        internal static string WhatsAppPhoneLabel {
             get {
                return ResourceManager.GetString("WhatsAppPhoneLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на phone number.
        /// </summary>
        internal static string WhatsAppPhonePlaceholder {
             get {
                return ResourceManager.GetString("WhatsAppPhonePlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Connecting with Wifi.
        /// </summary>
        internal static string WifiConnect {
             get {
                return ResourceManager.GetString("WifiConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Copy Name.
        /// </summary>
        internal static string WifiCopyNetwork {
             get {
                return ResourceManager.GetString("WifiCopyNetwork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Copy Password.
        /// </summary>
        internal static string WifiCopyPassword {
             get {
                return ResourceManager.GetString("WifiCopyPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Hidden network.
        /// </summary>
        internal static string WifiNetworkIsHidden {
             get {
                return ResourceManager.GetString("WifiNetworkIsHidden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Network.
        /// </summary>
        internal static string WifiNetworkName {
             get {
                return ResourceManager.GetString("WifiNetworkName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Password.
        /// </summary>
        internal static string WifiNetworkPassword {
             get {
                return ResourceManager.GetString("WifiNetworkPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Authentication type.
        /// </summary>
        internal static string WifiNetworkSecurityType {
             get {
                return ResourceManager.GetString("WifiNetworkSecurityType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на open(without password).
        /// </summary>
        internal static string WifiNoProtect {
             get {
                return ResourceManager.GetString("WifiNoProtect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Write to support.
        /// </summary>
        internal static string WriteToSupport {
             get {
                return ResourceManager.GetString("WriteToSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Year.
        /// </summary>
        internal static string Year {
             get {
                return ResourceManager.GetString("Year", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Yes.
        /// </summary>
        internal static string Yes {
             get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
            internal static string ActionSheetBtnCancel {
            get {
                return ResourceManager.GetString("ActionSheetBtnCancel", resourceCulture);
            }
        }

        internal static string ActionSheetFirstBtn {
            get {
                return ResourceManager.GetString("ActionSheetFirstBtn", resourceCulture);
            }
        }

        internal static string ActionSheetSecondBtn {
            get {
                return ResourceManager.GetString("ActionSheetSecondBtn", resourceCulture);
            }
        }

        internal static string ActionSheetTitle {
            get {
                return ResourceManager.GetString("ActionSheetTitle", resourceCulture);
            }
        }

        internal static string AllowNotification {
            get {
                return ResourceManager.GetString("AllowNotification", resourceCulture);
            }
        }

        internal static string AllowReview {
            get {
                return ResourceManager.GetString("AllowReview", resourceCulture);
            }
        }

        internal static string ConfirmHistoryBtn {
            get {
                return ResourceManager.GetString("ConfirmHistoryBtn", resourceCulture);
            }
        }

        internal static string CreateScanPopup {
            get {
                return ResourceManager.GetString("CreateScanPopup", resourceCulture);
            }
        }

        internal static string EnterEmail {
            get {
                return ResourceManager.GetString("EnterEmail", resourceCulture);
            }
        }

        internal static string EnterPhone {
            get {
                return ResourceManager.GetString("EnterPhone", resourceCulture);
            }
        }

        internal static string EnterTelegram {
            get {
                return ResourceManager.GetString("EnterTelegram", resourceCulture);
            }
        }

        internal static string EnterTiktok {
            get {
                return ResourceManager.GetString("EnterTiktok", resourceCulture);
            }
        }

        internal static string ErrorApp {
            get {
                return ResourceManager.GetString("ErrorApp", resourceCulture);
            }
        }

        internal static string FeedbackActionSheet {
            get {
                return ResourceManager.GetString("FeedbackActionSheet", resourceCulture);
            }
        }

        internal static string FeedbackActionSheetLIke {
            get {
                return ResourceManager.GetString("FeedbackActionSheetLIke", resourceCulture);
            }
        }

        internal static string FeedbackActionSheetNotLIke {
            get {
                return ResourceManager.GetString("FeedbackActionSheetNotLIke", resourceCulture);
            }
        }

        internal static string FeedbackEmail {
            get {
                return ResourceManager.GetString("FeedbackEmail", resourceCulture);
            }
        }

        internal static string FeedbackEmailText {
            get {
                return ResourceManager.GetString("FeedbackEmailText", resourceCulture);
            }
        }

        internal static string FeedbackNotBtn {
            get {
                return ResourceManager.GetString("FeedbackNotBtn", resourceCulture);
            }
        }

        internal static string FeedbackOkBtn {
            get {
                return ResourceManager.GetString("FeedbackOkBtn", resourceCulture);
            }
        }

        internal static string FeedbackSubTitle {
            get {
                return ResourceManager.GetString("FeedbackSubTitle", resourceCulture);
            }
        }

        internal static string FeedbackTitle {
            get {
                return ResourceManager.GetString("FeedbackTitle", resourceCulture);
            }
        }

        internal static string HintTextContainer {
            get {
                return ResourceManager.GetString("HintTextContainer", resourceCulture);
            }
        }

        internal static string MailAddress {
            get {
                return ResourceManager.GetString("MailAddress", resourceCulture);
            }
        }

        internal static string MailMessage {
            get {
                return ResourceManager.GetString("MailMessage", resourceCulture);
            }
        }

        internal static string MailSubject {
            get {
                return ResourceManager.GetString("MailSubject", resourceCulture);
            }
        }

        internal static string MessageCancel {
            get {
                return ResourceManager.GetString("MessageCancel", resourceCulture);
            }
        }

        internal static string MessageOk {
            get {
                return ResourceManager.GetString("MessageOk", resourceCulture);
            }
        }

        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }

        internal static string Notifications {
            get {
                return ResourceManager.GetString("Notifications", resourceCulture);
            }
        }

        internal static string ProvideCreateScan {
            get {
                return ResourceManager.GetString("ProvideCreateScan", resourceCulture);
            }
        }

        internal static string Review {
            get {
                return ResourceManager.GetString("Review", resourceCulture);
            }
        }

        internal static string ScanInHistiryBody {
            get {
                return ResourceManager.GetString("ScanInHistiryBody", resourceCulture);
            }
        }

        internal static string ScanInHistiryCreateSubTitle {
            get {
                return ResourceManager.GetString("ScanInHistiryCreateSubTitle", resourceCulture);
            }
        }

        internal static string ShareTitle {
            get {
                return ResourceManager.GetString("ShareTitle", resourceCulture);
            }
        }
            internal static string Code_By_Country {
            get {
                return ResourceManager.GetString("Code_By_Country", resourceCulture);
            }
        }

        internal static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
    }
}
