/*
 * Sealed wrapper whose internal constructors pass an instance or native pointer directly to
 * NativeTransactionEventResponseBase.
 */
namespace FenleZo
{
    public sealed unsafe class TransactionEventResponse : NativeTransactionEventResponseBase
    {
        internal TransactionEventResponse(TransactionEventResponse other): base(other)
        {
        }
        
        internal TransactionEventResponse(std.TransactionEventResponseRef* psdk_value): base(psdk_value)
        {
        }
    }
}
