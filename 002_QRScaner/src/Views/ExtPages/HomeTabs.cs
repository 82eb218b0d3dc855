using Xamarin.Forms;

namespace QRScaner.Views.ExtPages
{
    public class HomeTabs : TabbedPage
    {
    }
}
