/*
 * Reports a transaction outcome as success, cancelled or failed, with SUCCESS as the zero default.
 */
namespace FenleZo {
public enum TransactionResult {
	SUCCESS = 0,
	CANCELLED = 1,
	FAILED = 2
}
}
