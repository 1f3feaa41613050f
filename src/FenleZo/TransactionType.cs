/*
 * Enumerates transaction kinds. VOID_TYPE here equals 2, unlike PaymentOperation's VOID_TYPE at 3,
 * so the two cannot be converted by number.
 */
namespace FenleZo {
public enum TransactionType {
	PAYMENT = 0,
	REFUND = 1,
	VOID_TYPE = 2,
	PRE_AUTHORIZATION = 3,
	PRE_AUTHORIZATION_UPDATE = 4,
	PRE_AUTHORIZATION_COMPLETION = 5,
	DEFERRED_PAYMENT = 6,
	DEFERRED_PAYMENT_COMPLETION = 7,
	INSTALLMENT = 8,
	DEPOSIT = 9,
	GRATUITY_ADJUSTMENT = 10,
	DELAYED_CHARGE = 11,
	CASH_ADVANCE = 12,
	STORED_VALUE = 13
}
}
