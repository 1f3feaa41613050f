/*
 * Declares an internal callback type that receives a text string and returns nothing.
 */
namespace FenleZo {
internal delegate void UiUpdate(string text);
}
