/*
 * Names fallbacks from one card entry method to another, such as chip to magnetic stripe.
 */
namespace FenleZo {
public enum FallbackCode {
	ICC_TO_MAG_STRIPE = 0,
	ICC_CONTACTLESS_TO_MAG_STRIPE = 1,
	ICC_CONTACTLESS_TO_MANUAL = 2,
	ICC_TO_MANUAL = 3,
	MAG_STRIPE_TO_MANUAL = 4,
	MAG_STRIPE_TO_ICC = 5
}
}
