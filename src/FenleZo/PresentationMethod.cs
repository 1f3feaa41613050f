/*
 * Lists how payment data was presented, from swipe and chip to contactless, keyed and scanned.
 */
namespace FenleZo {
public enum PresentationMethod {
	MAG_STRIPE = 0,
	CHIP = 1,
	CTLS_CARD = 2,
	CTLS_PHONE = 3,
	CTLS_MAG_STRIPE = 4,
	KEYED = 5,
	MANUAL = 6,
	RFID = 7,
	SCANNED = 8,
	FILE = 9,
	CHIP_SYNCHRONOUS = 10,
	VAS = 11
}
}
