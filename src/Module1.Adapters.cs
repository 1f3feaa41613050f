using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Frees the converter's and each callback's GCHandle, in reverse order of the layout that
    /// InitCommerceListenerAdapter fills.
    /// </summary>
    internal static unsafe void DestroyCommerceListenerAdapter(FenleZo.CommerceListener2Adapter* adapter)
    {
        byte* a = (byte*)adapter;
        FreeUserInputEventHandle((UserInputDelegateHolder*)(a + 160));
        FreeTransactionQueryEventHandle((TransactionQueryDelegateHolder*)(a + 152));
        FreeTransactionEventHandle((TransactionAdapter*)(a + 144));
        FreeStoredValueCardEventHandle((StoredValueCardAdapter*)(a + 136));
        FreeStatusEventHandle((StatusAdapter*)(a + 128));
        FreeReconciliationsListEventHandle((ReconciliationsListAdapter*)(a + 120));
        FreeReconciliationEventHandle((ReconciliationAdapter*)(a + 112));
        FreeReceiptDeliveryMethodEventHandle((ReceiptDeliveryAdapter*)(a + 104));
        FreePrintEventHandle((PrintAdapter*)(a + 96));
        FreePaymentCompletedEventHandle((PaymentCompletedAdapter*)(a + 88));
        FreeNotificationEventHandle((NotificationAdapter*)(a + 80));
        FreeLoyaltyReceivedEventHandle((LoyaltyAdapter*)(a + 72));
        FreeHostFinalizeTransactionEventHandle((HostFinalizeAdapter*)(a + 64));
        FreeHostAuthorizationEventHandle((HostAuthorizationAdapter*)(a + 56));
        FreeDeviceManagementEventHandle((DeviceManagementAdapter*)(a + 48));
        FreeCommerceEventHandle((CommerceAdapter*)(a + 40));
        FreeCardInformationReceivedEventHandle((CardInformationAdapter*)(a + 32));
        FreeBasketEventHandle((BasketAdapter*)(a + 24));
        FreeBasketAdjustedEventHandle((BasketAdjustedAdapter*)(a + 16));
        FreeAmountAdjustedEventHandle((AmountAdjustedAdapter*)(a + 8));
        FreeCommerceListenerHandle((CommerceListenerHandle*)(a + 4));
    }

    /// <summary>
    /// Frees the handles of InitConnectionInterfaceAdapter's layout, the converter's last.
    /// </summary>
    internal static unsafe void DestroyConnectionInterfaceAdapter(FenleZo.ConnectionInterfaceAdapter* adapter)
    {
        byte* a = (byte*)adapter;
        FreeCurrentStatusHandle((CurrentStatusAdapter*)(a + 40));
        FreeConnectionIdHandle((ConnectionIdAdapter*)(a + 32));
        FreeWriteHandle((WriteDelegateHolder*)(a + 24));
        FreeFinishedHandle((FinishedDelegateHolder*)(a + 16));
        FreeConnectionCallbackHandle((ConnectionCallbackAdapter*)(a + 8));
        FreeConnectionInterfaceHandle((ConnectionInterfaceSlot*)(a + 4));
    }

    /// <summary>
    /// Frees the handles of BindScanListener's layout, the converter's last.
    /// </summary>
    internal static unsafe void DestroyScanAdapter(FenleZo.DeviceScanListenerInterfaceAdapter* adapter)
    {
        byte* a = (byte*)adapter;
        FreeScanStartedHandle((ScanStartedHandle*)(a + 32));
        FreeScanEndedHandle((ScanEndedHandle*)(a + 24));
        FreeDeviceLostHandle((DeviceLostHandle*)(a + 16));
        FreeDeviceFoundHandle((DeviceFoundHandle*)(a + 8));
        FreeListenerHandle((ListenerHandle*)(a + 4));
    }

    internal static readonly unsafe void** CommerceListenerAdapterVtable =
        MakeVtable((delegate*<void*, void>)(delegate*<std.CommerceListenerAdapterControlBlock*, void>)&ReleaseCommerceListenerAdapter);
    internal static readonly unsafe void** ConnectionInterfaceAdapterVtable =
        MakeVtable((delegate*<void*, void>)(delegate*<std.ConnectionInterfaceAdapterControlBlock*, void>)&ReleaseConnectionInterfaceAdapter);
    internal static readonly unsafe void** ScanAdapterVtable =
        MakeVtable((delegate*<void*, void>)(delegate*<std.ScanAdapterControlBlock*, void>)&DestroyScanAdapterBlock);
    internal static readonly unsafe void** AccessibilityListenerAdapterVtable = MakeVtable(&ReleaseAccessibilityListenerAdapter);

    /// <summary>
    /// Frees the handles of BindAccessibilityListener's layout in the adapter held inline at +12 of
    /// its control block, the converter's last.
    /// </summary>
    internal static unsafe void ReleaseAccessibilityListenerAdapter(void* block)
    {
        FreeAccessibilityEventDelegateHandle((GCHandleHolder*)((byte*)block + 20));
        FreeAccessibilityListenerConverterHandle((AccessibilityListenerConverterHolder*)((byte*)block + 16));
    }

    /// <summary>
    /// Makes an adapter in one block with its control block, the adapter inline at +12, as the
    /// files read it. Both counts start at 1. The adapter's GCHandle holders, the converter's at +4
    /// and each callback's from +8 in steps of 8, start as handles to null, as its gcroot members
    /// are constructed, for the Init/Bind function to retarget.
    /// </summary>
    internal static unsafe std._Ref_count_base* MakeAdapterBlock(uint size, void** vtable)
    {
        var block = (byte*)@new(12u + size);
        *(void***)block = vtable;
        InitRefCount((std._Ref_count_base*)block);
        *(int*)(block + 12) = 0;
        for (uint offset = 4u; offset < size; offset += offset == 4u ? 4u : 8u)
        {
            *(IntPtr*)(block + 12 + offset) = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        }
        return (std._Ref_count_base*)block;
    }

    /// <summary>
    /// A control block's vtable: slot 0 destroys the object it holds, slot 1 frees the block.
    /// </summary>
    internal static unsafe void** MakeVtable(delegate*<void*, void> destroy)
    {
        var vtable = (void**)@new(8u);
        vtable[0] = destroy;
        vtable[1] = (delegate*<void*, void>)&FreeControlBlock;
        return vtable;
    }

    internal static unsafe void FreeControlBlock(void* block) => delete(block);
}
