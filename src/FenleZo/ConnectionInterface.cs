namespace FenleZo {
/// <summary>
/// Managed transport the native layer writes through and queries for state; ConnectionId and
/// CurrentStatus are read back through the parameterless delegates below.
/// </summary>
public interface ConnectionInterface {
	void ConnectionCallback(ConnectionCallback connectionCallback);
	int Finished();
	void Write(byte[] bytes);
	int ConnectionId { get; }
	ConnectionStatus CurrentStatus { get; }
}

internal unsafe delegate void ConnectionInterfaceConverterConnectionCallbackDelegate(std.ConnectionCallbackRef* connectionCallback);
internal delegate int ConnectionInterfaceConverterConnectionIdDelegate();
/// <summary>
/// Returns the lowercase fenlezo ConnectionStatus, a distinct type from the public enum here; any
/// conversion relies on matching numeric values.
/// </summary>
internal delegate fenlezo.ConnectionStatus ConnectionInterfaceConverterCurrentStatusDelegate();
internal delegate int ConnectionInterfaceConverterFinishedDelegate();
/// <summary>
/// Bytes arrive as a native buffer pointer, valid only during the call, and are exposed to the
/// interface as a managed byte array.
/// </summary>
internal unsafe delegate void ConnectionInterfaceConverterWriteDelegate(std.ByteBuffer* bytes);
}
