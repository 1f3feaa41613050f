using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace FenleZo
{
/// <summary>
/// Owns the native reference held by a TransactionQuery
/// </summary>
public partial class TransactionQueryHandle : IDisposable
{
  /// <summary>
  /// Eight-byte native block; byte offset four holds the shared reference control block, or zero
  /// when there is none.
  /// </summary>
  private unsafe std.TransactionQueryRef* target_;

  internal unsafe TransactionQueryHandle(TransactionQueryHandle other) : this(other.target_) { }
  internal unsafe TransactionQueryHandle(std.TransactionQueryRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

  internal unsafe std.TransactionQueryRef* Target {
    get { return target_; }
  }

  /// <summary>
  /// Releases the shared owner before deleting the block, so the control word is never read from
  /// freed memory; null skips everything.
  /// </summary>
  private unsafe void ReleaseTarget() {
    std.TransactionQueryRef* target = target_;
    if (target != null) {
      uint controlBlock = *(uint*)((byte*)target + 4);
      if (controlBlock != 0u) {
        Module1.ReleaseSharedReference(controlBlock);
      }
      // The size passed to delete is tied to the eight-byte layout read above.
      Module1.delete(target, 8u);
      target_ = null;
    }
  }

  /// <summary>
  /// Native faults during release can be caught by managed handlers.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose(bool disposing) {
    ReleaseTarget();
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}

/// <summary>
/// Defines additional fields supported by a transaction query capability
/// 
/// @sa create
/// @sa TransactionQueryEvent
/// @headerfile sdk/commerce/model/transactionQuery.hpp "sdk/commerce/model/transactionQuery.hpp"
/// @ingroup payment
/// </summary>
public sealed class TransactionQuery : TransactionQueryHandle
{
  /// <summary>
  ///
  /// @sa transactionQuery(std::string filterByPaymentCapability)
  /// </summary>
  public static String TRANSACTION_QUERY_BY_PAYMENT_CAPABILITY;
  /// <summary>
  /// Constant that defines the transaction query filter fields capability
  /// 
  /// When this constant is specified as the filterByPaymentCapability() value
  /// it is an indication that the client is only interested in retrieving
  /// the list of available filter fields
  /// </summary>
  public static String TRANSACTION_QUERY_FILTER_FIELDS_CAPABILITY;
  /// <summary>
  /// Constant that defines the payment id bounds capability
  /// 
  /// When this constant is specified as the filterByPaymentCapability() value
  /// it is an indication that the client is only interested in retrieving
  /// the list of available payment Id range (minimum and maximum) available
  /// on the payment application
  /// </summary>
  public static String TRANSACTION_QUERY_PAYMENT_ID_BOUNDS_CAPABILITY;

  /// <summary>
  /// Shares the base handle of an existing query.
  /// </summary>
  internal TransactionQuery(TransactionQuery other) : base(other) {}
  internal unsafe TransactionQuery(std.TransactionQueryRef* psdk_value) : base(psdk_value) {}
}}
