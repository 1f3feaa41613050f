using std;
namespace FenleZo
{
	/// <summary>
	/// Sealed wrapper of the native device scanner; its handle and release come from the
	/// PaymentSdkInterface base.
	/// </summary>
	public sealed class DeviceScannerInterface : PaymentSdkInterface
	{
		internal DeviceScannerInterface(DeviceScannerInterface other)
		: base(other)
		{
		}
		/// <summary>
		/// Unsafe because it takes a raw native pointer.
		/// </summary>
		internal unsafe DeviceScannerInterface(std.NativeSdkObject * psdk_value)
		: base(psdk_value)
		{
		}

		/// <summary>
		/// Scans for devices; the native side reports to the app's listener what it finds.
		/// </summary>
		public unsafe void StartScan(DeviceScanListenerInterface listener)
		{
			var block = Module1.MakeAdapterBlock(40u, Module1.ScanAdapterVtable);
			var adapter = Module1.GetScanAdapterFromBlock((ScanAdapterControlBlock*)block);
			Module1.BindScanListener(adapter, new DeviceScanListenerInterfaceConverter(listener));
			long pointer;
			Module1.SetScanAdapterPtr((ScanAdapterPtr*)&pointer, adapter, block);
			NativeSdk.startScan(Module1.GetDeviceScannerInterfacePointer((DeviceScannerInterfaceRef*)Target), (ScanAdapterPtr*)&pointer);
			Module1.ReleaseScanHandle((ScanHandleSlot*)&pointer);
		}
	}
}
