/*
 * Declares the Xamarin.iOS binding for the native banner view class, matched to its Swift-mangled
 * runtime name, so managed code can create, configure and drive it. Every property is a write-only
 * setter that forwards to a native selector. The delegate and the root view controller are held
 * weakly by the native side, so the app must keep its own reference to them alive. The
 * constructors take a coder, nothing, or a size and a manager with an optional origin. Destroy,
 * DisableAdRefresh and LoadNextAd call straight through to native methods.
 */
using System;
using CoreGraphics;
using UIKit;
using ObjCRuntime;
using Foundation;

namespace Xamarin.CAS.iOS
{
	// @interface CASBannerView : CASBannerInternal
	[BaseType (typeof(CASBannerInternal), Name = "_TtC18CleverAdsSolutions13CASBannerView")]
	[Sealed]
	[DisableDefaultCtor]
	interface CASBannerView
	{
		// @property (nonatomic, strong) CASSize * _Nonnull adSize __attribute__((iboutlet));
		[Export ("setAdSize:", ArgumentSemantic.Strong)]
		[NullAllowed]
		CASSize AdSize { set; }

		// @property (nonatomic, strong) CASMediationManager * _Nullable manager __attribute__((iboutlet));
		[Export ("setManager:", ArgumentSemantic.Strong)]
		CASMediationManager Manager { set; }

		// @property (nonatomic) BOOL isAutoloadEnabled __attribute__((iboutlet));
		// + (BOOL)automaticallyNotifiesObserversOfIsAutoloadEnabled;
		[Export ("setIsAutoloadEnabled:")]
		bool IsAutoloadEnabled { set; }

		// @property (assign, nonatomic) NSInteger refreshInterval;
		[Export ("setRefreshInterval:")]
		nint RefreshInterval { set; }

		// @property (nonatomic, weak) UIViewController * _Nullable rootViewController;
		[NullAllowed, Export ("setRootViewController:", ArgumentSemantic.Weak)]
		UIViewController RootViewController { set; }

		// @property (nonatomic, weak) id<CASBannerDelegate> _Nullable delegate __attribute__((iboutlet));
		[NullAllowed, Export ("setDelegate:", ArgumentSemantic.Weak)]
		NSObject WeakAdDelegate { set; }

        // @property (nonatomic, weak) id<CASBannerDelegate> _Nullable delegate __attribute__((iboutlet));
        [Wrap ("WeakAdDelegate")]
        [NullAllowed]
        CASBannerDelegate AdDelegate { set; }

		// -(nonnull instancetype)initWithCoder:(NSCoder * _Nonnull)coder __attribute__((objc_designated_initializer));
		[Export ("initWithCoder:")]
		IntPtr Constructor (NSCoder coder);

		/// <summary>
		/// Binds the parameterless init explicitly. [DisableDefaultCtor] only stops the generator
		/// from adding its own default constructor, so a plain constructor still exists here, and
		/// the size and manager are then supplied through the setters.
		/// </summary>
		[Export ("init")]
		IntPtr Constructor ();

		// -(nonnull instancetype)initWithAdSize:(CASSize * _Nonnull)adSize manager:(CASMediationManager * _Nonnull)manager;
		[Export ("initWithAdSize:manager:")]
		IntPtr Constructor (CASSize adSize, CASMediationManager manager);

		// -(nonnull instancetype)initWithAdSize:(CASSize * _Nonnull)adSize origin:(CGPoint)origin manager:(CASMediationManager * _Nonnull)manager;
		[Export ("initWithAdSize:origin:manager:")]
		IntPtr Constructor (CASSize adSize, CGPoint origin, CASMediationManager manager);

		// -(void)destroy;
		[Export ("destroy")]
		void Destroy ();

		// -(void)disableAdRefresh;
		[Export ("disableAdRefresh")]
		void DisableAdRefresh ();

		// -(void)loadNextAd __attribute__((availability(ios, introduced=8.0)));
		[Export ("loadNextAd")]
		void LoadNextAd ();
	}
}
