/*
 * Renders the shared AdControlView as a native UIView for CAS banners, registered through
 * ExportRenderer. A change to width or height triggers WaitForLayout, and every other property
 * change is ignored. Two helpers pin a banner view with Auto Layout anchors. One uses the key
 * window's safe area, the other the parent view, and both push the banner's bottom down by the tab
 * bar height when there is one.
 */
using System.ComponentModel;
using CoreGraphics;
using QRScaner.Common;
using QRScaner.Common.Constant;
using QRScaner.Controls;
using QRScaner.iOS.Renderers;
using QRScaner.iOS.Services;
using Xamarin.CAS.iOS;
using Xamarin.Forms.Platform.iOS;

[assembly: Xamarin.Forms.ExportRenderer(typeof(AdControlView), typeof(CasBannerRenderer))]
namespace QRScaner.iOS.Renderers;

public partial class CasBannerRenderer : ViewRenderer<AdControlView, UIKit.UIView>
{
    protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName != nameof(Xamarin.Forms.VisualElement.Width) && e.PropertyName != nameof(Xamarin.Forms.VisualElement.Height))
            return;

        WaitForLayout();
    }

    public void PositionBannerAtBottomOfSafeArea(UIKit.UIView parent, UIKit.UIView bannerView)
    {
        var keyWindow = UIKit.UIApplication.SharedApplication.KeyWindow;
        var safeAreaGuide = keyWindow.SafeAreaLayoutGuide;
        // The height is 0 when the root controller has no TabBarController.
        var tabBarHeight = keyWindow.RootViewController?.TabBarController?.TabBar.Bounds.Height ?? 0;

        bannerView.TopAnchor.ConstraintEqualTo(safeAreaGuide.TopAnchor, 0).Active = true;
        bannerView.TrailingAnchor.ConstraintEqualTo(safeAreaGuide.TrailingAnchor, 0).Active = true;
        // A positive constant moves the banner's bottom below the safe-area bottom. With a 49 pt
        // tab bar, the bottom sits 49 pt lower, so the banner spans from the safe-area top to 49
        // pt past its bottom.
        bannerView.BottomAnchor.ConstraintEqualTo(safeAreaGuide.BottomAnchor, tabBarHeight).Active = true;
    }

    public void PositionBannerAtBottomOfView(UIKit.UIView parent, UIKit.UIView bannerView)
    {
        var keyWindow = UIKit.UIApplication.SharedApplication.KeyWindow;
        var tabBarHeight = keyWindow.RootViewController?.TabBarController?.TabBar.Bounds.Height ?? 0;

        // Centring the banner on the parent's bottom while pinning its bottom at parent bottom
        // plus tabBarHeight fixes its height at twice that value. For example, 49 gives 98 pt, and
        // 0 gives zero height.
        bannerView.CenterYAnchor.ConstraintEqualTo(parent.BottomAnchor).Active = true;
        bannerView.CenterXAnchor.ConstraintEqualTo(parent.CenterXAnchor).Active = true;
        bannerView.BottomAnchor.ConstraintEqualTo(parent.BottomAnchor, tabBarHeight).Active = true;
        // Leading and trailing anchors stretch the banner to the parent's full width.
        bannerView.LeadingAnchor.ConstraintEqualTo(parent.LeadingAnchor, 0).Active = true;
        bannerView.TrailingAnchor.ConstraintEqualTo(parent.TrailingAnchor, 0).Active = true;
    }
};
