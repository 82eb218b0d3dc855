using Foundation;
using UIKit;
using ObjCRuntime;

namespace Xamarin.CAS.iOS
{
	// @interface CASTypeInt : NSObject
	[BaseType (typeof(NSObject), Name = "_TtC18CleverAdsSolutions10CASTypeInt")]
	[Sealed]
	[DisableDefaultCtor]
	interface CASTypeInt
	{
	}
}
