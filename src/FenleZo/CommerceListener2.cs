namespace FenleZo {
/// <summary>
/// Implemented by the host application to receive checkout events; each method pairs with a native
/// callback delegate declared below, one per event type.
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
	/// Takes a Status rather than an event object; its native counterpart passes its own buffer
	/// type, so the pairing is by name, not by argument shape.
	/// </summary>
	void HandleStatus(Status status);
	void HandleStoredValueCardEvent(StoredValueCardEvent @event);
	void HandleTransactionEvent(TransactionEvent @event);
	void HandleTransactionQueryEvent(TransactionQueryEvent @event);
	void HandleUserInputEvent(UserInputEvent @event);
}

/// <summary>
/// These delegates match the native callback signatures: each receives a pointer into native
/// memory, so the pointed-to data is only valid for the duration of the call and must be copied
/// into managed objects before returning.
/// </summary>
internal unsafe delegate void CommerceListener2ConverterHandleAmountAdjustedEventDelegate(std.NativeBufferNd* @event);
/// <summary>
/// Unlike most siblings, this and the host authorization delegate take named native event structs
/// rather than numbered buffers; keep the struct types in step with the native layout.
/// </summary>
internal unsafe delegate void CommerceListener2ConverterHandleBasketAdjustedEventDelegate(std.NativeBufferNg* @event);
internal unsafe delegate void CommerceListener2ConverterHandleBasketEventDelegate(std.NativeBufferNj* @event);
internal unsafe delegate void CommerceListener2ConverterHandleCardInformationReceivedEventDelegate(std.NativeBufferNk* @event);
internal unsafe delegate void CommerceListener2ConverterHandleCommerceEventDelegate(std.NativeBufferNl* @event);
internal unsafe delegate void CommerceListener2ConverterHandleDeviceManagementEventDelegate(std.NativeBufferNm* @event);
internal unsafe delegate void CommerceListener2ConverterHandleHostAuthorizationEventDelegate(std.NativeAuthorizationEvent* @event);
internal unsafe delegate void CommerceListener2ConverterHandleHostFinalizeTransactionEventDelegate(std.NativeBufferNy* @event);
internal unsafe delegate void CommerceListener2ConverterHandleLoyaltyReceivedEventDelegate(std.NativeBufferOc* @event);
internal unsafe delegate void CommerceListener2ConverterHandleNotificationEventDelegate(std.NativeBufferOd* @event);
internal unsafe delegate void CommerceListener2ConverterHandlePaymentCompletedEventDelegate(std.NativeBufferOe* @event);
internal unsafe delegate void CommerceListener2ConverterHandlePrintEventDelegate(std.NativeBufferOf* @event);
internal unsafe delegate void CommerceListener2ConverterHandleReceiptDeliveryMethodEventDelegate(std.NativeBufferOg* @event);
internal unsafe delegate void CommerceListener2ConverterHandleReconciliationEventDelegate(std.NativeBufferOi* @event);
internal unsafe delegate void CommerceListener2ConverterHandleReconciliationsListEventDelegate(std.NativeBufferOk* @event);
/// <summary>
/// The parameter is named status, matching HandleStatus; renaming it does not affect marshalling,
/// but the pointer type must match the native side.
/// </summary>
internal unsafe delegate void CommerceListener2ConverterHandleStatusDelegate(std.NativeBufferOl* status);
internal unsafe delegate void CommerceListener2ConverterHandleStoredValueCardEventDelegate(std.NativeBufferOm* @event);
internal unsafe delegate void CommerceListener2ConverterHandleTransactionEventDelegate(std.NativeBufferOo* @event);
internal unsafe delegate void CommerceListener2ConverterHandleTransactionQueryEventDelegate(std.NativeBufferOs* @event);
internal unsafe delegate void CommerceListener2ConverterHandleUserInputEventDelegate(std.NativeBufferOz* @event);
}
