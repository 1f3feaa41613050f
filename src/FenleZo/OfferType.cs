/*
 * Lists offer kinds: merchant, manufacturer and other coupons, discounts and loyalty cards.
 */
namespace FenleZo {
public enum OfferType {
	MERCHANT_COUPON = 0,
	MANUFACTURER_COUPON = 1,
	OTHER_COUPON = 2,
	PRODUCT_DISCOUNT = 3,
	LOYALTY_CARD = 4,
	TRANSACTION_DISCOUNT = 5
}
}
