using Plugin.SimpleAudioPlayer;
using QRScaner.Services.DataService.DbModels;
using SQLite;
using System;
using System.IO;
using Xamarin.Essentials;

namespace QRScaner.Services.DataService
{
    public static class DataService
    {
        private static readonly Environment.SpecialFolder specialFolder = Environment.SpecialFolder.LocalApplicationData;
        private const string database = "scannerdb.db3";
        private static SQLiteConnection dbConnection;
        private static SQLiteAsyncConnection dbAsyncConnection;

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
    }
}
