/*
 * Declares AccountType, a public enumeration of the FenleZo library.
 */
namespace FenleZo {
public enum AccountType {
}
}
