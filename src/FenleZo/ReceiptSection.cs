/*
 * Names receipt insertion points, from the HTML head to positions around the greeting, transaction
 * and footer.
 */
namespace FenleZo {
public enum ReceiptSection {
	HTML_HEAD = 0,
	BEFORE_GREETING = 1,
	AFTER_GREETING = 2,
	BEFORE_TRANSACTION = 3,
	AFTER_TRANSACTION = 4,
	BEFORE_CUSTOM_FOOTER = 5,
	AFTER_CUSTOM_FOOTER = 6
}
}
