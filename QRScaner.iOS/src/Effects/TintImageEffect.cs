/*
 * Implements the iOS side of the TintImageEffect routing effect, exported in the CompanyEffects
 * group. When the effect is attached, the code finds the shared effect instance on the element and
 * replaces the element's image with the file path that the effect carries.
 */
using System.Linq;
using Foundation;
using QRScaner.Effects;
using QRScaner.iOS.Effects;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

[assembly: ResolutionGroupName(nameof(CompanyEffects))]
[assembly: ExportEffect(typeof(QRScaner.iOS.Effects.TintImageEffect), nameof(QRScaner.iOS.Effects.TintImageEffect))]
namespace QRScaner.iOS.Effects;


public class TintImageEffect : PlatformEffect
{
    protected override void OnAttached()
    {
        // This returns with no change when the element has no shared TintImageEffect, so effect is
        // not null below.
        if (Element.Effects.FirstOrDefault(e => e is QRScaner.Effects.TintImageEffect) is not QRScaner.Effects.TintImageEffect effect)
            return;

        // Only ImageButton and Image are handled, and any other element type is left as it is.
        switch (Element)
        {
            case ImageButton button:
                button.Source = ImageSource.FromFile(effect.ImageSource)!;
                break;
            case Image image:
                image.Source = ImageSource.FromFile(effect.ImageSource)!;
                break;
        }
    }

    /// <summary>
    /// Nothing is undone on detach, so the replaced source stays on the element.
    /// </summary>
    protected override void OnDetached()
    {
    }
}
