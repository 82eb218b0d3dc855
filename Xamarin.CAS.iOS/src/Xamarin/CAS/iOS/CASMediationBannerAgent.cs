using Foundation;
using UIKit;
using ObjCRuntime;

namespace Xamarin.CAS.iOS
{
	// @interface CASMediationBannerAgent : CASMediationAgent
	[BaseType (typeof (CASMediationAgent))]
	[Sealed]
	interface CASMediationBannerAgent
	{
	}
}
