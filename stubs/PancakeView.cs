/*
 * Stand-in for Xamarin.Forms.PancakeView: a ContentView with the properties the XAML sets.
 */
namespace Xamarin.Forms.PancakeView
{
    public class PancakeView : ContentView
    {
        public CornerRadius CornerRadius { get; set; }
    }
}
