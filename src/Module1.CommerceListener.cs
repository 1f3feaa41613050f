/*
 * Holds managed callback delegates behind GCHandle slots kept in native structures, and moves,
 * resets and reads the two-word shared-pointer pairs and optional values those structures use.
 * Each event kind has three helpers. A Set method retargets the handle already stored in the slot.
 * A Has method reports whether a target can be loaded. A Free method releases the handle and
 * zeroes the slot, so it must come last, because the other two read the handle back from the slot.
 * Pointer pairs keep the object pointer in the first 32-bit word and the reference-count block in
 * the second; Move copies both and zeroes the source, and Reset zeroes both without releasing
 * anything.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using FenleZo;

internal partial class Module1
{
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe TransactionAdapter* SetTransactionEventTarget(TransactionAdapter* handle, CommerceListener2ConverterHandleTransactionEventDelegate target)
  {
    // The slot's first 32-bit word is turned back into a GCHandle; a zero word makes this
    // conversion throw InvalidOperationException, so the slot must already hold an allocated
    // handle, and a slot cleared by FreeTransactionEventHandle cannot be retargeted.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // GCHandle is a struct copy, but setting Target updates the runtime's handle entry, so the
    // integer stored in the slot stays valid and is not rewritten; passing null clears the target.
    gcHandle.Target = target;
    // Returns the same slot pointer so calls can be chained.
    return handle;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasTransactionEventTarget(TransactionHolder* handle)
  {
    // The holder pointer is reinterpreted as the adapter type, so both must start with the same
    // handle word; the result is true only when LoadTransaction yields a non-null target for that
    // slot.
    return LoadTransaction((TransactionAdapter*) handle) != null;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe StoredValueCardAdapter* SetStoredValueCardEventTarget(StoredValueCardAdapter* handle, CommerceListener2ConverterHandleStoredValueCardEventDelegate target)
  {
    // Same pattern as SetTransactionEventTarget: only the handle's target changes, and the slot
    // must hold a live handle or the conversion throws.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    gcHandle.Target = target;
    return handle;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasStoredValueCardEventTarget(StoredValueCardHolder* handle)
  {
    // Holder and adapter are read as the same memory; false when no stored-value-card target is
    // loaded.
    return LoadStoredValueCard((StoredValueCardAdapter*) handle) != null;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe StatusAdapter* SetStatusEventTarget(StatusAdapter* handle, CommerceListener2ConverterHandleStatusDelegate target)
  {
    // The slot keeps its handle value; the runtime entry now points at the status delegate.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    gcHandle.Target = target;
    return handle;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasStatusEventTarget(StatusHolder* handle)
  {
    // True only when LoadStatus returns a non-null target for the reinterpreted slot.
    return LoadStatus((StatusAdapter*) handle) != null;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe ReconciliationsListAdapter* SetReconciliationsListEventTarget(ReconciliationsListAdapter* handle, CommerceListener2ConverterHandleReconciliationsListEventDelegate target)
  {
    // Retargets the existing handle in place; a zero slot throws InvalidOperationException at the
    // conversion.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    gcHandle.Target = target;
    return handle;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasReconciliationsListEventTarget(ReconciliationsListHolder* handle)
  {
    // Reinterprets the holder as the adapter and checks the loaded target against null.
    return LoadReconciliationsList((ReconciliationsListAdapter*) handle) != null;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe ReconciliationAdapter* SetReconciliationEventTarget(ReconciliationAdapter* handle, CommerceListener2ConverterHandleReconciliationEventDelegate target)
  {
    // Writes the delegate through the existing handle; the slot word is left unchanged.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    gcHandle.Target = target;
    return handle;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasReconciliationEventTarget(ReconciliationHolder* handle)
  {
    // False when the reconciliation slot's target is null.
    return LoadReconciliation((ReconciliationAdapter*) handle) != null;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe ReceiptDeliveryAdapter* SetReceiptDeliveryMethodEventTarget(ReceiptDeliveryAdapter* handle, CommerceListener2ConverterHandleReceiptDeliveryMethodEventDelegate target)
  {
    // Same retargeting of an already allocated handle.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    gcHandle.Target = target;
    return handle;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasReceiptDeliveryMethodEventTarget(ReceiptDeliveryMethodHolder* handle)
  {
    // Holder and adapter share the leading handle word for this check.
    return LoadReceiptDeliveryMethod((ReceiptDeliveryAdapter*) handle) != null;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe PrintAdapter* SetPrintEventTarget(PrintAdapter* handle, CommerceListener2ConverterHandlePrintEventDelegate target)
  {
    // Retargets the print handle; a null target makes HasPrintEventTarget report false.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    gcHandle.Target = target;
    return handle;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasPrintEventTarget(PrintHolder* handle)
  {
    // True only for a non-null loaded target.
    return LoadPrint((PrintAdapter*) handle) != null;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe PaymentCompletedAdapter* SetPaymentCompletedEventTarget(PaymentCompletedAdapter* handle, CommerceListener2ConverterHandlePaymentCompletedEventDelegate target)
  {
    // Handle must already exist; only its target is replaced.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    gcHandle.Target = target;
    return handle;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasPaymentCompletedEventTarget(PaymentCompletedHolder* handle)
  {
    // Checks the payment-completed target through the reinterpreted slot.
    return LoadPaymentCompleted((PaymentCompletedAdapter*) handle) != null;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe NotificationAdapter* SetNotificationEventTarget(NotificationAdapter* handle, CommerceListener2ConverterHandleNotificationEventDelegate target)
  {
    // Retargets the notification handle in place.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    gcHandle.Target = target;
    return handle;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasNotificationEventTarget(NotificationHolder* handle)
  {
    // False when no notification target is loaded.
    return LoadNotification((NotificationAdapter*) handle) != null;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe LoyaltyAdapter* SetLoyaltyReceivedEventTarget(LoyaltyAdapter* handle, CommerceListener2ConverterHandleLoyaltyReceivedEventDelegate target)
  {
    // Replaces the loyalty handle's target; the slot value stays the same.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    gcHandle.Target = target;
    return handle;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasLoyaltyReceivedEventTarget(LoyaltyReceivedHolder* handle)
  {
    // Holder reinterpreted as adapter before loading the target.
    return LoadLoyaltyReceived((LoyaltyAdapter*) handle) != null;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe HostFinalizeAdapter* SetHostFinalizeTransactionEventTarget(HostFinalizeAdapter* handle, CommerceListener2ConverterHandleHostFinalizeTransactionEventDelegate target)
  {
    // Existing handle retargeted; zero slot throws.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    gcHandle.Target = target;
    return handle;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasHostFinalizeTransactionEventTarget(HostFinalizeTransactionHolder* handle)
  {
    // True only for a non-null host-finalize target.
    return LoadHostFinalizeTransaction((HostFinalizeAdapter*) handle) != null;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe HostAuthorizationAdapter* SetHostAuthorizationEventTarget(HostAuthorizationAdapter* handle, CommerceListener2ConverterHandleHostAuthorizationEventDelegate target)
  {
    // Same in-place retargeting.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    gcHandle.Target = target;
    return handle;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasHostAuthorizationEventTarget(HostAuthorizationHolder* handle)
  {
    // Checks the host-authorization target against null.
    return LoadHostAuthorization((HostAuthorizationAdapter*) handle) != null;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe DeviceManagementAdapter* SetDeviceManagementEventTarget(DeviceManagementAdapter* handle, CommerceListener2ConverterHandleDeviceManagementEventDelegate target)
  {
    // Replaces the device-management handle's target.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    gcHandle.Target = target;
    return handle;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasDeviceManagementEventTarget(DeviceManagementHolder* handle)
  {
    // False when the loaded target is null.
    return LoadDeviceManagement((DeviceManagementAdapter*) handle) != null;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe CommerceAdapter* SetCommerceEventTarget(CommerceAdapter* handle, CommerceListener2ConverterHandleCommerceEventDelegate target)
  {
    // Retargets the commerce handle in place.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    gcHandle.Target = target;
    return handle;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasCommerceEventTarget(CommerceHolder* handle)
  {
    // Holder and adapter read as the same handle word.
    return LoadCommerce((CommerceAdapter*) handle) != null;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe CardInformationAdapter* SetCardInformationReceivedEventTarget(CardInformationAdapter* handle, CommerceListener2ConverterHandleCardInformationReceivedEventDelegate target)
  {
    // Existing handle retargeted; slot value unchanged.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    gcHandle.Target = target;
    return handle;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasCardInformationReceivedEventTarget(CardInformationReceivedHolder* handle)
  {
    // True only for a non-null card-information target.
    return LoadCardInformationReceived((CardInformationAdapter*) handle) != null;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe BasketAdapter* SetBasketEventTarget(BasketAdapter* handle, CommerceListener2ConverterHandleBasketEventDelegate target)
  {
    // Replaces the basket handle's target.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    gcHandle.Target = target;
    return handle;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasBasketEventTarget(BasketHolder* handle)
  {
    // Checks the basket target through the reinterpreted slot.
    return LoadBasket((BasketAdapter*) handle) != null;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe BasketAdjustedAdapter* SetBasketAdjustedEventTarget(BasketAdjustedAdapter* handle, CommerceListener2ConverterHandleBasketAdjustedEventDelegate target)
  {
    // Same retargeting for basket adjustments.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    gcHandle.Target = target;
    return handle;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasBasketAdjustedEventTarget(BasketAdjustedHolder* handle)
  {
    // False when no basket-adjusted target is loaded.
    return LoadBasketAdjusted((BasketAdjustedAdapter*) handle) != null;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe AmountAdjustedAdapter* SetAmountAdjustedEventTarget(AmountAdjustedAdapter* handle, CommerceListener2ConverterHandleAmountAdjustedEventDelegate target)
  {
    // Existing handle retargeted; zero slot throws InvalidOperationException.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    gcHandle.Target = target;
    return handle;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasAmountAdjustedEventTarget(AmountAdjustedHolder* handle)
  {
    // True only for a non-null amount-adjusted target.
    return LoadAmountAdjusted((AmountAdjustedAdapter*) handle) != null;
  }

  [SecuritySafeCritical]
  internal static unsafe CommerceListener2Converter GetCommerceListener(CommerceListenerHandle* handle)
  {
    // Reads the handle from the slot and casts its target; a null target gives null, a target of
    // another type throws InvalidCastException, and a zero slot throws InvalidOperationException
    // at the conversion.
    return (CommerceListener2Converter) ((GCHandle) (IntPtr) (*(int*) handle)).Target;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe CommerceListenerHandle* SetCommerceListener(CommerceListenerHandle* handle, CommerceListener2Converter target)
  {
    // Stores the converter through the existing handle, the same way as the event setters.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    gcHandle.Target = target;
    return handle;
  }

  /// <summary>
  /// Depends on GetCommerceListener returning null for an empty target; the holder is read as the
  /// handle slot.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasCommerceListener(CommerceListenerHolder* handle) => GetCommerceListener((CommerceListenerHandle*) handle) != null;

  /// <summary>
  /// Returns only the first word, the object pointer, leaving the reference-count word at offset 4
  /// and the count itself untouched.
  /// </summary>
  internal static unsafe CommerceListener2Adapter* GetCommerceListenerAdapter(std.CommerceListenerAdapterPtr* pointer) => (CommerceListener2Adapter*) *(int*) pointer;

  /// <summary>
  /// Transfers ownership of a two-word pair: both words go to the destination and the source is
  /// zeroed, so the count is unchanged and one owner remains. The destination's old pair is
  /// overwritten without release, so it must hold nothing.
  /// </summary>
  internal static unsafe ReleasableBuffer* MoveCommerceListenerAdapterPtr(ReleasableBuffer* pointer, std.CommerceListenerAdapterPtr* _Right)
  {
    *(int*) pointer = *(int*) _Right;
    *(int*) ((IntPtr) pointer + 4) = *(int*) ((IntPtr) _Right + 4);
    *(int*) _Right = 0;
    *(int*) ((IntPtr) _Right + 4) = 0;
    // Returns the destination so a move can feed another call.
    return pointer;
  }

  /// <summary>
  /// Reads the object pointer word only; no reference is added.
  /// </summary>
  internal static unsafe ConnectionInterfaceAdapter* GetConnectionInterfaceAdapter(std.ConnectionInterfaceAdapterPtr* pointer) => (ConnectionInterfaceAdapter*) *(int*) pointer;

  /// <summary>
  /// Same two-word transfer into a buffer; the source ends as an empty pair and the destination's
  /// previous contents are not released.
  /// </summary>
  internal static unsafe std.ConnectionInterfaceAdapterBuffer* MoveConnectionInterfaceAdapterPtr(std.ConnectionInterfaceAdapterBuffer* pointer, std.ConnectionInterfaceAdapterPtr* _Right)
  {
    *(int*) pointer = *(int*) _Right;
    *(int*) ((IntPtr) pointer + 4) = *(int*) ((IntPtr) _Right + 4);
    *(int*) _Right = 0;
    *(int*) ((IntPtr) _Right + 4) = 0;
    return pointer;
  }

  /// <summary>
  /// Plain numeric cast with no range check, so both enums must share values; a managed value 3
  /// becomes native 3, and an undefined value passes through unchanged.
  /// </summary>
  internal static fenlezo.PsdkLogLevel ToNativeLogLevel(PsdkLogLevel @managed) => (fenlezo.PsdkLogLevel) @managed;

  /// <summary>
  /// Reads the interface pointer stored in the first word.
  /// </summary>
  internal static unsafe fenlezo.PaymentSdkInterface* GetPaymentSdkInterface(PaymentSdkInterfaceRef* pointer) => (fenlezo.PaymentSdkInterface*) *(int*) pointer;

  /// <summary>
  /// A zero first word yields null; otherwise the wrapper receives the native address itself, not
  /// the word read from it.
  /// </summary>
  internal static unsafe AccessibilityManager WrapAccessibilityManager(NativeAccessibilityManager* native) => *(int*) native != 0 ? new AccessibilityManager(native) : null;

  /// <summary>
  /// Same rule: zero first word gives null, anything else is wrapped.
  /// </summary>
  internal static unsafe TransactionManager WrapTransactionManager(TransactionManagerRef* native) => *(int*) native != 0 ? new TransactionManager(native) : null;

  /// <summary>
  /// The byte at offset 216 marks presence; when it is nonzero, the payload at offset 0 is
  /// converted through op_Implicit, otherwise the result has HasValue false.
  /// </summary>
  internal static unsafe PsdkDeviceInformation? WrapDeviceInformation(std.OptionalDeviceInformation* native) => *(byte*) ((IntPtr) native + 216) != 0 ? new PsdkDeviceInformation?(PsdkDeviceInformation.op_Implicit((fenlezo.PsdkDeviceInformation*) native)) : new PsdkDeviceInformation?();

  /// <summary>
  /// Runs the destructor only; no memory is freed here.
  /// </summary>
  internal static unsafe void DestroyDeviceInformation(fenlezo.PsdkDeviceInformation* _Obj) => DestructDeviceInformation(_Obj);

  /// <summary>
  /// Zeroes both words without decrementing the count, so call it only on a pair that owns nothing
  /// or whose ownership has already moved.
  /// </summary>
  internal static unsafe ReleasableToken* ResetSharedPointerHandle(ReleasableToken* pointer)
  {
    *(int*) pointer = 0;
    *(int*) ((IntPtr) pointer + 4) = 0;
    return pointer;
  }

  /// <summary>
  /// Same zeroing without release for this slot type.
  /// </summary>
  internal static unsafe ReleasableCell* ResetSharedPointerBlock(ReleasableCell* pointer)
  {
    *(int*) pointer = 0;
    *(int*) ((IntPtr) pointer + 4) = 0;
    return pointer;
  }

  internal static unsafe void* DeleteDeviceInformation(fenlezo.PsdkDeviceInformation* pointer, uint flags)
  {
    // The destructor always runs, whatever the flags.
    DestructDeviceInformation(pointer);
    // Bit 0 decides freeing: flags 1 destroys and deletes, while flags 0 destroys and leaves the
    // memory to its owner.
    if ((flags & 1U) != 0U)
      delete(pointer, 216U);
    // Returns the address even when it was just deleted, so callers must not dereference it when
    // bit 0 was set.
    return pointer;
  }

  /// <summary>
  /// The adapter lives inline at offset 12 of the control block; this destroys it without freeing
  /// the block.
  /// </summary>
  internal static unsafe void ReleaseConnectionInterfaceAdapter(std.ConnectionInterfaceAdapterControlBlock* pointer) => DestroyConnectionInterfaceAdapter((ConnectionInterfaceAdapter*) ((IntPtr) pointer + 12));

  /// <summary>
  /// Gives the inline adapter's address inside the block; no copy is made.
  /// </summary>
  internal static unsafe ConnectionInterfaceAdapter* GetConnectionInterfaceAdapterAt(std.ConnectionInterfaceAdapterControlBlock* pointer) => (ConnectionInterfaceAdapter*) ((IntPtr) pointer + 12);

  /// <summary>
  /// Destroys the listener adapter stored inline at offset 12; the block itself stays allocated.
  /// </summary>
  internal static unsafe void ReleaseCommerceListenerAdapter(std.CommerceListenerAdapterControlBlock* pointer) => DestroyCommerceListenerAdapter((CommerceListener2Adapter*) ((IntPtr) pointer + 12));

  /// <summary>
  /// Returns the inline listener adapter's address within the block.
  /// </summary>
  internal static unsafe CommerceListener2Adapter* GetCommerceListenerAdapterAt(std.CommerceListenerAdapterControlBlock* pointer) => (CommerceListener2Adapter*) ((IntPtr) pointer + 12);

  /// <summary>
  /// Reads the interface pointer from the first word.
  /// </summary>
  internal static unsafe fenlezo.PaymentSdkInterface* GetPaymentSdkInterfaceFrom(ResettableBlock* pointer) => (fenlezo.PaymentSdkInterface*) *(int*) pointer;

  /// <summary>
  /// Tests only the first word; the value it points to is not inspected.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasTransactionManager(TransactionManagerRef* pointer) => *(int*) pointer != 0;

  /// <summary>
  /// Reads the same presence byte as WrapDeviceInformation.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasDeviceInformation(std.OptionalDeviceInformation* pointer) => *(byte*) ((IntPtr) pointer + 216) != 0;

  /// <summary>
  /// The payload starts at offset 0 of the optional, so no adjustment is needed; it is meaningful
  /// only when HasDeviceInformation is true.
  /// </summary>
  internal static unsafe fenlezo.PsdkDeviceInformation* CastToDeviceInformation(std.OptionalDeviceInformation* pointer) => (fenlezo.PsdkDeviceInformation*) pointer;

  /// <summary>
  /// Reads the object pointer word of the slot without touching its count.
  /// </summary>
  internal static unsafe ConnectionInterfaceAdapter* ReadConnectionInterfaceAdapter(ReleasableEntry* pointer) => (ConnectionInterfaceAdapter*) *(int*) pointer;

  /// <summary>
  /// Pair-to-pair move: both words are copied, then the source is zeroed so only the destination
  /// owns the reference.
  /// </summary>
  internal static unsafe std.ConnectionInterfaceAdapterPtr* MoveConnectionInterfaceAdapterPtr(std.ConnectionInterfaceAdapterPtr* pointer, std.ConnectionInterfaceAdapterPtr* _Right)
  {
    *(int*) pointer = *(int*) _Right;
    *(int*) ((IntPtr) pointer + 4) = *(int*) ((IntPtr) _Right + 4);
    *(int*) _Right = 0;
    *(int*) ((IntPtr) _Right + 4) = 0;
    // Returns the destination pair.
    return pointer;
  }

  /// <summary>
  /// Clears both words without release; any reference held here is dropped without a count change.
  /// </summary>
  internal static unsafe std.ConnectionInterfaceAdapterPtr* ResetConnectionInterfaceHandle(std.ConnectionInterfaceAdapterPtr* pointer)
  {
    *(int*) pointer = 0;
    *(int*) ((IntPtr) pointer + 4) = 0;
    return pointer;
  }

  /// <summary>
  /// Returns the listener adapter pointer from the first word.
  /// </summary>
  internal static unsafe CommerceListener2Adapter* ReadCommerceListenerAdapter(ReleasableSlot* pointer) => (CommerceListener2Adapter*) *(int*) pointer;

  /// <summary>
  /// Same ownership transfer for listener pairs; the destination must be empty beforehand.
  /// </summary>
  internal static unsafe std.CommerceListenerAdapterPtr* MoveCommerceListenerAdapterPtr(std.CommerceListenerAdapterPtr* pointer, std.CommerceListenerAdapterPtr* _Right)
  {
    *(int*) pointer = *(int*) _Right;
    *(int*) ((IntPtr) pointer + 4) = *(int*) ((IntPtr) _Right + 4);
    *(int*) _Right = 0;
    *(int*) ((IntPtr) _Right + 4) = 0;
    return pointer;
  }

  /// <summary>
  /// Zeroes the pair without releasing its reference.
  /// </summary>
  internal static unsafe std.CommerceListenerAdapterPtr* ResetCommerceListenerHandle(std.CommerceListenerAdapterPtr* pointer)
  {
    *(int*) pointer = 0;
    *(int*) ((IntPtr) pointer + 4) = 0;
    return pointer;
  }

  /// <summary>
  /// True when the first word is nonzero, which matches the null check in WrapAccessibilityManager.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasAccessibilityManager(NativeAccessibilityManager* pointer) => *(int*) pointer != 0;

  internal static unsafe void* DeleteConnectionInterfaceAdapter(ConnectionInterfaceAdapter* pointer, uint flags)
  {
    // Destructor first, unconditionally.
    DestroyConnectionInterfaceAdapter(pointer);
    // Only bit 0 frees the 48-byte block passed to delete; other bits are ignored.
    if ((flags & 1U) != 0U)
      delete(pointer, 48U);
    // The returned address may already be freed when bit 0 was set.
    return pointer;
  }

  internal static unsafe void* DeleteCommerceListenerAdapter(CommerceListener2Adapter* pointer, uint flags)
  {
    // Destroys the listener adapter before any freeing.
    DestroyCommerceListenerAdapter(pointer);
    // With flags 1 the 168-byte object is deleted; with flags 0 it is only destroyed.
    if ((flags & 1U) != 0U)
      delete(pointer, 168U);
    return pointer;
  }

  /// <summary>
  /// Zeroes both words of the slot without releasing what they referenced.
  /// </summary>
  internal static unsafe ReleasableEntry* ResetConnectionInterfaceSlot(ReleasableEntry* pointer)
  {
    *(int*) pointer = 0;
    *(int*) ((IntPtr) pointer + 4) = 0;
    return pointer;
  }

  /// <summary>
  /// Same reset for the listener slot; the reference count is left as it was.
  /// </summary>
  internal static unsafe ReleasableSlot* ResetCommerceListenerSlot(ReleasableSlot* pointer)
  {
    *(int*) pointer = 0;
    *(int*) ((IntPtr) pointer + 4) = 0;
    return pointer;
  }

  /// <summary>
  /// Reinterprets the value as device information at offset 0.
  /// </summary>
  internal static unsafe fenlezo.PsdkDeviceInformation* CastToDeviceInformationRef(std.DeviceInformationValue* pointer) => (fenlezo.PsdkDeviceInformation*) pointer;

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeCurrentStatusHandle(CurrentStatusAdapter* handle)
  {
    // A zero slot throws InvalidOperationException here, so freeing twice fails at this
    // conversion.
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Frees the handle, releasing the delegate from it; the next line zeroes the slot so Set, Get
    // and Has calls can no longer reach the released handle value.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeConnectionIdHandle(ConnectionIdAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Frees the handle; the slot is then zeroed.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeWriteHandle(WriteDelegateHolder* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Releases the handle before the slot is cleared.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeFinishedHandle(FinishedDelegateHolder* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Same release-then-zero order.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeConnectionCallbackHandle(ConnectionCallbackAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Frees the callback handle; a second call on the zeroed slot throws at the conversion.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeConnectionInterfaceHandle(ConnectionInterfaceSlot* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Releases the handle, then clears the slot.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeUserInputEventHandle(UserInputDelegateHolder* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Frees the handle; the slot is zeroed afterwards.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeTransactionQueryEventHandle(TransactionQueryDelegateHolder* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Same release-then-zero order.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeTransactionEventHandle(TransactionAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // After this, SetTransactionEventTarget on the same slot throws because the slot reads zero.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeStoredValueCardEventHandle(StoredValueCardAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Releases the handle; the cleared slot cannot be retargeted.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeStatusEventHandle(StatusAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Frees the status handle, then zeroes the slot.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeReconciliationsListEventHandle(ReconciliationsListAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Same release-then-zero order.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeReconciliationEventHandle(ReconciliationAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Releases the handle; later setters on this slot throw.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeReceiptDeliveryMethodEventHandle(ReceiptDeliveryAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Frees the handle, then clears the slot.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreePrintEventHandle(PrintAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Same release-then-zero order.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreePaymentCompletedEventHandle(PaymentCompletedAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Releases the handle before zeroing the slot.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeNotificationEventHandle(NotificationAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Frees the handle; the zeroed slot blocks reuse.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeLoyaltyReceivedEventHandle(LoyaltyAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Same release-then-zero order.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeHostFinalizeTransactionEventHandle(HostFinalizeAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Releases the handle, then clears the slot.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeHostAuthorizationEventHandle(HostAuthorizationAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Frees the handle; the slot is then zeroed.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeDeviceManagementEventHandle(DeviceManagementAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Same release-then-zero order.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeCommerceEventHandle(CommerceAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Releases the handle before the slot is cleared.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeCardInformationReceivedEventHandle(CardInformationAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Frees the handle; later calls on the slot throw.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeBasketEventHandle(BasketAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Same release-then-zero order.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeBasketAdjustedEventHandle(BasketAdjustedAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Releases the handle, then zeroes the slot.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeAmountAdjustedEventHandle(AmountAdjustedAdapter* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // Frees the handle; the slot is cleared afterwards.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeCommerceListenerHandle(CommerceListenerHandle* handle)
  {
    GCHandle gcHandle = (GCHandle) (IntPtr) (*(int*) handle);
    // After this, GetCommerceListener on the slot throws rather than returning null.
    gcHandle.Free();
    *(int*) handle = 0;
  }

  /// <summary>
  /// Stores the object pointer and the reference-count block as they are, without incrementing the
  /// count, so the pair takes over the reference the caller supplies.
  /// </summary>
  internal static unsafe void InitializeCommerceListenerAdapterPointer(std.CommerceListenerAdapterPtr* pointer, CommerceListener2Adapter* _Px, std._Ref_count_base* _Rx)
  {
    *(int*) pointer = (int) _Px;
    *(int*) ((IntPtr) pointer + 4) = (int) _Rx;
  }

  /// <summary>
  /// Returns its argument unchanged.
  /// </summary>
  internal static unsafe std.CommerceListenerAdapterPtr* PassThroughCommerceListenerAdapter(std.CommerceListenerAdapterPtr* _Arg) => _Arg;

  /// <summary>
  /// Moves a pair between two slot types that share the two-word layout; the source is zeroed and
  /// the destination's old words are overwritten without release.
  /// </summary>
  internal static unsafe void MoveNativeSharedPointerToHandle(ReleasableToken* pointer, ReleasableSlot* _Right)
  {
    *(int*) pointer = *(int*) _Right;
    *(int*) ((IntPtr) pointer + 4) = *(int*) ((IntPtr) _Right + 4);
    *(int*) _Right = 0;
    *(int*) ((IntPtr) _Right + 4) = 0;
  }

  /// <summary>
  /// Builds a connection-interface pair from raw pointers; the count is not touched.
  /// </summary>
  internal static unsafe void InitializeConnectionInterfaceAdapterPointer(std.ConnectionInterfaceAdapterPtr* pointer, ConnectionInterfaceAdapter* _Px, std._Ref_count_base* _Rx)
  {
    *(int*) pointer = (int) _Px;
    *(int*) ((IntPtr) pointer + 4) = (int) _Rx;
  }

  /// <summary>
  /// Returns its argument unchanged.
  /// </summary>
  internal static unsafe std.ConnectionInterfaceAdapterPtr* PassThroughConnectionInterfaceAdapter(std.ConnectionInterfaceAdapterPtr* _Arg) => _Arg;
}
