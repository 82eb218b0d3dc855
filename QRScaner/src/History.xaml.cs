/*
 * Code-behind for the history page that loads its XAML and reloads the list through the view
 * model's refresh command each time the page appears.
 */
using System;
using Plugin.SimpleAudioPlayer;
using QRScaner.Common;
using QRScaner.Services;
using QRScaner.Services.DataService;
using QRScaner.Services.DataService.DbModels;
using QRScaner.Services.DecodingImage;
using QRScaner.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace QRScaner
{
    public partial class History : ContentPage
    {
        public History()
        {
            InitializeComponent();
        }

        internal void UpdateHistory()
        {
            // Passes default as the parameter, so the command receives null and must not depend on
            // an argument.
            ViewModel.LoadHistoryCommand.Execute(default);
        }

        protected override void OnAppearing()
        {
            UpdateHistory();
        }

        async void BtnCopy_Clicked(object sender, EventArgs e)
        {
        }
    }
}
