/*
 * Describes attendance at the point of sale: attended, semi-attended or unattended.
 */
namespace FenleZo {
public enum MerchantPresent {
	ATTENDED = 0,
	SEMI_ATTENDED = 1,
	UNATTENDED = 2
}
}
