/*
 * Code-behind of the root page, a Shell whose constructor loads the tabs defined in XAML.
 */
using System;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using XamarinAdaptySDK;
using ZXing;

namespace QRScaner
{
    public partial class MainPage : Shell
    {
        public static MainPage Instance { get; private set; }

        public MainPage()
        {
            // Must run first so that named XAML elements exist before any handler touches them.
            InitializeComponent();
            Instance = this;
        }

        /// <summary>A tools button opens the page whose type it carries, built with its constructor's defaults.</summary>
        private void OnOpenTool(object sender, EventArgs e)
        {
            var constructor = ((Type)((Button)sender).CommandParameter).GetConstructors()[0];
            CurrentPage.Navigation.PushAsync((Page)constructor.Invoke(constructor.GetParameters().Select(p => p.DefaultValue).ToArray()));
        }

        protected override void OnAppearing()
        {
        }

        private void MainPage_CurrentPageChanged(object sender, EventArgs e)
        {
        }
    }

}
