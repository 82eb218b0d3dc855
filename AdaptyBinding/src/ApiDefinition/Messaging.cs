// This file contains the code to dispatch Objective-C message sends.
//
// It provides type-safe method, property and constructor invocations
// by having multiple overloads of objc_msgSend and its variants, and
// a diverse set of types in the signature, to represent all possible
// native types that we want to send as arguments.

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;

using Foundation;
using CoreGraphics;
#if !MONOMAC
using UIKit;
#endif // !MONOMAC
using ObjCRuntime;
using size_t = System.nint;

#pragma warning disable 618

namespace ApiDefinition {
    internal static class Messaging {

        // Contains the Objective-C objc_msgSend functions, variants:
        // - stret: used for structures.
        // - super: call the base class (instead of this instance)

        internal const string LIBOBJC_DYLIB = "/usr/lib/libobjc.dylib";
        internal static Assembly this_assembly;

        #region IntPtr
        // (nint, IntPtr [], nint)

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static IntPtr IntPtr_objc_msgSend (IntPtr receiever, IntPtr selector);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static IntPtr IntPtr_objc_msgSendSuper (IntPtr receiever, IntPtr selector);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static IntPtr IntPtr_objc_msgSend_IntPtr (IntPtr receiever, IntPtr selector, IntPtr arg1);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static IntPtr IntPtr_objc_msgSendSuper_IntPtr (IntPtr receiever, IntPtr selector, IntPtr arg1);
        #endregion // (nint, IntPtr [], nint)

        #region VoidPtr
        // (nint, void *)

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSend_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSendSuper_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1);
        #endregion // (nint, void *)

        #region Bool
        // (nint, BOOL)

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        [return: MarshalAs (UnmanagedType.I1)]
        public extern static bool bool_objc_msgSend (IntPtr receiver, IntPtr selector);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        [return: MarshalAs (UnmanagedType.I1)]
        public extern static bool bool_objc_msgSendSuper (IntPtr receiver, IntPtr selector);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSend_bool (IntPtr receiver, IntPtr selector, [MarshalAs (UnmanagedType.I1)] bool arg1);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSendSuper_bool (IntPtr receiver, IntPtr selector, [MarshalAs (UnmanagedType.I1)] bool arg1);
        #endregion // (nint, BOOL)

        #region BoolIntPtr
        // (nint, BOOL, nint)
		
        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        [return: MarshalAs (UnmanagedType.I1)]
        public extern static bool bool_objc_msgSend_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        [return: MarshalAs (UnmanagedType.I1)]
        public extern static bool bool_objc_msgSendSuper_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSend_IntPtr_bool (IntPtr receiver, IntPtr selector, IntPtr arg1, [MarshalAs (UnmanagedType.I1)] bool arg2);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSendSuper_IntPtr_bool (IntPtr receiver, IntPtr selector, IntPtr arg1, [MarshalAs (UnmanagedType.I1)] bool arg2);
        #endregion // (nint, BOOL, nint)
        #region VoidPtrVoidPtr
        // (nint, void*,void *)
		
        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSend_IntPtr_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1, IntPtr arg2);
		
        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSendSuper_IntPtr_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1, IntPtr arg2);

        #endregion // (nint, void *,void *)
        #region BoolVoidPtrVoidPtr
        // (nint, BOOL, void*,void *)
		
        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSend_IntPtr_bool_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1, [MarshalAs (UnmanagedType.I1)] bool arg2, IntPtr arg3);
		
        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSendSuper_IntPtr_bool_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1, [MarshalAs (UnmanagedType.I1)] bool arg2, IntPtr arg3);
        #endregion // (nint, BOOL, void *,void *)

        #region IntPtrUIntPtr_IntPtrIntPtr
        // (nint, UInt32,IntPtr,IntPtr)

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSend_IntPtr_UIntPtr_IntPtr_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1, UIntPtr arg2, IntPtr arg3, IntPtr arg4);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSendSuper_IntPtr_UIntPtr_IntPtr_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1, UIntPtr arg2, IntPtr arg3, IntPtr arg4);

        #endregion

        #region BOOLVoidPtr
        // (nint, BOOL, nint)
		
        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSend_bool_IntPtr (IntPtr receiver, IntPtr selector, [MarshalAs (UnmanagedType.I1)] bool arg1, IntPtr arg2);
		
        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSendSuper_bool_IntPtr (IntPtr receiver, IntPtr selector, [MarshalAs (UnmanagedType.I1)] bool arg1, IntPtr arg2);
		
        #endregion // (VoidPtr, BOOLVoidPtr)

        #region IntPtrVoidPtrIntPtr
        // (nint, nint, void*,nint)

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSend_IntPtr_IntPtr_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1, IntPtr arg2, IntPtr arg3);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSendSuper_IntPtr_IntPtr_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1, IntPtr arg2, IntPtr arg3);
		
        #endregion

        #region void
        // (nint)

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSend (IntPtr receiver, IntPtr selector);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSendSuper (IntPtr receiver, IntPtr selector);

        #endregion // (void)

        #region NSDecimal
        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static Foundation.NSDecimal NSDecimal_objc_msgSend (IntPtr receiver, IntPtr selector);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static Foundation.NSDecimal NSDecimal_objc_msgSendSuper (IntPtr receiver, IntPtr selector);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend_stret")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void NSDecimal_objc_msgSend_stret (out Foundation.NSDecimal retval, IntPtr receiver, IntPtr selector);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper_stret")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void NSDecimal_objc_msgSendSuper_stret (out Foundation.NSDecimal retval, IntPtr receiver, IntPtr selector);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSend_NSDecimal (IntPtr receiver, IntPtr selector, Foundation.NSDecimal arg1);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSendSuper_NSDecimal (IntPtr receiver, IntPtr selector, Foundation.NSDecimal arg1);
        #endregion

        #region UIntPtr
        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static UIntPtr UIntPtr_objc_msgSend (IntPtr receiver, IntPtr selector);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static UIntPtr UIntPtr_objc_msgSendSuper (IntPtr receiver, IntPtr selector);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSend_UIntPtr (IntPtr receiver, IntPtr selector, UIntPtr arg1);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static void void_objc_msgSendSuper_UIntPtr (IntPtr receiver, IntPtr selector, UIntPtr arg1);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static IntPtr IntPtr_objc_msgSend_UIntPtr (IntPtr receiver, IntPtr selector, UIntPtr arg1);

        [DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		[MethodImpl (MethodImplOptions.NoInlining)]
        public extern static IntPtr IntPtr_objc_msgSendSuper_UIntPtr (IntPtr receiver, IntPtr selector, UIntPtr arg1);
        #endregion // UIntPtr

        static Messaging ()
        {
        }
    }
}
