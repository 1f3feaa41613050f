// Stand-in for the native payment device's scan: it reports scan start and end, found devices with
// their information built in the native layout the library reads (PsdkDeviceInformation 216 bytes,
// merchants 320, acquirers 116, strings, optionals, vectors and an unordered_map), and lost devices.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using FenleZo;

internal static unsafe partial class NativeSdk
{
    /// <summary>
    /// Keeps the scan listener adapter in the scanner, replacing one handed over before.
    /// </summary>
    internal static void startScan(fenlezo.DeviceScannerInterface* scanner, std.ScanAdapterPtr* listener)
    {
        ReleaseShared(scanner);
        CopyShared(scanner, listener);
    }

    private static byte* ScanListener(PaymentSdkInterface sdk) => **(byte***)Slot(Sdk(sdk), DeviceScannerSlot);

    internal static void ScanStarted(PaymentSdkInterface sdk) => ((delegate* unmanaged[Cdecl]<void>)*(void**)(ScanListener(sdk) + 36))();

    internal static void DeviceFound(PaymentSdkInterface sdk, string identifier, PsdkDeviceInformation device)
    {
        var id = stackalloc byte[24];
        WriteString(id, identifier);
        var information = (byte*)Module1.@new(216u);
        WriteDeviceInformation(information, device);
        ((delegate* unmanaged[Cdecl]<void*, void*, void>)*(void**)(ScanListener(sdk) + 12))(id, information);
        Module1.DeleteDeviceInformation((fenlezo.PsdkDeviceInformation*)information, 1u);
        DestroyString(id);
    }

    internal static void DeviceLost(PaymentSdkInterface sdk, string identifier)
    {
        var id = stackalloc byte[24];
        WriteString(id, identifier);
        ((delegate* unmanaged[Cdecl]<void*, void>)*(void**)(ScanListener(sdk) + 20))(id);
        DestroyString(id);
    }

    internal static void ScanEnded(PaymentSdkInterface sdk, int statusCode, string message)
    {
        var text = stackalloc byte[24];
        WriteString(text, message);
        ((delegate* unmanaged[Cdecl]<int, void*, void>)*(void**)(ScanListener(sdk) + 28))(statusCode, text);
        DestroyString(text);
    }

    private static void WriteDeviceInformation(byte* at, PsdkDeviceInformation device)
    {
        WriteString(at, device.ConnectionType);
        WriteString(at + 24, device.Address);
        WriteString(at + 48, device.SerialNumber);
        WriteString(at + 72, device.Model);
        WriteOptionalBool(at + 96, device.HasNavigator);
        WriteString(at + 100, device.PaymentProtocol);
        WriteString(at + 124, device.PaymentAppName);
        WriteString(at + 148, device.PaymentAppVersion);
        WriteString(at + 172, device.LogicalDeviceId);
        *(int*)(at + 196) = (int)device.State;
        at[200] = (byte)(device.IsListening ? 1 : 0);
        var merchant = WriteVector(at + 204, device.MerchantConfig.Count, 320);
        foreach (var each in device.MerchantConfig)
        {
            WriteMerchant(merchant, each);
            merchant += 320;
        }
    }

    private static void WriteMerchant(byte* at, Merchant merchant)
    {
        *(long*)at = 0;
        WriteOptionalString(at + 8, merchant.RecordId);
        WriteOptionalString(at + 36, merchant.MerchantName);
        WriteOptionalString(at + 64, merchant.MerchantAddress);
        WriteOptionalString(at + 92, merchant.CountryCode);
        WriteOptionalString(at + 120, merchant.MerchantCategoryCode);
        WriteOptionalBool(at + 148, merchant.IsPrimaryFlag);
        WriteOptionalBool(at + 150, merchant.IsBalanceEnquiry);
        WriteOptionalDecimal(at + 152, merchant.CashoutCeiling);
        WriteOptionalBool(at + 184, merchant.IsCashoutOnlyEnabled);
        WriteOptionalBool(at + 186, merchant.IsForceOfflineEnabled);
        WriteOptionalBool(at + 188, merchant.IsManualPreAuthEnabled);
        WriteOptionalBool(at + 190, merchant.IsManualPurchaseEnabled);
        WriteOptionalBool(at + 192, merchant.IsManualRefundEnabled);
        WriteOptionalDecimal(at + 200, merchant.MaxPurchaseAmount);
        WriteOptionalBool(at + 232, merchant.IsMotoPaymentEnabled);
        WriteOptionalBool(at + 234, merchant.IsMotoRefundEnabled);
        WriteOptionalString(at + 236, merchant.PhoneNumber);
        WriteOptionalBool(at + 264, merchant.IsPreAuthEnabled);
        WriteOptionalBool(at + 266, merchant.IsPurchaseAndCashoutEnabled);
        WriteOptionalBool(at + 268, merchant.IsPurchaseEnabled);
        WriteOptionalBool(at + 270, merchant.IsRefundEnabled);
        WriteOptionalBool(at + 272, merchant.IsTipPromptEnabled);
        WriteOptionalBool(at + 274, merchant.IsVoidEnabled);
        var acquirer = WriteVector(at + 276, merchant.Acquirers.Count, 116);
        foreach (var each in merchant.Acquirers)
        {
            *(int*)acquirer = 0;
            WriteOptionalString(acquirer + 4, each.AcquirerId);
            WriteOptionalString(acquirer + 32, each.AcquirerName);
            WriteOptionalString(acquirer + 60, each.MerchantId);
            WriteOptionalString(acquirer + 88, each.AcquirerPoiid);
            acquirer += 116;
        }
        WriteMap(at + 288, merchant.Config);
    }

    /// <summary>
    /// A std::string: text inline at +0 while it fits in 15 bytes, else on the heap; size +16,
    /// capacity +20.
    /// </summary>
    private static void WriteString(byte* at, string text)
    {
        var bytes = Encoding.Default.GetBytes(text);
        // The capacity here is exactly the byte length, so a 20-byte string gets capacity 20,
        // whereas MSVC's std::string rounds a heap capacity up at least to one less than a
        // multiple of 16, which would give 31.
        var capacity = Math.Max(bytes.Length, 15);
        var data = capacity == 15 ? at : (byte*)Module1.AllocateAligned((uint)capacity + 1u);
        Marshal.Copy(bytes, 0, (IntPtr)data, bytes.Length);
        data[bytes.Length] = 0;
        if (data != at)
        {
            *(byte**)at = data;
        }
        *(int*)(at + 16) = bytes.Length;
        *(int*)(at + 20) = capacity;
    }

    private static void DestroyString(byte* at)
    {
        var capacity = *(uint*)(at + 20);
        if (capacity > 15u)
        {
            Module1.DeallocateAligned(*(void**)at, capacity + 1u);
        }
    }

    private static void WriteOptionalString(byte* at, string text)
    {
        at[24] = (byte)(text == null ? 0 : 1);
        if (text != null)
        {
            WriteString(at, text);
        }
    }

    private static void WriteOptionalBool(byte* at, bool? value)
    {
        at[0] = (byte)(value == true ? 1 : 0);
        at[1] = (byte)(value.HasValue ? 1 : 0);
    }

    /// <summary>
    /// An optional decimal: vtable word, the unscaled value at +8 and its scale at +16, the
    /// has-value byte at +24.
    /// </summary>
    private static void WriteOptionalDecimal(byte* at, decimal? value)
    {
        at[24] = (byte)(value.HasValue ? 1 : 0);
        if (value.HasValue)
        {
            var scale = (decimal.GetBits(value.Value)[3] >> 16) & 0xFF;
            *(int*)at = 0;
            *(long*)(at + 8) = (long)(value.Value * (decimal)Math.Pow(10, scale));
            *(int*)(at + 16) = scale;
        }
    }

    /// <summary>
    /// A vector: first +0, last +4, end +8, with room for count elements of the given size.
    /// </summary>
    private static byte* WriteVector(byte* at, int count, int size)
    {
        var first = (byte*)Module1.AllocateAligned((uint)(count * size));
        *(byte**)at = first;
        *(byte**)(at + 4) = *(byte**)(at + 8) = first + count * size;
        return first;
    }

    /// <summary>
    /// An unordered_map of strings: load factor +0, node list +4 (head node, size +8), nodes with
    /// the key at +8 and the value at +32, and its buckets from +12.
    /// </summary>
    private static void WriteMap(byte* at, IDictionary<string, string> entries)
    {
        *(float*)at = 1f;
        Module1.ConstructStringPairList((std.StringPairList*)(at + 4), null);
        Module1.ConstructStringPairListUncheckedIteratorVector((std.StringPairListUncheckedIteratorVector*)(at + 12), null);
        var head = *(byte**)(at + 4);
        foreach (var entry in entries)
        {
            var node = (byte*)Module1.AllocateStringPairListNode((std.StringPairListAlloc*)(at + 4), (std.StringPairListNode*)head, *(std.StringPairListNode**)(head + 4));
            WriteString(node + 8, entry.Key);
            WriteString(node + 32, entry.Value);
            **(byte***)(head + 4) = node;
            *(byte**)(head + 4) = node;
            *(int*)(at + 8) += 1;
        }
        Module1.InitStringMapBuckets((std.StringMapHash*)at, 8u);
        Module1.ReinsertStringMapNodes((std.StringMapHash*)at);
    }
}
