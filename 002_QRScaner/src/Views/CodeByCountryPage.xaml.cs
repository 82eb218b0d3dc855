/*
 * Country phone-code page with a live search. Each text change stores the text in
 * CountryPageViewModel, then filters BaseCountries by a case-insensitive literal match on name or
 * code once three or more characters are typed. The results feed the list directly, or trigger the
 * view model's no-content state.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using QRScaner.ViewModels;

namespace QRScaner.Views
{
    public partial class CodeByCountryPage : ContentPage
    {
        public CodeByCountryPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Title and placeholder are set from localized resources each time the page appears,
            // then the view model refreshes its data. BindingContext must be a
            // CountryPageViewModel, or the cast gives null and the call throws.
            Title = AppResource.Code_By_Country;
            EntrySearch.Placeholder = AppResource.Search;
            (BindingContext as CountryPageViewModel).SetChangeData();
        }

        private void OnSearch(object sender, TextChangedEventArgs e)
        {
            string field = EntrySearch.Text;
            (BindingContext as CountryPageViewModel).SearchText = e.NewTextValue;

            // With fewer than three characters the list is cleared. For example, "ge" shows
            // nothing, while "ger" runs the filter.
            if (field.Length >= 3)
            {
                List<CountryCode> searchCode = new List<CountryCode>();
                // Escaping makes the typed text match literally, so a "+" or "." is not read as a
                // regex symbol.
                string pattern = Regex.Escape(field);

                foreach (CountryCode b in (BindingContext as CountryPageViewModel).BaseCountries)
                {
                    // When one field is null, the other is tested in its place, so an entry with
                    // only a code can still match.
                    if (Regex.IsMatch((b.Country ?? b.Code), pattern, RegexOptions.IgnoreCase) 
                        || Regex.IsMatch((b.Code ?? b.Country), pattern, RegexOptions.IgnoreCase))
                    {
                        searchCode.Add(b);
                    }
                }

                if (searchCode.Count == 0 && !string.IsNullOrEmpty(EntrySearch.Text))
                    (BindingContext as CountryPageViewModel).SetNoContentPageVisible();
                else
                {
                    (BindingContext as CountryPageViewModel).CollectionIsVisible();

                    ListSearch.ItemsSource = searchCode;
                }
            }
            else
                ListSearch.ItemsSource = null;
        }
    }
}
