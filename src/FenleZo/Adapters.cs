using System.Runtime.InteropServices;
namespace FenleZo
{
/// <summary>
/// The native listener objects the library hands to the native side. Each starts with the native
/// side's vtable word, then holds the converter's GCHandle at +4 and, for each callback, a
/// delegate GCHandle and the function pointer taken from that delegate.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 168)]
internal struct CommerceListener2Adapter { }
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct ConnectionInterfaceAdapter { }
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct DeviceScanListenerInterfaceAdapter { }
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct AccessibilityListenerAdapter { }
}
