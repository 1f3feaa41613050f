using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Wraps the native SDK object; disposing it releases the native reference.
    /// </summary>
    public partial class PaymentSdkInterface : IDisposable
    {
        private unsafe std.NativeSdkObject* target_;

        internal unsafe std.NativeSdkObject* Target => target_;

        internal unsafe PaymentSdkInterface(PaymentSdkInterface windows_value)
            : this(windows_value.target_)
        {
        }

        internal unsafe PaymentSdkInterface(std.NativeSdkObject* psdk_value)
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
                    Module1.ReleaseSharedCount(sharedCount);
                }
                Module1.delete((void*)target, 8u);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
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
