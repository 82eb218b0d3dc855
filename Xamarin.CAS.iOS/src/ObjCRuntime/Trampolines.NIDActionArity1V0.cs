/*
 * Lets managed code call a native block that takes a consent flow status.
 */
using System;

using Foundation;
using ObjCRuntime;

using Xamarin.CAS.iOS;

#nullable enable

namespace ObjCRuntime {
	internal static partial class Trampolines {
		internal sealed class NIDActionArity1V0 : TrampolineBlockBase {
			private delegate void Trampoline (IntPtr block, Xamarin.CAS.iOS.CASConsentFlowStatus obj);

			private readonly Trampoline invoker;

			public unsafe NIDActionArity1V0 (BlockLiteral *block) : base (block)
			{
				// Builds the callable delegate from the block's invoke pointer once, at
				// construction.
				invoker = block->GetDelegateForBlock<Trampoline> ();
			}

			private void Invoke (Xamarin.CAS.iOS.CASConsentFlowStatus obj)
			{
				// The block pointer goes first because a native block receives itself as its first
				// argument.
				invoker (BlockPointer, obj);
			}
		}
	}
}
