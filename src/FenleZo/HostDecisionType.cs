/*
 * Lists host authorization outcomes: approvals and declines online or offline, connection and
 * message errors, and PIN or chip retry requests.
 */
namespace FenleZo {
public enum HostDecisionType {
	HOST_AUTHORIZED = 0,
	HOST_AUTHORIZED_OFFLINE = 1,
	HOST_DECLINED = 2,
	HOST_DECLINED_OFFLINE = 3,
	HOST_FAILED_TO_CONNECT = 4,
	HOST_MESSAGE_ERROR = 5,
	HOST_REFERRAL = 6,
	HOST_UNKNOWN = 7,
	HOST_RETRY_PIN = 8,
	HOST_REQUEST_PIN = 9,
	HOST_REQUIRE_PIN = 10,
	HOST_VOICE_AUTH = 11,
	HOST_MANUAL_REMOVE = 12,
	HOST_RETRY_USE_CHIP = 13
}
}
