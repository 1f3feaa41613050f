/*
 * Distinguishes customer receipts from merchant receipts, with CUSTOMER as the zero default.
 */
namespace FenleZo {
public enum ReceiptType {
	CUSTOMER = 0,
	MERCHANT = 1
}
}
