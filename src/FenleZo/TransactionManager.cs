/*
 * Keeps its own copy, made by the constructor, of a native transaction manager shared pointer, and
 * lets it go in Dispose. The control block at +4 is released when present, the 8-byte copy is
 * deleted and target_ is nulled, so a second Dispose does nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Wraps the SDK's native transaction manager; disposing it releases the native reference.
    /// </summary>
    public sealed class TransactionManager : IDisposable
    {
        private unsafe std.TransactionManagerRef* target_;

        internal unsafe std.TransactionManagerRef* Target => target_;

        internal unsafe TransactionManager(std.TransactionManagerRef* psdk_value)
        {
            target_ = Module1.CopySharedPointer(psdk_value);
        }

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
                // Freed only after the reference drop, since the control block pointer is read
                // from this block.
                Module1.delete(target, 8u);
                target_ = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        private void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            ReleaseTarget();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
