/*
 * Sealed BasketAdjustment wrapper whose internal constructors hand their argument unchanged to
 * NativeBasketAdjustmentBase.
 */
namespace FenleZo
{
    public sealed unsafe class BasketAdjustment : NativeBasketAdjustmentBase
    {
        internal BasketAdjustment(BasketAdjustment other): base(other)
        {
        }
        
        internal BasketAdjustment(std.BasketAdjustmentRef* psdk_value): base(psdk_value)
        {
        }
    }
}
