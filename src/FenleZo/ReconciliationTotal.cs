/*
 * Gives managed code a disposable handle on one native reconciliation total. The constructors take
 * their own copy of a native shared-pointer slot, and Dispose releases that copy's reference and
 * memory; ReconciliationTotal adds only internal constructors over that base.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace FenleZo
{
/// <summary>
/// Owns the native reference held by a ReconciliationTotal
/// </summary>
public partial class ReconciliationTotalHandle : IDisposable
{
  /// <summary>
  /// Null after Dispose; otherwise it points to the slot returned by Module1.CopySharedPointer,
  /// which this handle owns and frees in ReleaseTarget.
  /// </summary>
  private unsafe std.ReconciliationTotalRef* target_;

  internal unsafe ReconciliationTotalHandle(ReconciliationTotalHandle other) : this(other.target_) { }
  internal unsafe ReconciliationTotalHandle(std.ReconciliationTotalRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

  internal unsafe std.ReconciliationTotalRef* Target {
    get { return target_; }
  }

  private unsafe void ReleaseTarget() {
    std.ReconciliationTotalRef* target = target_;
    if (target != null) {
      uint controlBlock = *(uint*)((byte*)target + 4);
      if (controlBlock != 0u) {
        Module1.ReleaseSharedReference(controlBlock);
      }
      Module1.delete(target, 8u);
      target_ = null;
    }
  }

  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose(bool disposing) {
    // The disposing flag is ignored, so explicit disposal and any other caller take the same
    // release path.
    ReleaseTarget();
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}

/// <summary>
/// A value representing the quantity of each reconciliation group in the reconciliation event
/// 
/// @sa
/// `ReconciliationEvent`
/// @headerfile sdk/commerce/model/reconciliationEvent.hpp "sdk/commerce/model/reconciliationEvent.hpp"
/// </summary>
public sealed class ReconciliationTotal : ReconciliationTotalHandle
{
  internal ReconciliationTotal(ReconciliationTotal other) : base(other) {}
  internal unsafe ReconciliationTotal(std.ReconciliationTotalRef* psdk_value) : base(psdk_value) {}
}}
