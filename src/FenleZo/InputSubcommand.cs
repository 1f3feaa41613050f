/*
 * Holds one subcommand, SIGNATURE_PROVIDED, which is also the zero default.
 */
namespace FenleZo {
public enum InputSubcommand {
	SIGNATURE_PROVIDED = 0
}
}
