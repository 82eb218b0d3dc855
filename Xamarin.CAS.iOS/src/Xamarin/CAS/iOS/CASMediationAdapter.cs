using Foundation;
using UIKit;
using ObjCRuntime;

namespace Xamarin.CAS.iOS
{
	// @interface CASMediationAdapter : NSObject
	[BaseType (typeof(NSObject))]
	[Sealed]
	[DisableDefaultCtor]
	interface CASMediationAdapter
	{
	}
}
