/*
 * Implements DeviceScanListenerInterface by printing each callback. DeviceFound writes one line
 * for the device, then an indented line per merchant, with that merchant's acquirers indented one
 * step further beneath it.
 */
using System;
using FenleZo;

// Prints what the device scan reports, each found device with its merchants and their acquirers.
internal sealed class PrintingScanListener : DeviceScanListenerInterface
{
    public void ScanStarted() => Console.WriteLine("scan started");

    public void ScanEnded(int status_code, string message) => Console.WriteLine("scan ended: " + status_code + " " + message);

    public void DeviceLost(string identifier) => Console.WriteLine("device lost: " + identifier);

    public void DeviceFound(string identifier, PsdkDeviceInformation device)
    {
        // HasNavigator is nullable, so an unset value prints "null" instead of an empty string,
        // while true prints "True".
        Console.WriteLine("device found: " + identifier + ", " + device.Model + " " + device.SerialNumber + " at " + device.Address
            + " (" + device.ConnectionType + ", " + device.State + ", navigator: " + (device.HasNavigator?.ToString() ?? "null") + ")");
        // MerchantConfig and each merchant's Acquirers are enumerated without a null check, so a
        // null list throws NullReferenceException here.
        foreach (var merchant in device.MerchantConfig)
        {
            Console.WriteLine("  merchant " + merchant.RecordId + " " + merchant.MerchantName + ", max purchase " + merchant.MaxPurchaseAmount
                + ", phone " + (merchant.PhoneNumber ?? "null") + ", config " + string.Join(", ", merchant.Config));
            foreach (var acquirer in merchant.Acquirers)
            {
                Console.WriteLine("    acquirer " + acquirer.AcquirerId + " " + acquirer.AcquirerName + " for " + acquirer.MerchantId);
            }
        }
    }
}
