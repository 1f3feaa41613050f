using System;
using System.Runtime.ExceptionServices;
using System.Security;
namespace FenleZo
{
/// <summary>
/// Owns the native reference held by a MenuEntry
/// </summary>
public partial class MenuEntryHandle : IDisposable
{
  /// <summary>
  /// Eight-byte native block whose word at byte offset four is the shared reference control block;
  /// null means nothing is held.
  /// </summary>
  private unsafe std.MenuEntryRef* target_;

  internal unsafe MenuEntryHandle(MenuEntryHandle other) : this(other.target_) { }
  internal unsafe MenuEntryHandle(std.MenuEntryRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

  internal unsafe std.MenuEntryRef* Target {
    get { return target_; }
  }

  /// <summary>
  /// Releases the shared reference first and then deletes the block, so the control word is read
  /// while it is still valid.
  /// </summary>
  private unsafe void ReleaseTarget() {
    std.MenuEntryRef* target = target_;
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
  /// Lets corrupted state exceptions from release reach managed handlers.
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
/// This class represents a menu entry within the payment module
/// 
/// A collection of these type of entries will be returned in the value field of
/// the transactionQueryEvent, if the data type of the eventEvent() is "transactionQuery.applicationInformation"
/// 
/// @sa create
/// @headerfile sdk/commerce/model/menuEntry.hpp "sdk/commerce/model/menuEntry.hpp"
/// @ingroup payment
/// </summary>
public sealed class MenuEntry : MenuEntryHandle
{
  /// <summary>
  /// Reuses the base handle of an existing menu entry.
  /// </summary>
  internal MenuEntry(MenuEntry other) : base(other) {}
  internal unsafe MenuEntry(std.MenuEntryRef* psdk_value) : base(psdk_value) {}
}}
