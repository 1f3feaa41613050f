using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace FenleZo
{
/// <summary>
/// Owns the native reference held by a UserInputEvent
/// </summary>
public partial class UserInputEventHandle : IDisposable
{
  /// <summary>
  /// Eight-byte native block with its shared reference control block at byte offset four; null
  /// means no block.
  /// </summary>
  private unsafe std.UserInputEventRef* target_;

  internal unsafe UserInputEventHandle(UserInputEventHandle other) : this(other.target_) { }
  internal unsafe UserInputEventHandle(std.UserInputEventRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

  internal unsafe std.UserInputEventRef* Target {
    get { return target_; }
  }

  /// <summary>
  /// Order is fixed: release a nonzero control word, then delete the block that holds it.
  /// </summary>
  private unsafe void ReleaseTarget() {
    std.UserInputEventRef* target = target_;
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
  /// Native access faults in release can be handled by managed code.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose(bool disposing) {
    ReleaseTarget();
  }

  /// <summary>
  /// Frees the native block and suppresses finalization, so cleanup runs through this call once.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}

/// <summary>
/// A user input event (request, received)
/// 
/// @sa create
/// @headerfile sdk/commerce/model/userInputEvent.hpp "sdk/commerce/model/userInputEvent.hpp"
/// </summary>
public sealed class UserInputEvent : UserInputEventHandle
{
  /// <summary>
  /// Indicates a UserInputEvent input mask capabilities event
  /// 
  /// @sa UserInputEvent
  /// @sa inputMaskCapabilitesEvent
  /// @sa UserInputEventResponse
  /// </summary>
  public static String INPUT_MASK_CAPABILITY;
  /// <summary>
  /// Indicates a UserInputEvent received event
  /// 
  /// @sa UserInputEvent
  /// @sa receivedEvent
  /// @sa UserInputEventResponse
  /// </summary>
  public static String RECEIVED_TYPE;
  /// <summary>
  /// Indicates a UserInputEvent request event
  /// 
  /// @sa UserInputEvent
  /// @sa requestEvent
  /// @sa UserInputEventResponse
  /// </summary>
  public static String REQUEST_TYPE;

  /// <summary>
  /// Reuses the base handle of an existing user input event.
  /// </summary>
  internal UserInputEvent(UserInputEvent other) : base(other) {}
  internal unsafe UserInputEvent(std.UserInputEventRef* psdk_value) : base(psdk_value) {}
}}
