/*
 * Declares scan callbacks for the scan starting, each device found or lost by string identifier,
 * and the scan ending with a status code and message.
 */
namespace FenleZo {
public interface DeviceScanListenerInterface {
	void DeviceFound(string identifier, PsdkDeviceInformation device_information);
	void DeviceLost(string identifier);
	void ScanEnded(int status_code, string message);
	void ScanStarted();
}

/// <summary>
/// Native counterparts take std.NativeString pointers and the lowercase fenlezo device information
/// type. ScanStarted's delegate has no pointer and so is not unsafe.
/// </summary>
internal unsafe delegate void DeviceScanListenerInterfaceConverterDeviceFoundDelegate(std.NativeString* identifier, fenlezo.PsdkDeviceInformation* device_information);
internal unsafe delegate void DeviceScanListenerInterfaceConverterDeviceLostDelegate(std.NativeString* identifier);
internal unsafe delegate void DeviceScanListenerInterfaceConverterScanEndedDelegate(int status_code, std.NativeString* message);
internal delegate void DeviceScanListenerInterfaceConverterScanStartedDelegate();
}
