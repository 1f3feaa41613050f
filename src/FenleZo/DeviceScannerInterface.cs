using std;
namespace FenleZo
{
	/// <summary>
	/// Sealed wrapper; all behavior comes from PaymentSdkInterface base.
	/// </summary>
	public sealed class DeviceScannerInterface : PaymentSdkInterface
	{
		internal DeviceScannerInterface(DeviceScannerInterface windows_value)
		: base(windows_value)
		{
		}
		/// <summary>
		/// Unsafe because it takes a raw native pointer.
		/// </summary>
		internal unsafe DeviceScannerInterface(std.NativeSdkObject * psdk_value)
		: base(psdk_value)
		{
		}
	}
}
