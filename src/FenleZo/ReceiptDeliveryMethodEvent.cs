/*
 * Wraps a native receipt-delivery-method event slot for managed code. The handle base copies the
 * given slot on construction and keeps its own reference, and Dispose frees that reference and the
 * 8-byte copy once. The sealed event class only adds constructors and the event-type constant, and
 * the listener converter builds one of these per callback through the pointer constructor.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace FenleZo
{
/// <summary>
/// Owns the native reference held by a ReceiptDeliveryMethodEvent
/// </summary>
public partial class ReceiptDeliveryMethodEventHandle : IDisposable
{
  private unsafe std.ReceiptDeliveryMethodEventRef* target_;

  internal unsafe ReceiptDeliveryMethodEventHandle(ReceiptDeliveryMethodEventHandle other) : this(other.target_) { }
  internal unsafe ReceiptDeliveryMethodEventHandle(std.ReceiptDeliveryMethodEventRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

  internal unsafe std.ReceiptDeliveryMethodEventRef* Target {
    get { return target_; }
  }

  private unsafe void ReleaseTarget() {
    std.ReceiptDeliveryMethodEventRef* target = target_;
    if (target != null) {
      // The slot is two 4-byte words, with the object at offset 0 and the control block at offset
      // 4; an empty slot has no control block, so nothing is released for it.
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
/// A receipt delivery method request event
/// 
/// @sa create
/// @headerfile sdk/commerce/model/receiptDeliveryMethodEvent.hpp "sdk/commerce/model/receiptDeliveryMethodEvent.hpp"
/// </summary>
public sealed class ReceiptDeliveryMethodEvent : ReceiptDeliveryMethodEventHandle
{
  /// <summary>
  /// Indicates a ReceiptDeliveryMethodEvent event
  /// </summary>
  public static String EVENT_TYPE;

  internal ReceiptDeliveryMethodEvent(ReceiptDeliveryMethodEvent other) : base(other) {}
  internal unsafe ReceiptDeliveryMethodEvent(std.ReceiptDeliveryMethodEventRef* psdk_value) : base(psdk_value) {}
}}
