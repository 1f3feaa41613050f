/*
 * Module1 connects native holder structs to managed delegates and converters through GC handles.
 * The Load methods read a 32-bit GCHandle value from the first four bytes of their argument and
 * return that handle's Target cast to the expected type. The Store methods write a new Target
 * through the same handle, so the handle value in the struct stays the same. Read, Assign and
 * Rebind methods cast a holder pointer to its adapter view and forward to Load, Store or a
 * matching Set method, and Assign and Rebind return the holder for chaining. The Has methods test
 * for a non-null target, while the Release methods and ResetBlock work on a second 4-byte word at
 * offset 4.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// This stores the transaction-query handler through StoreTransactionQuery. RebindTransactionQuery makes the same
    /// StoreTransactionQuery call, so both entry points end in the same state.
    /// </summary>
    internal unsafe static msclr.TransactionQueryDelegateHolder* AssignTransactionQuery(msclr.TransactionQueryDelegateHolder* A_0, FenleZo.CommerceListener2ConverterHandleTransactionQueryEventDelegate A_1)
    {
        // StoreTransactionQuery writes A_1 as the new target of the GCHandle already held in the
        // holder's first four bytes. Passing null leaves that handle allocated but with a null
        // target, which HasTransactionQuery then reports as false.
        Module1.StoreTransactionQuery(A_0, A_1);
        // The same holder pointer comes back so a caller can chain further calls on it; nothing is
        // allocated or copied.
        return A_0;
    }

    /// <summary>
    /// Reinterprets the holder as a TransactionAdapter so LoadTransaction can read the GCHandle
    /// value from its first four bytes. AssignTransaction and RebindTransaction apply the same
    /// cast, so all three work on the same bytes.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandleTransactionEventDelegate ReadTransaction(msclr.TransactionHolder* A_0)
    {
        return Module1.LoadTransaction((TransactionAdapter*)A_0);
    }

    /// <summary>
    /// This shares SetTransactionEventTarget with RebindTransaction. Either name may be used for the transaction handler
    /// with the same effect.
    /// </summary>
    internal unsafe static msclr.TransactionHolder* AssignTransaction(msclr.TransactionHolder* A_0, FenleZo.CommerceListener2ConverterHandleTransactionEventDelegate A_1)
    {
        // SetTransactionEventTarget receives the holder address reinterpreted as a
        // TransactionAdapter, the same cast ReadTransaction uses.
        Module1.SetTransactionEventTarget((TransactionAdapter*)A_0, A_1);
        // Returning A_0 rather than the adapter pointer keeps the caller's holder type for chained
        // calls.
        return A_0;
    }

    /// <summary>
    /// Returns whatever LoadStoredValueCard finds as the handle's target. That is null when no
    /// handler is set, and an InvalidCastException is thrown if the target is of another type.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandleStoredValueCardEventDelegate ReadStoredValueCard(msclr.StoredValueCardHolder* A_0)
    {
        return Module1.LoadStoredValueCard((StoredValueCardAdapter*)A_0);
    }

    /// <summary>
    /// Uses the same StoredValueCardAdapter cast as ReadStoredValueCard, and RebindStoredValueCard
    /// makes the identical call.
    /// </summary>
    internal unsafe static msclr.StoredValueCardHolder* AssignStoredValueCard(msclr.StoredValueCardHolder* A_0, FenleZo.CommerceListener2ConverterHandleStoredValueCardEventDelegate A_1)
    {
        Module1.SetStoredValueCardEventTarget((StoredValueCardAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// The status handler is read through a StatusAdapter view of the holder. A zero handle word
    /// makes the GCHandle conversion in LoadStatus throw InvalidOperationException rather than
    /// return null.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandleStatusDelegate ReadStatus(msclr.StatusHolder* A_0)
    {
        return Module1.LoadStatus((StatusAdapter*)A_0);
    }

    /// <summary>
    /// Forwards to SetStatusEventTarget with the StatusAdapter cast and hands back the unchanged
    /// holder pointer.
    /// </summary>
    internal unsafe static msclr.StatusHolder* AssignStatus(msclr.StatusHolder* A_0, FenleZo.CommerceListener2ConverterHandleStatusDelegate A_1)
    {
        Module1.SetStatusEventTarget((StatusAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Looks up the reconciliation-list handler. The result is null when the handle exists but has
    /// no target, so a caller needs to check it before invoking.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandleReconciliationsListEventDelegate ReadReconciliationsList(msclr.ReconciliationsListHolder* A_0)
    {
        return Module1.LoadReconciliationsList((ReconciliationsListAdapter*)A_0);
    }

    /// <summary>
    /// Forwards to SetReconciliationsListEventTarget through the same adapter cast as
    /// ReadReconciliationsList and returns the holder for chaining.
    /// </summary>
    internal unsafe static msclr.ReconciliationsListHolder* AssignReconciliationsList(msclr.ReconciliationsListHolder* A_0, FenleZo.CommerceListener2ConverterHandleReconciliationsListEventDelegate A_1)
    {
        Module1.SetReconciliationsListEventTarget((ReconciliationsListAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Reads the single-reconciliation handler. It sits in a separate holder and adapter from the
    /// reconciliation-list handler above, so the two are read independently.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandleReconciliationEventDelegate ReadReconciliation(msclr.ReconciliationHolder* A_0)
    {
        return Module1.LoadReconciliation((ReconciliationAdapter*)A_0);
    }

    /// <summary>
    /// This method and RebindReconciliation make the same SetReconciliationEventTarget call on a
    /// holder, so whichever runs last decides the outcome.
    /// </summary>
    internal unsafe static msclr.ReconciliationHolder* AssignReconciliation(msclr.ReconciliationHolder* A_0, FenleZo.CommerceListener2ConverterHandleReconciliationEventDelegate A_1)
    {
        Module1.SetReconciliationEventTarget((ReconciliationAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// The receipt-delivery holder is viewed as a ReceiptDeliveryAdapter; the adapter name is
    /// shorter than the holder name, but the cast refers to the same address.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandleReceiptDeliveryMethodEventDelegate ReadReceiptDeliveryMethod(msclr.ReceiptDeliveryMethodHolder* A_0)
    {
        return Module1.LoadReceiptDeliveryMethod((ReceiptDeliveryAdapter*)A_0);
    }

    /// <summary>
    /// Same shape as the other Assign methods: one Set call through the adapter cast, then the
    /// holder is returned.
    /// </summary>
    internal unsafe static msclr.ReceiptDeliveryMethodHolder* AssignReceiptDeliveryMethod(msclr.ReceiptDeliveryMethodHolder* A_0, FenleZo.CommerceListener2ConverterHandleReceiptDeliveryMethodEventDelegate A_1)
    {
        Module1.SetReceiptDeliveryMethodEventTarget((ReceiptDeliveryAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Reads the print handler from the handle word at offset 0 of the PrintAdapter view.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandlePrintEventDelegate ReadPrint(msclr.PrintHolder* A_0)
    {
        return Module1.LoadPrint((PrintAdapter*)A_0);
    }

    /// <summary>
    /// Hands the print handler to SetPrintEventTarget; RebindPrint has the same body.
    /// </summary>
    internal unsafe static msclr.PrintHolder* AssignPrint(msclr.PrintHolder* A_0, FenleZo.CommerceListener2ConverterHandlePrintEventDelegate A_1)
    {
        Module1.SetPrintEventTarget((PrintAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Returns the payment-completed handler, or null if the handle's target was cleared.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandlePaymentCompletedEventDelegate ReadPaymentCompleted(msclr.PaymentCompletedHolder* A_0)
    {
        return Module1.LoadPaymentCompleted((PaymentCompletedAdapter*)A_0);
    }

    /// <summary>
    /// Forwards to SetPaymentCompletedEventTarget and returns A_0 unchanged.
    /// </summary>
    internal unsafe static msclr.PaymentCompletedHolder* AssignPaymentCompleted(msclr.PaymentCompletedHolder* A_0, FenleZo.CommerceListener2ConverterHandlePaymentCompletedEventDelegate A_1)
    {
        Module1.SetPaymentCompletedEventTarget((PaymentCompletedAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Reads the notification handler through the NotificationAdapter view of the holder.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandleNotificationEventDelegate ReadNotification(msclr.NotificationHolder* A_0)
    {
        return Module1.LoadNotification((NotificationAdapter*)A_0);
    }

    /// <summary>
    /// Forwards to SetNotificationEventTarget; calling it again with another delegate goes through
    /// the same path.
    /// </summary>
    internal unsafe static msclr.NotificationHolder* AssignNotification(msclr.NotificationHolder* A_0, FenleZo.CommerceListener2ConverterHandleNotificationEventDelegate A_1)
    {
        Module1.SetNotificationEventTarget((NotificationAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// The loyalty holder is read as a LoyaltyAdapter, whose first four bytes hold the handle
    /// LoadLoyaltyReceived resolves.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandleLoyaltyReceivedEventDelegate ReadLoyaltyReceived(msclr.LoyaltyReceivedHolder* A_0)
    {
        return Module1.LoadLoyaltyReceived((LoyaltyAdapter*)A_0);
    }

    /// <summary>
    /// Forwards to SetLoyaltyReceivedEventTarget with the same cast and returns the holder.
    /// </summary>
    internal unsafe static msclr.LoyaltyReceivedHolder* AssignLoyaltyReceived(msclr.LoyaltyReceivedHolder* A_0, FenleZo.CommerceListener2ConverterHandleLoyaltyReceivedEventDelegate A_1)
    {
        Module1.SetLoyaltyReceivedEventTarget((LoyaltyAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Reads the host-finalize handler through the HostFinalizeAdapter view.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandleHostFinalizeTransactionEventDelegate ReadHostFinalizeTransaction(msclr.HostFinalizeTransactionHolder* A_0)
    {
        return Module1.LoadHostFinalizeTransaction((HostFinalizeAdapter*)A_0);
    }

    /// <summary>
    /// Same call as RebindHostFinalizeTransaction; returns the holder so calls can be chained.
    /// </summary>
    internal unsafe static msclr.HostFinalizeTransactionHolder* AssignHostFinalizeTransaction(msclr.HostFinalizeTransactionHolder* A_0, FenleZo.CommerceListener2ConverterHandleHostFinalizeTransactionEventDelegate A_1)
    {
        Module1.SetHostFinalizeTransactionEventTarget((HostFinalizeAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Reads the host-authorization handler. A target of a different delegate type would fail the
    /// cast in LoadHostAuthorization.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandleHostAuthorizationEventDelegate ReadHostAuthorization(msclr.HostAuthorizationHolder* A_0)
    {
        return Module1.LoadHostAuthorization((HostAuthorizationAdapter*)A_0);
    }

    /// <summary>
    /// Forwards to SetHostAuthorizationEventTarget through the HostAuthorizationAdapter cast.
    /// </summary>
    internal unsafe static msclr.HostAuthorizationHolder* AssignHostAuthorization(msclr.HostAuthorizationHolder* A_0, FenleZo.CommerceListener2ConverterHandleHostAuthorizationEventDelegate A_1)
    {
        Module1.SetHostAuthorizationEventTarget((HostAuthorizationAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Reads the device-management handler from the adapter's handle word.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandleDeviceManagementEventDelegate ReadDeviceManagement(msclr.DeviceManagementHolder* A_0)
    {
        return Module1.LoadDeviceManagement((DeviceManagementAdapter*)A_0);
    }

    /// <summary>
    /// Forwards to SetDeviceManagementEventTarget and returns A_0.
    /// </summary>
    internal unsafe static msclr.DeviceManagementHolder* AssignDeviceManagement(msclr.DeviceManagementHolder* A_0, FenleZo.CommerceListener2ConverterHandleDeviceManagementEventDelegate A_1)
    {
        Module1.SetDeviceManagementEventTarget((DeviceManagementAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Reads the commerce-event handler, which is separate from the commerce listener converter
    /// that AssignCommerceListener binds.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandleCommerceEventDelegate ReadCommerce(msclr.CommerceHolder* A_0)
    {
        return Module1.LoadCommerce((CommerceAdapter*)A_0);
    }

    /// <summary>
    /// Forwards to SetCommerceEventTarget through the CommerceAdapter cast.
    /// </summary>
    internal unsafe static msclr.CommerceHolder* AssignCommerce(msclr.CommerceHolder* A_0, FenleZo.CommerceListener2ConverterHandleCommerceEventDelegate A_1)
    {
        Module1.SetCommerceEventTarget((CommerceAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Reads the card-information handler through the CardInformationAdapter view.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandleCardInformationReceivedEventDelegate ReadCardInformationReceived(msclr.CardInformationReceivedHolder* A_0)
    {
        return Module1.LoadCardInformationReceived((CardInformationAdapter*)A_0);
    }

    /// <summary>
    /// Forwards to SetCardInformationReceivedEventTarget; RebindCardInformationReceived has the
    /// same body.
    /// </summary>
    internal unsafe static msclr.CardInformationReceivedHolder* AssignCardInformationReceived(msclr.CardInformationReceivedHolder* A_0, FenleZo.CommerceListener2ConverterHandleCardInformationReceivedEventDelegate A_1)
    {
        Module1.SetCardInformationReceivedEventTarget((CardInformationAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Reads the basket handler. The basket-adjusted handler lives in a different holder, so
    /// reading one does not read the other.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandleBasketEventDelegate ReadBasket(msclr.BasketHolder* A_0)
    {
        return Module1.LoadBasket((BasketAdapter*)A_0);
    }

    /// <summary>
    /// Forwards to SetBasketEventTarget and returns the holder.
    /// </summary>
    internal unsafe static msclr.BasketHolder* AssignBasket(msclr.BasketHolder* A_0, FenleZo.CommerceListener2ConverterHandleBasketEventDelegate A_1)
    {
        Module1.SetBasketEventTarget((BasketAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Reads the basket-adjusted handler from its own holder's handle word.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandleBasketAdjustedEventDelegate ReadBasketAdjusted(msclr.BasketAdjustedHolder* A_0)
    {
        return Module1.LoadBasketAdjusted((BasketAdjustedAdapter*)A_0);
    }

    /// <summary>
    /// Forwards to SetBasketAdjustedEventTarget with the BasketAdjustedAdapter cast.
    /// </summary>
    internal unsafe static msclr.BasketAdjustedHolder* AssignBasketAdjusted(msclr.BasketAdjustedHolder* A_0, FenleZo.CommerceListener2ConverterHandleBasketAdjustedEventDelegate A_1)
    {
        Module1.SetBasketAdjustedEventTarget((BasketAdjustedAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Reads the amount-adjusted handler through the AmountAdjustedAdapter view.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandleAmountAdjustedEventDelegate ReadAmountAdjusted(msclr.AmountAdjustedHolder* A_0)
    {
        return Module1.LoadAmountAdjusted((AmountAdjustedAdapter*)A_0);
    }

    /// <summary>
    /// Forwards to SetAmountAdjustedEventTarget; RebindAmountAdjusted makes the same call.
    /// </summary>
    internal unsafe static msclr.AmountAdjustedHolder* AssignAmountAdjusted(msclr.AmountAdjustedHolder* A_0, FenleZo.CommerceListener2ConverterHandleAmountAdjustedEventDelegate A_1)
    {
        Module1.SetAmountAdjustedEventTarget((AmountAdjustedAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Binds a whole CommerceListener2Converter instead of one event handler. SetCommerceListener
    /// writes only when the stored listener differs from A_1, so assigning the same object twice
    /// results in one write.
    /// </summary>
    internal unsafe static msclr.CommerceListenerHolder* AssignCommerceListener(msclr.CommerceListenerHolder* A_0, FenleZo.CommerceListener2Converter A_1)
    {
        Module1.SetCommerceListener(A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Nothing is returned and the object itself is not freed. Only the reference named by its
    /// offset-4 word is passed on.
    /// </summary>
    internal unsafe static void ReleaseBuffer(std.ReleasableBuffer* A_0)
    {
        // The control block sits at byte offset 4, after a 4-byte field at offset 0. ResetBlock
        // zeroes the same two fields.
        uint* ptr = (uint*)((byte*)A_0 + 4);
        // A zero word means no reference is held, so ReleaseSharedReference is skipped. Releasing a freshly reset
        // block is therefore a no-op.
        if (*ptr != 0U)
        {
            // Only the control block the field points at is passed to ReleaseSharedReference. The field itself is not
            // cleared here, so calling this twice on the same object passes the same address to
            // ReleaseSharedReference twice.
            Module1.ReleaseSharedReference(*ptr);
        }
    }

    /// <summary>
    /// No part of the ReleasableRecord type is used beyond the word at offset 4, so any object with
    /// that layout is handled the same way.
    /// </summary>
    internal unsafe static void ReleaseRecord(std.ReleasableRecord* A_0)
    {
        // This uses the same layout as ReleaseBuffer: the control block is at offset 4, and zero means
        // nothing to release.
        uint* ptr = (uint*)((byte*)A_0 + 4);
        if (*ptr != 0U)
        {
            Module1.ReleaseSharedReference(*ptr);
        }
    }

    /// <summary>
    /// Same offset-4 release step applied to a ReleasableEntry.
    /// </summary>
    internal unsafe static void ReleaseEntry(std.ReleasableEntry* A_0)
    {
        // This uses the same layout as ReleaseBuffer: the control block is at offset 4, and zero means
        // nothing to release.
        uint* ptr = (uint*)((byte*)A_0 + 4);
        if (*ptr != 0U)
        {
            Module1.ReleaseSharedReference(*ptr);
        }
    }

    /// <summary>
    /// Same offset-4 release step applied to a ReleasableCell.
    /// </summary>
    internal unsafe static void ReleaseCell(std.ReleasableCell* A_0)
    {
        // This uses the same layout as ReleaseBuffer: the control block is at offset 4, and zero means
        // nothing to release.
        uint* ptr = (uint*)((byte*)A_0 + 4);
        if (*ptr != 0U)
        {
            Module1.ReleaseSharedReference(*ptr);
        }
    }

    /// <summary>
    /// Widens the 32-bit word at the adapter's start to an IntPtr, turns it back into its GCHandle
    /// and returns the target as the current-status delegate. SecuritySafeCritical allows
    /// security-transparent callers to use it.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.ConnectionInterfaceConverterCurrentStatusDelegate LoadCurrentStatus(CurrentStatusAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        // The IntPtr-to-GCHandle conversion only wraps an existing handle value and allocates
        // nothing, so this local owes no Free call. A zero value throws InvalidOperationException.
        GCHandle gchandle = (GCHandle)intPtr;
        // A null target yields null; a target of another type throws InvalidCastException.
        return (FenleZo.ConnectionInterfaceConverterCurrentStatusDelegate)gchandle.Target;
    }

    /// <summary>
    /// Writes A_1 into the existing handle through StoreCurrentStatus. HasCurrentStatus becomes
    /// true only when A_1 is not null.
    /// </summary>
    internal unsafe static msclr.CurrentStatusDelegateHolder* AssignCurrentStatus(msclr.CurrentStatusDelegateHolder* A_0, FenleZo.ConnectionInterfaceConverterCurrentStatusDelegate A_1)
    {
        Module1.StoreCurrentStatus((CurrentStatusAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Same handle round trip as LoadCurrentStatus, here resolving the connection-id delegate.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.ConnectionInterfaceConverterConnectionIdDelegate LoadConnectionId(ConnectionIdAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.ConnectionInterfaceConverterConnectionIdDelegate)gchandle.Target;
    }

    /// <summary>
    /// Sets the connection-id delegate through StoreConnectionId and returns the holder for
    /// chaining.
    /// </summary>
    internal unsafe static msclr.ConnectionIdDelegateHolder* AssignConnectionId(msclr.ConnectionIdDelegateHolder* A_0, FenleZo.ConnectionInterfaceConverterConnectionIdDelegate A_1)
    {
        Module1.StoreConnectionId((ConnectionIdAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Takes the write holder directly rather than an adapter view. The handle word is still the
    /// first four bytes.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.ConnectionInterfaceConverterWriteDelegate LoadWrite(WriteDelegateHolder* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.ConnectionInterfaceConverterWriteDelegate)gchandle.Target;
    }

    /// <summary>
    /// The holder is passed straight to StoreWrite with no adapter cast, and LoadWrite and HasWrite
    /// read the same pointer, so write-delegate access here goes through this one holder.
    /// </summary>
    internal unsafe static msclr.WriteDelegateHolder* AssignWrite(msclr.WriteDelegateHolder* A_0, FenleZo.ConnectionInterfaceConverterWriteDelegate A_1)
    {
        Module1.StoreWrite(A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Resolves the finished delegate from the holder's handle word without an adapter cast.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.ConnectionInterfaceConverterFinishedDelegate LoadFinished(FinishedDelegateHolder* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.ConnectionInterfaceConverterFinishedDelegate)gchandle.Target;
    }

    /// <summary>
    /// Stores through StoreFinished. Passing null clears the target, so HasFinished then returns
    /// false.
    /// </summary>
    internal unsafe static msclr.FinishedDelegateHolder* AssignFinished(msclr.FinishedDelegateHolder* A_0, FenleZo.ConnectionInterfaceConverterFinishedDelegate A_1)
    {
        Module1.StoreFinished(A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Resolves the connection-callback delegate through its adapter view.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.ConnectionInterfaceConverterConnectionCallbackDelegate LoadConnectionCallback(ConnectionCallbackAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.ConnectionInterfaceConverterConnectionCallbackDelegate)gchandle.Target;
    }

    /// <summary>
    /// Writes the callback into the existing handle through StoreConnectionCallback.
    /// </summary>
    internal unsafe static msclr.ConnectionCallbackDelegateHolder* AssignConnectionCallback(msclr.ConnectionCallbackDelegateHolder* A_0, FenleZo.ConnectionInterfaceConverterConnectionCallbackDelegate A_1)
    {
        Module1.StoreConnectionCallback((ConnectionCallbackAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Binds the connection converter itself. SetConnectionInterface skips the write when the same
    /// converter is already stored.
    /// </summary>
    internal unsafe static msclr.ConnectionConverterHolder* AssignConnectionInterface(msclr.ConnectionConverterHolder* A_0, FenleZo.ConnectionInterfaceConverter A_1)
    {
        Module1.SetConnectionInterface(A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Same offset-4 release step applied to a ReleasableSlot.
    /// </summary>
    internal unsafe static void ReleaseSlot(std.ReleasableSlot* A_0)
    {
        // This uses the same layout as ReleaseBuffer: the control block is at offset 4, and zero means
        // nothing to release.
        uint* ptr = (uint*)((byte*)A_0 + 4);
        if (*ptr != 0U)
        {
            Module1.ReleaseSharedReference(*ptr);
        }
    }

    /// <summary>
    /// Same offset-4 release step applied to a ReleasableToken.
    /// </summary>
    internal unsafe static void ReleaseToken(std.ReleasableToken* A_0)
    {
        // This uses the same layout as ReleaseBuffer: the control block is at offset 4, and zero means
        // nothing to release.
        uint* ptr = (uint*)((byte*)A_0 + 4);
        if (*ptr != 0U)
        {
            Module1.ReleaseSharedReference(*ptr);
        }
    }

    /// <summary>
    /// Resolves the user-input delegate directly from the holder's first word.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandleUserInputEventDelegate LoadUserInput(UserInputDelegateHolder* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandleUserInputEventDelegate)gchandle.Target;
    }

    /// <summary>
    /// Writes the user-input delegate through StoreUserInput and returns the holder.
    /// </summary>
    internal unsafe static msclr.UserInputDelegateHolder* AssignUserInput(msclr.UserInputDelegateHolder* A_0, FenleZo.CommerceListener2ConverterHandleUserInputEventDelegate A_1)
    {
        Module1.StoreUserInput(A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Resolves the transaction-query delegate that AssignTransactionQuery and
    /// RebindTransactionQuery write.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandleTransactionQueryEventDelegate LoadTransactionQuery(TransactionQueryDelegateHolder* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandleTransactionQueryEventDelegate)gchandle.Target;
    }

    /// <summary>
    /// This runs the same StoreTransactionQuery call as AssignTransactionQuery and returns the holder for chaining.
    /// </summary>
    internal unsafe static msclr.TransactionQueryDelegateHolder* RebindTransactionQuery(msclr.TransactionQueryDelegateHolder* A_0, FenleZo.CommerceListener2ConverterHandleTransactionQueryEventDelegate A_1)
    {
        // StoreTransactionQuery changes the target of the handle already in the holder and does
        // not allocate a new handle, so the holder's handle word stays the same.
        Module1.StoreTransactionQuery(A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Backs ReadTransaction and resolves the transaction delegate from the adapter's handle word.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandleTransactionEventDelegate LoadTransaction(TransactionAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandleTransactionEventDelegate)gchandle.Target;
    }

    /// <summary>
    /// Calls SetTransactionEventTarget through the same TransactionAdapter cast that
    /// ReadTransaction uses.
    /// </summary>
    internal unsafe static msclr.TransactionHolder* RebindTransaction(msclr.TransactionHolder* A_0, FenleZo.CommerceListener2ConverterHandleTransactionEventDelegate A_1)
    {
        Module1.SetTransactionEventTarget((TransactionAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Backs ReadStoredValueCard.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandleStoredValueCardEventDelegate LoadStoredValueCard(StoredValueCardAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandleStoredValueCardEventDelegate)gchandle.Target;
    }

    /// <summary>
    /// Same body as AssignStoredValueCard; returns the holder for chaining.
    /// </summary>
    internal unsafe static msclr.StoredValueCardHolder* RebindStoredValueCard(msclr.StoredValueCardHolder* A_0, FenleZo.CommerceListener2ConverterHandleStoredValueCardEventDelegate A_1)
    {
        Module1.SetStoredValueCardEventTarget((StoredValueCardAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Backs ReadStatus. A null target comes back as null rather than throwing.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandleStatusDelegate LoadStatus(StatusAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandleStatusDelegate)gchandle.Target;
    }

    /// <summary>
    /// Same body as AssignStatus.
    /// </summary>
    internal unsafe static msclr.StatusHolder* RebindStatus(msclr.StatusHolder* A_0, FenleZo.CommerceListener2ConverterHandleStatusDelegate A_1)
    {
        Module1.SetStatusEventTarget((StatusAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Backs ReadReconciliationsList.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandleReconciliationsListEventDelegate LoadReconciliationsList(ReconciliationsListAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandleReconciliationsListEventDelegate)gchandle.Target;
    }

    /// <summary>
    /// Same body as AssignReconciliationsList.
    /// </summary>
    internal unsafe static msclr.ReconciliationsListHolder* RebindReconciliationsList(msclr.ReconciliationsListHolder* A_0, FenleZo.CommerceListener2ConverterHandleReconciliationsListEventDelegate A_1)
    {
        Module1.SetReconciliationsListEventTarget((ReconciliationsListAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Backs ReadReconciliation.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandleReconciliationEventDelegate LoadReconciliation(ReconciliationAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandleReconciliationEventDelegate)gchandle.Target;
    }

    /// <summary>
    /// Same body as AssignReconciliation.
    /// </summary>
    internal unsafe static msclr.ReconciliationHolder* RebindReconciliation(msclr.ReconciliationHolder* A_0, FenleZo.CommerceListener2ConverterHandleReconciliationEventDelegate A_1)
    {
        Module1.SetReconciliationEventTarget((ReconciliationAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Backs ReadReceiptDeliveryMethod.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandleReceiptDeliveryMethodEventDelegate LoadReceiptDeliveryMethod(ReceiptDeliveryAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandleReceiptDeliveryMethodEventDelegate)gchandle.Target;
    }

    /// <summary>
    /// Same body as AssignReceiptDeliveryMethod.
    /// </summary>
    internal unsafe static msclr.ReceiptDeliveryMethodHolder* RebindReceiptDeliveryMethod(msclr.ReceiptDeliveryMethodHolder* A_0, FenleZo.CommerceListener2ConverterHandleReceiptDeliveryMethodEventDelegate A_1)
    {
        Module1.SetReceiptDeliveryMethodEventTarget((ReceiptDeliveryAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Backs ReadPrint.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandlePrintEventDelegate LoadPrint(PrintAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandlePrintEventDelegate)gchandle.Target;
    }

    /// <summary>
    /// Same body as AssignPrint.
    /// </summary>
    internal unsafe static msclr.PrintHolder* RebindPrint(msclr.PrintHolder* A_0, FenleZo.CommerceListener2ConverterHandlePrintEventDelegate A_1)
    {
        Module1.SetPrintEventTarget((PrintAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Backs ReadPaymentCompleted.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandlePaymentCompletedEventDelegate LoadPaymentCompleted(PaymentCompletedAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandlePaymentCompletedEventDelegate)gchandle.Target;
    }

    /// <summary>
    /// Same body as AssignPaymentCompleted.
    /// </summary>
    internal unsafe static msclr.PaymentCompletedHolder* RebindPaymentCompleted(msclr.PaymentCompletedHolder* A_0, FenleZo.CommerceListener2ConverterHandlePaymentCompletedEventDelegate A_1)
    {
        Module1.SetPaymentCompletedEventTarget((PaymentCompletedAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Backs ReadNotification.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandleNotificationEventDelegate LoadNotification(NotificationAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandleNotificationEventDelegate)gchandle.Target;
    }

    /// <summary>
    /// Same body as AssignNotification.
    /// </summary>
    internal unsafe static msclr.NotificationHolder* RebindNotification(msclr.NotificationHolder* A_0, FenleZo.CommerceListener2ConverterHandleNotificationEventDelegate A_1)
    {
        Module1.SetNotificationEventTarget((NotificationAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Backs ReadLoyaltyReceived.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandleLoyaltyReceivedEventDelegate LoadLoyaltyReceived(LoyaltyAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandleLoyaltyReceivedEventDelegate)gchandle.Target;
    }

    /// <summary>
    /// Same body as AssignLoyaltyReceived.
    /// </summary>
    internal unsafe static msclr.LoyaltyReceivedHolder* RebindLoyaltyReceived(msclr.LoyaltyReceivedHolder* A_0, FenleZo.CommerceListener2ConverterHandleLoyaltyReceivedEventDelegate A_1)
    {
        Module1.SetLoyaltyReceivedEventTarget((LoyaltyAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Backs ReadHostFinalizeTransaction.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandleHostFinalizeTransactionEventDelegate LoadHostFinalizeTransaction(HostFinalizeAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandleHostFinalizeTransactionEventDelegate)gchandle.Target;
    }

    /// <summary>
    /// Same body as AssignHostFinalizeTransaction.
    /// </summary>
    internal unsafe static msclr.HostFinalizeTransactionHolder* RebindHostFinalizeTransaction(msclr.HostFinalizeTransactionHolder* A_0, FenleZo.CommerceListener2ConverterHandleHostFinalizeTransactionEventDelegate A_1)
    {
        Module1.SetHostFinalizeTransactionEventTarget((HostFinalizeAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Backs ReadHostAuthorization.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandleHostAuthorizationEventDelegate LoadHostAuthorization(HostAuthorizationAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandleHostAuthorizationEventDelegate)gchandle.Target;
    }

    /// <summary>
    /// Same body as AssignHostAuthorization.
    /// </summary>
    internal unsafe static msclr.HostAuthorizationHolder* RebindHostAuthorization(msclr.HostAuthorizationHolder* A_0, FenleZo.CommerceListener2ConverterHandleHostAuthorizationEventDelegate A_1)
    {
        Module1.SetHostAuthorizationEventTarget((HostAuthorizationAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Backs ReadDeviceManagement.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandleDeviceManagementEventDelegate LoadDeviceManagement(DeviceManagementAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandleDeviceManagementEventDelegate)gchandle.Target;
    }

    /// <summary>
    /// Same body as AssignDeviceManagement.
    /// </summary>
    internal unsafe static msclr.DeviceManagementHolder* RebindDeviceManagement(msclr.DeviceManagementHolder* A_0, FenleZo.CommerceListener2ConverterHandleDeviceManagementEventDelegate A_1)
    {
        Module1.SetDeviceManagementEventTarget((DeviceManagementAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Backs ReadCommerce.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandleCommerceEventDelegate LoadCommerce(CommerceAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandleCommerceEventDelegate)gchandle.Target;
    }

    /// <summary>
    /// Same body as AssignCommerce.
    /// </summary>
    internal unsafe static msclr.CommerceHolder* RebindCommerce(msclr.CommerceHolder* A_0, FenleZo.CommerceListener2ConverterHandleCommerceEventDelegate A_1)
    {
        Module1.SetCommerceEventTarget((CommerceAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Backs ReadCardInformationReceived.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandleCardInformationReceivedEventDelegate LoadCardInformationReceived(CardInformationAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandleCardInformationReceivedEventDelegate)gchandle.Target;
    }

    /// <summary>
    /// Same body as AssignCardInformationReceived.
    /// </summary>
    internal unsafe static msclr.CardInformationReceivedHolder* RebindCardInformationReceived(msclr.CardInformationReceivedHolder* A_0, FenleZo.CommerceListener2ConverterHandleCardInformationReceivedEventDelegate A_1)
    {
        Module1.SetCardInformationReceivedEventTarget((CardInformationAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Backs ReadBasket.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandleBasketEventDelegate LoadBasket(BasketAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandleBasketEventDelegate)gchandle.Target;
    }

    /// <summary>
    /// Same body as AssignBasket.
    /// </summary>
    internal unsafe static msclr.BasketHolder* RebindBasket(msclr.BasketHolder* A_0, FenleZo.CommerceListener2ConverterHandleBasketEventDelegate A_1)
    {
        Module1.SetBasketEventTarget((BasketAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Backs ReadBasketAdjusted.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandleBasketAdjustedEventDelegate LoadBasketAdjusted(BasketAdjustedAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandleBasketAdjustedEventDelegate)gchandle.Target;
    }

    /// <summary>
    /// Same body as AssignBasketAdjusted.
    /// </summary>
    internal unsafe static msclr.BasketAdjustedHolder* RebindBasketAdjusted(msclr.BasketAdjustedHolder* A_0, FenleZo.CommerceListener2ConverterHandleBasketAdjustedEventDelegate A_1)
    {
        Module1.SetBasketAdjustedEventTarget((BasketAdjustedAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Backs ReadAmountAdjusted.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.CommerceListener2ConverterHandleAmountAdjustedEventDelegate LoadAmountAdjusted(AmountAdjustedAdapter* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.CommerceListener2ConverterHandleAmountAdjustedEventDelegate)gchandle.Target;
    }

    /// <summary>
    /// Same body as AssignAmountAdjusted.
    /// </summary>
    internal unsafe static msclr.AmountAdjustedHolder* RebindAmountAdjusted(msclr.AmountAdjustedHolder* A_0, FenleZo.CommerceListener2ConverterHandleAmountAdjustedEventDelegate A_1)
    {
        Module1.SetAmountAdjustedEventTarget((AmountAdjustedAdapter*)A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Same body as AssignCommerceListener, so an unchanged listener causes no write here either.
    /// </summary>
    internal unsafe static msclr.CommerceListenerHolder* RebindCommerceListener(msclr.CommerceListenerHolder* A_0, FenleZo.CommerceListener2Converter A_1)
    {
        Module1.SetCommerceListener(A_0, A_1);
        return A_0;
    }

    /// <summary>
    /// Both 4-byte fields, at offset 0 and offset 4, are zeroed. A later release call then sees 0
    /// at offset 4 and skips ReleaseSharedReference.
    /// </summary>
    internal unsafe static std.ResettableBlock* ResetBlock(std.ResettableBlock* A_0)
    {
        *(int*)A_0 = 0;
        *(int*)((byte*)A_0 + 4) = 0;
        // Both words are zero at this point. If offset 4 still named a reference, the Release
        // methods should run before this, since afterwards they skip ReleaseSharedReference.
        return A_0;
    }

    /// <summary>
    /// Writes A_1 into the converter's handle only when LoadConnectionInterface returns something
    /// that compares != to it. Example: two calls with the same converter perform one
    /// StoreConnectionInterface, and a later call with null stores null, after which
    /// HasConnectionInterface is false.
    /// </summary>
    internal unsafe static void SetConnectionInterface(msclr.ConnectionConverterHolder* A_0, FenleZo.ConnectionInterfaceConverter A_1)
    {
        if (Module1.LoadConnectionInterface((ConnectionInterfaceSlot*)A_0) != A_1)
        {
            Module1.LoadConnectionInterface((ConnectionInterfaceSlot*)A_0);
            // The target is set on the handle already in the slot, so the slot's handle word does
            // not change.
            Module1.StoreConnectionInterface((ConnectionInterfaceSlot*)A_0, A_1);
        }
    }

    /// <summary>
    /// Uses the same compare-then-write as SetConnectionInterface, but through the
    /// CommerceListenerHandle view, so an unchanged listener causes no write.
    /// </summary>
    internal unsafe static void SetCommerceListener(msclr.CommerceListenerHolder* A_0, FenleZo.CommerceListener2Converter A_1)
    {
        if (Module1.GetCommerceListener((CommerceListenerHandle*)A_0) != A_1)
        {
            Module1.GetCommerceListener((CommerceListenerHandle*)A_0);
            // Because of the cast on A_0, this resolves to the overload taking a
            // CommerceListenerHandle* and does not call this method again.
            Module1.SetCommerceListener((CommerceListenerHandle*)A_0, A_1);
        }
    }

    /// <summary>
    /// Sets the target of the handle named by the adapter's first word and returns the adapter for
    /// chaining. GCHandle is a struct copy, but Target is written in the runtime's handle table, so
    /// later Loads on this slot see A_1. DebuggerStepThrough makes the debugger step over it.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static CurrentStatusAdapter* StoreCurrentStatus(CurrentStatusAdapter* A_0, FenleZo.ConnectionInterfaceConverterCurrentStatusDelegate A_1)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        // The handle value itself is never replaced, so the slot must already hold an allocated
        // handle before the first Store.
        gchandle.Target = A_1;
        return A_0;
    }

    /// <summary>
    /// MarshalAs U1 gives native callers a one-byte bool. The result is false only for a null
    /// target; a zero handle word throws in the Load instead.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasCurrentStatus(msclr.CurrentStatusDelegateHolder* A_0)
    {
        return Module1.LoadCurrentStatus((CurrentStatusAdapter*)A_0) != null;
    }

    /// <summary>
    /// Same handle-target write as StoreCurrentStatus, for the connection-id delegate.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static ConnectionIdAdapter* StoreConnectionId(ConnectionIdAdapter* A_0, FenleZo.ConnectionInterfaceConverterConnectionIdDelegate A_1)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Target = A_1;
        return A_0;
    }

    /// <summary>
    /// True when the connection-id handle has a non-null target.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasConnectionId(msclr.ConnectionIdDelegateHolder* A_0)
    {
        return Module1.LoadConnectionId((ConnectionIdAdapter*)A_0) != null;
    }

    /// <summary>
    /// Writes the write delegate into the holder's existing handle; no adapter cast is involved.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static WriteDelegateHolder* StoreWrite(WriteDelegateHolder* A_0, FenleZo.ConnectionInterfaceConverterWriteDelegate A_1)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Target = A_1;
        return A_0;
    }

    /// <summary>
    /// True when the write handle has a non-null target.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasWrite(msclr.WriteDelegateHolder* A_0)
    {
        return Module1.LoadWrite(A_0) != null;
    }

    /// <summary>
    /// Writes the finished delegate into the holder's existing handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static FinishedDelegateHolder* StoreFinished(FinishedDelegateHolder* A_0, FenleZo.ConnectionInterfaceConverterFinishedDelegate A_1)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Target = A_1;
        return A_0;
    }

    /// <summary>
    /// True when the finished handle has a non-null target.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFinished(msclr.FinishedDelegateHolder* A_0)
    {
        return Module1.LoadFinished(A_0) != null;
    }

    /// <summary>
    /// Writes the connection-callback delegate into the adapter's existing handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static ConnectionCallbackAdapter* StoreConnectionCallback(ConnectionCallbackAdapter* A_0, FenleZo.ConnectionInterfaceConverterConnectionCallbackDelegate A_1)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Target = A_1;
        return A_0;
    }

    /// <summary>
    /// True when the callback handle has a non-null target.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasConnectionCallback(msclr.ConnectionCallbackDelegateHolder* A_0)
    {
        return Module1.LoadConnectionCallback((ConnectionCallbackAdapter*)A_0) != null;
    }

    /// <summary>
    /// Returns the converter object rather than a delegate. SetConnectionInterface compares against
    /// this result, and HasConnectionInterface tests it for null.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static FenleZo.ConnectionInterfaceConverter LoadConnectionInterface(ConnectionInterfaceSlot* A_0)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        return (FenleZo.ConnectionInterfaceConverter)gchandle.Target;
    }

    /// <summary>
    /// Writes the converter as the handle's target. SetConnectionInterface calls it only after
    /// finding a different value.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static ConnectionInterfaceSlot* StoreConnectionInterface(ConnectionInterfaceSlot* A_0, FenleZo.ConnectionInterfaceConverter A_1)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Target = A_1;
        return A_0;
    }

    /// <summary>
    /// True when a converter is bound; false after null has been stored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasConnectionInterface(msclr.ConnectionConverterHolder* A_0)
    {
        return Module1.LoadConnectionInterface((ConnectionInterfaceSlot*)A_0) != null;
    }

    /// <summary>
    /// Writes the user-input delegate into the holder's existing handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static UserInputDelegateHolder* StoreUserInput(UserInputDelegateHolder* A_0, FenleZo.CommerceListener2ConverterHandleUserInputEventDelegate A_1)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Target = A_1;
        return A_0;
    }

    /// <summary>
    /// True when the user-input handle has a non-null target.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasUserInput(msclr.UserInputDelegateHolder* A_0)
    {
        return Module1.LoadUserInput(A_0) != null;
    }

    /// <summary>
    /// Sets the transaction-query delegate as the handle's target. Marked SecurityCritical, unlike
    /// the SecuritySafeCritical Load methods.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static TransactionQueryDelegateHolder* StoreTransactionQuery(TransactionQueryDelegateHolder* A_0, FenleZo.CommerceListener2ConverterHandleTransactionQueryEventDelegate A_1)
    {
        IntPtr intPtr = new IntPtr(*(int*)A_0);
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Target = A_1;
        return A_0;
    }

    /// <summary>
    /// True when the transaction-query handle has a non-null target.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasTransactionQuery(msclr.TransactionQueryDelegateHolder* A_0)
    {
        return Module1.LoadTransactionQuery(A_0) != null;
    }
}
