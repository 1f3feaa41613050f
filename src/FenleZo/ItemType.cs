/*
 * Classifies items as merchandise, modifiers, offers or donations, plus ALL and UNKNOWN.
 */
namespace FenleZo {
public enum ItemType {
	MERCHANDISE = 0,
	MODIFIER = 1,
	OFFER = 2,
	DONATION = 3,
	ALL = 4,
	UNKNOWN = 5
}
}
