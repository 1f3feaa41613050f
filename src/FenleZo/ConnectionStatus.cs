/*
 * Enumerates connection lifecycle states, from UNAVAILABLE through CONNECTED and DISCONNECTING,
 * plus an error value.
 */
namespace FenleZo {
public enum ConnectionStatus {
	UNAVAILABLE = 0,
	AVAILABLE = 1,
	DISCONNECTED = 2,
	CONNECTING = 3,
	CONNECTED = 4,
	DISCONNECTING = 5,
	UNKNOWN_ERROR = 6
}
}
