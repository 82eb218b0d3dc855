using Foundation;
using UIKit;
using ObjCRuntime;

namespace Xamarin.CAS.iOS
{
	// @interface CASConsentPlatform : NSObject
	[BaseType (typeof(NSObject), Name = "_TtC18CleverAdsSolutions18CASConsentPlatform")]
	[Sealed]
	[DisableDefaultCtor]
	interface CASConsentPlatform
	{
	}
}
