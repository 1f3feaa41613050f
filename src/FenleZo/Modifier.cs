/*
 * Sealed Modifier wrapper whose constructors forward their argument unchanged to
 * NativeModifierBase.
 */
namespace FenleZo
{
    public sealed unsafe class Modifier : NativeModifierBase
    {
        internal Modifier(Modifier other): base(other)
        {
        }
        
        internal Modifier(std.ModifierRef* psdk_value): base(psdk_value)
        {
        }
    }
}
