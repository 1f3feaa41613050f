/*
 * Runs the library end to end. Main creates the SDK object, registers a printing commerce
 * listener, connection, accessibility listener and scan listener, and uses NativeSdk calls to fire
 * callbacks at each one after it is registered. It then fetches every manager, round-trips a
 * decimal and disposes everything. NativeSdk.Alive is printed at the start, while events are held
 * and after the SDK's Dispose, showing how many native objects remain at each point.
 */
using System;
using System.Collections.Generic;
using FenleZo;

// Plays the native stand-in's device against the library, as an app would use it.
internal static class Program
{
    private static void Main()
    {
        Console.WriteLine("process: " + (IntPtr.Size * 8) + "-bit, native objects alive: " + NativeSdk.Alive);
        var sdk = PaymentSdkInterface.Create();
        var listener = new PrintingListener();
        sdk.AddCommerceListener(listener);
        // Each number picks a native commerce callback; the listener prints each event and keeps
        // the non-null ones until DisposeAll.
        foreach (var callback in new[] { 0, 4, 11, 15, 18 })
        {
            NativeSdk.RaiseCommerceEvent(sdk, callback);
        }
        NativeSdk.RaiseCommerceEvent(sdk, 15, empty: true);
        // Printed before DisposeAll so the count still includes whatever the held events keep
        // alive.
        Console.WriteLine("native objects alive with the events held: " + NativeSdk.Alive);
        listener.DisposeAll();

        sdk.Connect(new PrintingConnection());
        // PrintingConnection.Write prints these as "write: [02 10 ff 03]" and, for the empty
        // array, "write: []".
        NativeSdk.Write(sdk, new byte[] { 0x02, 0x10, 0xff, 0x03 });
        NativeSdk.Write(sdk, new byte[0]);
        Console.WriteLine("finished: " + NativeSdk.Finished(sdk) + ", connection id: " + NativeSdk.ConnectionId(sdk) + ", status: " + NativeSdk.CurrentStatus(sdk));
        NativeSdk.SetConnectionCallback(sdk);
        NativeSdk.SetConnectionCallback(sdk, empty: true);

        // Only the wrapper is disposed when the block ends; the mode changes below are raised
        // after it.
        using (var accessibility = sdk.GetAccessibilityManager())
        {
            accessibility.AddAccessibilityListener(new PrintingAccessibilityListener());
        }
        NativeSdk.ChangeAccessibilityMode(sdk);
        NativeSdk.ChangeAccessibilityMode(sdk, empty: true);

        using (var scanner = sdk.GetDeviceScanner())
        {
            // GetDeviceScanner returns null when there is no scanner, which would make StartScan
            // throw here.
            scanner.StartScan(new PrintingScanListener());
        }
        NativeSdk.ScanStarted(sdk);
        // bank is listed under both merchants, so its acquirer line prints under each device.
        var bank = new Acquirer("A1", "First Bank", "M-77", "POI-9");
        var shop = new Merchant("R1", "Corner Shop", "1 Long Street", "US", "5411", true, null, 50m, null, null, null, null, null,
            2500.75m, null, null, "555-0100", null, null, true, true, null, null,
            new List<Acquirer> { bank }, new Dictionary<string, string> { ["terminal"] = "T-1" });
        var kiosk = new Merchant("R2", "Kiosk", null, "GB", null, null, null, null, null, null, null, null, null, null, null, null,
            null, null, null, null, null, null, null, new List<Acquirer> { bank, new Acquirer("A2", "Second Bank", "M-78", null) },
            new Dictionary<string, string>());
        NativeSdk.DeviceFound(sdk, "reader-1", new PsdkDeviceInformation("BLUETOOTH", "00:11:22:33:44:55", "SN-123", "Model X", true,
            "P1", "Pay", "1.2.3", "reader-one", PaymentDeviceState.AVAILABLE, true, new List<Merchant> { shop }));
        NativeSdk.DeviceFound(sdk, "reader-2", new PsdkDeviceInformation("USB", "/dev/ttyUSB0", "SN-456", "Model Y", null,
            "P2", "Pay", "2.0.0", "reader-two", PaymentDeviceState.DISCOVERED, false, new List<Merchant> { kiosk }));
        NativeSdk.DeviceLost(sdk, "reader-1");
        NativeSdk.ScanEnded(sdk, StatusCode.SUCCESS, "scan complete");

        var amount = -1234.5678m;
        var converted = FenleZo.Decimal.FromDecimal(ref amount).Value;
        Console.WriteLine("decimal " + amount + " -> value " + converted.Value + ", scale " + converted.Scale + " -> " + converted.ToDecimal());
        // A second accessibility manager and scanner are fetched here; a null scanner would make
        // GetType throw on the next line.
        var managers = new IDisposable[] { sdk.GetTransactionManager(), sdk.GetBasketManager(), sdk.GetReportManager(), sdk.GetAccessibilityManager(), sdk.GetDeviceScanner() };
        Console.WriteLine("got " + string.Join(", ", Array.ConvertAll(managers, m => m.GetType().Name)));
        Array.ForEach(managers, m => m.Dispose());

        sdk.Dispose();
        Console.WriteLine("native objects alive after Dispose: " + NativeSdk.Alive);
    }
}
