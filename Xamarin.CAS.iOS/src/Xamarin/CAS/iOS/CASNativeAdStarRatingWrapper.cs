/*
 * Managed wrapper used when a native object conforming to the star-rating protocol reaches managed
 * code. It exposes a single Rating setter bound to the native selector.
 */
using System;

using Foundation;
using ObjCRuntime;
using UIKit;

namespace Xamarin.CAS.iOS {
	/// <remarks>
	/// <para>Corresponding unmanaged protocol: <c>CASNativeAdStarRating</c>.</para>
	/// </remarks>
	internal sealed partial class CASNativeAdStarRatingWrapper : BaseWrapper, ICASNativeAdStarRating, INativeObject, IDisposable {
		/// <summary>This field is required to provide information about the advertised app’s star rating. The SDK may not validate that the star rating value matches the one listed within the app’s Google Play store page.</summary>
		/// <value>Number in range 0.0 to 5.0</value>
		/// <remarks>
		/// <para tool="javadoc-to-apidoc">This field is required to provide information about the advertised app's star rating.
		/// <para> The SDK may not validate that the star rating value matches the one listed within the app's Google Play store page.</para></para></remarks>
		public NSNumber Rating {
			// The export sits on the setter rather than on the property, so setRating: maps to the
			// set accessor, and the NSNumber passed is held strongly.
			[Export ("setRating:", ArgumentSemantic.Strong)]
			set {
			}
		}
	}
}
