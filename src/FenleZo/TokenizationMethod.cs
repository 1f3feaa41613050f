/*
 * Lists tokenization choices, with PANTOKEN as the zero default and NONE at 4.
 */
namespace FenleZo {
public enum TokenizationMethod {
	PANTOKEN = 0,
	FASTTOKEN = 1,
	CUSTOM = 2,
	DEFAULT = 3,
	NONE = 4
}
}
