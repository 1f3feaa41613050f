using System.Runtime.ExceptionServices;
using System.Security;
namespace FenleZo
{
/// <summary>
/// Connection interface
/// 
/// Create your own connection or use the default connection through the
/// `CommerceController::connect` function, set all the information for your
/// network payment gateway the `ConnectionBuilder`.
/// 
/// @sa `CommerceListener`, `CommerceController::addCommerceListener`
/// @sa `ConnectionCallback`, `Connection::setConnectionCallback`
/// @headerfile "sdk/commerce/connection/connection.hpp"
/// @ingroup commerce-connection
/// </summary>
internal sealed class ConnectionInterfaceConverter
{
  /// <summary>
  /// The managed connection that receives every native connection request below.
  /// </summary>
  private ConnectionInterface callback_;
  internal ConnectionInterfaceConverter(ConnectionInterface callback) {
    callback_ = callback;
  }

  /// <summary>
  /// An empty native callback slot is passed to the connection as null, so the connection must
  /// accept a null callback.
  /// </summary>
  unsafe internal void setConnectionCallback(std.ConnectionCallbackRef* connectionCallback) {
    callback_.ConnectionCallback(*(void**)connectionCallback == null ? null : new ConnectionCallback(connectionCallback));
  }
  internal int finished() {
    return callback_.Finished();
  }
  /// <summary>
  /// Native bytes are copied into a managed array before the call, so the connection never holds
  /// the native buffer.
  /// </summary>
  unsafe internal void write(std.ByteBuffer* bytes) {
    callback_.Write(Module1.CopyToByteArray(bytes));
  }
  internal int getConnectionId() {
    return callback_.ConnectionId;
  }
  /// <summary>
  /// The managed status is cast to the native enum by value, so both enums must keep matching
  /// numeric values.
  /// </summary>
  internal fenlezo.ConnectionStatus getCurrentStatus() {
    return (fenlezo.ConnectionStatus) callback_.CurrentStatus;
  }
}
}
