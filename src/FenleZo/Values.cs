using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace FenleZo
{
/// <summary>
/// Owns the native reference held by a Values
/// </summary>
public partial class ValuesHandle : IDisposable
{
  /// <summary>
  /// Eight-byte native block; byte offset four holds the shared reference control block.
  /// </summary>
  private unsafe std.ValuesRef* target_;

  internal unsafe ValuesHandle(ValuesHandle other) : this(other.target_) { }
  internal unsafe ValuesHandle(std.ValuesRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

  internal unsafe std.ValuesRef* Target {
    get { return target_; }
  }

  /// <summary>
  /// A nonzero control word is released before the block is freed; a null pointer does nothing.
  /// </summary>
  private unsafe void ReleaseTarget() {
    std.ValuesRef* target = target_;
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
  /// Native faults during release are catchable by managed code.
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
/// A list of services associated with an event
/// 
/// @sa
/// `std::vector<belterixCommerceServices> belterixCommerceEvent::services() const`
/// @headerfile sdk/commerce/model/values.hpp "sdk/commerce/model/values.hpp"
/// </summary>
public sealed class Values : ValuesHandle
{
  /// <summary>
  /// Shares the base handle of the given values object.
  /// </summary>
  internal Values(Values other) : base(other) {}
  internal unsafe Values(std.ValuesRef* psdk_value) : base(psdk_value) {}
}}
