/*
 * Provides the managed side of a native payment library's interop layer. An at-exit registry keeps
 * an array of function pointers, stored encoded, that grows under a lock. Small holder classes own
 * unmanaged string copies and free them on Dispose. A fixed-point Decimal struct and two value
 * structs are filled by reading native structs at fixed byte offsets. The remaining classes wrap
 * one native shared reference each: they copy it through CopySharedPointer when constructed and
 * release it when disposed. AccessibilityManager also passes a listener to the native side through
 * an adapter block.
 */
#pragma warning disable 0414

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Appends func to an at-exit list whose begin and end pointers are held encoded in the
    /// caller's slots, growing the buffer when it is full. Returns 0 when func was stored, and -1
    /// when func is null, the lock cannot be taken, or memory runs out. Callers must pass the size
    /// and encoded pointer slots of a list set up by one of the _initatexit_ methods.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
    {
        // Stays null unless func is actually written into the list, so it doubles as the success
        // flag read at the end.
        delegate*<void> result = null;
        var @lock = true;
        if (func == null)
        {
            // A null entry is rejected before the lock is touched, so nothing is written and no
            // lock has to be released.
            return -1;
        }
        // If the lock cannot be entered, the body is skipped and result stays null, so the call
        // reports -1 and the list is left as it was.
        if (EnterAtExitLock() == @lock)
        {
            try
            {
                try
                {
                    // Both ends are decoded to raw addresses before any pointer arithmetic; they
                    // are encoded again only when written back after the store.
                    var array = (delegate*<void>*)DecodePointer(*__ponexitbegin_e);
                    var ptr = (delegate*<void>*)DecodePointer(*__ponexitend_e);
                    // Byte distance from begin to end. Slots are 4 bytes wide, so num >>> 2 is the
                    // number of entries in use.
                    var num = (int)((nint)ptr - (nint)array);
                    // Grows when the entries in use reach the capacity. With capacity 32 and 32
                    // entries, 31 < 32 is true and the buffer grows; with 31 entries, 31 < 31 is
                    // false and the entry fits as it is.
                    if (*__pexit_list_size - 1 < (uint)(num >>> 2))
                    {
                        try
                        {
                            // Current buffer size in bytes, at 4 bytes per slot.
                            uint num2 = *__pexit_list_size * 4;
                            uint extra;
                            // The buffer doubles until it reaches 2048 bytes, then grows by 2048
                            // bytes at a time. For capacity 600, num2 is 2400 and extra is 2048,
                            // so the new size is 4448 bytes.
                            if (num2 < 2048u)
                            {
                                extra = num2;
                            }
                            else
                            {
                                extra = 2048u;
                            }
                            // For capacity 32 this is 128 + 128 = 256 bytes, which is 64 slots.
                            var val = new IntPtr((int)(num2 + extra));
                            var minHandle = new IntPtr(array);
                            var handle = Marshal.ReAllocHGlobal(minHandle, val);
                            // ReAllocHGlobal may move the block, so the end pointer is rebuilt
                            // from the new base plus the saved byte offset and not reused.
                            ptr = (delegate*<void>*)((nint)handle.ToPointer() + num);
                            array = (delegate*<void>*)handle.ToPointer();
                            var num3 = *__pexit_list_size;
                            uint num4;
                            // Capacity grows by at most 512 entries, which matches the 2048-byte
                            // cap (512 × 4). Capacity 32 becomes 64, and 600 becomes 1112; 1112 ×
                            // 4 is the 4448 bytes allocated above.
                            if (512u < num3)
                            {
                                num4 = 512u;
                            }
                            else
                            {
                                num4 = num3;
                            }
                            *__pexit_list_size = num3 + num4;
                        }
                        catch (OutOfMemoryException)
                        {
                            // On out-of-memory the code retries with room for only 4 more entries
                            // (16 bytes) past the current size.
                            var val3 = new IntPtr((int)(*__pexit_list_size * 4 + 16));
                            var minHandle2 = new IntPtr(array);
                            var handle2 = Marshal.ReAllocHGlobal(minHandle2, val3);
                            // Moves the end pointer to the new block while keeping its offset from
                            // the base. If this second reallocation also throws, the outer handler
                            // catches it and the call returns -1 with the stored pointers
                            // unchanged.
                            ptr = (delegate*<void>*)((nint)handle2.ToPointer() - (nint)array + (nint)ptr);
                            array = (delegate*<void>*)handle2.ToPointer();
                            *__pexit_list_size += 4;
                        }
                    }
                    *ptr = func;
                    // Advances by one 4-byte slot, so the new end points just past the entry that
                    // was written.
                    ptr = (delegate*<void>*)((nint)ptr + 4);
                    // Set only after the write succeeds, so the final check reports 0 just when
                    // the entry is in the list.
                    result = func;
                    *__ponexitbegin_e = (delegate*<void>*)EncodePointer(array);
                    *__ponexitend_e = (delegate*<void>*)EncodePointer(ptr);
                }
                catch (OutOfMemoryException)
                {
                }
            }
            finally
            {
                // Runs on every path through the try, including a swallowed out-of-memory failure,
                // so the lock is never left held.
                ExitAtExitLock();
            }
        }
        int result2;
        // Turns the stored pointer into the status code: null gives -1 and anything else gives 0.
        if (result == null)
        {
            result2 = -1;
        }
        else
        {
            result2 = 0;
        }
        return result2;
    }

    /// <summary>
    /// Prepares the module-level at-exit list. When the lock is set up, it allocates 128 bytes,
    /// sets begin and end to the same encoded address and sets the capacity to 32 entries, then
    /// returns 1. If the lock cannot be set up, it allocates nothing and returns 0.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        var checking = true;
        var result = 0;
        if (InitializeAtExitLock() == checking)
        {
            // 128 bytes is 32 slots of 4 bytes each, matching the capacity stored below.
            var hglobal = Marshal.AllocHGlobal(128);
            __onexitbegin_m = (delegate*<void>*)EncodePointer(hglobal.ToPointer());
            // Begin equal to end marks the list as empty; _atexit_helper measures entries in use
            // by the distance between the two.
            __onexitend_m = __onexitbegin_m;
            __exit_list_size_m = 32u;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same setup as _initatexit_m for the app-domain list. It returns 1 whether or not the lock
    /// was set up, so callers cannot tell from the result whether the list was allocated.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        var checking = true;
        if (InitializeAtExitLock() == checking)
        {
            var hglobal = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer((void*)hglobal);
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }

    /// <summary>
    /// Returns the module handle of the module that defines CppImplementationDetails.ThisModule;
    /// ResolveMethodPointer resolves tokens against this handle.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(CppImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the numeric value of methodToken as a metadata method token and resolves it in this
    /// module. It then returns the method's native entry address as a function pointer.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        var functionPointer = default(IntPtr);
        var runtimeMethodHandle = default(RuntimeMethodHandle);
        var moduleHandle = GetThisModuleHandle();
        // The pointer is truncated to int, so only its low 32 bits are used as the token.
        runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(void*)methodToken);
        functionPointer = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}

namespace msclr.interop
{
    /// <summary>
    /// Base of the holder classes below; its one static flag starts as true.
    /// </summary>
    internal class context_node_base
    {
        public static bool _Needs_Context = true;
    }
    /// <summary>
    /// Collects objects whose cleanup is tied to this context; disposing the context disposes the
    /// objects it holds.
    /// </summary>
    internal class marshal_context : System.IDisposable
    {
        /// <summary>
        /// Entries are kept in insertion order and disposed in that same order.
        /// </summary>
        internal readonly LinkedList<object> _clean_up_list = new System.Collections.Generic.LinkedList<object>();
        
    
        /// <summary>
        /// Walks the list from the front and disposes each entry that implements IDisposable; other
        /// entries are skipped. The list itself is not cleared.
        /// </summary>
        private void __finalize()
        {
            foreach (var item in _clean_up_list)
            {
                var disposable = item as System.IDisposable;
                disposable?.Dispose();
            }
        }

        /// <summary>
        /// Cleanup runs only for true; a call with false does nothing.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0 != false)
            {
                __finalize();
            }
        }

        /// <summary>
        /// Runs the cleanup and then removes this object from the finalization queue.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Holds one native pointer and frees it through Module1.delete on Dispose.
    /// </summary>
    internal class NativePointerHolder : context_node_base, System.IDisposable
    {
        private unsafe sbyte* _ptr;
        
    
        private unsafe void __finalize()
        {
            Module1.delete(_ptr);
        }

        /// <summary>
        /// Both branches free _ptr through Module1.delete; the field is not reset afterwards.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0 != false)
            {
                Module1.delete(_ptr);
            }
            else
            {
                __finalize();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Owns a UTF-16 copy of a managed string in unmanaged memory and gives the caller a raw
    /// pointer to it. The pointer stays valid only until this holder is disposed.
    /// </summary>
    internal class UnicodeStringHolder : context_node_base, System.IDisposable
    {
        private nint _ip;

        /// <summary>
        /// StringToHGlobalUni copies the string with its terminator into HGlobal memory, and the
        /// address is written into the caller's slot. A null string gives a zero handle, so the
        /// slot receives null.
        /// </summary>
        public unsafe UnicodeStringHolder(char** _to_object, string _from_object)
        {
            _ip = Marshal.StringToHGlobalUni(_from_object);
            *_to_object = (char*)((IntPtr)_ip).ToPointer();
        }
        
    
        /// <summary>
        /// A zero handle, as made from a null string, is skipped; any other handle is released with
        /// FreeHGlobal.
        /// </summary>
        private void __clrcall_handle_destructor()
        {
            if (_ip != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(_ip);
            }
        }

        /// <summary>
        /// Both branches free the buffer the same way; _ip is not reset afterwards.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0 != false)
            {
                __clrcall_handle_destructor();
            }
            else
            {
                __clrcall_handle_destructor();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    
    
    /// <summary>
    /// Same pattern as UnicodeStringHolder, but the copy is a BSTR made by StringToBSTR and must be
    /// freed with FreeBSTR, not FreeHGlobal.
    /// </summary>
    internal class BstrStringHolder : context_node_base, System.IDisposable
    {
        private nint _ip;

        /// <summary>
        /// A null string gives a zero handle, so the caller's slot receives null and the destructor
        /// frees nothing.
        /// </summary>
        public unsafe BstrStringHolder(char** _to_object, string from)
        {
            _ip = Marshal.StringToBSTR(from);
            *_to_object = (char*)((IntPtr)_ip).ToPointer();
        }
        
    
        /// <summary>
        /// Releases a non-zero BSTR handle with FreeBSTR; a zero handle is skipped.
        /// </summary>
        private void __clrcall_handle_destructor()
        {
            if (_ip != IntPtr.Zero)
            {
                Marshal.FreeBSTR(_ip);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0 != false)
            {
                __clrcall_handle_destructor();
            }
            else
            {
                __clrcall_handle_destructor();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}

namespace FenleZo
{
    public partial struct Decimal
    {
        /// <summary>
        /// Scale and raw integer value read from the native decimal; the constructors keep scale_
        /// between 0 and DECIMAL_DEFAULT_SCALE.
        /// </summary>
        private int scale_;
        private long value_;
        /// <summary>
        /// Converts by going through text: the .NET decimal is formatted with ToString in the
        /// current culture, and the result is whatever Parse makes of that text.
        /// </summary>
        public static Nullable<Decimal> FromDecimal(ref decimal net_decimal)
        {
            return Parse(net_decimal.ToString());
        }

        /// <summary>
        /// Leaves scale_ at 0, so the value is taken with a scale of zero.
        /// </summary>
        public Decimal(long value)
        {
            value_ = value;
        }

        /// <summary>
        /// A negative scale takes its absolute value, and a magnitude at or above
        /// DECIMAL_DEFAULT_SCALE is capped there. For example, -3 becomes 3 as long as the default
        /// exceeds 3.
        /// </summary>
        public Decimal(int scale, long value)
        {
            value_ = value;
            // Math.Abs throws OverflowException for int.MinValue, so that scale makes the
            // constructor fail.
            var num = Math.Abs(scale);
            int num2;
            if (num >= Module1.DECIMAL_DEFAULT_SCALE)
            {
                num2 = Module1.DECIMAL_DEFAULT_SCALE;
            }
            else
            {
                num2 = num;
            }
            scale_ = num2;
        }

        /// <summary>
        /// Parses this value's own ToString text with decimal.Parse in the current culture; text it
        /// cannot read raises FormatException.
        /// </summary>
        public decimal ToDecimal()
        {
            return decimal.Parse(ToString());
        }

        /// <summary>
        /// Reports the module-wide scale limit, not this instance's scale; see Scale for that.
        /// </summary>
        public int DefaultPrecision => Module1.DECIMAL_DEFAULT_SCALE;

        public int Scale => scale_;

        public long Value => value_;

        
        /// <summary>
        /// Builds a managed copy from a native decimal. The raw value and the scale come from
        /// Module1 accessors, and the scale is clamped the same way as in the two-argument
        /// constructor.
        /// </summary>
        internal static unsafe Decimal op_Implicit(fenlezo.Decimal* value)
        {
            var result = default(Decimal);
            result.value_ = Module1.GetDecimalValue(value);
            var num = Math.Abs(Module1.GetDecimalScale(value));
            int num2;
            if (num >= Module1.DECIMAL_DEFAULT_SCALE)
            {
                num2 = Module1.DECIMAL_DEFAULT_SCALE;
            }
            else
            {
                num2 = num;
            }
            result.scale_ = num2;
            return result;
        }
    }
}

namespace std
{
    /// <summary>
    /// Occupies 8 bytes to match the native layout; the managed code passes it only by pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct exception_ptr
    {
        /// <summary>
        /// Passes both pointers to Module1.__ExceptionPtrCopy in the order given.
        /// </summary>
        public static unsafe void CopyExceptionPtr(exception_ptr* A_0, exception_ptr* A_1)
        {
            Module1.__ExceptionPtrCopy(A_0, A_1);
        }

        /// <summary>
        /// Hands the pointer to Module1.__ExceptionPtrDestroy for release.
        /// </summary>
        public static unsafe void DestroyExceptionPtr(exception_ptr* A_0)
        {
            Module1.__ExceptionPtrDestroy(A_0);
        }
    }
}

namespace msclr
{
    internal struct _detail_class
    {
        public static string _safe_true = dummy_struct.dummy_string;

        public static string _safe_false;

        public struct dummy_struct
        {
            public readonly static string dummy_string = "";
        }
    }
}

namespace FenleZo
{
    public partial class NativeObjectBase : IDisposable
    {
        /// <summary>
        /// Handle to this wrapper's own copy of a native shared reference; it is null after
        /// ReleaseTarget.
        /// </summary>
        private unsafe std.AccessibilityModeStatusRef* target_;

        /// <summary>
        /// The copy goes through CopySharedPointer again, so the two wrappers hold separate handles
        /// and each must be disposed.
        /// </summary>
        internal unsafe NativeObjectBase(NativeObjectBase other) : this(other.target_) { }
        /// <summary>
        /// Stores the handle that CopySharedPointer returns for psdk_value, not psdk_value itself.
        /// </summary>
        internal unsafe NativeObjectBase(std.AccessibilityModeStatusRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

        internal unsafe std.AccessibilityModeStatusRef* Target => target_;

        /// <summary>
        /// Releases the shared reference held by this wrapper, frees the 8-byte handle and clears
        /// the field, so a second call does nothing.
        /// </summary>
        private unsafe void ReleaseTarget()
        {
            var target = target_;
            if (target != null)
            {
                // Reads the 32-bit value at byte offset 4 of the handle. A zero there means there
                // is no reference to release.
                var sharedCount = (uint)(*(int*)((nint)target + 4));
                if (sharedCount != 0u)
                {
                    Module1.ReleaseSharedReference(sharedCount);
                }
                // The handle is freed with size 8 whether or not a reference was released.
                Module1.delete(target, 8u);
                // Clearing the field makes later Dispose calls no-ops and makes Target return
                // null.
                target_ = null;
            }
        }

        /// <summary>
        /// Both branches run the same release, so a call with false also frees the native handle.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseTarget();
            }
            else
            {
                ReleaseTarget();
            }
        }

        /// <summary>
        /// Releases the native reference and removes the object from the finalization queue.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Public wrapper around a native mode-status reference; its lifetime rules come from
    /// NativeObjectBase.
    /// </summary>
    public sealed class AccessibilityModeStatus : NativeObjectBase
    {
        internal AccessibilityModeStatus(AccessibilityModeStatus other)
            : base(other)
        {
        }

        internal unsafe AccessibilityModeStatus(std.AccessibilityModeStatusRef* psdk_value)
            : base(psdk_value)
        {
        }
    }
    
    /// <summary>
    /// Bridges native mode-change events to a managed AccessibilityListener by converting the
    /// native status into an AccessibilityModeStatus wrapper or null.
    /// </summary>
    internal sealed class AccessibilityListenerConverter
    {
        private AccessibilityListener callback_;

        internal AccessibilityListenerConverter(AccessibilityListener callback)
        {
            callback_ = callback;
        }

        /// <summary>
        /// Reads the first 32-bit field of the native reference. If it is zero, the listener
        /// receives null; otherwise it receives a new wrapper around the reference.
        /// </summary>
        internal unsafe void handleEvent(std.AccessibilityModeStatusRef* mode)
        {
            var current = callback_;
            // A non-zero first field means the reference points at something; only then is a
            // wrapper built.
            var b = *(int*)mode;
            int a_;
            if (b == 0)
            {
                a_ = 0;
            }
            else
            {
                a_ = 1;
            }
            AccessibilityModeStatus mode2;
            // The int is normalised to 0 or 1 above, so this byte test matches the zero check on
            // the native field.
            if ((byte)a_ == 0)
            {
                mode2 = null;
            }
            else
            {
                // The wrapper takes its own reference to the caller's native object, so disposing it
                // releases that reference.
                mode2 = new AccessibilityModeStatus(mode);
            }
            // A null callback_ raises NullReferenceException here, because the constructor stores
            // the listener without checking it.
            current.HandleEvent(mode2);
        }
    }
    
    public partial class AccessibilityManagerBase : IDisposable
    {
        /// <summary>
        /// Same ownership rules as NativeObjectBase, applied to a native accessibility manager:
        /// each instance copies the shared reference and releases it when disposed.
        /// </summary>
        private unsafe std.NativeAccessibilityManager* target_;

        internal unsafe AccessibilityManagerBase(AccessibilityManagerBase other) : this(other.target_) { }
        internal unsafe AccessibilityManagerBase(std.NativeAccessibilityManager* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

        internal unsafe std.NativeAccessibilityManager* Target => target_;

        /// <summary>
        /// Same release sequence as NativeObjectBase.ReleaseTarget: release the count at offset 4
        /// if it is non-zero, free the 8-byte handle, then clear the field.
        /// </summary>
        private unsafe void ReleaseTarget()
        {
            var target = target_;
            if (target != null)
            {
                var sharedCount = (uint)(*(int*)((nint)target + 4));
                if (sharedCount != 0u)
                {
                    Module1.ReleaseSharedReference(sharedCount);
                }
                Module1.delete(target, 8u);
                target_ = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseTarget();
            }
            else
            {
                ReleaseTarget();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Public manager wrapper; it adds listener registration to the reference handling of its base.
    /// </summary>
    public sealed class AccessibilityManager : AccessibilityManagerBase
    {
        internal AccessibilityManager(AccessibilityManager other)
            : base(other)
        {
        }

        internal unsafe AccessibilityManager(std.NativeAccessibilityManager* psdk_value)
            : base(psdk_value)
        {
        }

        /// <summary>
        /// Hands the app's listener to the native side, which calls it when the mode changes.
        /// </summary>
        public unsafe void AddAccessibilityListener(AccessibilityListener listener)
        {
            // Allocates a 16-byte adapter block tied to the listener-adapter vtable; the adapter
            // object sits inside that block.
            var block = Module1.MakeAdapterBlock(16u, Module1.AccessibilityListenerAdapterVtable);
            // The adapter starts 12 bytes into the block, and this pointer is what the native side
            // sees.
            var adapter = (AccessibilityListenerAdapter*)((byte*)block + 12);
            // Connects the adapter to a new converter, so native events reach the listener through
            // AccessibilityListenerConverter.handleEvent.
            Module1.BindAccessibilityListener(adapter, new AccessibilityListenerConverter(listener));
            long pointer;
            // Builds a shared reference to the adapter in the 8-byte local, which also owns the
            // block.
            Module1.AssignSharedAccessibility((std.AccessibilityListenerAdapterRef*)&pointer, adapter, block);
            // Passes the native manager from Target together with the shared reference. Target
            // must still be set, so this call must come before Dispose.
            NativeSdk.addAccessibilityListener(Module1.GetAccessibilityManagerPointer(Target), (std.AccessibilityListenerAdapterRef*)&pointer);
            // Drops this method's own reference once the native call returns. The block then stays
            // alive only through any other references to it.
            Module1.ReleaseAccessibilityListenerAdapterRef((std.AccessibilityListenerAdapterRef*)&pointer);
        }
    }

    public partial class AmountAdjustmentBase : IDisposable
    {
        /// <summary>
        /// Wrapper for a native amount-adjustment reference, with the same copy-on-construct and
        /// release-on-dispose rules as NativeObjectBase.
        /// </summary>
        private unsafe std.AmountAdjustmentRef* target_;

        internal unsafe AmountAdjustmentBase(AmountAdjustmentBase other) : this(other.target_) { }
        internal unsafe AmountAdjustmentBase(std.AmountAdjustmentRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

        internal unsafe std.AmountAdjustmentRef* Target => target_;

        /// <summary>
        /// Releases the count at offset 4 if it is non-zero, frees the 8-byte handle, and clears
        /// target_ so repeated calls do nothing.
        /// </summary>
        private unsafe void ReleaseTarget()
        {
            var target = target_;
            if (target != null)
            {
                var sharedCount = (uint)(*(int*)((nint)target + 4));
                if (sharedCount != 0u)
                {
                    Module1.ReleaseSharedReference(sharedCount);
                }
                Module1.delete(target, 8u);
                target_ = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseTarget();
            }
            else
            {
                ReleaseTarget();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sealed public form of AmountAdjustmentBase; both constructors copy the native reference
    /// through the base.
    /// </summary>
    public sealed class AmountAdjustment : AmountAdjustmentBase
    {
        internal AmountAdjustment(AmountAdjustment other)
            : base(other)
        {
        }

        internal unsafe AmountAdjustment(std.AmountAdjustmentRef* psdk_value)
            : base(psdk_value)
        {
        }
    }

    public partial class AmountTotalsBase : IDisposable
    {
        /// <summary>
        /// Wrapper for a native amount-totals reference; each instance owns its own handle from
        /// CopySharedPointer.
        /// </summary>
        private unsafe std.AmountTotalsRef* target_;

        internal unsafe AmountTotalsBase(AmountTotalsBase other) : this(other.target_) { }
        internal unsafe AmountTotalsBase(std.AmountTotalsRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

        internal unsafe std.AmountTotalsRef* Target => target_;

        private unsafe void ReleaseTarget()
        {
            var target = target_;
            if (target != null)
            {
                var sharedCount = (uint)(*(int*)((nint)target + 4));
                if (sharedCount != 0u)
                {
                    Module1.ReleaseSharedReference(sharedCount);
                }
                Module1.delete(target, 8u);
                target_ = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseTarget();
            }
            else
            {
                ReleaseTarget();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sealed public form of AmountTotalsBase; disposing it releases only this instance's
    /// reference.
    /// </summary>
    public sealed class AmountTotals : AmountTotalsBase
    {
        internal AmountTotals(AmountTotals other)
            : base(other)
        {
        }

        internal unsafe AmountTotals(std.AmountTotalsRef* psdk_value)
            : base(psdk_value)
        {
        }
    }
    
    /// <summary>
    /// Managed snapshot of a native currency-conversion record. Every member is optional: the
    /// nullable values and strings are null when the native side marks them absent.
    /// </summary>
    public struct DynamicCurrencyConversion
    {
        private Nullable<Decimal> amount_;
        private Nullable<Decimal> commission_;
        private Nullable<Decimal> conversionRate_;
        private Nullable<bool> customerApproved_;
        private string customerCurrency_;
        private string declaration_;
        private Nullable<Decimal> markup_;

        /// <summary>
        /// The parameter order differs from the field order, with customerApproved first;
        /// op_Implicit depends on this order when it passes the four decimals.
        /// </summary>
        public DynamicCurrencyConversion(Nullable<bool> customerApproved, Nullable<Decimal> amount, Nullable<Decimal> markup, Nullable<Decimal> conversionRate, Nullable<Decimal> commission, string customerCurrency, string declaration)
        {
            amount_ = amount;
            commission_ = commission;
            conversionRate_ = conversionRate;
            customerApproved_ = customerApproved;
            customerCurrency_ = customerCurrency;
            declaration_ = declaration;
            markup_ = markup;
        }

        public Nullable<Decimal> Amount => amount_;

        public Nullable<Decimal> Commission => commission_;

        public Nullable<Decimal> ConversionRate => conversionRate_;

        public Nullable<bool> CustomerApproved => customerApproved_;

        public string CustomerCurrency => customerCurrency_;

        public string Declaration => declaration_;

        public Nullable<Decimal> Markup => markup_;

        
        /// <summary>
        /// Reads a native conversion record at fixed byte offsets. Four optional decimals sit 32
        /// bytes apart starting at offset 8, the approval flag is at 0 with its presence byte at 1,
        /// and two optional strings start at 136 and 164.
        /// </summary>
        internal static unsafe DynamicCurrencyConversion op_Implicit(fenlezo.DynamicCurrencyConversion* value)
        {
            var customerCurrency = default(string);
            var declaration = default(string);
            var customerApproved = default(Nullable<bool>);
            // Offset 104 goes to commission, 72 to conversionRate, 40 to markup and 8 to amount,
            // as the constructor call at the end shows.
            var decimal2 = Module1.ReadNullableDecimal((std.OptionalDecimal*)((nint)value + 104));
            var decimal3 = Module1.ReadNullableDecimal((std.OptionalDecimal*)((nint)value + 72));
            var decimal4 = Module1.ReadNullableDecimal((std.OptionalDecimal*)((nint)value + 40));
            var decimal5 = Module1.ReadNullableDecimal((std.OptionalDecimal*)((nint)value + 8));
            // The presence byte at offset 1 decides between null and the value byte at offset 0;
            // any non-zero value byte means true.
            if (*(byte*)((nint)value + 1) == 0)
            {
                customerApproved = default(Nullable<bool>);
            }
            else
            {
                customerApproved = (*(byte*)value != 0);
            }

            // An optional native string whose presence byte lies 24 bytes past its start; when
            // that byte is zero, the string is left null and not read.
            var psdk_value2__ = (std.NativeOptionalString*)((nint)value + 164);
            // A string is read only when its presence byte is set, so a missing declaration stays
            // null rather than becoming empty.
            if (*(byte*)((nint)psdk_value2__ + 24) == 0)
            {
                declaration = null;
            }
            else
            {
                declaration = Module1.ReadNativeString((std.NativeString*)psdk_value2__);
            }

            var psdk_value__ = (std.NativeOptionalString*)((nint)value + 136);
            if (*(byte*)((nint)psdk_value__ + 24) == 0)
            {
                customerCurrency = null;
            }
            else
            {
                customerCurrency = Module1.ReadNativeString((std.NativeString*)psdk_value__);
            }
            // Arguments follow the constructor's parameter order, so the decimal from offset 8
            // becomes Amount and the one from offset 104 becomes Commission.
            return new DynamicCurrencyConversion(customerApproved, decimal5, decimal4, decimal3, decimal2, customerCurrency, declaration);
        }
    }

    public partial class CardInformationBase : IDisposable
    {
        /// <summary>
        /// Wrapper for a native card-information reference, with the same shared-reference lifetime
        /// rules as the other Base classes.
        /// </summary>
        private unsafe std.CardInformationRef* target_;

        internal unsafe CardInformationBase(CardInformationBase other) : this(other.target_) { }
        internal unsafe CardInformationBase(std.CardInformationRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

        internal unsafe std.CardInformationRef* Target => target_;

        private unsafe void ReleaseTarget()
        {
            var target = target_;
            if (target != null)
            {
                var sharedCount = (uint)(*(int*)((nint)target + 4));
                if (sharedCount != 0u)
                {
                    Module1.ReleaseSharedReference(sharedCount);
                }
                Module1.delete(target, 8u);
                target_ = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseTarget();
            }
            else
            {
                ReleaseTarget();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sealed public card wrapper; the static brand and status strings are public fields that any
    /// code can assign.
    /// </summary>
    public sealed class CardInformation : CardInformationBase
    {
        public static string AMEX;
        public static string DINERS_CLUB;
        public static string DISCOVER;
        public static string INTERAC;
        public static string JCB;
        public static string MASTER_CARD;
        public static string NON_PCI_CARD_STATUS;
        public static string PCI_CARD;
        public static string UNKNOWN_PAYMENT_BRAND;
        public static string UNSET_PAYMENT_BRAND;
        public static string VISA;

        internal CardInformation(CardInformation other)
            : base(other)
        {
        }

        internal unsafe CardInformation(std.CardInformationRef* psdk_value)
            : base(psdk_value)
        {
        }
    }

    public partial class ImageBase : IDisposable
    {
        /// <summary>
        /// Wrapper for a native image reference; the copy constructor takes a separate reference,
        /// so each copy must be disposed on its own.
        /// </summary>
        private unsafe std.ImageRef* target_;

        internal unsafe ImageBase(ImageBase other) : this(other.target_) { }
        internal unsafe ImageBase(std.ImageRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

        internal unsafe std.ImageRef* Target => target_;

        private unsafe void ReleaseTarget()
        {
            var target = target_;
            if (target != null)
            {
                var sharedCount = (uint)(*(int*)((nint)target + 4));
                if (sharedCount != 0u)
                {
                    Module1.ReleaseSharedReference(sharedCount);
                }
                Module1.delete(target, 8u);
                target_ = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseTarget();
            }
            else
            {
                ReleaseTarget();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    
    public sealed class Image : ImageBase
    {
        internal Image(Image other)
            : base(other)
        {
        }

        internal unsafe Image(std.ImageRef* psdk_value)
            : base(psdk_value)
        {
        }
    }

    public partial class InstallmentBase : IDisposable
    {
        /// <summary>
        /// Wrapper for a native installment reference; ReleaseTarget frees the handle and clears
        /// the field, so disposing twice is harmless.
        /// </summary>
        private unsafe std.InstallmentRef* target_;

        internal unsafe InstallmentBase(InstallmentBase other) : this(other.target_) { }
        internal unsafe InstallmentBase(std.InstallmentRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

        internal unsafe std.InstallmentRef* Target => target_;

        private unsafe void ReleaseTarget()
        {
            var target = target_;
            if (target != null)
            {
                var sharedCount = (uint)(*(int*)((nint)target + 4));
                if (sharedCount != 0u)
                {
                    Module1.ReleaseSharedReference(sharedCount);
                }
                Module1.delete(target, 8u);
                target_ = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseTarget();
            }
            else
            {
                ReleaseTarget();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public sealed class Installment : InstallmentBase
    {
        internal Installment(Installment other)
            : base(other)
        {
        }

        internal unsafe Installment(std.InstallmentRef* psdk_value)
            : base(psdk_value)
        {
        }
    }

    public partial class MerchantAccountBase : IDisposable
    {
        /// <summary>
        /// Wrapper for a native merchant-account reference, with the same release sequence as
        /// NativeObjectBase.
        /// </summary>
        private unsafe std.MerchantAccountRef* target_;

        internal unsafe MerchantAccountBase(MerchantAccountBase other) : this(other.target_) { }
        internal unsafe MerchantAccountBase(std.MerchantAccountRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

        internal unsafe std.MerchantAccountRef* Target => target_;

        private unsafe void ReleaseTarget()
        {
            var target = target_;
            if (target != null)
            {
                var sharedCount = (uint)(*(int*)((nint)target + 4));
                if (sharedCount != 0u)
                {
                    Module1.ReleaseSharedReference(sharedCount);
                }
                Module1.delete(target, 8u);
                target_ = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseTarget();
            }
            else
            {
                ReleaseTarget();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public sealed class MerchantAccount : MerchantAccountBase
    {
        internal MerchantAccount(MerchantAccount other)
            : base(other)
        {
        }

        internal unsafe MerchantAccount(std.MerchantAccountRef* psdk_value)
            : base(psdk_value)
        {
        }
    }
    
    
    /// <summary>
    /// Managed snapshot of a native payment-operation record; it copies the values and keeps no
    /// pointer to the native memory.
    /// </summary>
    public struct PaymentOperationHistory
    {
        private Nullable<Decimal> amount_;
        private Nullable<bool> authorized_;
        private PaymentOperation payment_operation_;
        private string timestamp_;

        public PaymentOperationHistory(Nullable<Decimal> amount, Nullable<bool> authorized, string timestamp, PaymentOperation payment_operation)
        {
            amount_ = amount;
            authorized_ = authorized;
            payment_operation_ = payment_operation;
            timestamp_ = timestamp;
        }

        public Nullable<Decimal> Amount => amount_;

        public Nullable<bool> Authorized => authorized_;

        public PaymentOperation Payment_operation => payment_operation_;

        public string Timestamp => timestamp_;
        

        /// <summary>
        /// Reads a native record at fixed offsets: an optional decimal at 0, an optional bool at 32
        /// with its presence byte at 33, a string at 36 and an operation code at 60.
        /// </summary>
        internal static unsafe PaymentOperationHistory op_Implicit(fenlezo.PaymentOperationHistory* value)
        {
            Nullable<bool> authorized;
            PaymentOperationHistory result;
            string timestamp;
            int payment_operation;
            Nullable<Decimal> amount;
            // A zero presence byte at offset 33 leaves Authorized null; otherwise any non-zero
            // value byte at 32 means true.
            if (*(byte*)((nint)value + 32 + 1) == 0)
            {
                authorized = default(Nullable<bool>);
            }
            else
            {
                authorized = (*(byte*)((nint)value + 32) != 0);
            }

            // The optional decimal starts at the beginning of the record, so the record pointer is
            // passed to ReadNullableDecimal as it is.
            amount = Module1.ReadNullableDecimal((std.OptionalDecimal*)value);
            // The raw 32-bit code is cast to PaymentOperation; a C# enum cast accepts any int,
            // including values with no named member.
            payment_operation = *(int*)((nint)value + 60);
            // Unlike the strings in DynamicCurrencyConversion, this one has no presence check and
            // is always read.
            timestamp = Module1.ReadNativeString((std.NativeString*)((nint)value + 36));
            result = new PaymentOperationHistory(amount, authorized, timestamp, (PaymentOperation)payment_operation);
            return result;
        }
    }

    public partial class PaymentBase : IDisposable
    {
        /// <summary>
        /// Wrapper for a native payment reference; Target stays valid until Dispose clears it.
        /// </summary>
        private unsafe std.PaymentRef* target_;

        internal unsafe PaymentBase(PaymentBase other) : this(other.target_) { }
        internal unsafe PaymentBase(std.PaymentRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

        internal unsafe std.PaymentRef* Target => target_;

        private unsafe void ReleaseTarget()
        {
            var target = target_;
            if (target != null)
            {
                var sharedCount = (uint)(*(int*)((nint)target + 4));
                if (sharedCount != 0u)
                {
                    Module1.ReleaseSharedReference(sharedCount);
                }
                Module1.delete(target, 8u);
                target_ = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseTarget();
            }
            else
            {
                ReleaseTarget();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    
    public sealed class Payment : PaymentBase
    {
        internal Payment(Payment other)
            : base(other)
        {
        }

        internal unsafe Payment(std.PaymentRef* psdk_value)
            : base(psdk_value)
        {
        }
    }

    public partial class ReceiptBase : IDisposable
    {
        /// <summary>
        /// Wrapper for a native receipt reference with the same copy and release rules as the other
        /// Base classes.
        /// </summary>
        private unsafe std.ReceiptRef* target_;

        internal unsafe ReceiptBase(ReceiptBase other) : this(other.target_) { }
        internal unsafe ReceiptBase(std.ReceiptRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

        internal unsafe std.ReceiptRef* Target => target_;

        private unsafe void ReleaseTarget()
        {
            var target = target_;
            if (target != null)
            {
                var sharedCount = (uint)(*(int*)((nint)target + 4));
                if (sharedCount != 0u)
                {
                    Module1.ReleaseSharedReference(sharedCount);
                }
                Module1.delete(target, 8u);
                target_ = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseTarget();
            }
            else
            {
                ReleaseTarget();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public sealed class Receipt : ReceiptBase
    {
        internal Receipt(Receipt other)
            : base(other)
        {
        }

        internal unsafe Receipt(std.ReceiptRef* psdk_value)
            : base(psdk_value)
        {
        }
    }

    public partial class StoredValueCardInformationBase : IDisposable
    {
        /// <summary>
        /// Wrapper for a native stored-value card reference; each instance owns its own handle from
        /// CopySharedPointer.
        /// </summary>
        private unsafe std.StoredValueCardInformationRef* target_;

        internal unsafe StoredValueCardInformationBase(StoredValueCardInformationBase other) : this(other.target_) { }
        internal unsafe StoredValueCardInformationBase(std.StoredValueCardInformationRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

        internal unsafe std.StoredValueCardInformationRef* Target => target_;

        private unsafe void ReleaseTarget()
        {
            var target = target_;
            if (target != null)
            {
                var sharedCount = (uint)(*(int*)((nint)target + 4));
                if (sharedCount != 0u)
                {
                    Module1.ReleaseSharedReference(sharedCount);
                }
                Module1.delete(target, 8u);
                target_ = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseTarget();
            }
            else
            {
                ReleaseTarget();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public sealed class StoredValueCardInformation : StoredValueCardInformationBase
    {
        internal StoredValueCardInformation(StoredValueCardInformation other)
            : base(other)
        {
        
        }

        internal unsafe StoredValueCardInformation(std.StoredValueCardInformationRef* psdk_value)
            : base(psdk_value)
        {
        }
    }

    public partial class DonationBase : IDisposable
    {
        /// <summary>
        /// Wrapper for a native donation reference; disposing it releases the count at offset 4 if
        /// non-zero, then frees the handle.
        /// </summary>
        private unsafe std.DonationRef* target_;

        internal unsafe DonationBase(DonationBase other) : this(other.target_) { }
        internal unsafe DonationBase(std.DonationRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

        internal unsafe std.DonationRef* Target => target_;

        private unsafe void ReleaseTarget()
        {
            var target = target_;
            if (target != null)
            {
                var sharedCount = (uint)(*(int*)((nint)target + 4));
                if (sharedCount != 0u)
                {
                    Module1.ReleaseSharedReference(sharedCount);
                }
                Module1.delete(target, 8u);
                target_ = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseTarget();
            }
            else
            {
                ReleaseTarget();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public sealed class Donation : DonationBase
    {
        internal Donation(Donation other)
            : base(other)
        {
        }

        internal unsafe Donation(std.DonationRef* psdk_value)
            : base(psdk_value)
        {
        }
    }

    public partial class CommerceResponseBase : IDisposable
    {
        /// <summary>
        /// Wrapper for a native commerce-response reference; after Dispose, Target returns null.
        /// </summary>
        private unsafe std.CommerceResponseRef* target_;

        internal unsafe CommerceResponseBase(CommerceResponseBase other) : this(other.target_) { }
        internal unsafe CommerceResponseBase(std.CommerceResponseRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

        internal unsafe std.CommerceResponseRef* Target => target_;

        private unsafe void ReleaseTarget()
        {
            var target = target_;
            if (target != null)
            {
                var sharedCount = (uint)(*(int*)((nint)target + 4));
                if (sharedCount != 0u)
                {
                    Module1.ReleaseSharedReference(sharedCount);
                }
                Module1.delete(target, 8u);
                target_ = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseTarget();
            }
            else
            {
                ReleaseTarget();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sealed public form of CommerceResponseBase; both constructors copy the native reference
    /// through the base.
    /// </summary>
    public sealed class CommerceResponse : CommerceResponseBase
    {
        internal CommerceResponse(CommerceResponse other)
            : base(other)
        {
        }

        internal unsafe CommerceResponse(std.CommerceResponseRef* psdk_value)
            : base(psdk_value)
        {
        }
    }
}
