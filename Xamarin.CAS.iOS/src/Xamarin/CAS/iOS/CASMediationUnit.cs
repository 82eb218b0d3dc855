/*
 * Binds the native mediation unit, which also conforms to the status handler protocol, and exposes
 * only setters for price, creative identifier, error text and price accuracy.
 */
using Foundation;
using UIKit;
using ObjCRuntime;

namespace Xamarin.CAS.iOS
{
	// @interface CASMediationUnit : NSObject <CASStatusHandler>
	[BaseType (typeof (NSObject))]
	[DisableDefaultCtor]
	interface CASMediationUnit : CASStatusHandler
	{
		// @property (nonatomic, assign) double cpm;
		[Export ("setCpm:")]
		double Cpm { set; }

		// @property (atomic) NSString * _Nullable creativeIdentifier;
		[NullAllowed, Export ("setCreativeIdentifier:")]
		string CreativeIdentifier { set; }

		/// <summary>
		/// Error text for the unit; null is accepted.
		/// </summary>
		[NullAllowed, Export ("setError:")]
		string Error { set; }

		// @property (nonatomic, assign) CASPriceAccuracy priceAccuracy;
		[Export ("setPriceAccuracy:", ArgumentSemantic.Assign)]
		CASPriceAccuracy PriceAccuracy { set; }
	}
}
