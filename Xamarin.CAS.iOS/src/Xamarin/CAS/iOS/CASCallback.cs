using Foundation;
using UIKit;
using ObjCRuntime;

namespace Xamarin.CAS.iOS
{
	// @protocol CASCallback <NSObject>
	[BaseType (typeof (NSObject))]
	[Model]
	[Protocol]
	interface CASCallback
	{

		// @optional -(void)willShownWithAd:(CASStatusHandler * _Nonnull)adStatus;
		[Export ("willShownWithAd:")]
		void WillShownWithAd (CASStatusHandler adStatus);

		// @optional -(void)didShowAdFailedWithError:(NSString * _Nonnull)error;
		[Export ("didShowAdFailedWithError:")]
		void DidShowAdFailedWithError (string error);

		// @optional -(void)didClickedAd;
		[Export ("didClickedAd")]
		void DidClickedAd ();

		// @optional -(void)didCompletedAd;
		[Export ("didCompletedAd")]
		void DidCompletedAd ();

        // @optional -(void)didClosedAd;
        [Export ("didClosedAd")]
        void DidClosedAd ();
    }
}
