/*
 * Sealed Transaction wrapper whose internal constructors defer to NativeTransactionBase for
 * pointer copying.
 */
namespace FenleZo
{
    public sealed unsafe class Transaction : NativeTransactionBase
    {
        internal Transaction(Transaction other): base(other)
        {
        }
        
        internal Transaction(std.TransactionRef* psdk_value): base(psdk_value)
        {
        }
    }
}
