using Foundation;
using UIKit;
using ObjCRuntime;

namespace Xamarin.CAS.iOS
{
	// @interface CASNetwork : NSObject
	[BaseType (typeof(NSObject))]
	[Sealed]
	[DisableDefaultCtor]
	interface CASNetwork
	{
	}
}
