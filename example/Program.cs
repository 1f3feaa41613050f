using System;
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
        foreach (var callback in new[] { 0, 4, 11, 15, 18 })
        {
            NativeSdk.RaiseCommerceEvent(sdk, callback);
        }
        NativeSdk.RaiseCommerceEvent(sdk, 15, empty: true);
        Console.WriteLine("native objects alive with the events held: " + NativeSdk.Alive);
        listener.DisposeAll();

        sdk.Connect(new PrintingConnection());
        NativeSdk.Write(sdk, new byte[] { 0x02, 0x10, 0xff, 0x03 });
        NativeSdk.Write(sdk, new byte[0]);
        Console.WriteLine("finished: " + NativeSdk.Finished(sdk) + ", connection id: " + NativeSdk.ConnectionId(sdk) + ", status: " + NativeSdk.CurrentStatus(sdk));
        NativeSdk.SetConnectionCallback(sdk);
        NativeSdk.SetConnectionCallback(sdk, empty: true);

        using (var accessibility = sdk.GetAccessibilityManager())
        {
            accessibility.AddAccessibilityListener(new PrintingAccessibilityListener());
        }
        NativeSdk.ChangeAccessibilityMode(sdk);
        NativeSdk.ChangeAccessibilityMode(sdk, empty: true);

        sdk.Dispose();
        Console.WriteLine("native objects alive after Dispose: " + NativeSdk.Alive);
    }
}
