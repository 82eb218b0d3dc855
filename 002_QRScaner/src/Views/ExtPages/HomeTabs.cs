/*
 * The tabbed root page that App shows: the MainPage tabs.
 */
namespace QRScaner.Views.ExtPages
{
    public class HomeTabs : MainPage
    {
    }
}
