using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace FenleZo
{
/// <summary>
/// Owns the native reference held by a StoredValueCardEvent
/// </summary>
public partial class StoredValueCardEventHandle : IDisposable
{
  /// <summary>
  /// Eight-byte native block; its second four-byte word is the shared reference control block.
  /// </summary>
  private unsafe std.StoredValueCardEventRef* target_;

  internal unsafe StoredValueCardEventHandle(StoredValueCardEventHandle other) : this(other.target_) { }
  internal unsafe StoredValueCardEventHandle(std.StoredValueCardEventRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

  internal unsafe std.StoredValueCardEventRef* Target {
    get { return target_; }
  }

  /// <summary>
  /// Releases the shared reference when the control word is nonzero, then frees the eight bytes; a
  /// null pointer does nothing.
  /// </summary>
  private unsafe void ReleaseTarget() {
    std.StoredValueCardEventRef* target = target_;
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
  /// Native faults raised during release can be caught by managed code.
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
/// A stored value card event (balance, reload, etc.)
/// 
/// @sa create
/// @headerfile sdk/commerce/model/storedValueCardEvent.hpp "sdk/commerce/model/storedValueCardEvent.hpp"
/// </summary>
public sealed class StoredValueCardEvent : StoredValueCardEventHandle
{
  /// <summary>
  /// Indicates a stored value card activate event
  /// </summary>
  public static String STORED_VALUE_CARD_ACTIVATED;
  /// <summary>
  /// Indicates a stored value card balance retrieved event
  /// </summary>
  public static String STORED_VALUE_CARD_BALANCE_RETRIEVED;
  /// <summary>
  /// Indicates a stored value card reload event
  /// </summary>
  public static String STORED_VALUE_CARD_RELOADED;
  /// <summary>
  /// Indicates a stored value card unload event
  /// </summary>
  public static String STORED_VALUE_CARD_UNLOADED;

  /// <summary>
  /// Builds on the base handle of an existing stored value card event.
  /// </summary>
  internal StoredValueCardEvent(StoredValueCardEvent other) : base(other) {}
  internal unsafe StoredValueCardEvent(std.StoredValueCardEventRef* psdk_value) : base(psdk_value) {}
}}
