/*
 * Country phone-code page with a live search. Each text change stores the text in
 * CodyByCountryViewModel, then filters BaseCountries by a case-insensitive literal match on name or
 * code once three or more characters are typed. The results feed the list directly, or trigger the
 * view model's no-content state.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using QRScaner.Model;
using QRScaner.Resx;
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
            // CodyByCountryViewModel, or the cast gives null and the call throws.
            Title = AppResources.Code_By_Country;
            EntrySearch.Placeholder = AppResources.Search;
            (BindingContext as CodyByCountryViewModel).SetChangeData();
        }

        private void OnSearch(object sender, TextChangedEventArgs e)
        {
            string field = EntrySearch.Text;
            (BindingContext as CodyByCountryViewModel).SearchText = e.NewTextValue;

            // With fewer than three characters the list is cleared. For example, "ge" shows
            // nothing, while "ger" runs the filter.
            if (field.Length >= 3)
            {
                List<CountryCodeModel> searchCode = new List<CountryCodeModel>();
                // Escaping makes the typed text match literally, so a "+" or "." is not read as a
                // regex symbol.
                string pattern = Regex.Escape(field);

                foreach (CountryCodeModel b in (BindingContext as CodyByCountryViewModel).BaseCountries)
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
                    (BindingContext as CodyByCountryViewModel).SetNoContentPageVisible();
                else
                {
                    (BindingContext as CodyByCountryViewModel).CollectionIsVisible();

                    ListSearch.ItemsSource = searchCode;
                }
            }
            else
                ListSearch.ItemsSource = null;
        }
    }
}
