/*
 * Distinguishes food from cash benefits, with separate values for unknown and invalid.
 */
namespace FenleZo {
public enum EbtType {
	FOOD_BENEFITS = 0,
	CASH_BENEFITS = 1,
	UNKNOWN = 2,
	INVALID = 3
}
}
