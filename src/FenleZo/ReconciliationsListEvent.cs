using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace FenleZo
{
/// <summary>
/// Owns the native reference held by a ReconciliationsListEvent
/// </summary>
public partial class ReconciliationsListEventHandle : IDisposable
{
  /// <summary>
  /// Native block of eight bytes whose second word holds the shared reference control block.
  /// </summary>
  private unsafe std.ReconciliationsListEventRef* target_;

  internal unsafe ReconciliationsListEventHandle(ReconciliationsListEventHandle other) : this(other.target_) { }
  internal unsafe ReconciliationsListEventHandle(std.ReconciliationsListEventRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

  internal unsafe std.ReconciliationsListEventRef* Target {
    get { return target_; }
  }

  /// <summary>
  /// Order matters: the control word is read and released before the block is deleted.
  /// </summary>
  private unsafe void ReleaseTarget() {
    std.ReconciliationsListEventRef* target = target_;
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
  /// Allows corrupted state exceptions from the native release to be handled.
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
/// A event with a list of completed reconciliations from the last 24 hours
/// 
/// @sa reconciliationsListEvent()
/// @sa create
/// @headerfile sdk/commerce/model/reconciliationsListEvent.hpp "sdk/commerce/model/reconciliationsListEvent.hpp"
/// </summary>
public sealed class ReconciliationsListEvent : ReconciliationsListEventHandle
{
  /// <summary>
  /// Indicates a ReconciliationsListEvent event
  /// </summary>
  public static String EVENT_TYPE;

  /// <summary>
  /// Builds on the base handle of an existing list event.
  /// </summary>
  internal ReconciliationsListEvent(ReconciliationsListEvent other) : base(other) {}
  internal unsafe ReconciliationsListEvent(std.ReconciliationsListEventRef* psdk_value) : base(psdk_value) {}
}}
