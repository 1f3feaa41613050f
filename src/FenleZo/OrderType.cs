/*
 * Lists order channels (POS, mail, phone, MOTO and ecommerce), with POS at zero.
 */
namespace FenleZo {
public enum OrderType {
	POS = 0,
	MAIL = 1,
	PHONE = 2,
	MOTO = 3,
	ECOMMERCE = 4
}
}
