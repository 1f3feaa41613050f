/*
 * Lists delivery choices; the zero default is PRINT, while NONE is 3.
 */
namespace FenleZo {
public enum DeliveryMethod {
	PRINT = 0,
	EMAIL = 1,
	SMS = 2,
	NONE = 3
}
}
