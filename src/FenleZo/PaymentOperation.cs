/*
 * Names payment operations, from creation through voids, pre-authorization changes, gratuity
 * adjustments and delayed charges.
 */
namespace FenleZo {
public enum PaymentOperation {
	CREATED = 0,
	PRE_AUTHORIZATION_INCREASE_AMOUNT = 1,
	PRE_AUTHORIZATION_COMPLETION = 2,
	VOID_TYPE = 3,
	PARTIAL_VOID = 4,
	PRE_AUTHORIZATION_EXTEND = 5,
	GRATUITY_ADJUSTMENT = 6,
	DELAYED_CHARGE = 7
}
}
