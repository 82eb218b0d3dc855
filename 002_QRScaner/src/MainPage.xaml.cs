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
        public MainPage()
        {
            // Must run first so that named XAML elements exist before any handler touches them.
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
        }

        private void MainPage_CurrentPageChanged(object sender, EventArgs e)
        {
        }
    }

}
