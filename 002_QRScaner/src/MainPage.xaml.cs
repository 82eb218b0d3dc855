/*
 * Code-behind of the tabbed root page, whose constructor loads the tabs defined in XAML.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using XamarinAdaptySDK;
using ZXing;

namespace QRScaner
{
    public partial class MainPage : TabbedPage
    {
        public static MainPage Instance { get; private set; }

        public MainPage()
        {
            // Must run first so that named XAML elements exist before any handler touches them.
            InitializeComponent();
            Instance = this;
        }

        /// <summary>A tools button opens the page whose type it carries.</summary>
        private void OnOpenTool(object sender, EventArgs e) =>
            CurrentPage.Navigation.PushAsync((Page)Activator.CreateInstance((Type)((Button)sender).CommandParameter));

        protected override void OnAppearing()
        {
        }

        private void MainPage_CurrentPageChanged(object sender, EventArgs e)
        {
        }
    }

}
