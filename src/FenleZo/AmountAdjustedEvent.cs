/*
 * Sealed AmountAdjustedEvent wrapper whose internal constructors pass either another wrapper or a
 * native pointer straight to NativeAmountAdjustedEventBase.
 */
namespace FenleZo
{
    public sealed unsafe class AmountAdjustedEvent : NativeAmountAdjustedEventBase
    {
        public static string EVENT_TYPE;
        
        internal AmountAdjustedEvent(AmountAdjustedEvent other): base(other)
        {
        }
        
        internal AmountAdjustedEvent(std.AmountAdjustedEventRef* psdk_value): base(psdk_value)
        {
        }
    }
}
