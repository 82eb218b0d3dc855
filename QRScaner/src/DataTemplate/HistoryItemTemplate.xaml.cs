/*
 * Code-behind for a ContentView whose markup is compiled at build time. The constructor loads that
 * markup, and a change of binding context is passed on to the base class.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Essentials = Xamarin.Essentials;
using Xamarin.Essentials;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace QRScaner.DataTemplate
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HistoryItemTemplate : ContentView
    {
        public HistoryItemTemplate()
        {
            // This builds the child elements from the compiled XAML, so it must run before any
            // code touches them.
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            // The base call raises the BindingContextChanged event, so skipping it would silence
            // its subscribers.
            base.OnBindingContextChanged();
        }

        private async void OnOpenBrowser(object sender, EventArgs e)
        {
        }

        private void OnCopy(object sender, EventArgs e)
        {
        }

        private async void OnFavoriteChange(object sender, EventArgs e)
        {
        }

        private void OnShare(object sender, EventArgs e)
        {
        }

        private async void OnShowQr(object sender, EventArgs e)
        {
        }

        private async void OnRemove(object sender, EventArgs e)
        {
        }
    }
}
