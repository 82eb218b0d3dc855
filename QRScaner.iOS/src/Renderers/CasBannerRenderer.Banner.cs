/*
 * The banner part of CasBannerRenderer: the element gets a CAS banner view, pinned to the bottom
 * of the renderer once the element has a size.
 */
using QRScaner.Controls;
using Xamarin.CAS.iOS;
using Xamarin.Forms.Platform.iOS;

namespace QRScaner.iOS.Renderers;

public partial class CasBannerRenderer
{
    protected override void OnElementChanged(ElementChangedEventArgs<AdControlView> e)
    {
        base.OnElementChanged(e);
        if (e.NewElement != null && Control == null)
            SetNativeControl(new CASBannerView { AdSize = CASBannerSize.Medium });
        WaitForLayout();
    }

    private void WaitForLayout()
    {
        if (Control == null || Element.Width <= 0 || Element.Height <= 0)
            return;
        PositionBannerAtBottomOfView(this, Control);
    }
}
