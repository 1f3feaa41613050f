using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace FenleZo
{
/// <summary>
/// Owns the native reference held by a TransactionEvent
/// </summary>
public partial class TransactionEventHandle : IDisposable
{
  /// <summary>
  /// Pointer to an eight-byte native block whose word at byte offset four is the shared reference
  /// control block; null when nothing is held.
  /// </summary>
  private unsafe std.TransactionEventRef* target_;

  internal unsafe TransactionEventHandle(TransactionEventHandle other) : this(other.target_) { }
  internal unsafe TransactionEventHandle(std.TransactionEventRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

  internal unsafe std.TransactionEventRef* Target {
    get { return target_; }
  }

  /// <summary>
  /// Release order is fixed: read the control word, release the shared reference when it is
  /// nonzero, then delete the block. Deleting first would read freed memory.
  /// </summary>
  private unsafe void ReleaseTarget() {
    std.TransactionEventRef* target = target_;
    if (target != null) {
      uint controlBlock = *(uint*)((byte*)target + 4);
      if (controlBlock != 0u) {
        Module1.ReleaseSharedReference(controlBlock);
      }
      // The eight bytes here must match the block size implied by the offset four read above.
      Module1.delete(target, 8u);
      target_ = null;
    }
  }

  /// <summary>
  /// Lets native access violations during release be handled by managed code rather than bypassing
  /// it.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose(bool disposing) {
    ReleaseTarget();
  }

  /// <summary>
  /// Frees the native block and suppresses finalization, so the type's cleanup runs once through
  /// Dispose.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}

/// <summary>
/// The event associated with a transaction's life cycle
/// 
/// This event is generated throughout the lifetime of the Sale transaction, and is
/// generally the "main" source of informtion as a transaction is processed. This 
/// event conveys information about login and logt events, receipt information,
/// transaction status and the transaction life-cycle.
/// 
/// The eventType of a TransactionEvent identifies what type of event information
/// is conveyed. You can use this information to determine if your shopper needs to
/// take some kind of action, or to monitor the overall life cycle of the payment
/// transaction.
/// 
/// The data contained in the event may indicate the start or end of a transaction, 
/// any errors, or the presence of the complete receipt.
/// 
/// @sa transactionEvent(std::string event)
/// @sa transactionEvent(std::string event, std::string statusMessage)
/// @sa fromJson(std::string jsonString)
/// @sa create
/// @headerfile sdk/commerce/event/transactionEvent.hpp "sdk/commerce/event/transactionEvent.hpp"
/// </summary>
public sealed class TransactionEvent : TransactionEventHandle
{
  /// <summary>
  /// Constant that indicates this event is a loginCompleted event
  /// </summary>
  public static String LOGIN_COMPLETED;
  /// <summary>
  /// Constant that indicates the this event is a logoutCompleted event
  /// </summary>
  public static String LOGOUT_COMPLETED;
  /// <summary>
  /// Constant that indicates the this event is a receiptPrinted event
  /// </summary>
  public static String RECEIPT_PRINTED;
  /// <summary>
  /// Constant that indicates the this event is a receiptReprinted event (optional)
  /// </summary>
  public static String RECEIPT_REPRINTED;
  /// <summary>
  /// Constant that indicates this event is a transactionEnded event
  /// </summary>
  public static String TRANSACTION_ENDED;
  /// <summary>
  /// Constant that indicates this event is a transactionError event
  /// </summary>
  public static String TRANSACTION_ERROR;
  /// <summary>
  /// Constant that indicates the this event is a transactionFailed event
  /// </summary>
  public static String TRANSACTION_FAILED;
  /// <summary>
  /// Constant that indicates the payment notification event (optional)
  /// 
  /// This event type is used to report events relavent to the host payment
  /// network or processing system.
  /// 
  /// @sa belterixSdkPayment::paymentNotification() "belterixSdkPayment::paymentNotification"
  /// </summary>
  public static String TRANSACTION_NOTIFICATION;
  /// <summary>
  /// Constant that indicates the this event is a transactionPaymentCompleted
  /// event
  /// </summary>
  public static String TRANSACTION_PAYMENT_COMPLETED;
  /// <summary>
  /// Constant that indicates the this event is a
  /// transactionPaymentRequiresOnlineAuthorization event
  /// </summary>
  public static String TRANSACTION_PAYMENT_REQUIRES_ONLINE_AUTHORIZATION;
  /// <summary>
  /// Constant that indicates this event is a transactionPaymentStarted event
  /// </summary>
  public static String TRANSACTION_PAYMENT_STARTED;
  /// <summary>
  /// Constant that indicates the this event is a transactionRequest event
  /// </summary>
  public static String TRANSACTION_REQUEST;
  /// <summary>
  /// Constant that indicates this event is a transactionStarted event
  /// </summary>
  public static String TRANSACTION_STARTED;

  /// <summary>
  /// Reuses the base handle of the given transaction event instead of building a new native block.
  /// </summary>
  internal TransactionEvent(TransactionEvent other) : base(other) {}
  internal unsafe TransactionEvent(std.TransactionEventRef* psdk_value) : base(psdk_value) {}
}}
