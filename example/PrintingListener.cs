/*
 * Implements every CommerceListener2 handler by passing a label and the event to Print. Print
 * writes the label with the event's runtime type name, or "null", and keeps each non-null event.
 * Kept events stay undisposed until DisposeAll, so the caller chooses when they are released, for
 * example after counting live native objects.
 */
using System;
using System.Collections.Generic;
using FenleZo;

// Prints each commerce event it gets and keeps it until DisposeAll.
internal sealed class PrintingListener : CommerceListener2
{
    /// <summary>
    /// Non-null events received since the last DisposeAll, in arrival order; nulls are never
    /// stored, so DisposeAll needs no null check.
    /// </summary>
    private readonly List<IDisposable> events = new List<IDisposable>();

    private void Print(string callback, IDisposable @event)
    {
        // GetType gives the runtime type, so HandleBasketEvent with a BasketEvent prints "basket:
        // BasketEvent".
        Console.WriteLine(callback + ": " + (@event == null ? "null" : @event.GetType().Name));
        if (@event != null)
        {
            events.Add(@event);
        }
    }

    public void DisposeAll()
    {
        // Disposes in arrival order; if one Dispose throws, Clear is skipped and every event stays
        // listed. Clear after success keeps a second call from disposing the same events twice.
        events.ForEach(e => e.Dispose());
        events.Clear();
    }

    public void HandleAmountAdjustedEvent(AmountAdjustedEvent @event) => Print("amount adjusted", @event);
    public void HandleBasketAdjustedEvent(BasketAdjustedEvent @event) => Print("basket adjusted", @event);
    public void HandleBasketEvent(BasketEvent @event) => Print("basket", @event);
    public void HandleCardInformationReceivedEvent(CardInformationReceivedEvent @event) => Print("card information received", @event);
    public void HandleCommerceEvent(CommerceEvent @event) => Print("commerce", @event);
    public void HandleDeviceManagementEvent(DeviceManagementEvent @event) => Print("device management", @event);
    public void HandleHostAuthorizationEvent(HostAuthorizationEvent @event) => Print("host authorization", @event);
    public void HandleHostFinalizeTransactionEvent(HostFinalizeTransactionEvent @event) => Print("host finalize transaction", @event);
    public void HandleLoyaltyReceivedEvent(LoyaltyReceivedEvent @event) => Print("loyalty received", @event);
    public void HandleNotificationEvent(NotificationEvent @event) => Print("notification", @event);
    public void HandlePaymentCompletedEvent(PaymentCompletedEvent @event) => Print("payment completed", @event);
    public void HandlePrintEvent(PrintEvent @event) => Print("print", @event);
    public void HandleReceiptDeliveryMethodEvent(ReceiptDeliveryMethodEvent @event) => Print("receipt delivery method", @event);
    public void HandleReconciliationEvent(ReconciliationEvent @event) => Print("reconciliation", @event);
    public void HandleReconciliationsListEvent(ReconciliationsListEvent @event) => Print("reconciliations list", @event);
    /// <summary>
    /// Status goes through the same path as the events, so it is kept and later disposed by
    /// DisposeAll too.
    /// </summary>
    public void HandleStatus(Status status) => Print("status", status);
    public void HandleStoredValueCardEvent(StoredValueCardEvent @event) => Print("stored value card", @event);
    public void HandleTransactionEvent(TransactionEvent @event) => Print("transaction", @event);
    public void HandleTransactionQueryEvent(TransactionQueryEvent @event) => Print("transaction query", @event);
    public void HandleUserInputEvent(UserInputEvent @event) => Print("user input", @event);
}
