/*
 * Lets managed code call a native block that takes an initial config object.
 */
using System;

using Foundation;
using ObjCRuntime;

using Xamarin.CAS.iOS;

#nullable enable

namespace ObjCRuntime {
	internal static partial class Trampolines {
		internal sealed class NIDActionArity1V1 : TrampolineBlockBase {
			private delegate void Trampoline (IntPtr block, Xamarin.CAS.iOS.CASInitialConfig obj);

			private readonly Trampoline invoker;

			public unsafe NIDActionArity1V1 (BlockLiteral *block) : base (block)
			{
				// Resolves the block's invoke function once, when the wrapper is constructed.
				invoker = block->GetDelegateForBlock<Trampoline> ();
			}

			private void Invoke (Xamarin.CAS.iOS.CASInitialConfig obj)
			{
				// Passes the block itself first, as the block calling convention requires.
				invoker (BlockPointer, obj);
			}
		}
	}
}
