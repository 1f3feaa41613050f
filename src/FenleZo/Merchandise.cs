/*
 * Sealed Merchandise wrapper whose internal constructors simply forward to NativeMerchandiseBase.
 */
namespace FenleZo
{
    public sealed unsafe class Merchandise : NativeMerchandiseBase
    {
        internal Merchandise(Merchandise other): base(other)
        {
        }
        
        internal Merchandise(std.MerchandiseRef* psdk_value): base(psdk_value)
        {
        }
    }
}
