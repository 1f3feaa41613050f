/*
 * Lists payment device states, including maintenance phases, out of order and discovered.
 */
namespace FenleZo {
public enum PaymentDeviceState {
	AVAILABLE = 0,
	SHUTDOWN = 1,
	BEGIN_MAINTENANCE = 2,
	END_MAINTENANCE = 3,
	MAINTENANCE_REQUIRED = 4,
	OUT_OF_ORDER = 5,
	DISCOVERED = 6,
	UNKNOWN = 7
}
}
