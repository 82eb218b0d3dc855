using Foundation;
using UIKit;
using ObjCRuntime;

namespace Xamarin.CAS.iOS
{
	// @interface CASBiddingUnit : CASMediationUnit
	[BaseType (typeof (CASMediationUnit))]
	[DisableDefaultCtor]
	interface CASBiddingUnit
	{

		// @property (nonatomic, assign) double cpm;
		[Export ("setCpm:")]
		double Cpm { set; }

        // @property (nonatomic, assign) CASType adType;
        [Export ("setAdType:", ArgumentSemantic.Assign)]
        CASType AdType { set; }

        // -(void)toggleIgnoreMode;
        [Export ("toggleIgnoreMode")]
        void ToggleIgnoreMode ();
    }
}
