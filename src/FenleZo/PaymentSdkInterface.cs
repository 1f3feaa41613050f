/*
 * Wraps the native SDK object and hands out wrappers for what it owns. Each getter lets a native
 * call fill an 8-byte shared pointer held in a stack long, has a wrapper copy it, then releases
 * the stack copy, so the wrapper ends up holding the reference. AddCommerceListener and Connect
 * put the app object's converter in a new adapter block, pass a pointer to it to the native side
 * and release the local pointer. Dispose drops this object's own reference once.
 */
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

        internal unsafe PaymentSdkInterface(PaymentSdkInterface other)
            : this(other.target_)
        {
        }

        internal unsafe PaymentSdkInterface(std.NativeSdkObject* psdk_value)
        {
            // The copy gives this instance a reference independent of the caller's, which is why
            // Create can release its local pointer afterwards.
            target_ = Module1.CopySharedPointer(psdk_value);
        }

        /// <summary>
        /// Creates the SDK object through the native side.
        /// </summary>
        public static unsafe PaymentSdkInterface Create()
        {
            // The long is 8 zeroed bytes of stack that the native create call fills with the
            // pointer pair.
            long created = 0;
            NativeSdk.create((std.NativeSdkObject*)&created);
            var sdk = new PaymentSdkInterface((std.NativeSdkObject*)&created);
            Module1.ReleasePaymentSdkInterfaceRef((std.PaymentSdkInterfaceRef*)&created);
            return sdk;
        }

        /// <summary>
        /// Hands the app's listener to the native side, which calls it with each commerce event.
        /// </summary>
        public unsafe void AddCommerceListener(CommerceListener2 listener)
        {
            // One allocation holds a 12-byte control block and the 168-byte adapter at +12. The
            // adapter has the converter handle at +4 and 20 callback handles every 8 bytes from +8
            // to +160, one per CommerceListener2 method.
            var block = Module1.MakeAdapterBlock(168u, Module1.CommerceListenerAdapterVtable);
            var adapter = Module1.GetCommerceListenerAdapterAt((std.CommerceListenerAdapterControlBlock*)block);
            // The converter handle is pointed at the converter, which keeps the listener reachable
            // for native callbacks.
            Module1.InitCommerceListenerAdapter(adapter, new CommerceListener2Converter(listener));
            long pointer;
            Module1.InitializeCommerceListenerAdapterPointer((std.CommerceListenerAdapterPtr*)&pointer, adapter, block);
            NativeSdk.addCommerceListener(Native, (std.CommerceListenerAdapterPtr*)&pointer);
            // Only the local pointer is released here. When the last reference goes, slot 0 of the
            // block's vtable runs ReleaseCommerceListenerAdapter and slot 1 frees the block.
            Module1.ReleaseSlot((std.ReleasableSlot*)&pointer);
        }

        /// <summary>
        /// Hands the app's connection to the native side, which writes and reads through it.
        /// </summary>
        public unsafe void Connect(ConnectionInterface connection)
        {
            // 48 bytes: the converter handle at +4 and five callback handles at +8, +16, +24, +32
            // and +40, which DestroyConnectionInterfaceAdapter frees in reverse.
            var block = Module1.MakeAdapterBlock(48u, Module1.ConnectionInterfaceAdapterVtable);
            var adapter = Module1.GetConnectionInterfaceAdapterAt((std.ConnectionInterfaceAdapterControlBlock*)block);
            Module1.InitConnectionInterfaceAdapter(adapter, new ConnectionInterfaceConverter(connection));
            long pointer;
            Module1.InitializeConnectionInterfaceAdapterPointer((std.ConnectionInterfaceAdapterPtr*)&pointer, adapter, block);
            NativeSdk.connect(Native, (std.ConnectionInterfaceAdapterPtr*)&pointer);
            Module1.ReleaseEntry((std.ReleasableEntry*)&pointer);
        }

        public unsafe TransactionManager GetTransactionManager()
        {
            long manager = 0;
            NativeSdk.getTransactionManager(Native, (std.TransactionManagerRef*)&manager);
            // The wrapper copies the filled pointer, so the local copy is released right after;
            // the basket, report and accessibility getters below follow the same steps.
            var result = Module1.WrapTransactionManager((std.TransactionManagerRef*)&manager);
            Module1.ReleaseTransactionManagerRef((std.TransactionManagerRef*)&manager);
            return result;
        }

        public unsafe BasketManager GetBasketManager()
        {
            long manager = 0;
            NativeSdk.getBasketManager(Native, (std.BasketManagerRef*)&manager);
            var result = Module1.WrapBasketManager((std.BasketManagerRef*)&manager);
            Module1.ReleaseBasketManagerRef((BasketManagerRef*)&manager);
            return result;
        }

        public unsafe ReportManager GetReportManager()
        {
            long manager = 0;
            NativeSdk.getReportManager(Native, (std.ReportManagerRef*)&manager);
            var result = Module1.WrapReportManager((std.ReportManagerRef*)&manager);
            Module1.ReleaseReportManagerRef((ReportManagerRef*)&manager);
            return result;
        }

        public unsafe AccessibilityManager GetAccessibilityManager()
        {
            long manager = 0;
            NativeSdk.getAccessibilityManager(Native, (std.NativeAccessibilityManager*)&manager);
            var result = Module1.WrapAccessibilityManager((std.NativeAccessibilityManager*)&manager);
            Module1.ReleaseNativeAccessibilityManager((std.NativeAccessibilityManager*)&manager);
            return result;
        }

        /// <summary>
        /// The native device scanner, or null when the SDK object has none.
        /// </summary>
        public unsafe DeviceScannerInterface GetDeviceScanner()
        {
            long scanner = 0;
            NativeSdk.getDeviceScanner(Native, (std.DeviceScannerInterfaceRef*)&scanner);
            // A null object pointer means no scanner, so null is returned; the filled local
            // pointer is still released on the next line.
            var result = Module1.GetDeviceScannerInterfacePointer((std.DeviceScannerInterfaceRef*)&scanner) == null ? null : new DeviceScannerInterface((std.NativeSdkObject*)&scanner);
            Module1.ReleaseDeviceScannerInterfaceRef((DeviceScannerInterfaceRef*)&scanner);
            return result;
        }

        private unsafe fenlezo.PaymentSdkInterface* Native => Module1.GetPaymentSdkInterface((PaymentSdkInterfaceRef*)target_);

        private unsafe void ReleaseTarget()
        {
            var target = target_;
            if (target != null)
            {
                // The pair's second word is its control block pointer; zero means there is no
                // reference to drop before the 8-byte block is deleted.
                var sharedCount = (uint)(*(int*)((nint)target + 4));
                if (sharedCount != 0u)
                {
                    Module1.ReleaseSharedReference(sharedCount);
                }
                Module1.delete(target, 8u);
                target_ = null;
            }
        }

        /// <summary>
        /// Protected virtual so a derived class can add its own release; the flag is never read and
        /// either value just releases the target.
        /// </summary>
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
