/*
 * Sealed event wrapper that adds only the static EVENT_TYPE field; construction and native pointer
 * ownership happen in NativeBasketAdjustedEventBase.
 */
namespace FenleZo
{
    public sealed unsafe class BasketAdjustedEvent : NativeBasketAdjustedEventBase
    {
        public static string EVENT_TYPE;
        
        internal BasketAdjustedEvent(BasketAdjustedEvent other): base(other)
        {
        }
        
        internal BasketAdjustedEvent(std.BasketAdjustedEventRef* psdk_value): base(psdk_value)
        {
        }
    }
}
