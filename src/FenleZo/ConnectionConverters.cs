using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace FenleZo
{
/// <summary>
/// Owns the native reference held by a ConnectionCallback
/// </summary>
public partial class ConnectionCallbackHandle : IDisposable
{
  /// <summary>
  /// Eight-byte native block; byte offset four holds the shared reference control block, or zero
  /// when there is none.
  /// </summary>
  private unsafe std.ConnectionCallbackRef* target_;

  internal unsafe ConnectionCallbackHandle(ConnectionCallbackHandle other) : this(other.target_) { }
  internal unsafe ConnectionCallbackHandle(std.ConnectionCallbackRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

  internal unsafe std.ConnectionCallbackRef* Target {
    get { return target_; }
  }

  /// <summary>
  /// Releases the shared owner before deleting the block; reversing the steps would read freed
  /// memory. A null target skips both steps.
  /// </summary>
  private unsafe void ReleaseTarget() {
    std.ConnectionCallbackRef* target = target_;
    if (target != null) {
      uint controlBlock = *(uint*)((byte*)target + 4);
      if (controlBlock != 0u) {
        Module1.ReleaseSharedReference(controlBlock);
      }
      Module1.delete(target, 8u);
      target_ = null;
    }
  }

  /// <summary>
  /// Lets corrupted state exceptions raised during native release reach managed handlers.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose(bool disposing) {
    ReleaseTarget();
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}

/// <summary>
/// Callback for controller to register to connection interface.
/// 
/// This object installed to the connection installs the callback for the
/// connection to send asynchronous messages to when receiving bytes from the
/// connection.
/// 
/// @headerfile "sdk/commerce/connection/connection.hpp"
/// @ingroup commerce-connection
/// </summary>
public sealed class ConnectionCallback : ConnectionCallbackHandle
{
  internal ConnectionCallback(ConnectionCallback other) : base(other) {}
  /// <summary>
  /// Wraps a native callback block handed over by the connection, taking its eight-byte block as
  /// the handle target.
  /// </summary>
  internal unsafe ConnectionCallback(std.ConnectionCallbackRef* psdk_value) : base(psdk_value) {}
}
}
