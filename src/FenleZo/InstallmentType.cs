/*
 * Distinguishes merchant credit from cardholder credit installments, with merchant credit at zero.
 */
namespace FenleZo {
public enum InstallmentType {
	MERCHANT_CREDIT = 0,
	CARDHOLDER_CREDIT = 1
}
}
