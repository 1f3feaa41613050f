/*
 * Holds two keyed-entry prompt options, NOCVV and ZIP, with NOCVV at zero.
 */
namespace FenleZo {
public enum KeyedEntryPromptOption {
	NOCVV = 0,
	ZIP = 1
}
}
