using Foundation;
using UIKit;
using ObjCRuntime;

namespace Xamarin.CAS.iOS
{
	// @interface CASMediationAgent : CASMediationUnit
	[BaseType (typeof (CASMediationUnit))]
	[DisableDefaultCtor]
	interface CASMediationAgent
	{
		// -(void)toggleIgnoreMode;
		[Export ("toggleIgnoreMode")]
		void ToggleIgnoreMode ();
	}
}
