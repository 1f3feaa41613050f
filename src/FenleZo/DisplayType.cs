/*
 * Classifies display messages as status, info, error or action, with DISPSTATUS as the zero
 * default.
 */
namespace FenleZo {
public enum DisplayType {
	DISPSTATUS = 0,
	DISPINFO = 1,
	DISPERROR = 2,
	DISPACTION = 3
}
}
