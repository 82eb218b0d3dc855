using Foundation;
using UIKit;
using ObjCRuntime;

namespace Xamarin.CAS.iOS
{
    // @interface CASMediationManager : NSObject
    [BaseType(typeof(NSObject))]
    [Sealed]
    [DisableDefaultCtor]
    interface CASMediationManager
    {
        // @property (nonatomic, strong) CASLastPageAdContent * _Nonnull lastPageAdContent __attribute__((iboutlet, deprecated("")));
        [NullAllowed, Export("setLastPageAdContent:", ArgumentSemantic.Strong)]
        CASLastPageAdContent LastPageAdContent { set; }

        // @property (nonatomic, weak) id<CASLoadDelegate> _Nullable loadDelegate;
        [NullAllowed, Export("setAdLoadDelegate:", ArgumentSemantic.Weak)]
        NSObject WeakAdLoadDelegate { set; }

        // @property (nonatomic, weak) id<CASLoadDelegate> _Nullable loadDelegate;
        [Wrap("WeakAdLoadDelegate")]
        [NullAllowed]
        CASLoadDelegate AdLoadDelegate { set; }

        // -(void)loadInterstitial;
        [Export("loadInterstitial")]
        void LoadInterstitial();

        // -(void)loadRewardedAd;
        [Export("loadRewardedAd")]
        void LoadRewardedAd();

        // -(void)setEnabled:(BOOL)enabled type:(CASType)type;
        [Export("setEnabled:type:")]
        void SetEnabled(bool enabled, CASType type);

        // -(void)presentInterstitialFromRootViewController:(UIViewController * _Nonnull)controller callback:(CASCallback * _Nonnull)callback;
        [Export("presentInterstitialFromRootViewController:callback:")]
        void PresentInterstitialFromRootViewController(UIViewController controller, CASCallback callback);

        // -(void)presentRewardedAdFromRootViewController:(UIViewController * _Nonnull)controller callback:(CASCallback * _Nonnull)callback;
        [Export("presentRewardedAdFromRootViewController:callback:")]
        void PresentRewardedAdFromRootViewController(UIViewController controller, CASCallback callback);

        // -(void)enableAppReturnAdsWith:(CASAppReturnDelegate * _Nonnull)app_return_delegate;
        [Export("enableAppReturnAdsWith:")]
        void EnableAppReturnAdsWith(CASAppReturnDelegate app_return_delegate);

        // -(void)disableAppReturnAds;
        [Export("disableAppReturnAds")]
        void DisableAppReturnAds();

        // -(void)skipNextAppReturnAds;
        [Export("skipNextAppReturnAds")]
        void SkipNextAppReturnAds();
    }
}
