/*
 * Filters a list of country codes by search text. The filter command rebuilds Data from _original,
 * keeping each entry whose code or country contains the text, ignoring case.
 */
using QRScaner.Model;
using QRScaner.Services;
using QRScaner.Views;
using QRScaner.Views.ExtPages;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace QRScaner.ViewModels
{
    public class CodyByCountryViewModel : BaseViewModel
    {
        /// <summary>
        /// The unfiltered source list, which filtering never modifies. Because every string
        /// contains "", an empty search brings back all entries.
        /// </summary>
        List<CountryCodeModel> _original;
        ObservableCollection<CountryCodeModel> _data;
        public ObservableCollection<CountryCodeModel> Data
        {
            get => _data;
            set => SetProperty(ref _data, value);
        }

        readonly Command _onFilterComand;
        public Command OnFilterComand
        {
            get => _onFilterComand;
        }

        public List<CountryCodeModel> BaseCountries => _original;

        public string SearchText { get; set; }

        bool _isNoContentVisible;
        public bool IsNoContentVisible { get => _isNoContentVisible; set => SetProperty(ref _isNoContentVisible, value); }

        bool _isCollectionVisible = true;
        public bool IsCollectionVisible { get => _isCollectionVisible; set => SetProperty(ref _isCollectionVisible, value); }

        public void SetChangeData()
        {
            _original = BarcodeCountryHelper.GetCountryCodes();
            _data = new ObservableCollection<CountryCodeModel>(_original);
        }

        public void SetNoContentPageVisible() => (IsNoContentVisible, IsCollectionVisible) = (true, false);

        public void CollectionIsVisible() => (IsNoContentVisible, IsCollectionVisible) = (false, true);

        public CodyByCountryViewModel()
        {
            _onFilterComand = new Command<string>(OnFilter);
            SetChangeData();
        }

        void OnFilter(string value)
        {

            // ToLower uses the current culture. Example: "bul" matches the entry of "BULGARIA".
            Data = new ObservableCollection<CountryCodeModel>(_original.Where(x=> x.Code.ToLower().Contains(value.ToLower()) || x.Country.ToLower().Contains(value.ToLower())));

        }
    }
}
