/*
 * Checks that the SDK object hands out wrappers for its four managers and its device scanner. Each
 * wrapper takes one native reference, and Dispose gives it back. It also checks that empty native
 * slots produce null instead of wrappers.
 */
using System;
using FenleZo;
using Xunit;

public unsafe class SdkObjectTests
{
    // The use count (+4) of the control block (+4) of a wrapper's shared pointer.
    private static int* UseCount(void* sharedPointer) => *((int**)sharedPointer + 1) + 1;

    [Fact]
    public void TheSdkObjectHandsOutItsObjectsAndDisposeReleasesThem()
    {
        var alive = NativeSdk.Alive;
        using (var sdk = PaymentSdkInterface.Create())
        {
            var transactions = sdk.GetTransactionManager();
            var baskets = sdk.GetBasketManager();
            var reports = sdk.GetReportManager();
            var accessibility = sdk.GetAccessibilityManager();
            var scanner = sdk.GetDeviceScanner();
            // Each wrapper's Target is its native shared pointer, and the use count is read
            // through it before and after Dispose.
            var counts = new[] { (IntPtr)UseCount(transactions.Target), (IntPtr)UseCount(baskets.Target), (IntPtr)UseCount(reports.Target),
                (IntPtr)UseCount(accessibility.Target), (IntPtr)UseCount(scanner.Target) };
            // A live wrapper makes two uses: its own reference plus the one that remains after
            // Dispose drops the count to 1.
            Assert.All(counts, count => Assert.Equal(2, *(int*)count));
            foreach (var each in new IDisposable[] { transactions, baskets, reports, accessibility, scanner })
            {
                each.Dispose();
            }
            Assert.All(counts, count => Assert.Equal(1, *(int*)count));
        }
        Assert.Equal(alive, NativeSdk.Alive);
    }

    [Fact]
    public void EmptyNativeSlotsGiveNull()
    {
        using (var sdk = PaymentSdkInterface.Create())
        {
            // Once the native slots are emptied, every getter returns null rather than a wrapper.
            NativeSdk.ShutDownManagers(sdk);
            Assert.Equal(new object[] { null, null, null, null, null },
                new object[] { sdk.GetTransactionManager(), sdk.GetBasketManager(), sdk.GetReportManager(), sdk.GetAccessibilityManager(), sdk.GetDeviceScanner() });
        }
    }
}
