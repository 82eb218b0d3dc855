/*
 * Renders the shared AdControlView as a native UIView for CAS banners, registered through
 * ExportRenderer. Every property change goes to the base renderer, and a change to width or
 * height also triggers WaitForLayout. Two helpers pin a banner view with Auto Layout anchors. One
 * uses the key window's safe area, the other the parent view, and both lift the banner's bottom by
 * the tab bar height when there is one.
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
        base.OnElementPropertyChanged(sender, e);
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

        bannerView.TrailingAnchor.ConstraintEqualTo(safeAreaGuide.TrailingAnchor, 0).Active = true;
        // A negative constant lifts the banner's bottom above the safe-area bottom: with a 49 pt
        // tab bar it sits 49 pt higher, just above the bar, at its own height.
        bannerView.BottomAnchor.ConstraintEqualTo(safeAreaGuide.BottomAnchor, -tabBarHeight).Active = true;
    }

    public void PositionBannerAtBottomOfView(UIKit.UIView parent, UIKit.UIView bannerView)
    {
        var keyWindow = UIKit.UIApplication.SharedApplication.KeyWindow;
        var tabBarHeight = keyWindow.RootViewController?.TabBarController?.TabBar.Bounds.Height ?? 0;

        // The banner keeps its own height, its bottom tabBarHeight above the parent's bottom, so it
        // sits above a tab bar and inside the parent.
        bannerView.CenterXAnchor.ConstraintEqualTo(parent.CenterXAnchor).Active = true;
        bannerView.BottomAnchor.ConstraintEqualTo(parent.BottomAnchor, -tabBarHeight).Active = true;
        // Leading and trailing anchors stretch the banner to the parent's full width.
        bannerView.LeadingAnchor.ConstraintEqualTo(parent.LeadingAnchor, 0).Active = true;
        bannerView.TrailingAnchor.ConstraintEqualTo(parent.TrailingAnchor, 0).Active = true;
    }
};
