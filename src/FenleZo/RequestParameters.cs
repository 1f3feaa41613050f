/*
 * Wraps the parameters of a request in a managed handle over a native shared-pointer slot. The
 * base class copies the slot when it is built and exposes it through Target for interop calls. On
 * Dispose it releases the control-block reference and then deletes its 8-byte copy;
 * RequestParameters itself only forwards its constructors.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace FenleZo
{
/// <summary>
/// Owns the native reference held by a RequestParameters
/// </summary>
public partial class RequestParametersHandle : IDisposable
{
  private unsafe std.RequestParametersRef* target_;

  internal unsafe RequestParametersHandle(RequestParametersHandle other) : this(other.target_) { }
  internal unsafe RequestParametersHandle(std.RequestParametersRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

  internal unsafe std.RequestParametersRef* Target {
    // Returns the owned slot without adding a reference, so the pointer is valid only while this
    // handle is undisposed.
    get { return target_; }
  }

  private unsafe void ReleaseTarget() {
    std.RequestParametersRef* target = target_;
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
    ReleaseTarget();
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
}

/// <summary>
/// An Value representing the parameters of a request event
/// 
/// @sa create
/// @headerfile sdk/commerce/model/requestParameters.hpp "sdk/commerce/model/requestParameters.hpp"
/// </summary>
public sealed class RequestParameters : RequestParametersHandle
{
  internal RequestParameters(RequestParameters other) : base(other) {}
  internal unsafe RequestParameters(std.RequestParametersRef* psdk_value) : base(psdk_value) {}
}}
