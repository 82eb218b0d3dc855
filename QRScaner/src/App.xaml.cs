/*
 * Starts the application by loading the XAML resources, activating the Adapty SDK with the key
 * from Consts, showing the home page (a Shell of tabs) and subscribing to system theme changes.
 * At the start the welcome screens are shown until they have once been closed. The theme handlers
 * and the sleep and resume overrides have empty bodies, so none of those events changes anything.
 */
using Adapty;
using QRScaner.Services;
using QRScaner.Views.ExtPages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: XamlCompilation(XamlCompilationOptions.Compile)]
namespace QRScaner
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            Resx.AppResources.Culture ??= System.Globalization.CultureInfo.CurrentUICulture;
            Services.DataService.DataService.Init();

            // Activation runs before the home page is built, so the SDK is already active when the
            // tab pages are constructed.
            AdaptySDK.Activate(Consts.AdaptyId, true);
            MainPage = new HomeTabs();
            Application.Current.RequestedThemeChanged += OnThemeChanged;
            SetTheme(Application.Current.RequestedTheme);
        }

        private void OnThemeChanged(object sender, AppThemeChangedEventArgs e)
        {

        }

        private void SetTheme(OSAppTheme theme)
        {

        }

        protected override void OnStart()
        {
            // The welcome screens show at each start until they are once closed.
            if (!Xamarin.Essentials.Preferences.Get("IsWelcomeEnd", false) && ApplicationConfigurator.Current.WelcomeContent.IsEnable)
                MainPage.Navigation.PushModalAsync(new Views.WelcomePage());
        }

        protected override void OnSleep()
        {
            
        }

        protected override void OnResume()
        {
        }

    }
}
