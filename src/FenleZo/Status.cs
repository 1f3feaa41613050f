using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace FenleZo
{
/// <summary>
/// Owns the native reference held by a Status
/// </summary>
public partial class StatusHandle : IDisposable
{
  /// <summary>
  /// Eight-byte native block holding a shared reference control block at byte offset four.
  /// </summary>
  private unsafe std.StatusRef* target_;

  internal unsafe StatusHandle(StatusHandle other) : this(other.target_) { }
  internal unsafe StatusHandle(std.StatusRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

  internal unsafe std.StatusRef* Target {
    get { return target_; }
  }

  /// <summary>
  /// The control word must be read and released before the block is deleted; a zero word means no
  /// shared owner.
  /// </summary>
  private unsafe void ReleaseTarget() {
    std.StatusRef* target = target_;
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
  /// Lets managed code handle corrupted state exceptions thrown while releasing the native block.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose(bool disposing) {
    ReleaseTarget();
  }

  /// <summary>
  /// Release runs here and the finalizer is suppressed, so the native block is freed at most once
  /// through this path.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}

/// <summary>
/// A response indicating the status of a commerce operation
/// 
/// @sa _CommerceController_CheckOut "CommerceController::checkOut"
/// @sa _CommerceController_Reconciliation "CommerceController::reconciliation"
/// @sa create
/// @headerfile sdk/commerce/model/status.hpp "sdk/commerce/model/status.hpp"
/// </summary>
public sealed class Status : StatusHandle
{
  /// <summary>
  ///
  /// @sa _CommerceController_CheckOut "CommerceController::checkOut"
  /// </summary>
  public static String STATUS_ERROR;
  /// <summary>
  ///
  /// @sa _CommerceController_CheckIn "CommerceController::checkIn"
  /// </summary>
  public static String STATUS_INITIALIZED;
  /// <summary>
  ///
  /// @sa _CommerceController_CheckIn "CommerceController::checkIn"
  /// </summary>
  public static String STATUS_SETUP_COMPLETE;
  /// <summary>
  ///
  /// @sa _CommerceController_CheckOut "CommerceController::checkOut"
  /// </summary>
  public static String STATUS_SUCCESS;
  /// <summary>
  ///
  /// @sa _CommerceController_Reconciliation "CommerceController::reconciliation"
  /// </summary>
  public static String STATUS_TEARDOWN;

  /// <summary>
  /// Wraps the same base handle as an existing status.
  /// </summary>
  internal Status(Status other) : base(other) {}
  internal unsafe Status(std.StatusRef* psdk_value) : base(psdk_value) {}
}}
