/*
 * Holds a native report manager reference in an 8-byte block copied from the pointer it is given.
 * Dispose drops the control block's reference if there is one, frees the block and nulls target_,
 * so later Dispose calls return at once.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Wraps the SDK's native report manager; disposing it releases the native reference.
    /// </summary>
    public sealed class ReportManager : IDisposable
    {
        private unsafe std.ReportManagerRef* target_;

        internal unsafe std.ReportManagerRef* Target => target_;

        internal unsafe ReportManager(std.ReportManagerRef* psdk_value)
        {
            target_ = Module1.CopySharedPointer(psdk_value);
        }

        private unsafe void ReleaseTarget()
        {
            var target = target_;
            if (target != null)
            {
                // Reads the control block pointer from the pair's second word; an empty pointer
                // has none, and only the block is freed.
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
