/*
 * Sealed Offer wrapper that leaves pointer handling to NativeOfferBase.
 */
namespace FenleZo
{
    public sealed unsafe class Offer : NativeOfferBase
    {
        internal Offer(Offer other): base(other)
        {
        }
        
        internal Offer(std.OfferRef* psdk_value): base(psdk_value)
        {
        }
    }
}
