/*
 * Declares delegate signatures only, with no bodies and no shared state. Most take raw pointers to
 * structures from the global std and fenlezo namespaces, so methods bound to them and calls
 * through them need an unsafe context. The four without pointer parameters are plain delegates.
 */
namespace FenleZo {
    /// <summary>
    /// Marked unsafe because its one parameter is a pointer, and a delegate with a pointer type in
    /// its signature does not compile without that modifier.
    /// </summary>
    internal unsafe delegate void ConnectionCallbackDelegate(global::std.ConnectionCallbackRef* connectionCallback);

    internal delegate int ConnectionIdDelegate();

    /// <summary>
    /// Returns the fenlezo ConnectionStatus type by value, so neither a pointer nor the unsafe
    /// modifier is needed.
    /// </summary>
    internal delegate global::fenlezo.ConnectionStatus CurrentStatusDelegate();

    /// <summary>
    /// Takes the identifier pointer first and the device information pointer second, and a bound
    /// method must match both types in that order.
    /// </summary>
    internal unsafe delegate void DeviceFoundDelegate(global::std.NativeString* identifier, global::fenlezo.PsdkDeviceInformation* device_information);

    internal unsafe delegate void DeviceLostDelegate(global::std.NativeString* identifier);

    internal delegate int FinishedDelegate();

    internal unsafe delegate void HandleAmountAdjustedEventDelegate(global::std.AmountAdjustedEventRef* @event);

    internal unsafe delegate void HandleBasketAdjustedEventDelegate(global::std.BasketAdjustedEventRef* @event);

    internal unsafe delegate void HandleBasketEventDelegate(global::std.BasketEventRef* @event);

    internal unsafe delegate void HandleCardInformationReceivedEventDelegate(global::std.CardInformationReceivedEventRef* @event);

    internal unsafe delegate void HandleCommerceEventDelegate(global::std.CommerceEventRef* @event);

    internal unsafe delegate void HandleDeviceManagementEventDelegate(global::std.DeviceManagementEventRef* @event);

    internal unsafe delegate void HandleEventDelegate(global::std.AccessibilityModeStatusRef* mode);

    internal unsafe delegate void HandleHostAuthorizationEventDelegate(global::std.HostAuthorizationEventRef* @event);

    internal unsafe delegate void HandleHostFinalizeTransactionEventDelegate(global::std.HostFinalizeTransactionEventRef* @event);

    internal unsafe delegate void HandleLoyaltyReceivedEventDelegate(global::std.LoyaltyReceivedEventRef* @event);

    internal unsafe delegate void HandleNotificationEventDelegate(global::std.NotificationEventRef* @event);

    internal unsafe delegate void HandlePaymentCompletedEventDelegate(global::std.PaymentCompletedEventRef* @event);

    internal unsafe delegate void HandlePrintEventDelegate(global::std.PrintEventRef* @event);

    internal unsafe delegate void HandleReceiptDeliveryMethodEventDelegate(global::std.ReceiptDeliveryMethodEventRef* @event);

    internal unsafe delegate void HandleReconciliationEventDelegate(global::std.ReconciliationEventRef* @event);

    internal unsafe delegate void HandleReconciliationsListEventDelegate(global::std.ReconciliationsListEventRef* @event);

    internal unsafe delegate void HandleStatusDelegate(global::std.StatusRef* status);

    internal unsafe delegate void HandleStoredValueCardEventDelegate(global::std.StoredValueCardEventRef* @event);

    internal unsafe delegate void HandleTransactionEventDelegate(global::std.TransactionEventRef* @event);

    internal unsafe delegate void HandleTransactionQueryEventDelegate(global::std.TransactionQueryEventRef* @event);

    internal unsafe delegate void HandleUserInputEventDelegate(global::std.UserInputEventRef* @event);

    /// <summary>
    /// Only the message pointer forces the unsafe modifier, since the status code is a plain int.
    /// </summary>
    internal unsafe delegate void ScanEndedDelegate(int status_code, global::std.NativeString* message);

    internal delegate void ScanStartedDelegate();

    /// <summary>
    /// Receives the bytes through a ByteBuffer pointer and returns nothing, so no result flows back
    /// through this signature.
    /// </summary>
    internal unsafe delegate void WriteDelegate(global::std.ByteBuffer* bytes);
}
