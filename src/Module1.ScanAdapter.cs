/*
 * Connects managed delegates and converter objects to native callback tables and to raw two-word
 * pointer structs. The Alloc and Init methods keep a delegate or converter reachable through a
 * normal GCHandle and store the handle's value in a slot word. The Assign, Get and Has methods
 * retarget or read that handle, and the Free methods release it. The two Init…Adapter methods fill
 * adapter structs with pairs of words: a delegate slot, then the native function pointer made from
 * that slot's delegate. Pointer structs keep an object pointer at +0 and a control-block pointer
 * at +4, and the Move, Set and Clear methods copy or zero those words without adjusting any
 * reference count.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


internal partial class Module1
{
    /// <summary>
    /// Rebuilds the GCHandle from the slot's first word and changes its Target in place. GCHandle
    /// is a struct, but setting Target updates the handle-table entry the word names, so the new
    /// delegate is visible through the slot without rewriting the word. The slot must already hold
    /// a live handle from AllocDeviceFoundHandle. The same slot pointer is returned for chaining.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static DeviceFoundHandle* AssignDeviceFoundHandle(DeviceFoundHandle* a, FenleZo.DeviceScanListenerInterfaceConverterDeviceFoundDelegate t) { unsafe { System.Runtime.InteropServices.GCHandle s=(System.Runtime.InteropServices.GCHandle)(*(IntPtr*)a); s.Target=t; } return a; }
    /// <summary>
    /// Reads the holder as a device-found handle slot and reports true when GetDeviceFoundDelegate
    /// yields a non-null delegate. The null test goes through a MulticastDelegate cast. The result
    /// is marshalled as a one-byte bool for native callers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasDeviceFound(msclr.DeviceFoundDelegateHolder* a) { unsafe { return ((System.MulticastDelegate)GetDeviceFoundDelegate((DeviceFoundHandle*)a)) != null; } }
    /// <summary>
    /// Turns the slot's first word back into a GCHandle and casts its Target to the converter type.
    /// A handle retargeted to null yields null. A Target of any other type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static FenleZo.DeviceScanListenerInterfaceConverter GetListenerConverter(ListenerHandle* a) { unsafe { System.Runtime.InteropServices.GCHandle s=(System.Runtime.InteropServices.GCHandle)(*(IntPtr*)a); return ((FenleZo.DeviceScanListenerInterfaceConverter)s.Target); } }
    /// <summary>
    /// Retargets a converter handle the same way as AssignDeviceFoundHandle. The handle word stays
    /// unchanged, and only the handle-table entry now refers to t.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static ListenerHandle* AssignListenerHandle(ListenerHandle* a, FenleZo.DeviceScanListenerInterfaceConverter t) { unsafe { System.Runtime.InteropServices.GCHandle s=(System.Runtime.InteropServices.GCHandle)(*(IntPtr*)a); s.Target=t; } return a; }
    /// <summary>
    /// Reads the holder pointer as a listener handle slot and tests the converter fetched through
    /// GetListenerConverter against null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasListenerConverter(msclr.ListenerConverterHolder* a) { unsafe { return GetListenerConverter((ListenerHandle*)a)!=null; } }
    /// <summary>
    /// Returns the object word of the pointer pair. The control-block word at +4 is neither read
    /// nor changed, and no count is taken.
    /// </summary>
    internal unsafe static FenleZo.DeviceScanListenerInterfaceAdapter* GetScanAdapter(std.ScanAdapterPtr * a) { unsafe { return ((FenleZo.DeviceScanListenerInterfaceAdapter*)(*(IntPtr*)a)); } }
    /// <summary>
    /// Copies both words from _Right into a, then zeroes _Right, so only one pair names the object
    /// and the counts stay as they were. Example: _Right = {P, C} ends as a = {P, C} and _Right =
    /// {0, 0}. The +4 offset assumes 4-byte pointers.
    /// </summary>
    internal unsafe static std.ScanAdapterPtrResult * MoveScanAdapterPtr(std.ScanAdapterPtrResult * a, std.ScanAdapterPtr * _Right) { unsafe { *(IntPtr*)a=(*(IntPtr*)_Right); *(IntPtr*)((byte*)a+4)=(*(IntPtr*)((byte*)_Right+4)); { *(IntPtr*)_Right=IntPtr.Zero; *(IntPtr*)((byte*)_Right+4)=IntPtr.Zero; } } return a; }
    /// <summary>
    /// Zeroes the object and control-block words without releasing anything. Whatever they named
    /// must already be released or must never have been owned.
    /// </summary>
    internal unsafe static std.ScanAdapterWeakPtr * ClearScanAdapterPtr(std.ScanAdapterWeakPtr * a) { unsafe { *(IntPtr*)a=IntPtr.Zero; *(IntPtr*)((byte*)a+4)=IntPtr.Zero; } return a; }
    /// <summary>
    /// The adapter sits inline in the control block, 12 bytes after its start, and is destroyed in
    /// place there. The block's memory is not freed by this call.
    /// </summary>
    internal unsafe static void DestroyScanAdapterBlock(std.ScanAdapterControlBlock * a) { DestroyScanAdapter((FenleZo.DeviceScanListenerInterfaceAdapter*)((byte*)a+12)); }
    /// <summary>
    /// Uses the same +12 offset as DestroyScanAdapterBlock. The returned pointer lies inside the
    /// block and is usable only while the block exists.
    /// </summary>
    internal unsafe static FenleZo.DeviceScanListenerInterfaceAdapter* GetScanAdapterFromBlock(std.ScanAdapterControlBlock * a) { unsafe { return (FenleZo.DeviceScanListenerInterfaceAdapter*)((byte*)a+12); } }
    /// <summary>
    /// Reads only the object word of the owner pair and ignores the control block at +4.
    /// </summary>
    internal unsafe static FenleZo.DeviceScanListenerInterfaceAdapter* GetSharedScanAdapter(std.ScanAdapterOwnerPtr * a) { unsafe { return ((FenleZo.DeviceScanListenerInterfaceAdapter*)(*(IntPtr*)a)); } }
    /// <summary>
    /// Performs the same two-word move as the result overload: a takes _Right's object and
    /// control-block words, and _Right is zeroed. a's previous words are overwritten, so any pair
    /// it held must be released first.
    /// </summary>
    internal unsafe static std.ScanAdapterPtr * MoveScanAdapterPtr(std.ScanAdapterPtr * a, std.ScanAdapterPtr * _Right) { unsafe { *(IntPtr*)a=(*(IntPtr*)_Right); *(IntPtr*)((byte*)a+4)=(*(IntPtr*)((byte*)_Right+4)); { *(IntPtr*)_Right=IntPtr.Zero; *(IntPtr*)((byte*)_Right+4)=IntPtr.Zero; } } return a; }
    /// <summary>
    /// Zeroes both words of the pair. No count is decremented.
    /// </summary>
    internal unsafe static std.ScanAdapterPtr * ClearScanAdapterPtr(std.ScanAdapterPtr * a) { unsafe { *(IntPtr*)a=IntPtr.Zero; *(IntPtr*)((byte*)a+4)=IntPtr.Zero; } return a; }
    /// <summary>
    /// Runs the adapter's destructor, then frees its 40 bytes only when bit 0 of A_0 is set.
    /// Example: A_0 = 1 destroys and frees; A_0 = 0 or 2 only destroys and leaves the storage to
    /// its owner. The pointer is returned in every case and must not be dereferenced after a free.
    /// </summary>
    internal unsafe static void * DeleteScanAdapter(FenleZo.DeviceScanListenerInterfaceAdapter* a, uint A_0) { DestroyScanAdapter(a); if((A_0 & 1) !=0) { delete(a, 40); } return a; }
    /// <summary>
    /// Owner-pair form of the clear: both words become zero and nothing is released.
    /// </summary>
    internal unsafe static std.ScanAdapterOwnerPtr * ClearScanAdapterPtr(std.ScanAdapterOwnerPtr * a) { unsafe { *(IntPtr*)a=IntPtr.Zero; *(IntPtr*)((byte*)a+4)=IntPtr.Zero; } return a; }
    /// <summary>
    /// Frees the GCHandle named by the slot, letting the collector reclaim the delegate, and zeroes
    /// the word so it no longer names a handle. Each handle from AllocScanStartedHandle is to be
    /// freed once.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static void FreeScanStartedHandle(ScanStartedHandle * a) { unsafe { System.Runtime.InteropServices.GCHandle s=(System.Runtime.InteropServices.GCHandle)(*(IntPtr*)a); s.Free(); *(IntPtr*)a=IntPtr.Zero; } }
    /// <summary>
    /// Performs the same release for the scan-ended slot, pairing with AllocScanEndedHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static void FreeScanEndedHandle(ScanEndedHandle * a) { unsafe { System.Runtime.InteropServices.GCHandle s=(System.Runtime.InteropServices.GCHandle)(*(IntPtr*)a); s.Free(); *(IntPtr*)a=IntPtr.Zero; } }
    /// <summary>
    /// Performs the same release for the device-lost slot, pairing with AllocDeviceLostHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static void FreeDeviceLostHandle(DeviceLostHandle * a) { unsafe { System.Runtime.InteropServices.GCHandle s=(System.Runtime.InteropServices.GCHandle)(*(IntPtr*)a); s.Free(); *(IntPtr*)a=IntPtr.Zero; } }
    /// <summary>
    /// Frees the device-found handle. Any Target set later through AssignDeviceFoundHandle is
    /// released with it, because the retargeting reused this same handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static void FreeDeviceFoundHandle(DeviceFoundHandle * a) { unsafe { System.Runtime.InteropServices.GCHandle s=(System.Runtime.InteropServices.GCHandle)(*(IntPtr*)a); s.Free(); *(IntPtr*)a=IntPtr.Zero; } }
    /// <summary>
    /// Frees the listener handle, after which GetListenerConverter and AssignListenerHandle must
    /// not be called on this slot until it is allocated again.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static void FreeListenerHandle(ListenerHandle * a) { unsafe { System.Runtime.InteropServices.GCHandle s=(System.Runtime.InteropServices.GCHandle)(*(IntPtr*)a); s.Free(); *(IntPtr*)a=IntPtr.Zero; } }
    /// <summary>
    /// Stores a raw object pointer and a control-block pointer into the pair exactly as given. No
    /// count is incremented, so _Rx must already account for the reference this pair represents.
    /// </summary>
    internal unsafe static void SetScanAdapterPtr(std.ScanAdapterPtr * a, FenleZo.DeviceScanListenerInterfaceAdapter* _Px, std._Ref_count_base * _Rx) { unsafe { *(IntPtr*)a=(IntPtr)_Px; *(IntPtr*)((byte*)a+4)=(IntPtr)_Rx; } }
    /// <summary>
    /// Returns its argument unchanged, passing the pair pointer through without copying or moving
    /// its words.
    /// </summary>
    internal unsafe static std.ScanAdapterPtr * ForwardScanAdapterPtr(std.ScanAdapterPtr * _Arg) { return _Arg; }
    /// <summary>
    /// Moves an owner pointer into the target pointer by copying both fields and zeroing the source. No
    /// reference count is adjusted here.
    /// </summary>
    internal unsafe static void MoveScanAdapterPtr(std.ScanAdapterWeakPtr * a, std.ScanAdapterOwnerPtr * _Right) { unsafe { *(IntPtr*)a=(*(IntPtr*)_Right); *(IntPtr*)((byte*)a+4)=(*(IntPtr*)((byte*)_Right+4)); { *(IntPtr*)_Right=IntPtr.Zero; *(IntPtr*)((byte*)_Right+4)=IntPtr.Zero; } } }
    /// <summary>
    /// Owner-to-owner move: copies both words and zeroes the source. As with the other moves, a's
    /// old contents must already be released.
    /// </summary>
    internal unsafe static void MoveScanAdapterPtr(std.ScanAdapterOwnerPtr * a, std.ScanAdapterOwnerPtr * _Right) { unsafe { *(IntPtr*)a=(*(IntPtr*)_Right); *(IntPtr*)((byte*)a+4)=(*(IntPtr*)((byte*)_Right+4)); { *(IntPtr*)_Right=IntPtr.Zero; *(IntPtr*)((byte*)_Right+4)=IntPtr.Zero; } } }
    /// <summary>
    /// Does nothing: both the control block and the adapter inline at +12 are left untouched.
    /// </summary>
    internal unsafe static void NoOpDestroyScanAdapterBlock(std.ScanAdapterControlBlock * a) { }
    /// <summary>
    /// Writes the given object and control-block pointers into the owner pair without changing any
    /// count.
    /// </summary>
    internal unsafe static void SetScanAdapterPtr(std.ScanAdapterOwnerPtr * a, FenleZo.DeviceScanListenerInterfaceAdapter* _Other_ptr, std._Ref_count_base * _Other_rep) { unsafe { *(IntPtr*)a=(IntPtr)_Other_ptr; *(IntPtr*)((byte*)a+4)=(IntPtr)_Other_rep; } }
    /// <summary>
    /// Allocates a normal, unpinned GCHandle for the delegate, which keeps it reachable until
    /// freed, and stores the handle's value in the holder's first word. If the handle is never
    /// freed, the delegate stays alive.
    /// </summary>
    internal unsafe static msclr.ScanStartedDelegateHolder * InitScanStartedHolder(msclr.ScanStartedDelegateHolder * a, FenleZo.DeviceScanListenerInterfaceConverterScanStartedDelegate _ptr) { unsafe { System.IntPtr s=(System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_ptr)); *(IntPtr*)a=(IntPtr)s.ToPointer(); } return a; }
    /// <summary>
    /// Performs the same allocation for the scan-ended delegate. Each call creates a new handle, so
    /// calling it twice on one holder overwrites the first handle's word.
    /// </summary>
    internal unsafe static msclr.ScanEndedDelegateHolder * InitScanEndedHolder(msclr.ScanEndedDelegateHolder * a, FenleZo.DeviceScanListenerInterfaceConverterScanEndedDelegate _ptr) { unsafe { System.IntPtr s=(System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_ptr)); *(IntPtr*)a=(IntPtr)s.ToPointer(); } return a; }
    /// <summary>
    /// Performs the same allocation for the device-lost delegate, storing the handle value in the
    /// holder's first word.
    /// </summary>
    internal unsafe static msclr.DeviceLostDelegateHolder * InitDeviceLostHolder(msclr.DeviceLostDelegateHolder * a, FenleZo.DeviceScanListenerInterfaceConverterDeviceLostDelegate _ptr) { unsafe { System.IntPtr s=(System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_ptr)); *(IntPtr*)a=(IntPtr)s.ToPointer(); } return a; }
    /// <summary>
    /// Performs the same allocation for the device-found delegate. HasDeviceFound later reads
    /// through this word.
    /// </summary>
    internal unsafe static msclr.DeviceFoundDelegateHolder * InitDeviceFoundHolder(msclr.DeviceFoundDelegateHolder * a, FenleZo.DeviceScanListenerInterfaceConverterDeviceFoundDelegate _ptr) { unsafe { System.IntPtr s=(System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_ptr)); *(IntPtr*)a=(IntPtr)s.ToPointer(); } return a; }
    /// <summary>
    /// Allocates a handle for the converter object itself. HasListenerConverter reads through this
    /// word.
    /// </summary>
    internal unsafe static msclr.ListenerConverterHolder * InitListenerConverterHolder(msclr.ListenerConverterHolder * a, FenleZo.DeviceScanListenerInterfaceConverter _ptr) { unsafe { System.IntPtr s=(System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(_ptr)); *(IntPtr*)a=(IntPtr)s.ToPointer(); } return a; }
    /// <summary>
    /// Allocates the handle for the slot type. The word written here is the one
    /// FreeScanStartedHandle later frees and zeroes.
    /// </summary>
    internal unsafe static ScanStartedHandle * AllocScanStartedHandle(ScanStartedHandle * a, FenleZo.DeviceScanListenerInterfaceConverterScanStartedDelegate t) { unsafe { System.IntPtr s=(System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(t)); *(IntPtr*)a=(IntPtr)s.ToPointer(); } return a; }
    /// <summary>
    /// Creates the scan-ended slot's handle, which is released by FreeScanEndedHandle.
    /// </summary>
    internal unsafe static ScanEndedHandle * AllocScanEndedHandle(ScanEndedHandle * a, FenleZo.DeviceScanListenerInterfaceConverterScanEndedDelegate t) { unsafe { System.IntPtr s=(System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(t)); *(IntPtr*)a=(IntPtr)s.ToPointer(); } return a; }
    /// <summary>
    /// Creates the device-lost slot's handle, which is released by FreeDeviceLostHandle.
    /// </summary>
    internal unsafe static DeviceLostHandle * AllocDeviceLostHandle(DeviceLostHandle * a, FenleZo.DeviceScanListenerInterfaceConverterDeviceLostDelegate t) { unsafe { System.IntPtr s=(System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(t)); *(IntPtr*)a=(IntPtr)s.ToPointer(); } return a; }
    /// <summary>
    /// Creates the device-found slot's handle. AssignDeviceFoundHandle can retarget it, and
    /// FreeDeviceFoundHandle releases it.
    /// </summary>
    internal unsafe static DeviceFoundHandle * AllocDeviceFoundHandle(DeviceFoundHandle * a, FenleZo.DeviceScanListenerInterfaceConverterDeviceFoundDelegate t) { unsafe { System.IntPtr s=(System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(t)); *(IntPtr*)a=(IntPtr)s.ToPointer(); } return a; }
    /// <summary>
    /// Creates the listener slot's handle, which GetListenerConverter, AssignListenerHandle and
    /// FreeListenerHandle all use afterwards.
    /// </summary>
    internal unsafe static ListenerHandle * AllocListenerHandle(ListenerHandle * a, FenleZo.DeviceScanListenerInterfaceConverter t) { unsafe { System.IntPtr s=(System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(t)); *(IntPtr*)a=(IntPtr)s.ToPointer(); } return a; }
    /// <summary>
    /// Does nothing with the pair or the adapter pointer. No link from the adapter back to its
    /// owner pair is stored.
    /// </summary>
    internal unsafe static void NoOpEnableSharedFromThis(std.ScanAdapterPtr * _This, FenleZo.DeviceScanListenerInterfaceAdapter* _Ptr) { }
    /// <summary>
    /// This three-argument form is empty as well. The tag argument only selects the overload.
    /// </summary>
    internal unsafe static void NoOpEnableSharedFromThis(std.ScanAdapterPtr * A_0, FenleZo.DeviceScanListenerInterfaceAdapter* A_1, std.DeleterTag A_2) { }
    /// <summary>
    /// Fills the adapter's callback table from the converter. The converter goes into the holder at
    /// +4. For each of twenty events, a delegate bound to the matching converter method is stored
    /// at 8 + 8k, and the native function pointer for it at 12 + 8k, with k running from 0 to 19.
    /// With 4-byte pointers, the last pair is +160 and +164, so the struct spans at least 168
    /// bytes.
    /// </summary>
    internal unsafe static void InitCommerceListenerAdapter(FenleZo.CommerceListener2Adapter * a, FenleZo.CommerceListener2Converter converter)
    {
        // The converter is stored ahead of every event pair. The delegates below bind to the
        // argument itself, not to this stored copy.
        SetCommerceListener((msclr.CommerceListenerHolder*)((byte*)a+4),converter);
        // slot is reused for every event. It always points at a delegate holder word that lies 4
        // bytes before the function-pointer word written right after it.
        FenleZo.CommerceListener2Adapter* slot;
        // callback carries each function pointer only until it is written into the table.
        System.IntPtr callback;

        // k = 0 puts the holder at +8 and the function pointer at +12. The delegate is bound to
        // this converter instance, so native calls through the pointer reach that object's
        // handler.
        FenleZo.CommerceListener2ConverterHandleAmountAdjustedEventDelegate amountAdjusted=new FenleZo.CommerceListener2ConverterHandleAmountAdjustedEventDelegate(converter.handleAmountAdjustedEvent);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+8);
        AssignAmountAdjusted((msclr.AmountAdjustedHolder*)slot,amountAdjusted);
        // The function pointer comes from the delegate that LoadAmountAdjusted returns for the
        // slot, not from the local. Such a pointer stays callable only while its delegate is
        // reachable, which is why the delegate is kept in the slot rather than only in a local
        // that goes out of scope.
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadAmountAdjusted((AmountAdjustedAdapter*)slot));
        *(IntPtr*)((byte*)a+12)=(IntPtr)callback.ToPointer();

        // k = 1 puts the holder at +16 and the pointer at +20.
        FenleZo.CommerceListener2ConverterHandleBasketAdjustedEventDelegate basketAdjusted=new FenleZo.CommerceListener2ConverterHandleBasketAdjustedEventDelegate(converter.handleBasketAdjustedEvent);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+16);
        AssignBasketAdjusted((msclr.BasketAdjustedHolder*)slot,basketAdjusted);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadBasketAdjusted((BasketAdjustedAdapter*)slot));
        *(IntPtr*)((byte*)a+20)=(IntPtr)callback.ToPointer();

        // k = 2 puts the holder at +24 and the pointer at +28.
        FenleZo.CommerceListener2ConverterHandleBasketEventDelegate basket=new FenleZo.CommerceListener2ConverterHandleBasketEventDelegate(converter.handleBasketEvent);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+24);
        AssignBasket((msclr.BasketHolder*)slot,basket);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadBasket((BasketAdapter*)slot));
        *(IntPtr*)((byte*)a+28)=(IntPtr)callback.ToPointer();

        // k = 3 puts the holder at +32 and the pointer at +36.
        FenleZo.CommerceListener2ConverterHandleCardInformationReceivedEventDelegate cardInformation=new FenleZo.CommerceListener2ConverterHandleCardInformationReceivedEventDelegate(converter.handleCardInformationReceivedEvent);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+32);
        AssignCardInformationReceived((msclr.CardInformationReceivedHolder*)slot,cardInformation);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadCardInformationReceived((CardInformationAdapter*)slot));
        *(IntPtr*)((byte*)a+36)=(IntPtr)callback.ToPointer();

        // k = 4 puts the holder at +40 and the pointer at +44.
        FenleZo.CommerceListener2ConverterHandleCommerceEventDelegate commerce=new FenleZo.CommerceListener2ConverterHandleCommerceEventDelegate(converter.handleCommerceEvent);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+40);
        AssignCommerce((msclr.CommerceHolder*)slot,commerce);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadCommerce((CommerceAdapter*)slot));
        *(IntPtr*)((byte*)a+44)=(IntPtr)callback.ToPointer();

        // k = 5 puts the holder at +48 and the pointer at +52.
        FenleZo.CommerceListener2ConverterHandleDeviceManagementEventDelegate deviceManagement=new FenleZo.CommerceListener2ConverterHandleDeviceManagementEventDelegate(converter.handleDeviceManagementEvent);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+48);
        AssignDeviceManagement((msclr.DeviceManagementHolder*)slot,deviceManagement);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadDeviceManagement((DeviceManagementAdapter*)slot));
        *(IntPtr*)((byte*)a+52)=(IntPtr)callback.ToPointer();

        // k = 6 puts the holder at +56 and the pointer at +60.
        FenleZo.CommerceListener2ConverterHandleHostAuthorizationEventDelegate hostAuthorization=new FenleZo.CommerceListener2ConverterHandleHostAuthorizationEventDelegate(converter.handleHostAuthorizationEvent);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+56);
        AssignHostAuthorization((msclr.HostAuthorizationHolder*)slot,hostAuthorization);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadHostAuthorization((HostAuthorizationAdapter*)slot));
        *(IntPtr*)((byte*)a+60)=(IntPtr)callback.ToPointer();

        // k = 7 puts the holder at +64 and the pointer at +68.
        FenleZo.CommerceListener2ConverterHandleHostFinalizeTransactionEventDelegate hostFinalize=new FenleZo.CommerceListener2ConverterHandleHostFinalizeTransactionEventDelegate(converter.handleHostFinalizeTransactionEvent);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+64);
        AssignHostFinalizeTransaction((msclr.HostFinalizeTransactionHolder*)slot,hostFinalize);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadHostFinalizeTransaction((HostFinalizeAdapter*)slot));
        *(IntPtr*)((byte*)a+68)=(IntPtr)callback.ToPointer();

        // k = 8 puts the holder at +72 and the pointer at +76.
        FenleZo.CommerceListener2ConverterHandleLoyaltyReceivedEventDelegate loyalty=new FenleZo.CommerceListener2ConverterHandleLoyaltyReceivedEventDelegate(converter.handleLoyaltyReceivedEvent);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+72);
        AssignLoyaltyReceived((msclr.LoyaltyReceivedHolder*)slot,loyalty);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadLoyaltyReceived((LoyaltyAdapter*)slot));
        *(IntPtr*)((byte*)a+76)=(IntPtr)callback.ToPointer();

        // k = 9 puts the holder at +80 and the pointer at +84.
        FenleZo.CommerceListener2ConverterHandleNotificationEventDelegate notification=new FenleZo.CommerceListener2ConverterHandleNotificationEventDelegate(converter.handleNotificationEvent);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+80);
        AssignNotification((msclr.NotificationHolder*)slot,notification);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadNotification((NotificationAdapter*)slot));
        *(IntPtr*)((byte*)a+84)=(IntPtr)callback.ToPointer();

        // k = 10 puts the holder at +88 and the pointer at +92.
        FenleZo.CommerceListener2ConverterHandlePaymentCompletedEventDelegate paymentCompleted=new FenleZo.CommerceListener2ConverterHandlePaymentCompletedEventDelegate(converter.handlePaymentCompletedEvent);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+88);
        AssignPaymentCompleted((msclr.PaymentCompletedHolder*)slot,paymentCompleted);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadPaymentCompleted((PaymentCompletedAdapter*)slot));
        *(IntPtr*)((byte*)a+92)=(IntPtr)callback.ToPointer();

        // k = 11 puts the holder at +96 and the pointer at +100.
        FenleZo.CommerceListener2ConverterHandlePrintEventDelegate print=new FenleZo.CommerceListener2ConverterHandlePrintEventDelegate(converter.handlePrintEvent);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+96);
        AssignPrint((msclr.PrintHolder*)slot,print);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadPrint((PrintAdapter*)slot));
        *(IntPtr*)((byte*)a+100)=(IntPtr)callback.ToPointer();

        // k = 12 puts the holder at +104 and the pointer at +108.
        FenleZo.CommerceListener2ConverterHandleReceiptDeliveryMethodEventDelegate receiptDelivery=new FenleZo.CommerceListener2ConverterHandleReceiptDeliveryMethodEventDelegate(converter.handleReceiptDeliveryMethodEvent);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+104);
        AssignReceiptDeliveryMethod((msclr.ReceiptDeliveryMethodHolder*)slot,receiptDelivery);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadReceiptDeliveryMethod((ReceiptDeliveryAdapter*)slot));
        *(IntPtr*)((byte*)a+108)=(IntPtr)callback.ToPointer();

        // k = 13 puts the holder at +112 and the pointer at +116.
        FenleZo.CommerceListener2ConverterHandleReconciliationEventDelegate reconciliation=new FenleZo.CommerceListener2ConverterHandleReconciliationEventDelegate(converter.handleReconciliationEvent);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+112);
        AssignReconciliation((msclr.ReconciliationHolder*)slot,reconciliation);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadReconciliation((ReconciliationAdapter*)slot));
        *(IntPtr*)((byte*)a+116)=(IntPtr)callback.ToPointer();

        // k = 14 puts the holder at +120 and the pointer at +124.
        FenleZo.CommerceListener2ConverterHandleReconciliationsListEventDelegate reconciliationsList=new FenleZo.CommerceListener2ConverterHandleReconciliationsListEventDelegate(converter.handleReconciliationsListEvent);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+120);
        AssignReconciliationsList((msclr.ReconciliationsListHolder*)slot,reconciliationsList);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadReconciliationsList((ReconciliationsListAdapter*)slot));
        *(IntPtr*)((byte*)a+124)=(IntPtr)callback.ToPointer();

        // k = 15 puts the holder at +128 and the pointer at +132. This entry binds handleStatus.
        FenleZo.CommerceListener2ConverterHandleStatusDelegate status=new FenleZo.CommerceListener2ConverterHandleStatusDelegate(converter.handleStatus);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+128);
        AssignStatus((msclr.StatusHolder*)slot,status);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadStatus((StatusAdapter*)slot));
        *(IntPtr*)((byte*)a+132)=(IntPtr)callback.ToPointer();

        // k = 16 puts the holder at +136 and the pointer at +140.
        FenleZo.CommerceListener2ConverterHandleStoredValueCardEventDelegate storedValueCard=new FenleZo.CommerceListener2ConverterHandleStoredValueCardEventDelegate(converter.handleStoredValueCardEvent);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+136);
        AssignStoredValueCard((msclr.StoredValueCardHolder*)slot,storedValueCard);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadStoredValueCard((StoredValueCardAdapter*)slot));
        *(IntPtr*)((byte*)a+140)=(IntPtr)callback.ToPointer();

        // k = 17 puts the holder at +144 and the pointer at +148.
        FenleZo.CommerceListener2ConverterHandleTransactionEventDelegate transaction=new FenleZo.CommerceListener2ConverterHandleTransactionEventDelegate(converter.handleTransactionEvent);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+144);
        AssignTransaction((msclr.TransactionHolder*)slot,transaction);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadTransaction((TransactionAdapter*)slot));
        *(IntPtr*)((byte*)a+148)=(IntPtr)callback.ToPointer();

        // k = 18 puts the holder at +152 and the pointer at +156.
        FenleZo.CommerceListener2ConverterHandleTransactionQueryEventDelegate transactionQuery=new FenleZo.CommerceListener2ConverterHandleTransactionQueryEventDelegate(converter.handleTransactionQueryEvent);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+152);
        AssignTransactionQuery((msclr.TransactionQueryDelegateHolder*)slot,transactionQuery);
        // Here the slot is passed to the loader as the holder type itself rather than a separate
        // adapter type. The address is the same either way.
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadTransactionQuery((TransactionQueryDelegateHolder*)slot));
        *(IntPtr*)((byte*)a+156)=(IntPtr)callback.ToPointer();

        // k = 19 is the last pair, with the holder at +160 and the pointer at +164. No word past
        // +167 is written.
        FenleZo.CommerceListener2ConverterHandleUserInputEventDelegate userInput=new FenleZo.CommerceListener2ConverterHandleUserInputEventDelegate(converter.handleUserInputEvent);
        slot=(FenleZo.CommerceListener2Adapter*)((byte*)a+160);
        AssignUserInput((msclr.UserInputDelegateHolder*)slot,userInput);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadUserInput((UserInputDelegateHolder*)slot));
        *(IntPtr*)((byte*)a+164)=(IntPtr)callback.ToPointer();
    }
    /// <summary>
    /// Fills a connection adapter the same way for five converter methods. The converter goes at
    /// +4, delegate slots at +8, +16, +24, +32 and +40, and each function pointer one word after
    /// its slot, ending at +44. With 4-byte pointers, at least 48 bytes are written.
    /// </summary>
    internal unsafe static void InitConnectionInterfaceAdapter(FenleZo.ConnectionInterfaceAdapter * a, FenleZo.ConnectionInterfaceConverter converter)
    {
        // The converter is stored before any slot is filled, matching the order used for the
        // commerce table.
        SetConnectionInterface((msclr.ConnectionConverterHolder*)((byte*)a+4),converter);
        FenleZo.ConnectionInterfaceAdapter* slot;
        System.IntPtr callback;

        // k = 0 binds setConnectionCallback, with the holder at +8 and the pointer at +12.
        FenleZo.ConnectionInterfaceConverterConnectionCallbackDelegate connectionCallback=new FenleZo.ConnectionInterfaceConverterConnectionCallbackDelegate(converter.setConnectionCallback);
        slot=(FenleZo.ConnectionInterfaceAdapter*)((byte*)a+8);
        AssignConnectionCallback((msclr.ConnectionCallbackDelegateHolder*)slot,connectionCallback);
        // As in the commerce table, the native pointer is made from the delegate the loader
        // returns for the slot, which keeps that delegate referenced while native code may call
        // it.
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadConnectionCallback((ConnectionCallbackAdapter*)slot));
        *(IntPtr*)((byte*)a+12)=(IntPtr)callback.ToPointer();

        // k = 1 binds finished, with the holder at +16 and the pointer at +20.
        FenleZo.ConnectionInterfaceConverterFinishedDelegate finished=new FenleZo.ConnectionInterfaceConverterFinishedDelegate(converter.finished);
        slot=(FenleZo.ConnectionInterfaceAdapter*)((byte*)a+16);
        AssignFinished((msclr.FinishedDelegateHolder*)slot,finished);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadFinished((FinishedDelegateHolder*)slot));
        *(IntPtr*)((byte*)a+20)=(IntPtr)callback.ToPointer();

        // k = 2 binds write, with the holder at +24 and the pointer at +28.
        FenleZo.ConnectionInterfaceConverterWriteDelegate write=new FenleZo.ConnectionInterfaceConverterWriteDelegate(converter.write);
        slot=(FenleZo.ConnectionInterfaceAdapter*)((byte*)a+24);
        AssignWrite((msclr.WriteDelegateHolder*)slot,write);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadWrite((WriteDelegateHolder*)slot));
        *(IntPtr*)((byte*)a+28)=(IntPtr)callback.ToPointer();

        // k = 3 binds getConnectionId, with the holder at +32 and the pointer at +36.
        FenleZo.ConnectionInterfaceConverterConnectionIdDelegate connectionId=new FenleZo.ConnectionInterfaceConverterConnectionIdDelegate(converter.getConnectionId);
        slot=(FenleZo.ConnectionInterfaceAdapter*)((byte*)a+32);
        AssignConnectionId((msclr.ConnectionIdDelegateHolder*)slot,connectionId);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadConnectionId((ConnectionIdAdapter*)slot));
        *(IntPtr*)((byte*)a+36)=(IntPtr)callback.ToPointer();

        // k = 4 binds getCurrentStatus, with the holder at +40 and the pointer at +44. This is the
        // last entry.
        FenleZo.ConnectionInterfaceConverterCurrentStatusDelegate currentStatus=new FenleZo.ConnectionInterfaceConverterCurrentStatusDelegate(converter.getCurrentStatus);
        slot=(FenleZo.ConnectionInterfaceAdapter*)((byte*)a+40);
        AssignCurrentStatus((msclr.CurrentStatusDelegateHolder*)slot,currentStatus);
        callback=System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(LoadCurrentStatus((CurrentStatusAdapter*)slot));
        *(IntPtr*)((byte*)a+44)=(IntPtr)callback.ToPointer();
    }
    /// <summary>
    /// The payload starts at +0 and the engaged flag is the byte at +216. Destruction runs only
    /// when that byte is nonzero. Example: flag 0 does nothing; flag 1 calls
    /// DestroyDeviceInformation on the start of the struct.
    /// </summary>
    internal unsafe static void DestroyOptionalDeviceInformation(std.DeviceInformationOptional1 * a) { if(*((byte*)a+216)!=0) { DestroyDeviceInformation((fenlezo.PsdkDeviceInformation*)a); } }
    /// <summary>
    /// Uses the same layout and test: the +216 flag byte guards destruction of the payload at +0.
    /// </summary>
    internal unsafe static void DestroyOptionalDeviceInformation(std.DeviceInformationOptional2 * a) { if(*((byte*)a+216)!=0) { DestroyDeviceInformation((fenlezo.PsdkDeviceInformation*)a); } }
    /// <summary>
    /// Uses the same +216 flag test before destroying the payload at +0.
    /// </summary>
    internal unsafe static void DestroyOptionalDeviceInformation(std.DeviceInformationOptional3 * a) { if(*((byte*)a+216)!=0) { DestroyDeviceInformation((fenlezo.PsdkDeviceInformation*)a); } }
    /// <summary>
    /// Uses the same +216 flag test before destroying the payload at +0.
    /// </summary>
    internal unsafe static void DestroyOptionalDeviceInformation(std.DeviceInformationOptional4 * a) { if(*((byte*)a+216)!=0) { DestroyDeviceInformation((fenlezo.PsdkDeviceInformation*)a); } }
    /// <summary>
    /// Uses the same +216 flag test before destroying the payload at +0.
    /// </summary>
    internal unsafe static void DestroyOptionalDeviceInformation(std.DeviceInformationOptional5 * a) { if(*((byte*)a+216)!=0) { DestroyDeviceInformation((fenlezo.PsdkDeviceInformation*)a); } }
    /// <summary>
    /// Uses the same +216 flag test before destroying the payload at +0.
    /// </summary>
    internal unsafe static void DestroyOptionalDeviceInformation(std.DeviceInformationOptional6 * a) { if(*((byte*)a+216)!=0) { DestroyDeviceInformation((fenlezo.PsdkDeviceInformation*)a); } }
    /// <summary>
    /// Uses the same +216 flag test before destroying the payload at +0.
    /// </summary>
    internal unsafe static void DestroyOptionalDeviceInformation(std.DeviceInformationOptional7 * a) { if(*((byte*)a+216)!=0) { DestroyDeviceInformation((fenlezo.PsdkDeviceInformation*)a); } }
    /// <summary>
    /// A control block word of 0 means nothing is owned. Only a nonzero control block at +4 is released.
    /// </summary>
    internal unsafe static void ReleaseHandleOwner(std.HandleOwner1 * a) { uint e=((uint) (*(int*)((byte*)a+4))); if(e != 0) { ReleaseSharedReference(e); } }
    /// <summary>
    /// The signed word at +4 is reinterpreted as uint before the test. A bit pattern that reads as
    /// negative, such as -1 becoming 0xFFFFFFFF, still counts as nonzero and is passed on.
    /// </summary>
    internal unsafe static void ReleaseHandleOwner(std.HandleOwner2 * a) { uint e=((uint) (*(int*)((byte*)a+4))); if(e != 0) { ReleaseSharedReference(e); } }
    /// <summary>
    /// Reads the holder through its adapter type and returns whatever delegate LoadCurrentStatus
    /// finds there. The two pointer types name the same address.
    /// </summary>
    internal unsafe static FenleZo.ConnectionInterfaceConverterCurrentStatusDelegate GetCurrentStatusDelegate(msclr.CurrentStatusDelegateHolder * a) { return LoadCurrentStatus((CurrentStatusAdapter*)a); }
    /// <summary>
    /// Stores the delegate through AssignCurrentStatus and returns the holder so assignments can
    /// chain.
    /// </summary>
    internal unsafe static msclr.CurrentStatusDelegateHolder * AssignCurrentStatusDelegate(msclr.CurrentStatusDelegateHolder * a, FenleZo.ConnectionInterfaceConverterCurrentStatusDelegate _right) { AssignCurrentStatus(a,_right); return a; }
    /// <summary>
    /// Reads the connection-id delegate through the adapter view of the same address.
    /// </summary>
    internal unsafe static FenleZo.ConnectionInterfaceConverterConnectionIdDelegate GetConnectionIdDelegate(msclr.ConnectionIdDelegateHolder * a) { return LoadConnectionId((ConnectionIdAdapter*)a); }
    /// <summary>
    /// Assigns through AssignConnectionId and returns the holder pointer unchanged.
    /// </summary>
    internal unsafe static msclr.ConnectionIdDelegateHolder * AssignConnectionIdDelegate(msclr.ConnectionIdDelegateHolder * a, FenleZo.ConnectionInterfaceConverterConnectionIdDelegate _right) { AssignConnectionId(a,_right); return a; }
    /// <summary>
    /// Loads the write delegate directly from the holder type, with no adapter cast.
    /// </summary>
    internal unsafe static FenleZo.ConnectionInterfaceConverterWriteDelegate GetWriteDelegate(msclr.WriteDelegateHolder * a) { return LoadWrite(a); }
    /// <summary>
    /// Assigns the write delegate and returns the same holder for chaining.
    /// </summary>
    internal unsafe static msclr.WriteDelegateHolder * AssignWriteDelegate(msclr.WriteDelegateHolder * a, FenleZo.ConnectionInterfaceConverterWriteDelegate _right) { AssignWrite(a,_right); return a; }
    /// <summary>
    /// Loads the finished delegate directly from the holder.
    /// </summary>
    internal unsafe static FenleZo.ConnectionInterfaceConverterFinishedDelegate GetFinishedDelegate(msclr.FinishedDelegateHolder * a) { return LoadFinished(a); }
    /// <summary>
    /// Assigns the finished delegate and returns the holder.
    /// </summary>
    internal unsafe static msclr.FinishedDelegateHolder * AssignFinishedDelegate(msclr.FinishedDelegateHolder * a, FenleZo.ConnectionInterfaceConverterFinishedDelegate _right) { AssignFinished(a,_right); return a; }
    /// <summary>
    /// Reads the connection-callback delegate through the adapter view of the holder.
    /// </summary>
    internal unsafe static FenleZo.ConnectionInterfaceConverterConnectionCallbackDelegate GetConnectionCallbackDelegate(msclr.ConnectionCallbackDelegateHolder * a) { return LoadConnectionCallback((ConnectionCallbackAdapter*)a); }
    /// <summary>
    /// Assigns the connection-callback delegate and returns the holder.
    /// </summary>
    internal unsafe static msclr.ConnectionCallbackDelegateHolder * AssignConnectionCallbackDelegate(msclr.ConnectionCallbackDelegateHolder * a, FenleZo.ConnectionInterfaceConverterConnectionCallbackDelegate _right) { AssignConnectionCallback(a,_right); return a; }
    /// <summary>
    /// Replaces the converter through SetConnectionInterface, the same call
    /// InitConnectionInterfaceAdapter makes at +4. Function pointers already in the table are not
    /// rebuilt.
    /// </summary>
    internal unsafe static msclr.ConnectionConverterHolder * AssignConnectionConverter(msclr.ConnectionConverterHolder * a, FenleZo.ConnectionInterfaceConverter _right) { SetConnectionInterface(a,_right); return a; }
    /// <summary>
    /// Zero at +4 means no control block is held, so it is skipped. Any other value is passed to
    /// ReleaseSharedReference.
    /// </summary>
    internal unsafe static void ReleaseHandleOwner(std.HandleOwner3 * a) { uint e=((uint) (*(int*)((byte*)a+4))); if(e != 0) { ReleaseSharedReference(e); } }
    /// <summary>
    /// HandleOwner4 applies the same nonzero test to its +4 word before calling
    /// ReleaseSharedReference.
    /// </summary>
    internal unsafe static void ReleaseHandleOwner(std.HandleOwner4 * a) { uint e=((uint) (*(int*)((byte*)a+4))); if(e != 0) { ReleaseSharedReference(e); } }
    /// <summary>
    /// Loads the user-input delegate directly from its holder, the same slot type used at +160 in
    /// the commerce table.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandleUserInputEventDelegate GetUserInputDelegate(msclr.UserInputDelegateHolder * a) { return LoadUserInput(a); }
    /// <summary>
    /// Assigns the user-input delegate and returns the holder. The native pointer at the following
    /// word is not refreshed by this call.
    /// </summary>
    internal unsafe static msclr.UserInputDelegateHolder * AssignUserInputDelegate(msclr.UserInputDelegateHolder * a, FenleZo.CommerceListener2ConverterHandleUserInputEventDelegate _right) { AssignUserInput(a,_right); return a; }
    /// <summary>
    /// Loads the transaction-query delegate directly from its holder, the same slot type used at
    /// +152 in the commerce table.
    /// </summary>
    internal unsafe static FenleZo.CommerceListener2ConverterHandleTransactionQueryEventDelegate GetTransactionQueryDelegate(msclr.TransactionQueryDelegateHolder * a) { return LoadTransactionQuery(a); }
}
