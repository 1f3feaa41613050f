/*
 * Sealed BasketItem wrapper over NativeBasketItemBase that adds a public static UNSET_VALUE
 * starting at -1.
 */
namespace FenleZo
{
    public sealed unsafe class BasketItem : NativeBasketItemBase
    {
        public static int UNSET_VALUE = -1;
        
        internal BasketItem(BasketItem other): base(other)
        {
        }
        
        internal BasketItem(std.BasketItemRef* psdk_value): base(psdk_value)
        {
        }
    }
}
