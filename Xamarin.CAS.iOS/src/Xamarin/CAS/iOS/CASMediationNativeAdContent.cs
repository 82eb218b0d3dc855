using Foundation;
using UIKit;
using ObjCRuntime;

namespace Xamarin.CAS.iOS
{
	// @interface CASMediationNativeAdContent : CASNativeAdContent
	[BaseType (typeof (CASNativeAdContent))]
	[Sealed]
	interface CASMediationNativeAdContent
	{

		// @property (nonatomic, strong) UIViewController * _Nullable rootViewController __attribute__((iboutlet));
		[NullAllowed, Export ("setRootViewController:", ArgumentSemantic.Strong)]
		UIViewController RootViewController { set; }
	}
}
