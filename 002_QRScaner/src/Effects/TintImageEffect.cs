/*
 * Routing effect resolved by its fixed name, carrying a tint color.
 */
using Xamarin.Forms;

namespace QRScaner.Effects {
    public class TintImageEffect : RoutingEffect {
        public TintImageEffect () : base ("QRScaner.TintImageEffect") { }

        public Color TintColor { get; set; }
    }
}
