namespace FenleZo
{
/// <summary>
/// Forwards the native scan callbacks to the app's DeviceScanListenerInterface, with the native
/// strings and device information copied into managed values first.
/// </summary>
internal sealed class DeviceScanListenerInterfaceConverter
{
  private DeviceScanListenerInterface callback_;
  internal DeviceScanListenerInterfaceConverter(DeviceScanListenerInterface callback) {
    callback_ = callback;
  }

  internal unsafe void DeviceFound(std.NativeString* identifier, fenlezo.PsdkDeviceInformation* device_information) {
    callback_.DeviceFound(Module1.ToManagedString(identifier), PsdkDeviceInformation.op_Implicit(device_information));
  }
  internal unsafe void DeviceLost(std.NativeString* identifier) {
    callback_.DeviceLost(Module1.ToManagedString(identifier));
  }
  internal unsafe void ScanEnded(int status_code, std.NativeString* message) {
    callback_.ScanEnded(status_code, Module1.ToManagedString(message));
  }
  internal void ScanStarted() {
    callback_.ScanStarted();
  }
}
}
