/*
 * Checks the reverse direction: the native side calls into an app-supplied ConnectionInterface. It
 * writes bytes, reads Finished, ConnectionId and CurrentStatus, and hands over a
 * ConnectionCallback. Values come back unchanged, an empty write stays an empty array, and an
 * empty native callback arrives as null.
 */
using System.Collections.Generic;
using FenleZo;
using Xunit;

public class ConnectionTests
{
    [Fact]
    public void TheNativeSideWritesAndQueriesThroughTheAppConnection()
    {
        var connection = new RecordingConnection();
        using (var sdk = PaymentSdkInterface.Create())
        {
            sdk.Connect(connection);
            NativeSdk.Write(sdk, new byte[] { 1, 2, 250 });
            NativeSdk.Write(sdk, new byte[] { 42 });
            // RecordingConnection answers 3, 9 and CONNECTING, and the status reads back on the
            // native side as the fenlezo enum value.
            Assert.Equal((3, 9, fenlezo.ConnectionStatus.CONNECTING), (NativeSdk.Finished(sdk), NativeSdk.ConnectionId(sdk), NativeSdk.CurrentStatus(sdk)));
            NativeSdk.SetConnectionCallback(sdk);
        }
        Assert.Equal(new[] { new byte[] { 1, 2, 250 }, new byte[] { 42 } }, connection.Written);
        Assert.NotNull(connection.Callbacks[0]);
        connection.Callbacks[0].Dispose();
        // The second Dispose on the same callback must not throw.
        connection.Callbacks[0].Dispose();
    }

    [Fact]
    public void AnEmptyWriteArrivesAsAnEmptyArray()
    {
        var connection = new RecordingConnection();
        using (var sdk = PaymentSdkInterface.Create())
        {
            sdk.Connect(connection);
            NativeSdk.Write(sdk, new byte[0]);
        }
        // A zero-length write arrives as an empty array, not as null.
        Assert.Equal(new[] { new byte[0] }, connection.Written);
    }

    [Fact]
    public void AnEmptyNativeCallbackReachesTheAppAsNull()
    {
        var connection = new RecordingConnection();
        using (var sdk = PaymentSdkInterface.Create())
        {
            sdk.Connect(connection);
            NativeSdk.SetConnectionCallback(sdk, empty: true);
        }
        Assert.Equal(new ConnectionCallback[] { null }, connection.Callbacks);
    }

    private sealed class RecordingConnection : ConnectionInterface
    {
        public readonly List<byte[]> Written = new List<byte[]>();
        public readonly List<ConnectionCallback> Callbacks = new List<ConnectionCallback>();

        /// <summary>
        /// Fixed answers let the reads made on the native side be compared exactly.
        /// </summary>
        public int ConnectionId => 9;
        public ConnectionStatus CurrentStatus => ConnectionStatus.CONNECTING;
        public int Finished() => 3;
        public void Write(byte[] bytes) => Written.Add(bytes);
        public void ConnectionCallback(ConnectionCallback connectionCallback) => Callbacks.Add(connectionCallback);
    }
}
