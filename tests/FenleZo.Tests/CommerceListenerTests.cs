/*
 * Raises every commerce callback from the native side through a registered CommerceListener2 and
 * checks that each one arrives, in order, as its own event type. It also checks that Dispose on an
 * event gives back its native object exactly once. NativeSdk.Alive counts live native objects, so
 * comparing it before and after shows whether events release what they hold. An empty native slot
 * arrives as null.
 */
using System;
using System.Collections.Generic;
using FenleZo;
using Xunit;

public class CommerceListenerTests
{
    /// <summary>
    /// Listed in callback index order: index i must reach the handler for Events[i], so index 15 is
    /// Status and 17 is TransactionEvent, as the other tests rely on.
    /// </summary>
    private static readonly string[] Events =
    {
        "AmountAdjustedEvent", "BasketAdjustedEvent", "BasketEvent", "CardInformationReceivedEvent", "CommerceEvent",
        "DeviceManagementEvent", "HostAuthorizationEvent", "HostFinalizeTransactionEvent", "LoyaltyReceivedEvent",
        "NotificationEvent", "PaymentCompletedEvent", "PrintEvent", "ReceiptDeliveryMethodEvent", "ReconciliationEvent",
        "ReconciliationsListEvent", "Status", "StoredValueCardEvent", "TransactionEvent", "TransactionQueryEvent",
        "UserInputEvent",
    };

    [Fact]
    public void EachNativeCallbackReachesTheListenerAsItsEvent()
    {
        var alive = NativeSdk.Alive;
        var listener = new RecordingListener();
        using (var sdk = PaymentSdkInterface.Create())
        {
            sdk.AddCommerceListener(listener);
            // Indexes run from 0 to 19, one per entry in Events, so every handler is hit exactly
            // once.
            for (var callback = 0; callback < Events.Length; callback++)
            {
                NativeSdk.RaiseCommerceEvent(sdk, callback);
            }
        }
        Assert.Equal(Events, listener.Received.ConvertAll(e => e.GetType().Name));
        // After the SDK object is gone, disposing all twenty events brings Alive back to its
        // starting value, so the events hold native objects only until they are disposed.
        listener.Received.ForEach(e => e.Dispose());
        Assert.Equal(alive, NativeSdk.Alive);
        // A second Dispose finds nothing left to give back.
        listener.Received.ForEach(e => e.Dispose());
        Assert.Equal(alive, NativeSdk.Alive);
    }

    [Fact]
    public void AnEmptyNativeSlotReachesTheListenerAsNull()
    {
        var listener = new RecordingListener();
        using (var sdk = PaymentSdkInterface.Create())
        {
            sdk.AddCommerceListener(listener);
            // Slot 15 is the Status callback; with an empty native slot the listener gets null
            // rather than a wrapper.
            NativeSdk.RaiseCommerceEvent(sdk, 15, empty: true);
        }
        Assert.Equal(new IDisposable[] { null }, listener.Received);
    }

    [Fact]
    public void DisposingAnEventReleasesTheNativeEvent()
    {
        var listener = new RecordingListener();
        using (var sdk = PaymentSdkInterface.Create())
        {
            sdk.AddCommerceListener(listener);
            NativeSdk.RaiseCommerceEvent(sdk, 17);
            var alive = NativeSdk.Alive;
            listener.Received[0].Dispose();
            // One Dispose on the TransactionEvent lowers Alive by exactly one while the SDK object
            // is still alive.
            Assert.Equal(alive - 1, NativeSdk.Alive);
        }
    }

    /// <summary>
    /// Stores every delivered event in arrival order; all handler argument types, Status included,
    /// are IDisposable, so one list holds them all.
    /// </summary>
    private sealed class RecordingListener : CommerceListener2
    {
        public readonly List<IDisposable> Received = new List<IDisposable>();

        public void HandleAmountAdjustedEvent(AmountAdjustedEvent e) => Received.Add(e);
        public void HandleBasketAdjustedEvent(BasketAdjustedEvent e) => Received.Add(e);
        public void HandleBasketEvent(BasketEvent e) => Received.Add(e);
        public void HandleCardInformationReceivedEvent(CardInformationReceivedEvent e) => Received.Add(e);
        public void HandleCommerceEvent(CommerceEvent e) => Received.Add(e);
        public void HandleDeviceManagementEvent(DeviceManagementEvent e) => Received.Add(e);
        public void HandleHostAuthorizationEvent(HostAuthorizationEvent e) => Received.Add(e);
        public void HandleHostFinalizeTransactionEvent(HostFinalizeTransactionEvent e) => Received.Add(e);
        public void HandleLoyaltyReceivedEvent(LoyaltyReceivedEvent e) => Received.Add(e);
        public void HandleNotificationEvent(NotificationEvent e) => Received.Add(e);
        public void HandlePaymentCompletedEvent(PaymentCompletedEvent e) => Received.Add(e);
        public void HandlePrintEvent(PrintEvent e) => Received.Add(e);
        public void HandleReceiptDeliveryMethodEvent(ReceiptDeliveryMethodEvent e) => Received.Add(e);
        public void HandleReconciliationEvent(ReconciliationEvent e) => Received.Add(e);
        public void HandleReconciliationsListEvent(ReconciliationsListEvent e) => Received.Add(e);
        public void HandleStatus(Status status) => Received.Add(status);
        public void HandleStoredValueCardEvent(StoredValueCardEvent e) => Received.Add(e);
        public void HandleTransactionEvent(TransactionEvent e) => Received.Add(e);
        public void HandleTransactionQueryEvent(TransactionQueryEvent e) => Received.Add(e);
        public void HandleUserInputEvent(UserInputEvent e) => Received.Add(e);
    }
}
