/*
 * Carries a user's response to an input request as a managed handle over a native shared-pointer
 * slot. Each handle copies the slot it is given, so the source and the handle hold separate
 * references, and Dispose gives its reference back and deletes its copy. The sealed response class
 * adds no members beyond its two internal constructors.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
namespace FenleZo
{
/// <summary>
/// Owns the native reference held by a UserInputEventResponse
/// </summary>
public partial class UserInputEventResponseHandle : IDisposable
{
  private unsafe std.UserInputEventResponseRef* target_;

  internal unsafe UserInputEventResponseHandle(UserInputEventResponseHandle other) : this(other.target_) { }
  internal unsafe UserInputEventResponseHandle(std.UserInputEventResponseRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

  internal unsafe std.UserInputEventResponseRef* Target {
    get { return target_; }
  }

  private unsafe void ReleaseTarget() {
    std.UserInputEventResponseRef* target = target_;
    if (target != null) {
      uint controlBlock = *(uint*)((byte*)target + 4);
      if (controlBlock != 0u) {
        // Releases first and then deletes the slot, because the control-block word is read from
        // the slot and would be gone after the delete.
        Module1.ReleaseSharedReference(controlBlock);
      }
      Module1.delete(target, 8u);
      target_ = null;
    }
  }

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
/// Container of a user's response to a `UserInputEvent::REQUEST_TYPE` event
/// 
/// @relates _UserInputEvent_UserInputEvent_ResponseConstructor "UserInputEvent::UserInputEvent::UserInputResponse"
/// @headerfile sdk/commerce/model/userInputEvent.hpp "sdk/commerce/model/userInputEvent.hpp"
/// </summary>
public sealed class UserInputEventResponse : UserInputEventResponseHandle
{
  internal UserInputEventResponse(UserInputEventResponse other) : base(other) {}
  internal unsafe UserInputEventResponse(std.UserInputEventResponseRef* psdk_value) : base(psdk_value) {}
}}
