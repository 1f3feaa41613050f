/*
 * Distinguishes HTML content from plain text, with HTML as the zero default.
 */
namespace FenleZo {
public enum ContentType {
	HTML = 0,
	TEXT = 1
}
}
