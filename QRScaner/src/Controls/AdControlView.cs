/*
 * An empty Xamarin.Forms View subtype that adds no members or behaviour beyond View.
 */
using Xamarin.Forms;

namespace QRScaner.Controls
{
    public class AdControlView : View
    {
        public AdControlView()
        {
        }
    }
}
