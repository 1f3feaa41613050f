using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace FenleZo
{
/// <summary>
/// Owns the native reference held by a ReconciliationEvent
/// </summary>
public partial class ReconciliationEventHandle : IDisposable
{
  /// <summary>
  /// Eight-byte native block; the word at byte offset four is the shared reference control block,
  /// or zero when none is held.
  /// </summary>
  private unsafe std.ReconciliationEventRef* target_;

  internal unsafe ReconciliationEventHandle(ReconciliationEventHandle other) : this(other.target_) { }
  internal unsafe ReconciliationEventHandle(std.ReconciliationEventRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

  internal unsafe std.ReconciliationEventRef* Target {
    get { return target_; }
  }

  /// <summary>
  /// Releases the shared reference first and frees the block after, so the offset four read never
  /// touches freed memory.
  /// </summary>
  private unsafe void ReleaseTarget() {
    std.ReconciliationEventRef* target = target_;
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
  /// Lets corrupted state exceptions from native release be caught by managed code.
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
/// An reconciliation event (group, active, etc.)
/// 
/// @sa create
/// @headerfile sdk/commerce/model/reconciliationEvent.hpp "sdk/commerce/model/reconciliationEvent.hpp"
/// </summary>
public sealed class ReconciliationEvent : ReconciliationEventHandle
{
  /// <summary>
  /// Indicates the total data type of the data
  /// </summary>
  public static String ACTIVE_TOTALS_TYPE;
  /// <summary>
  /// Indicates the reconciliation event type
  /// </summary>
  public static String EVENT_TYPE;
  /// <summary>
  /// Indicates the total data type of the data
  /// </summary>
  public static String GROUP_TOTALS_TYPE;

  /// <summary>
  /// Wraps the same base handle as the given event instead of copying native data.
  /// </summary>
  internal ReconciliationEvent(ReconciliationEvent other) : base(other) {}
  internal unsafe ReconciliationEvent(std.ReconciliationEventRef* psdk_value) : base(psdk_value) {}
}}
