/*
 * Lists tender types, from cash, credit and debit to EBT, check and mobile.
 */
namespace FenleZo {
public enum PaymentType {
	CASH = 0,
	CREDIT = 1,
	DEBIT = 2,
	STORED_VALUE = 3,
	EBT = 4,
	ALTERNATE_TYPE = 5,
	CHECK = 6,
	MOBILE = 7
}
}
