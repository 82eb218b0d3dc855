/*
 * Keeps scan history in a local SQLite file under the app's local data folder. It also reads the
 * history sort preference, exports history to CSV and passes purchase restoring on to the billing
 * service. Init must run first, because it opens both connections to the same file. Most members
 * use the synchronous connection, and InsertAsync uses the asynchronous one.
 */
using Plugin.SimpleAudioPlayer;
using QRScaner.Services.DataService.DbModels;
using SQLite;
using QRScaner.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using XamarinAdaptySDK;
using ZXing;

namespace QRScaner.Services.DataService
{
    public static class DataService
    {
        private static readonly Environment.SpecialFolder specialFolder = Environment.SpecialFolder.LocalApplicationData;
        private const string database = "scannerdb.db3";
        private static SQLiteConnection dbConnection;
        private static SQLiteAsyncConnection dbAsyncConnection;

        /// <summary>
        /// CreateTable leaves an existing table as it is. The synchronous call has already created
        /// the table before the async one starts, so its task is not awaited.
        /// </summary>
        public static void Init()
        {
            string databasePath = Path.Combine(
                    Environment.GetFolderPath(specialFolder),
                    database);

            dbConnection = new SQLiteConnection(databasePath);
            dbConnection.CreateTable<HistoryModel>();

            dbAsyncConnection = new SQLiteAsyncConnection(databasePath);
            dbAsyncConnection.CreateTableAsync<HistoryModel>();
        }

        public static void RemoveHistory(HistoryModel model)
        {
            dbConnection.Delete(model);
        }

        public static void UpdateHistoryModel(HistoryModel model)
        {
            dbConnection.Update(model);
        }

        public static void InsertToDb<T>(T model)
        {
            dbConnection.Insert(model);
        }

        /// <summary>
        /// Returns the rows in table order; no sort is applied here.
        /// </summary>
        public static List<HistoryModel> GetQrHistoryItems() => dbConnection.Table<HistoryModel>().ToList();

        /// <summary>Sort index of the history list: 0 oldest, 1 newest, 2 title ascending, 3 title descending.</summary>
        public static int GetQrHistoryOption() => Preferences.Get("HistorySortOption", 1);

        public static void ClearQrHistoryItems() => dbConnection.DeleteAll<HistoryModel>();

        /// <summary>
        /// Unlike the parameterless overload, which empties the whole table, this one deletes only
        /// the given row.
        /// </summary>
        public static void ClearQrHistoryItems(HistoryModel model) => RemoveHistory(model);

        public static void UpdateFavoriteItem(HistoryModel model) => UpdateHistoryModel(model);

        /// <summary>
        /// Saves only the text, the format number and the current local time in ticks. Id comes
        /// from autoincrement, IsFavourites stays false and NameForFavourites stays null.
        /// </summary>
        public static Task InsertAsync(Result result) => dbAsyncConnection.InsertAsync(new HistoryModel
        {
            Content = result.Text,
            CreationDateTicks = DateTime.Now.Ticks,
            CodeFormat = (int)result.BarcodeFormat
        });

        public static Task<string> OnExport(IEnumerable<HistoryModel> items, string fileName = "history")
        {
            // Every field is quoted and inner quotes are doubled, so content say "hi" becomes "say
            // ""hi""". The format is written as the enum name, for example QR_CODE, and null
            // content gives "".
            var lines = items.Select(i => $"\"{i.CreatedTime:yyyy-MM-dd HH:mm:ss}\",\"{(BarcodeFormat)i.CodeFormat}\",\"{i.Content?.Replace("\"", "\"\"")}\"");
            // The header line comes first, and all lines are joined with the platform newline.
            return FileHelper.ExportToCsvAsync(fileName, string.Join(Environment.NewLine, new[] { "Date,Format,Content" }.Concat(lines)));
        }

        public static Task<BillingResult> RestorePurchase() => InAppBillingService.RestorePurchase();
    }
}
