/*
 * Distinguishes a payment application originator from a commerce application originator.
 */
namespace FenleZo {
public enum OriginatorType {
	PAYMENT_APPLICATION = 0,
	COMMERCE_APPLICATION = 1
}
}
