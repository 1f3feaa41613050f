// Stand-in for the native payment SDK library and its payment device, which cannot be had. It
// makes the native SDK object and the objects it hands out as shared pointers (object inline at +12
// of its control block, counts at +4 and +8), keeps the adapters the library hands it, and offers
// the calls with which a test or the example plays the device: each builds its data in the layouts
// the library reads and calls the adapter's function pointer, as the native SDK would.
using System;
using FenleZo;

internal static unsafe partial class NativeSdk
{
    // The SDK object's shared pointers, 8 bytes each, in this order.
    private const int CommerceListenerSlot = 0, ConnectionSlot = 1, TransactionManagerSlot = 2, BasketManagerSlot = 3,
        ReportManagerSlot = 4, AccessibilityManagerSlot = 5, DeviceScannerSlot = 6, SdkSlots = 7;

    private static readonly void** ObjectVtable = Module1.MakeVtable(&DestroyObject);
    private static readonly void** HolderVtable = Module1.MakeVtable(&DestroyHolder);
    private static readonly void** SdkVtable = Module1.MakeVtable(&DestroySdk);

    /// <summary>
    /// Native objects made and not yet destroyed.
    /// </summary>
    internal static int Alive;

    /// <summary>
    /// Makes a native object of the given size, zeroed, and writes the shared pointer to it into the
    /// 8-byte slot.
    /// </summary>
    private static byte* MakeShared(void* slot, uint size, void** vtable)
    {
        var block = (byte*)Module1.@new(12u + size);
        *(void***)block = vtable;
        Module1.InitRefCount((std._Ref_count_base*)block);
        for (var i = 0u; i < size; i++)
        {
            block[12 + i] = 0;
        }
        *(int*)slot = (int)(block + 12);
        *((int*)slot + 1) = (int)block;
        Alive++;
        return block + 12;
    }

    /// <summary>
    /// Copies a shared pointer, taking a reference.
    /// </summary>
    private static void CopyShared(void* target, void* source)
    {
        *(long*)target = *(long*)source;
        var block = *((int**)source + 1);
        if (block != null)
        {
            block[1]++;
        }
    }

    private static void ReleaseShared(void* slot)
    {
        var block = *((uint*)slot + 1);
        *(long*)slot = 0;
        if (block != 0u)
        {
            Module1.ReleaseSharedReference(block);
        }
    }

    private static void DestroyObject(void* block) => Alive--;

    private static void DestroyHolder(void* block)
    {
        ReleaseShared((byte*)block + 12);
        Alive--;
    }

    private static void DestroySdk(void* block)
    {
        for (var i = 0; i < SdkSlots; i++)
        {
            ReleaseShared((byte*)block + 12 + 8 * i);
        }
        Alive--;
    }

    private static byte* Slot(void* sdk, int slot) => (byte*)sdk + 8 * slot;

    private static byte* Sdk(PaymentSdkInterface sdk) => (byte*)Module1.GetPaymentSdkInterface((PaymentSdkInterfaceRef*)sdk.Target);

    /// <summary>
    /// Makes the SDK object with its managers and device scanner.
    /// </summary>
    internal static void create(std.NativeSdkObject* result)
    {
        var sdk = MakeShared(result, 8 * SdkSlots, SdkVtable);
        MakeShared(Slot(sdk, TransactionManagerSlot), 4u, ObjectVtable);
        MakeShared(Slot(sdk, BasketManagerSlot), 4u, ObjectVtable);
        MakeShared(Slot(sdk, ReportManagerSlot), 4u, ObjectVtable);
        MakeShared(Slot(sdk, AccessibilityManagerSlot), 8u, HolderVtable);
        MakeShared(Slot(sdk, DeviceScannerSlot), 8u, HolderVtable);
    }

    /// <summary>
    /// Keeps the listener adapter, replacing one added before.
    /// </summary>
    internal static void addCommerceListener(fenlezo.PaymentSdkInterface* sdk, std.CommerceListenerAdapterPtr* listener)
    {
        ReleaseShared(Slot(sdk, CommerceListenerSlot));
        CopyShared(Slot(sdk, CommerceListenerSlot), listener);
    }

    internal static void connect(fenlezo.PaymentSdkInterface* sdk, std.ConnectionInterfaceAdapterPtr* connection)
    {
        ReleaseShared(Slot(sdk, ConnectionSlot));
        CopyShared(Slot(sdk, ConnectionSlot), connection);
    }

    /// <summary>
    /// Keeps the listener adapter in the accessibility manager, replacing one added before.
    /// </summary>
    internal static void addAccessibilityListener(fenlezo.AccessibilityManager* manager, std.AccessibilityListenerAdapterRef* listener)
    {
        ReleaseShared(manager);
        CopyShared(manager, listener);
    }

    internal static void getTransactionManager(fenlezo.PaymentSdkInterface* sdk, std.TransactionManagerRef* result) => CopyShared(result, Slot(sdk, TransactionManagerSlot));

    internal static void getBasketManager(fenlezo.PaymentSdkInterface* sdk, std.BasketManagerRef* result) => CopyShared(result, Slot(sdk, BasketManagerSlot));

    internal static void getReportManager(fenlezo.PaymentSdkInterface* sdk, std.ReportManagerRef* result) => CopyShared(result, Slot(sdk, ReportManagerSlot));

    internal static void getAccessibilityManager(fenlezo.PaymentSdkInterface* sdk, std.NativeAccessibilityManager* result) => CopyShared(result, Slot(sdk, AccessibilityManagerSlot));

    internal static void getDeviceScanner(fenlezo.PaymentSdkInterface* sdk, std.DeviceScannerInterfaceRef* result) => CopyShared(result, Slot(sdk, DeviceScannerSlot));

    /// <summary>
    /// Releases the SDK object's managers and device scanner, leaving their slots empty.
    /// </summary>
    internal static void ShutDownManagers(PaymentSdkInterface sdk)
    {
        for (var slot = TransactionManagerSlot; slot < SdkSlots; slot++)
        {
            ReleaseShared(Slot(Sdk(sdk), slot));
        }
    }

    /// <summary>
    /// Raises commerce callback number 0 to 19, in the order of the CommerceListener2 interface,
    /// with a new event object, or with an empty slot; the device's own reference is released
    /// once the listener has returned.
    /// </summary>
    internal static void RaiseCommerceEvent(PaymentSdkInterface sdk, int callback, bool empty = false)
    {
        var adapter = *(byte**)Slot(Sdk(sdk), CommerceListenerSlot);
        long @event = 0;
        if (!empty)
        {
            *(int*)MakeShared(&@event, 4u, ObjectVtable) = callback;
        }
        ((delegate* unmanaged[Cdecl]<void*, void>)*(void**)(adapter + 12 + 8 * callback))(&@event);
        ReleaseShared(&@event);
    }

    private static byte* Connection(PaymentSdkInterface sdk) => *(byte**)Slot(Sdk(sdk), ConnectionSlot);

    /// <summary>
    /// Writes the bytes through the app's connection as a native byte vector (null pointers when
    /// empty, as a native empty vector has).
    /// </summary>
    internal static void Write(PaymentSdkInterface sdk, byte[] bytes)
    {
        var vector = stackalloc byte*[3];
        vector[0] = vector[1] = vector[2] = bytes.Length == 0 ? null : (byte*)Module1.@new((uint)bytes.Length);
        for (var i = 0; i < bytes.Length; i++)
        {
            *vector[1]++ = bytes[i];
        }
        vector[2] = vector[1];
        ((delegate* unmanaged[Cdecl]<void*, void>)*(void**)(Connection(sdk) + 28))(vector);
        if (vector[0] != null)
        {
            Module1.delete(vector[0]);
        }
    }

    internal static int Finished(PaymentSdkInterface sdk) => ((delegate* unmanaged[Cdecl]<int>)*(void**)(Connection(sdk) + 20))();

    internal static int ConnectionId(PaymentSdkInterface sdk) => ((delegate* unmanaged[Cdecl]<int>)*(void**)(Connection(sdk) + 36))();

    internal static fenlezo.ConnectionStatus CurrentStatus(PaymentSdkInterface sdk) => (fenlezo.ConnectionStatus)((delegate* unmanaged[Cdecl]<int>)*(void**)(Connection(sdk) + 44))();

    /// <summary>
    /// Sets a new connection callback on the app's connection, or an empty one.
    /// </summary>
    internal static void SetConnectionCallback(PaymentSdkInterface sdk, bool empty = false)
    {
        long callback = 0;
        if (!empty)
        {
            MakeShared(&callback, 4u, ObjectVtable);
        }
        ((delegate* unmanaged[Cdecl]<void*, void>)*(void**)(Connection(sdk) + 12))(&callback);
        ReleaseShared(&callback);
    }

    /// <summary>
    /// Tells the app's accessibility listener that the mode changed, with a new mode status or an
    /// empty one.
    /// </summary>
    internal static void ChangeAccessibilityMode(PaymentSdkInterface sdk, bool empty = false)
    {
        var adapter = **(byte***)Slot(Sdk(sdk), AccessibilityManagerSlot);
        long mode = 0;
        if (!empty)
        {
            MakeShared(&mode, 4u, ObjectVtable);
        }
        ((delegate* unmanaged[Cdecl]<void*, void>)*(void**)(adapter + 12))(&mode);
        ReleaseShared(&mode);
    }
}
