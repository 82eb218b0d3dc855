/*
 * Small app services that the view models resolve: the ad counter of the result page, the
 * store review, the welcome content, and the offer of the voice notes app.
 */
using System.Threading.Tasks;
using QRScaner.Helpers;
using QRScaner.Resx;
using QRScaner.Services.ShareService;
using Xamarin.Essentials;
using Xamarin.Forms;

[assembly: Dependency(typeof(QRScaner.AppService))]
[assembly: Dependency(typeof(QRScaner.AppReview))]
namespace QRScaner
{
    public interface IAppService
    {
        void AdCountUpdate();
    }

    /// <summary>Counts the results saved since launch in the "AdCount" preference.</summary>
    public class AppService : IAppService
    {
        public void AdCountUpdate() => Preferences.Set("AdCount", Preferences.Get("AdCount", 0) + 1);
    }

    public interface IAppReview
    {
        void RequestReview();
    }

    public class AppReview : IAppReview
    {
        public void RequestReview() => RequestReviewHelper.RequestAppReview();
    }


    public static class DialogService
    {
        /// <summary>True once the voice notes app has been offered; false while it is still to offer.</summary>
        public static Task<bool> RateForUnloclightAppAsync(IShareService shareService) =>
            Task.FromResult(Preferences.Get(VoiceNotesService.OfferedKey, false));
    }

    public static class VoiceNotesService
    {
        public const string OfferedKey = "VoiceNotesOffered";

        public static void InitializeParams() => Preferences.Set(OfferedKey, true);
    }

    /// <summary>The welcome screens' content, from the app's strings.</summary>
    public class ApplicationConfigurator
    {
        public static ApplicationConfigurator Current { get; } = new ApplicationConfigurator();

        public WelcomeContent WelcomeContent { get; } = new WelcomeContent();
    }

    public class WelcomeContent
    {
        public bool IsEnable => true;
        public bool IsPay => true;
        public bool IsRate => true;
        public string ContinueText => AppResources.WelcomePageButton1;
        public string Title1 => AppResources.WelcomePageTitle1;
        public string Title2 => AppResources.WelcomePageTitle2;
        public string Title3 => AppResources.WelcomePageTitle3;
        public string Title4 => AppResources.WelcomePageTitle4;
        public string Subtitle1 => AppResources.WelcomePageMessage1;
        public string Subtitle2 => AppResources.WelcomePageMessage2;
        public string Subtitle3 => AppResources.WelcomePageMessage3;
        public string Subtitle4 => AppResources.WelcomePageMessage4;
        public string ImageSource1 => null;
        public string ImageSource2 => null;
        public string ImageSource3 => null;
        public string ImageSource4 => null;
        public string Animation1 => null;
        public string Animation2 => null;
        public string Animation3 => null;
        public string Animation4 => null;
        public int AnimationSpeed1 => 1;
        public int AnimationSpeed2 => 1;
        public int AnimationSpeed3 => 1;
        public int AnimationSpeed4 => 1;
    }

    public static class Const
    {
        /// <summary>Address of the code picture service, followed by the code text; this machine unless QRSCANER_IMAGE_URI names another.</summary>
        public static string imgUriFormat => System.Environment.GetEnvironmentVariable("QRSCANER_IMAGE_URI") ?? "http://localhost:5080/qr?data=";
    }
}
