using Foundation;
using ObjCRuntime;
using UIKit;

namespace Xamarin.CAS.iOS
{
	// @interface CASNativeAdContent : NSObject
	[BaseType (typeof (NSObject))]
	[DisableDefaultCtor]
	interface CASNativeAdContent
	{
		// @property (nonatomic, weak) UIViewController * _Nullable rootViewController;
		[NullAllowed, Export ("setRootViewController:", ArgumentSemantic.Weak)]
		UIViewController RootViewController { set; }
	}
}
