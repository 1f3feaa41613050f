/*
 * Implements ConnectionInterface and AccessibilityListener as console printers. The connection
 * answers with id 7, a connected status and 1 from Finished. Both callback methods print whether
 * they got null, then dispose what they received.
 */
using System;
using FenleZo;

// A connection that prints what the native side asks of it.
internal sealed class PrintingConnection : ConnectionInterface
{
    public int ConnectionId => 7;

    public ConnectionStatus CurrentStatus => ConnectionStatus.CONNECTED;

    /// <summary>
    /// Each byte prints as two lowercase hex digits joined by spaces, so {0x02, 0x10, 0xff, 0x03}
    /// prints "write: [02 10 ff 03]" and an empty array prints "write: []".
    /// </summary>
    public void Write(byte[] bytes) => Console.WriteLine("write: [" + string.Join(" ", Array.ConvertAll(bytes, b => b.ToString("x2"))) + "]");

    public int Finished()
    {
        Console.WriteLine("finished?");
        return 1;
    }

    public void ConnectionCallback(ConnectionCallback connectionCallback)
    {
        Console.WriteLine("connection callback: " + (connectionCallback == null ? "null" : "set"));
        connectionCallback?.Dispose();
    }
}

// Prints each accessibility mode change.
internal sealed class PrintingAccessibilityListener : AccessibilityListener
{
    public void HandleEvent(AccessibilityModeStatus mode)
    {
        Console.WriteLine("accessibility mode: " + (mode == null ? "null" : "changed"));
        mode?.Dispose();
    }
}
