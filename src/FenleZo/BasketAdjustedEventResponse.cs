/*
 * Sealed wrapper with no members beyond constructors that forward to
 * NativeBasketAdjustedEventResponseBase.
 */
namespace FenleZo
{
    public sealed unsafe class BasketAdjustedEventResponse : NativeBasketAdjustedEventResponseBase
    {
        internal BasketAdjustedEventResponse(BasketAdjustedEventResponse other): base(other)
        {
        }
        
        internal BasketAdjustedEventResponse(std.BasketAdjustedEventResponseRef* psdk_value): base(psdk_value)
        {
        }
    }
}
