/*
 * Lists instrument kinds (card, pre-authorization or token), with CARD as the zero default.
 */
namespace FenleZo {
public enum InstrumentType {
	CARD = 0,
	PRE_AUTHORIZATION = 1,
	TOKEN = 2
}
}
