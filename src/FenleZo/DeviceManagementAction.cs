/*
 * Enumerates device management commands such as reboot, shutdown, host connection test and several
 * VCL operations.
 */
namespace FenleZo {
public enum DeviceManagementAction {
	REBOOT = 0,
	SHUTDOWN = 1,
	TEST_HOST_CONNECTION = 2,
	TMS_MANUAL_HEARTBEAT = 3,
	UNKNOWN = 4,
	VCL_ADVANCE_DDK = 5,
	VCL_REGISTRATION = 6,
	VCL_BIN_UPDATE = 7,
	VCL_RETRIEVE_VSP_CONFIG = 8,
	VCL_RETRIEVE_ADE_ENCRYPTED_MESSAGE = 9
}
}
