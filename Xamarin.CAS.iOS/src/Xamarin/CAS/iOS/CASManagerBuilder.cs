using Foundation;
using UIKit;
using ObjCRuntime;

namespace Xamarin.CAS.iOS
{
	// @interface CASManagerBuilder : NSObject
	[BaseType (typeof(NSObject))]
	[Sealed]
	[DisableDefaultCtor]
	interface CASManagerBuilder
	{
	}
}
