/*
 * The enums and protocols that the CAS binding definitions name and that have no definition of
 * their own here, with the interfaces that the generator makes for the protocols. Only what the
 * definitions and wrappers use.
 */
using System;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace Xamarin.CAS.iOS
{
	[Native] public enum CASType : long { }
	[Native] public enum CASConsentFlowStatus : long { }
	[Native] public enum CASPriceAccuracy : long { }
	[Native] public enum CASAudience : long { }
	[Native] public enum CASConsentStatus : long { }
	[Native] public enum CASCCPAStatus : long { }
	[Native] public enum CASLoadingManagerMode : long { }
	[Native] public enum Gender : long { }

	// @interface CASBannerInternal : UIView
	[BaseType (typeof (UIView))]
	interface CASBannerInternal { }

	// @protocol CASStatusHandler
	[Protocol, Model]
	[BaseType (typeof (NSObject))]
	interface CASStatusHandler { }

	// @protocol CASLoadDelegate
	[Protocol, Model]
	[BaseType (typeof (NSObject))]
	interface CASLoadDelegate { }

	// @protocol CASBannerDelegate
	[Protocol, Model]
	[BaseType (typeof (NSObject))]
	interface CASBannerDelegate { }

	interface ICASStatusHandler : INativeObject, IDisposable { }
	interface ICASLoadDelegate : INativeObject, IDisposable { }
	interface ICASNativeAdStarRating : INativeObject, IDisposable { }
	interface ICASPaidCallback : INativeObject, IDisposable { }
	interface ICASCallback : INativeObject, IDisposable { }
}
