/*
 * Selects between message-level and data-level encryption, with message encryption as the zero
 * default.
 */
namespace FenleZo {
public enum EncryptionType {
	MESSAGE_ENCRYPTION = 0,
	DATA_ENCRYPTION = 1
}
}
