using System;

using Foundation;
using ObjCRuntime;
using UIKit;

namespace Xamarin.CAS.iOS {
	/// <remarks>
	/// <para>The CleverAds Solutions SDK notifies your app that it received ad content or encountered an error using the methods defined in this protocol.</para>
	/// <para>Corresponding unmanaged protocol: <c>CASLoadDelegate</c>.</para>
	/// </remarks>
	internal sealed partial class CASLoadDelegateWrapper : BaseWrapper, ICASLoadDelegate, INativeObject, IDisposable {

        /// <include file="CASLoadDelegate.xml" path="/docs/docs[@name=&quot;CASLoadDelegate&quot;]/remarks/remarks[@name=&quot;onAdLoaded:&quot;]" />
        [Export ("onAdLoaded:")]
		public void OnAdLoaded (CASType adType)
		{
		}
		/// <include file="CASLoadDelegate.xml" path="/docs/docs[@name=&quot;CASLoadDelegate&quot;]/remarks/remarks[@name=&quot;onAdFailedToLoad:withError:&quot;]" />
		[Export ("onAdFailedToLoad:withError:")]
		public void OnAdFailedToLoad (CASType adType, string error)
		{
		}
    }
}
