/*
 * Exercises the History and Favourites pages of the one app that TestApp.Start keeps, using rows
 * inserted straight into the history store. The first test takes one list through search, sort,
 * CSV export, removal and confirmed clearing. The second marks an entry as a favourite from its
 * preview, then clears favourites without touching other rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using QRScaner.Helpers;
using QRScaner.Services.DataService;
using QRScaner.Services.DataService.DbModels;
using QRScaner.ViewModels;
using QRScaner.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace QRScaner.Tests
{
    public class HistoryTests
    {
        /// <summary>
        /// Back-dates the creation time by daysAgo so the sort order is known in advance, and
        /// returns the model so its Id can be checked later.
        /// </summary>
        static HistoryModel Add(string content, int daysAgo)
        {
            var model = new HistoryModel { Content = content, CreationDateTicks = DateTime.Now.AddDays(-daysAgo).Ticks, CodeFormat = (int)ZXing.BarcodeFormat.QR_CODE };
            DataService.InsertToDb(model);
            return model;
        }

        [Fact]
        public void HistoryIsFilteredSortedExportedRemovedAndCleared()
        {
            TestApp.Start();
            // Starts from an empty history, because every test in the run shares the one store.
            DataService.ClearQrHistoryItems();
            var old = Add("Apple pie", 3);
            Add("apple juice", 1);
            Add("Banana", 2);
            TestApp.Tab<Scaner>();
            var page = TestApp.Tab<QRScaner.History>();
            var history = (HistoryViewModel)page.BindingContext;
            // The default order is newest first: apple juice is 1 day old, Banana 2 and Apple pie
            // 3.
            Assert.Equal(new[] { "apple juice", "Banana", "Apple pie" }, history.HistoryItems.Select(i => i.Content));

            var search = ((StackLayout)page.Content).Children.OfType<SearchBar>().Single();
            search.Text = "APPLE";
            ((ISearchBarController)search).OnSearchButtonPressed();
            // The search ignores case: "APPLE" keeps both apple rows and drops Banana, still
            // newest first.
            Assert.Equal(new[] { "apple juice", "Apple pie" }, history.HistoryItems.Select(i => i.Content));
            Preferences.Set("HistorySortOption", 0);
            search.Text = "";
            ((ISearchBarController)search).OnSearchButtonPressed();
            // With sort option 0 and an empty query, the full list comes back oldest first.
            Assert.Equal(new[] { "Apple pie", "Banana", "apple juice" }, history.HistoryItems.Select(i => i.Content));

            Forms.PromptAnswer = "scans";
            ((IMenuItemController)page.ToolbarItems[0]).Activate();
            var csv = Path.Combine(FileHelper.MyDocumentsPath, "scans.csv");
            // Export runs in the background, so the test polls for up to 5 seconds until the file
            // has four lines, a header plus the three rows.
            Assert.True(SpinWait.SpinUntil(() => File.Exists(csv) && File.ReadAllLines(csv).Length == 4, 5000));
            // Line index 2 is the second data row, Banana, which matches the oldest-first order
            // set above.
            Assert.EndsWith(",\"QR_CODE\",\"Banana\"", File.ReadAllLines(csv)[2]);

            // Under oldest-first order, item 0 is Apple pie, the row held in old.
            history.RemoveCommand.Execute(history.HistoryItems[0]);
            Assert.DoesNotContain(DataService.GetQrHistoryItems(), i => i.Id == old.Id);
            Forms.AlertAnswer = false;
            ((IMenuItemController)page.ToolbarItems[1]).Activate();
            // Declining the confirmation leaves both remaining rows in place.
            Assert.Equal(2, DataService.GetQrHistoryItems().Count);
            Forms.AlertAnswer = true;
            ((IMenuItemController)page.ToolbarItems[1]).Activate();
            Assert.Empty(DataService.GetQrHistoryItems());
            Assert.Empty(history.HistoryItems);
            Forms.AlertAnswer = false;
            // Puts the sort option back to 1, so later tests on the shared app start from that
            // value.
            Preferences.Set("HistorySortOption", 1);
        }

        [Fact]
        public void EntryMarkedInItsPreviewIsAFavourite()
        {
            TestApp.Start();
            var entry = Add("Favourite code", 0);
            var plain = Add("Plain code", 0);
            // Toggling the preview's single switch is what marks the entry as a favourite.
            var preview = new PreviewCodePage(entry);
            ((Xamarin.Forms.StackLayout)preview.Content).Children.OfType<Xamarin.Forms.Switch>().Single().IsToggled = true;

            var page = new FavouritesPage();
            page.SendAppearing();
            var favourites = (FavouritesViewModel)page.BindingContext;
            Assert.Equal("Favourite code", Assert.Single(favourites.FavouritesItems).Content);

            // Clearing asks first, then deletes the favourites alone.
            ((IMenuItemController)page.ToolbarItems[1]).Activate();
            // AlertAnswer is false after TestApp.Start, so this first clear is declined and the
            // favourite stays.
            Assert.Single(favourites.FavouritesItems);
            Forms.AlertAnswer = true;
            ((IMenuItemController)page.ToolbarItems[1]).Activate();
            Forms.AlertAnswer = false;
            Assert.Empty(favourites.FavouritesItems);
            // The plain entry survives, so clearing favourites does not empty the whole history.
            Assert.Contains(DataService.GetQrHistoryItems(), i => i.Id == plain.Id);
        }
    }
}
