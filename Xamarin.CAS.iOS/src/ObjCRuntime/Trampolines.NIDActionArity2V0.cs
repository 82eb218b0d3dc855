/*
 * Lets managed code call a native block that takes an app-open ad and an error, either of which
 * may be null.
 */
using System;

using Foundation;
using ObjCRuntime;

using Xamarin.CAS.iOS;

#nullable enable

namespace ObjCRuntime {
	internal static partial class Trampolines {
		internal sealed class NIDActionArity2V0 : TrampolineBlockBase {
			private delegate void Trampoline (IntPtr block, Xamarin.CAS.iOS.CASAppOpen? arg1, Foundation.NSError? arg2);

			private readonly Trampoline invoker;

			public unsafe NIDActionArity2V0 (BlockLiteral *block) : base (block)
			{
				// Turns the block's invoke pointer into a delegate once, at construction.
				invoker = block->GetDelegateForBlock<Trampoline> ();
			}

			private void Invoke (Xamarin.CAS.iOS.CASAppOpen? arg1, Foundation.NSError? arg2)
			{
				// The block pointer precedes both arguments because native blocks receive
				// themselves first.
				invoker (BlockPointer, arg1, arg2);
			}
		}
	}
}
