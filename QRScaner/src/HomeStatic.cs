/*
 * Texts of the history, favourites, preview and remove-ads screens that the view models read.
 */
namespace QRScaner
{
    /// <summary>
    /// Every text here is a compile-time constant in English, so these screens show the same words
    /// whatever the device language, unlike the texts read from AppResources.
    /// </summary>
    public static class HomeStatic
    {
        public const string History = "History";
        public const string Favourites = "Favourites";
        public const string Preview = "Preview";
        public const string ClearHistory = "Clear history";
        public const string ClearHistoryMessage = "Delete every saved code?";
        public const string ClearFavouritesMessage = "Delete every favourite code?";
        public const string Clear = "Clear";
        public const string Cancel = "Cancel";
        public const string Export = "Export";
        public const string FileName = "File name";
        public const string Error = "Error";
        /// <summary>
        /// FileNameError30 only states the 30-character limit as text; nothing here enforces it.
        /// </summary>
        public const string FileNameError30 = "The file name is longer than 30 characters";
        public const string FileNameErrorEmpty = "The file name is empty";
        /// <summary>
        /// OK and Ok hold the same text, so either name gives the same button label.
        /// </summary>
        public const string OK = "OK";
        public const string Ok = "OK";
        public const string RestorePurchases = "Restore purchases";
        public const string NotFoundPurchases = "No purchases found";
        public const string FoundPurchases = "Purchases restored";
        public const string FailureTransaction = "The purchase did not go through";
    }
}
