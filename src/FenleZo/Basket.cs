/*
 * Sealed Basket wrapper whose internal constructors leave all pointer handling to
 * NativeBasketBase.
 */
namespace FenleZo
{
    public sealed unsafe class Basket : NativeBasketBase
    {
        internal Basket(Basket other): base(other)
        {
        }
        
        internal Basket(std.BasketRef* psdk_value): base(psdk_value)
        {
        }
    }
}
