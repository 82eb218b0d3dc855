using Foundation;
using UIKit;
using ObjCRuntime;

namespace Xamarin.CAS.iOS
{
	// @interface CASLastPageAdContent : NSObject
	[BaseType (typeof(NSObject))]
	[Sealed]
	[DisableDefaultCtor]
	interface CASLastPageAdContent
	{
	}
}
