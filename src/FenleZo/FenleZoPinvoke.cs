namespace FenleZo {
    /// <summary>
    /// These signatures connect the native layer to managed code, so parameter order and types must
    /// stay as they are. Types that take pointer parameters must be declared unsafe.
    /// </summary>
    internal unsafe delegate void ConnectionCallbackDelegate(global::std.pa* connectionCallback);

    internal delegate int ConnectionIdDelegate();

    /// <summary>
    /// Returns the status enum by value, so this signature needs no unsafe context.
    /// </summary>
    internal delegate global::fenlezo.ConnectionStatus CurrentStatusDelegate();

    internal unsafe delegate void DeviceFoundDelegate(global::std.co* identifier, global::fenlezo.PsdkDeviceInformation* device_information);

    internal unsafe delegate void DeviceLostDelegate(global::std.co* identifier);

    internal delegate int FinishedDelegate();

    internal unsafe delegate void HandleAmountAdjustedEventDelegate(global::std.na* @event);

    internal unsafe delegate void HandleBasketAdjustedEventDelegate(global::std.nd* @event);

    internal unsafe delegate void HandleBasketEventDelegate(global::std.ng* @event);

    internal unsafe delegate void HandleCardInformationReceivedEventDelegate(global::std.nh* @event);

    internal unsafe delegate void HandleCommerceEventDelegate(global::std.ni* @event);

    internal unsafe delegate void HandleDeviceManagementEventDelegate(global::std.nj* @event);

    /// <summary>
    /// The parameter is named mode, unlike the event parameters around it. Keep the type as
    /// declared.
    /// </summary>
    internal unsafe delegate void HandleEventDelegate(global::std.ld* mode);

    internal unsafe delegate void HandleHostAuthorizationEventDelegate(global::std.nx* @event);

    internal unsafe delegate void HandleHostFinalizeTransactionEventDelegate(global::std.ny* @event);

    internal unsafe delegate void HandleLoyaltyReceivedEventDelegate(global::std.oc* @event);

    internal unsafe delegate void HandleNotificationEventDelegate(global::std.od* @event);

    internal unsafe delegate void HandlePaymentCompletedEventDelegate(global::std.oe* @event);

    internal unsafe delegate void HandlePrintEventDelegate(global::std.of* @event);

    internal unsafe delegate void HandleReceiptDeliveryMethodEventDelegate(global::std.og* @event);

    internal unsafe delegate void HandleReconciliationEventDelegate(global::std.oi* @event);

    internal unsafe delegate void HandleReconciliationsListEventDelegate(global::std.ok* @event);

    internal unsafe delegate void HandleStatusDelegate(global::std.ol* status);

    internal unsafe delegate void HandleStoredValueCardEventDelegate(global::std.om* @event);

    internal unsafe delegate void HandleTransactionEventDelegate(global::std.oo* @event);

    internal unsafe delegate void HandleTransactionQueryEventDelegate(global::std.os* @event);

    internal unsafe delegate void HandleUserInputEventDelegate(global::std.oz* @event);

    /// <summary>
    /// The status code comes before the message pointer. Swapping them would misread both
    /// arguments.
    /// </summary>
    internal unsafe delegate void ScanEndedDelegate(int status_code, global::std.co* message);

    /// <summary>
    /// Takes no arguments, so this is one of the few signatures here without unsafe.
    /// </summary>
    internal delegate void ScanStartedDelegate();

    internal unsafe delegate void WriteDelegate(global::std.dm* bytes);
}
