using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Runtime.InteropServices;
namespace FenleZo
{
/// <summary>
/// Owns the native reference held by a TransactionQueryEvent
/// </summary>
public partial class TransactionQueryEventHandle : IDisposable
{
  /// <summary>
  /// Pointer to an eight-byte native block; the second four-byte word holds the shared reference
  /// control block, and zero means no shared owner.
  /// </summary>
  private unsafe std.TransactionQueryEventRef* target_;

  internal unsafe TransactionQueryEventHandle(TransactionQueryEventHandle other) : this(other.target_) { }
  internal unsafe TransactionQueryEventHandle(std.TransactionQueryEventRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

  internal unsafe std.TransactionQueryEventRef* Target {
    get { return target_; }
  }

  /// <summary>
  /// Reads the control word, releases it when nonzero, then deletes the eight-byte block. This
  /// order must hold, because the word lives inside the block being freed. A null target skips both
  /// steps.
  /// </summary>
  private unsafe void ReleaseTarget() {
    std.TransactionQueryEventRef* target = target_;
    if (target != null) {
      uint controlBlock = *(uint*)((byte*)target + 4);
      if (controlBlock != 0u) {
        Module1.ReleaseSharedReference(controlBlock);
      }
      // This size must stay equal to the block layout that places the control word at offset four.
      Module1.delete(target, 8u);
      target_ = null;
    }
  }

  /// <summary>
  /// Makes native access violations raised during release catchable by managed code instead of
  /// bypassing handlers.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose(bool disposing) {
    ReleaseTarget();
  }

  /// <summary>
  /// Frees the native block and suppresses finalization; cleanup for this type happens only through
  /// this call.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}

/// <summary>
/// This event represents a list of application information (IDs) that correspond
/// to the query
/// 
/// The message is the result of a query task issued by the Integrated Interface
/// client. The eventType will be set to
/// TransactionQuery.TRANSACTION_QUERY_EVENT_TYPE indicating that the client wants to
/// retrieve information about human-triggered top-level events such as 
/// reconciliation or other operations that'll require direct consumer interaction.
/// 
/// The "entries" associated with this event can be examined by using the methods
/// provided by the List interface; the must be cast to the "MenuEntry" type in
/// order to retrieve information about the human-readable menu entry values (the
/// name of the event type as well as a list of individual payment IDs).
/// 
/// @sa sendEventRequest()
/// 
/// As an example, consider the following:
/// @code
/// e->eventType() == "transactionQuery.applicationInformation"
/// e->valueAsList() == ( "event.key", "event.name" )
/// @endcode
/// 
/// In this case, since the eventTyep is TransactionQuery.APPLICATION_INFORMATION_EVENT_TYPE
/// we would cast each member of the returned event's list of values to a pair of strings:
/// 
/// @code
/// final List<LinkedHashMap<String,String>> values = (List<LinkedHashMap<String,String>>) event.valueAsList();
/// for (LinkedHashMap<String,String> map : values) {
///   final String key  = map.get("name");
///   final String name = map.get("event.name");
///   // Do something interest with the values...
///   switch(key) {
///     case "user" :
///       System.out.printf("Name: %s User reconcile event type: %s, user reconcile event name: %s, user operation event type: %s, user operation event name: %s",
///           name, map.get("groupReconcileEventType"), map.get("groupReconcileEventName"), map.get("operationEventType"),  map.get("operationEventName"));
///       break;
///     case "group" :
///       System.out.printf("Name: %s Reconcile Event Type: %s", name, map.get("event.type"));
///       break;
///   }
/// }
/// @endcode
/// 
/// This event will have an eventType field that is set to be the VER_VSDP_ENTRYTYPE_STATUS_EVENT_TYPE.
/// @sa create
/// @headerfile sdk/commerce/model/transactionQueryEvent.hpp "sdk/commerce/model/transactionQueryEvent.hpp"
/// @ingroup payment
/// </summary>
public sealed class TransactionQueryEvent : TransactionQueryEventHandle
{
  /// <summary>
  /// A constant value that represents the event name of the
  /// eventType()
  /// 
  /// @sa eventType()
  /// TransactionQuery.TRANSACTION_QUERY_EVENT_TYPE
  /// </summary>
  public static String EVENT_TYPE;

  /// <summary>
  /// Wraps the same base handle as the given query event without copying native state.
  /// </summary>
  internal TransactionQueryEvent(TransactionQueryEvent other) : base(other) {}
  internal unsafe TransactionQueryEvent(std.TransactionQueryEventRef* psdk_value) : base(psdk_value) {}
}}
