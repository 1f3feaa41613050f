/*
 * Checks that accessibility mode changes raised on the native side reach a listener registered
 * through the accessibility manager. Each delivered mode wraps one native object that Dispose
 * releases, and an empty native mode arrives as null.
 */
using System.Collections.Generic;
using FenleZo;
using Xunit;

public class AccessibilityTests
{
    [Fact]
    public void ModeChangesReachTheAppListener()
    {
        var listener = new RecordingListener();
        using (var sdk = PaymentSdkInterface.Create())
        {
            using (var manager = sdk.GetAccessibilityManager())
            {
                // The manager wrapper is disposed right after this, yet the later mode change
                // still reaches the listener, so the registration outlives the wrapper.
                manager.AddAccessibilityListener(listener);
            }
            NativeSdk.ChangeAccessibilityMode(sdk);
            var alive = NativeSdk.Alive;
            listener.Modes[0].Dispose();
            Assert.Equal(alive - 1, NativeSdk.Alive);
        }
    }

    [Fact]
    public void AnEmptyNativeModeReachesTheListenerAsNull()
    {
        var listener = new RecordingListener();
        using (var sdk = PaymentSdkInterface.Create())
        {
            using (var manager = sdk.GetAccessibilityManager())
            {
                manager.AddAccessibilityListener(listener);
            }
            NativeSdk.ChangeAccessibilityMode(sdk, empty: true);
        }
        Assert.Equal(new AccessibilityModeStatus[] { null }, listener.Modes);
    }

    private sealed class RecordingListener : AccessibilityListener
    {
        public readonly List<AccessibilityModeStatus> Modes = new List<AccessibilityModeStatus>();

        public void HandleEvent(AccessibilityModeStatus mode) => Modes.Add(mode);
    }
}
