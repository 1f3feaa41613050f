/*
 * Lists input kinds, from signature, email and numbers to confirmation, manager approval and menu
 * options.
 */
namespace FenleZo {
public enum InputType {
	SIGNATURE = 0,
	EMAIL = 1,
	NUMBER = 2,
	DECIMAL = 3,
	TEXT = 4,
	PASSWORD = 5,
	CONFIRMATION = 6,
	MANAGER_APPROVAL = 7,
	ANY_KEY = 8,
	MENU_OPTIONS = 9
}
}
