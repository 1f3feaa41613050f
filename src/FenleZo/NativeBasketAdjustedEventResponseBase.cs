/*
 * Wraps a native BasketAdjustedEventResponseRef pointer and controls its release. Both
 * constructors store the value Module1.CopySharedPointer returns, Target lends it to internal
 * code, and ReleaseTarget deletes it and clears target_. Every disposal path funnels into
 * ReleaseTarget, which checks for null first, so extra calls to Dispose or Destroy do nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace FenleZo
{
    public unsafe partial class NativeBasketAdjustedEventResponseBase: IDisposable
    {
        private std.BasketAdjustedEventResponseRef* target_;

        /// <summary>
        /// A null other throws NullReferenceException when other.target_ is read; a disposed other
        /// contributes a null pointer.
        /// </summary>
        internal unsafe NativeBasketAdjustedEventResponseBase(NativeBasketAdjustedEventResponseBase other) : this(other.target_) { }
        internal unsafe NativeBasketAdjustedEventResponseBase(std.BasketAdjustedEventResponseRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }
        
        void Destroy()
        {
            ReleaseTarget();
        }
        
        internal std.BasketAdjustedEventResponseRef* Target
        {
            get
            {
                return target_;
            }
        }
        
        /// <summary>
        /// Clearing target_ at the end is what makes a later call fall through the null check.
        /// </summary>
        void ReleaseTarget()
        {
            std.BasketAdjustedEventResponseRef* ptr = target_;
            if (ptr != null)
            {
                // A nonzero int four bytes into the block is passed to Module1.ReleaseSharedReference before the
                // 8-byte block itself is deleted.
                int num = *(int*)((byte*)ptr + 4);
                if (num != 0)
                {
                    Module1.ReleaseSharedReference((uint)num);
                }
                Module1.delete(ptr, 8);
                target_ = null;
            }
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseTarget();
                return;
            }
            ReleaseTarget();
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
    }
}
