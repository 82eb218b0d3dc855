using System;

using Foundation;
using ObjCRuntime;
using UIKit;

namespace Xamarin.CAS.iOS {
	/// <remarks>
	/// <para>Corresponding unmanaged protocol: <c>CASPaidCallback</c>.</para>
	/// </remarks>
	internal sealed partial class CASPaidCallbackWrapper : BaseWrapper, ICASPaidCallback, INativeObject, IDisposable, ICASCallback {
		/// <summary>Called when you earned revenue for displayed ad.</summary>
		/// <param name="ad">The displayed ad.</param>
		/// <remarks>
		/// <para>Called when you earned revenue for displayed ad.</para>
		/// </remarks>
		[Export ("didPayRevenueFor:")]
		public void DidPayRevenueFor (CASStatusHandler ad)
		{
		}
	}
}
