/*
 * Defines the callback contract for commerce notifications, with one void handler per event type
 * plus one for a Status. Beside it sit internal delegates that mirror each handler one-to-one, in
 * the same order. They take raw pointers to std-namespace reference types in place of the managed
 * event objects.
 */
namespace FenleZo {
/// <summary>
/// An implementer must supply all twenty handlers, even for events it ignores. Every method returns
/// void, so a handler cannot pass a result back through this contract. Adding a method here breaks
/// every existing implementation.
/// </summary>
public interface CommerceListener2 {
	void HandleAmountAdjustedEvent(AmountAdjustedEvent @event);
	void HandleBasketAdjustedEvent(BasketAdjustedEvent @event);
	void HandleBasketEvent(BasketEvent @event);
	void HandleCardInformationReceivedEvent(CardInformationReceivedEvent @event);
	void HandleCommerceEvent(CommerceEvent @event);
	void HandleDeviceManagementEvent(DeviceManagementEvent @event);
	void HandleHostAuthorizationEvent(HostAuthorizationEvent @event);
	void HandleHostFinalizeTransactionEvent(HostFinalizeTransactionEvent @event);
	void HandleLoyaltyReceivedEvent(LoyaltyReceivedEvent @event);
	void HandleNotificationEvent(NotificationEvent @event);
	void HandlePaymentCompletedEvent(PaymentCompletedEvent @event);
	void HandlePrintEvent(PrintEvent @event);
	void HandleReceiptDeliveryMethodEvent(ReceiptDeliveryMethodEvent @event);
	void HandleReconciliationEvent(ReconciliationEvent @event);
	void HandleReconciliationsListEvent(ReconciliationsListEvent @event);
	/// <summary>
	/// Unlike its neighbours, this handler takes a Status rather than an event type, and its
	/// parameter is named status.
	/// </summary>
	void HandleStatus(Status status);
	void HandleStoredValueCardEvent(StoredValueCardEvent @event);
	void HandleTransactionEvent(TransactionEvent @event);
	void HandleTransactionQueryEvent(TransactionQueryEvent @event);
	void HandleUserInputEvent(UserInputEvent @event);
}

/// <summary>
/// Each delegate takes a pointer and so needs the unsafe modifier. Each name joins
/// CommerceListener2Converter, the interface method name and Delegate. A handler added to the
/// interface therefore needs a delegate here with the matching std Ref type.
/// </summary>
internal unsafe delegate void CommerceListener2ConverterHandleAmountAdjustedEventDelegate(std.AmountAdjustedEventRef* @event);
internal unsafe delegate void CommerceListener2ConverterHandleBasketAdjustedEventDelegate(std.BasketAdjustedEventRef* @event);
internal unsafe delegate void CommerceListener2ConverterHandleBasketEventDelegate(std.BasketEventRef* @event);
internal unsafe delegate void CommerceListener2ConverterHandleCardInformationReceivedEventDelegate(std.CardInformationReceivedEventRef* @event);
internal unsafe delegate void CommerceListener2ConverterHandleCommerceEventDelegate(std.CommerceEventRef* @event);
internal unsafe delegate void CommerceListener2ConverterHandleDeviceManagementEventDelegate(std.DeviceManagementEventRef* @event);
internal unsafe delegate void CommerceListener2ConverterHandleHostAuthorizationEventDelegate(std.HostAuthorizationEventRef* @event);
internal unsafe delegate void CommerceListener2ConverterHandleHostFinalizeTransactionEventDelegate(std.HostFinalizeTransactionEventRef* @event);
internal unsafe delegate void CommerceListener2ConverterHandleLoyaltyReceivedEventDelegate(std.LoyaltyReceivedEventRef* @event);
internal unsafe delegate void CommerceListener2ConverterHandleNotificationEventDelegate(std.NotificationEventRef* @event);
internal unsafe delegate void CommerceListener2ConverterHandlePaymentCompletedEventDelegate(std.PaymentCompletedEventRef* @event);
internal unsafe delegate void CommerceListener2ConverterHandlePrintEventDelegate(std.PrintEventRef* @event);
internal unsafe delegate void CommerceListener2ConverterHandleReceiptDeliveryMethodEventDelegate(std.ReceiptDeliveryMethodEventRef* @event);
internal unsafe delegate void CommerceListener2ConverterHandleReconciliationEventDelegate(std.ReconciliationEventRef* @event);
internal unsafe delegate void CommerceListener2ConverterHandleReconciliationsListEventDelegate(std.ReconciliationsListEventRef* @event);
/// <summary>
/// The status delegate keeps the same naming pattern and takes std.StatusRef.
/// </summary>
internal unsafe delegate void CommerceListener2ConverterHandleStatusDelegate(std.StatusRef* status);
internal unsafe delegate void CommerceListener2ConverterHandleStoredValueCardEventDelegate(std.StoredValueCardEventRef* @event);
internal unsafe delegate void CommerceListener2ConverterHandleTransactionEventDelegate(std.TransactionEventRef* @event);
internal unsafe delegate void CommerceListener2ConverterHandleTransactionQueryEventDelegate(std.TransactionQueryEventRef* @event);
internal unsafe delegate void CommerceListener2ConverterHandleUserInputEventDelegate(std.UserInputEventRef* @event);
}
