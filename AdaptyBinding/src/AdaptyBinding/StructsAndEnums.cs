/*
 * Declares native-sized enums for the binding; [Native] sends each as the platform's word-sized
 * integer, so the explicit numeric values travel unchanged to and from the native library.
 */
using ObjCRuntime;

namespace AdaptyBinding {
	[Native]
	public enum AdaptyLogLevel : long {
		None = 0,
		Errors = 1,
		Verbose = 2,
		All = 3
	}

	[Native]
	public enum AttributionNetwork : ulong {
		Adjust = 0,
		Appsflyer = 1,
		Branch = 2,
		AppleSearchAds = 3,
		Custom = 4
	}

	[Native]
	public enum DataState : long {
		Cached = 0,
		Synced = 1
	}

	[Native]
	public enum Gender : long {
		Female = 0,
		Male = 1,
		Other = 2
	}

	[Native]
	public enum PaymentMode : ulong {
		PayAsYouGo = 0,
		PayUpFront = 1,
		FreeTrial = 2,
		Unknown = 3
	}

	[Native]
	public enum PeriodUnit : ulong {
		Day = 0,
		Week = 1,
		Month = 2,
		Year = 3,
		Unknown = 4
	}
}
