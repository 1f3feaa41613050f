/*
 * Sealed BasketEvent wrapper with a static EVENT_TYPE string; pointer copying and release live in
 * NativeBasketEventBase.
 */
namespace FenleZo
{
    public sealed unsafe class BasketEvent : NativeBasketEventBase
    {
        public static string EVENT_TYPE;
        
        internal BasketEvent(BasketEvent other): base(other)
        {
        }
        
        internal BasketEvent(std.BasketEventRef* psdk_value): base(psdk_value)
        {
        }
    }
}
