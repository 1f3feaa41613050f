/*
 * Tracks transaction manager states from login through session opening, payment processing and
 * connection recovery.
 */
namespace FenleZo {
public enum TransactionManagerState {
	UNKNOWN = 0,
	NOT_LOGGED_IN = 1,
	LOGGING_IN = 2,
	LOGGED_IN = 3,
	SESSION_CLOSED = 4,
	SESSION_OPENING = 5,
	SESSION_OPEN = 6,
	PAYMENT_PROCESSING = 7,
	CONNECTION_RECOVERING = 8,
	AWAITING_TERMINAL = 9
}
}
