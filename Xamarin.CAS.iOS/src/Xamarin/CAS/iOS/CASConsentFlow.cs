using System;

using Foundation;
using UIKit;
using ObjCRuntime;

namespace Xamarin.CAS.iOS
{
	// @interface CASConsentFlow : NSObject
	[BaseType (typeof(NSObject))]
	[Sealed]
	[DisableDefaultCtor]
	interface CASConsentFlow
	{	
		// @property (nonatomic, strong) UIViewController * _Nullable viewControllerToPresent;
		[NullAllowed, Export ("setViewControllerToPresent:", ArgumentSemantic.Strong)]
		UIViewController ViewControllerToPresent { set; }

		// @property (nonatomic) BOOL requestATT;
		[Export ("setRequestATT:")]
		bool RequestATT { set; }

		// @property (nonatomic) BOOL requestGDPR;
		[Export ("setRequestGDPR:")]
		bool RequestGDPR { set; }

		// @property (nonatomic, strong) NSString * _Nullable privacyPolicyUrl __attribute__((iboutlet));
		[NullAllowed, Export ("setPrivacyPolicyUrl:")]
		string PrivacyPolicyUrl { set; }

		// @property (nonatomic, copy) void (^completionHandler)(CASConsentFlowStatus) __attribute__((iboutlet));
		[NullAllowed, Export ("setCompletionHandler:", ArgumentSemantic.Copy)]
		Action<CASConsentFlowStatus> CompletionHandler { set; }

		// -(void)present;
		[Export ("present")]
		void Present ();
	}
}
