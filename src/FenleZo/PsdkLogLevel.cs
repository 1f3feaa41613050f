/*
 * Orders log levels by increasing value, from LOG_TRACE at 0 to LOG_NONE at 6.
 */
namespace FenleZo {
public enum PsdkLogLevel {
	LOG_TRACE = 0,
	LOG_DEBUG = 1,
	LOG_INFO = 2,
	LOG_WARN = 3,
	LOG_ERROR = 4,
	LOG_FATAL = 5,
	LOG_NONE = 6
}
}
