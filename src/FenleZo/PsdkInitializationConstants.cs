/*
 * Holds a network configuration key and two value strings as static fields, which stay null until
 * assigned.
 */
namespace FenleZo {
public struct PsdkInitializationConstants {
	public static string NETWORK_CONFIGURATION_DYNAMIC_VALUE;
	public static string NETWORK_CONFIGURATION_KEY;
	public static string NETWORK_CONFIGURATION_STATIC_VALUE;
}
}
