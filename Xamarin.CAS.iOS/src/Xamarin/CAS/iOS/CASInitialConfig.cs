using Foundation;
using UIKit;
using ObjCRuntime;

namespace Xamarin.CAS.iOS
{
	// @interface CASInitialConfig : NSObject
	[BaseType (typeof (NSObject))]
	[Sealed]
	[DisableDefaultCtor]
	interface CASInitialConfig
	{
	}
}
