/*
 * Code-behind for a content view built wholly from compiled XAML; its constructor only loads that
 * markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QRScaner.Views.ReadCodeView {
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class SmsCodeView : ContentView {
        public SmsCodeView () {
            InitializeComponent ();
        }
    }
}
