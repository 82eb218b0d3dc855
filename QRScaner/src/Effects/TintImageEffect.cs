/*
 * Routing effect resolved by its fixed name, carrying a tint color and the image to show.
 */
using Xamarin.Forms;

namespace QRScaner.Effects {
    /// <summary>Group name under which the platforms export their effects.</summary>
    public static class CompanyEffects { }

    public class TintImageEffect : RoutingEffect {
        public TintImageEffect () : base (nameof (CompanyEffects) + "." + nameof (TintImageEffect)) { }

        public Color TintColor { get; set; }

        public string ImageSource { get; set; }
    }
}
