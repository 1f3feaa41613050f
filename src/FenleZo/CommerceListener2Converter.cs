/*
 * Bridges native commerce-listener callbacks to a managed CommerceListener2. Each handler receives
 * a pointer to a native shared-pointer slot and checks the slot's first word to see whether it
 * holds an object. It then passes either null or a new managed wrapper to the matching Handle
 * method of the stored listener. The converter keeps nothing between calls and holds no reference
 * to the wrappers it creates, so the listener is their only holder.
 */
using System.Runtime.ExceptionServices;
using System.Security;
namespace FenleZo
{
/// <summary>
/// Callback for controller to register to commerce interface.
/// 
/// @headerfile "sdk/commerce/connection/connection.hpp"
/// @ingroup commerce-listener
/// </summary>
internal sealed class CommerceListener2Converter
{
  /// <summary>
  /// The listener that every handler forwards to. It is assigned once by the constructor and never
  /// replaced, and it is not checked for null, so each handler dereferences it directly.
  /// </summary>
  private CommerceListener2 callback_;
  internal CommerceListener2Converter(CommerceListener2 callback) {
    callback_ = callback;
  }

  /// <summary>
  /// Native events arrive as pointers to shared pointer slots. When the first pointer word is null
  /// the listener gets null instead of a wrapper around an empty reference; otherwise a new wrapper
  /// holds its own reference to the given block.
  /// </summary>
  internal unsafe void handleAmountAdjustedEvent(std.AmountAdjustedEventRef* @event) {
    // The slot pointer itself must be valid, because it is dereferenced before the null test; only
    // the first word of the slot is examined.
    callback_.HandleAmountAdjustedEvent(*(void**)@event == null ? null : new AmountAdjustedEvent(@event));
  }
  internal unsafe void handleBasketAdjustedEvent(std.BasketAdjustedEventRef* @event) {
    // The wrapper is built while the argument is evaluated, so its reference is already taken
    // before HandleBasketAdjustedEvent runs.
    callback_.HandleBasketAdjustedEvent(*(void**)@event == null ? null : new BasketAdjustedEvent(@event));
  }
  internal unsafe void handleBasketEvent(std.BasketEventRef* @event) {
    callback_.HandleBasketEvent(*(void**)@event == null ? null : new BasketEvent(@event));
  }
  internal unsafe void handleCardInformationReceivedEvent(std.CardInformationReceivedEventRef* @event) {
    callback_.HandleCardInformationReceivedEvent(*(void**)@event == null ? null : new CardInformationReceivedEvent(@event));
  }
  internal unsafe void handleCommerceEvent(std.CommerceEventRef* @event) {
    callback_.HandleCommerceEvent(*(void**)@event == null ? null : new CommerceEvent(@event));
  }
  internal unsafe void handleDeviceManagementEvent(std.DeviceManagementEventRef* @event) {
    callback_.HandleDeviceManagementEvent(*(void**)@event == null ? null : new DeviceManagementEvent(@event));
  }
  internal unsafe void handleHostAuthorizationEvent(std.HostAuthorizationEventRef* @event) {
    callback_.HandleHostAuthorizationEvent(*(void**)@event == null ? null : new HostAuthorizationEvent(@event));
  }
  internal unsafe void handleHostFinalizeTransactionEvent(std.HostFinalizeTransactionEventRef* @event) {
    // Wrappers are created fresh on every call, so two callbacks for the same native event give
    // the listener two distinct objects, each holding its own reference.
    callback_.HandleHostFinalizeTransactionEvent(*(void**)@event == null ? null : new HostFinalizeTransactionEvent(@event));
  }
  internal unsafe void handleLoyaltyReceivedEvent(std.LoyaltyReceivedEventRef* @event) {
    callback_.HandleLoyaltyReceivedEvent(*(void**)@event == null ? null : new LoyaltyReceivedEvent(@event));
  }
  internal unsafe void handleNotificationEvent(std.NotificationEventRef* @event) {
    callback_.HandleNotificationEvent(*(void**)@event == null ? null : new NotificationEvent(@event));
  }
  internal unsafe void handlePaymentCompletedEvent(std.PaymentCompletedEventRef* @event) {
    callback_.HandlePaymentCompletedEvent(*(void**)@event == null ? null : new PaymentCompletedEvent(@event));
  }
  internal unsafe void handlePrintEvent(std.PrintEventRef* @event) {
    callback_.HandlePrintEvent(*(void**)@event == null ? null : new PrintEvent(@event));
  }
  /// <summary>
  /// The wrapper copies the caller's shared pointer with a reference of its own, which it
  /// releases when disposed.
  /// </summary>
  internal unsafe void handleReceiptDeliveryMethodEvent(std.ReceiptDeliveryMethodEventRef* @event) {
    callback_.HandleReceiptDeliveryMethodEvent(*(void**)@event == null ? null : new ReceiptDeliveryMethodEvent(@event));
  }
  internal unsafe void handleReconciliationEvent(std.ReconciliationEventRef* @event) {
    callback_.HandleReconciliationEvent(*(void**)@event == null ? null : new ReconciliationEvent(@event));
  }
  internal unsafe void handleReconciliationsListEvent(std.ReconciliationsListEventRef* @event) {
    callback_.HandleReconciliationsListEvent(*(void**)@event == null ? null : new ReconciliationsListEvent(@event));
  }
  internal unsafe void handleStatus(std.StatusRef* status) {
    // Unlike the event handlers, this one forwards a Status result; the same empty-slot rule
    // applies, so an empty status slot reaches HandleStatus as null.
    callback_.HandleStatus(*(void**)status == null ? null : new Status(status));
  }
  internal unsafe void handleStoredValueCardEvent(std.StoredValueCardEventRef* @event) {
    callback_.HandleStoredValueCardEvent(*(void**)@event == null ? null : new StoredValueCardEvent(@event));
  }
  internal unsafe void handleTransactionEvent(std.TransactionEventRef* @event) {
    callback_.HandleTransactionEvent(*(void**)@event == null ? null : new TransactionEvent(@event));
  }
  internal unsafe void handleTransactionQueryEvent(std.TransactionQueryEventRef* @event) {
    callback_.HandleTransactionQueryEvent(*(void**)@event == null ? null : new TransactionQueryEvent(@event));
  }
  internal unsafe void handleUserInputEvent(std.UserInputEventRef* @event) {
    // If the listener throws, the exception leaves this method, and the wrapper already created is
    // not disposed here.
    callback_.HandleUserInputEvent(*(void**)@event == null ? null : new UserInputEvent(@event));
  }
}
}
