/*
 * Code-behind for a content view whose layout comes entirely from compiled XAML; the constructor
 * only loads it.
 */
using QRScaner.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QRScaner.Views.ReadCodeView {
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class VCardCodeView : ContentView {
        public VCardCodeView () {
            InitializeComponent ();
        }
    }
}
