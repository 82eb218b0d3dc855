using System;

using Foundation;
using ObjCRuntime;
using UIKit;

namespace Xamarin.CAS.iOS {
	/// <remarks>
	/// <para>Corresponding unmanaged protocol: <c>CASStatusHandler</c>.</para>
	/// </remarks>
	internal sealed partial class CASStatusHandlerWrapper : BaseWrapper, ICASStatusHandler, INativeObject, IDisposable {
		/// <summary>Enables Ignore Mode for this ad. In this mode ad block proceeds but don't have do anything. Useful to updating statistic for Multi Ad.</summary>
		/// <remarks>
		/// <para tool="javadoc-to-apidoc">Enables Ignore Mode for this ad.
		/// <para>In this mode ad block proceeds but don't have do anything.</para>
		/// <para>Useful to updating statistic for Multi Ad.</para></para></remarks>
		[Export ("toggleIgnoreMode")]
		public void ToggleIgnoreMode ()
		{
		}
	}
}
