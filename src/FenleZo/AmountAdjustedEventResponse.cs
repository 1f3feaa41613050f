/*
 * Sealed response wrapper whose two internal constructors forward an existing instance or native
 * pointer unchanged to NativeAmountAdjustedEventResponseBase.
 */
namespace FenleZo
{
    public sealed unsafe class AmountAdjustedEventResponse : NativeAmountAdjustedEventResponseBase
    {
        internal AmountAdjustedEventResponse(AmountAdjustedEventResponse other): base(other)
        {
        }
        
        internal AmountAdjustedEventResponse(std.AmountAdjustedEventResponseRef* psdk_value): base(psdk_value)
        {
        }
    }
}
