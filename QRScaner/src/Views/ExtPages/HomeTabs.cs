/*
 * The root page that App shows: the MainPage Shell and its tabs.
 */
namespace QRScaner.Views.ExtPages
{
    public class HomeTabs : MainPage
    {
    }
}
