/*
 * Drives a device scan from the native side and checks that every event reaches the app's
 * DeviceScanListenerInterface with device and merchant information carried across intact. Describe
 * flattens each device, its merchants, their acquirers and their config into one string, so a
 * single comparison covers every field. A second test checks unset values: null optional fields
 * stay null, and empty lists and maps stay empty. No live native objects remain once the SDK
 * object and scanner are disposed.
 */
using System.Collections.Generic;
using System.Linq;
using FenleZo;
using Xunit;

public class DeviceScanTests
{
    private static readonly Acquirer Bank = new Acquirer("A1", "First Bank", "M-77", "POI-9");

    /// <summary>
    /// Mixes set and null optional fields, true and false flags, an acquirer with a null name next
    /// to one with an empty POI id, and a short and a long config value, so each kind must survive
    /// the trip.
    /// </summary>
    private static readonly Merchant Shop = new Merchant("R1", "Corner Shop", "1 Long Street, Springfield", "US", "5411",
        true, false, 120.5m, null, false, true, null, false, 99999.999m, true, false, "555-0100",
        null, true, false, true, false, true,
        new List<Acquirer> { Bank, new Acquirer("A2", null, "M-78", "") },
        new Dictionary<string, string> { ["terminal"] = "T-1", ["region"] = "a region name longer than fifteen bytes" });

    private static readonly PsdkDeviceInformation Reader = new PsdkDeviceInformation("BLUETOOTH", "00:11:22:33:44:55",
        "SN-123", "Model X", null, "PROTOCOL-1", "Pay", "1.2.3", "logical-device-identifier-1",
        PaymentDeviceState.DISCOVERED, true, new List<Merchant> { Shop });

    /// <summary>
    /// string.Join writes a null element as empty text, so Describe tells null apart from empty
    /// only where it substitutes (none).
    /// </summary>
    private static string Describe(PsdkDeviceInformation d) =>
        string.Join("|", d.ConnectionType, d.Address, d.SerialNumber, d.Model, d.HasNavigator, d.PaymentProtocol, d.PaymentAppName,
            d.PaymentAppVersion, d.LogicalDeviceId, d.State, d.IsListening, string.Join(";", d.MerchantConfig.Select(Describe)));

    private static string Describe(Merchant m) =>
        string.Join(",", m.RecordId, m.MerchantName, m.MerchantAddress, m.CountryCode, m.MerchantCategoryCode, m.IsPrimaryFlag,
            m.IsBalanceEnquiry, m.CashoutCeiling, m.IsCashoutOnlyEnabled, m.IsForceOfflineEnabled, m.IsManualPreAuthEnabled,
            m.IsManualPurchaseEnabled, m.IsManualRefundEnabled, m.MaxPurchaseAmount, m.IsMotoPaymentEnabled, m.IsMotoRefundEnabled,
            m.PhoneNumber ?? "(none)", m.IsPreAuthEnabled, m.IsPurchaseAndCashoutEnabled, m.IsPurchaseEnabled, m.IsRefundEnabled,
            m.IsTipPromptEnabled, m.IsVoidEnabled,
            string.Join("/", m.Acquirers.Select(a => a.AcquirerId + ":" + (a.AcquirerName ?? "(none)") + ":" + a.MerchantId + ":" + a.AcquirerPoiid)),
            string.Join("/", m.Config.OrderBy(e => e.Key).Select(e => e.Key + "=" + e.Value)));

    [Fact]
    public void FoundAndLostDevicesReachTheAppWithTheirInformation()
    {
        var alive = NativeSdk.Alive;
        var listener = new RecordingListener();
        using (var sdk = PaymentSdkInterface.Create())
        using (var scanner = sdk.GetDeviceScanner())
        {
            scanner.StartScan(listener);
            NativeSdk.ScanStarted(sdk);
            NativeSdk.DeviceFound(sdk, "reader-1", Reader);
            NativeSdk.DeviceLost(sdk, "reader-1");
            // DEVICE_NOT_FOUND reaches ScanEnded as the plain int -2, as the expected text below
            // shows.
            NativeSdk.ScanEnded(sdk, StatusCode.DEVICE_NOT_FOUND, "scan timed out");
        }
        Assert.Equal(new[] { "started", "found reader-1 " + Describe(Reader), "lost reader-1", "ended -2 scan timed out" }, listener.Heard);
        // Alive is back at its start, so the scan and its found device left no native object
        // behind.
        Assert.Equal(alive, NativeSdk.Alive);
    }

    [Fact]
    public void UnsetOptionalFieldsReadAsNullAndEmptyListsAsEmpty()
    {
        // Twenty-three null optional fields with empty acquirer and config collections. The first
        // device below also leaves HasNavigator null, while the second sets it to false.
        var bare = new Merchant(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
            null, null, null, null, null, null, null, new List<Acquirer>(), new Dictionary<string, string>());
        var listener = new RecordingListener();
        using (var sdk = PaymentSdkInterface.Create())
        using (var scanner = sdk.GetDeviceScanner())
        {
            scanner.StartScan(listener);
            NativeSdk.DeviceFound(sdk, "bare", new PsdkDeviceInformation("", "", "", "", null, "", "", "", "", PaymentDeviceState.OUT_OF_ORDER, false, new List<Merchant> { bare }));
            NativeSdk.DeviceFound(sdk, "none", new PsdkDeviceInformation("", "", "", "", false, "", "", "", "", PaymentDeviceState.OUT_OF_ORDER, false, new List<Merchant>()));
        }
        var merchant = listener.Devices[0].MerchantConfig.Single();
        Assert.Equal(new object[] { null, null, null, null, null, 0, 0 },
            new object[] { merchant.RecordId, merchant.IsVoidEnabled, merchant.CashoutCeiling, merchant.PhoneNumber, listener.Devices[0].HasNavigator, merchant.Acquirers.Count, merchant.Config.Count });
        // A HasNavigator of false stays false rather than reading as unset, and an empty merchant
        // list arrives empty.
        Assert.Equal((false, 0), (listener.Devices[1].HasNavigator, listener.Devices[1].MerchantConfig.Count));
    }

    private sealed class RecordingListener : DeviceScanListenerInterface
    {
        public readonly List<string> Heard = new List<string>();
        public readonly List<PsdkDeviceInformation> Devices = new List<PsdkDeviceInformation>();

        public void ScanStarted() => Heard.Add("started");
        public void DeviceLost(string identifier) => Heard.Add("lost " + identifier);
        public void ScanEnded(int status_code, string message) => Heard.Add("ended " + status_code + " " + message);

        public void DeviceFound(string identifier, PsdkDeviceInformation device_information)
        {
            Heard.Add("found " + identifier + " " + Describe(device_information));
            Devices.Add(device_information);
        }
    }
}
