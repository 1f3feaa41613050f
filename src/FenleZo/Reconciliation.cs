/*
 * Holds a reconciliation as a managed object that owns one reference to a native shared-pointer
 * slot. Construction copies the slot, Target exposes the copy without adding a reference, and
 * Dispose drops the reference and frees the copy.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace FenleZo
{
/// <summary>
/// Owns the native reference held by a Reconciliation
/// </summary>
public partial class ReconciliationHandle : IDisposable
{
  private unsafe std.ReconciliationRef* target_;

  /// <summary>
  /// Copies from the other handle's slot, so the two handles can be disposed independently.
  /// </summary>
  internal unsafe ReconciliationHandle(ReconciliationHandle other) : this(other.target_) { }
  internal unsafe ReconciliationHandle(std.ReconciliationRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

  internal unsafe std.ReconciliationRef* Target {
    get { return target_; }
  }

  private unsafe void ReleaseTarget() {
    std.ReconciliationRef* target = target_;
    if (target != null) {
      uint controlBlock = *(uint*)((byte*)target + 4);
      if (controlBlock != 0u) {
        Module1.ReleaseSharedReference(controlBlock);
      }
      Module1.delete(target, 8u);
      // Clearing the field makes later Dispose calls no-ops; for example, calling Dispose twice
      // releases the control block once, and Target then returns null.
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
/// A reconciliation event (requested or awailable)
/// 
/// @sa create
/// @headerfile sdk/commerce/model/reconciliation.hpp "sdk/commerce/model/reconciliation.hpp"
/// </summary>
public sealed class Reconciliation : ReconciliationHandle
{
  internal Reconciliation(Reconciliation other) : base(other) {}
  internal unsafe Reconciliation(std.ReconciliationRef* psdk_value) : base(psdk_value) {}
}}
