using Foundation;
using UIKit;
using ObjCRuntime;

namespace Xamarin.CAS.iOS
{
	// @interface CASBridgeToBUnit : CASBiddingUnit
	[BaseType (typeof (CASBiddingUnit))]
	[Sealed]
	interface CASBridgeToBUnit
	{
	}
}
