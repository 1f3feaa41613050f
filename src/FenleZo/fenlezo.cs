/*
 * Wraps native objects in disposable managed handles and copies native payment, sales and
 * transaction records into immutable managed structs. Each handle class holds one native pointer,
 * obtained from CopySharedPointer when the handle is built, and frees it through ReleaseTarget on
 * Dispose. Each paired sealed class only forwards its constructors. The intended order is to
 * construct, read Target while the handle is alive, then dispose once; after that Target is null.
 * The three structs each read a native record at fixed byte offsets, where a presence byte decides
 * whether a field comes back as null or is read into a managed value.
 */
#pragma warning disable 1591
#pragma warning disable 109
#pragma warning disable 114

using System;
using std;
namespace FenleZo
{
  public partial class LoyaltyAdjustmentHandle : System.IDisposable
  {
    /// <summary>
    /// Set once by a constructor to whatever CopySharedPointer returned, and reset to null by
    /// ReleaseTarget. A null value means nothing is left to free, which is why a repeated Dispose
    /// does nothing.
    /// </summary>
    private unsafe std.LoyaltyAdjustmentRef* target_;

    /// <summary>
    /// Chains to the pointer constructor with other's stored pointer, so this handle keeps the
    /// result of CopySharedPointer and later releases it through its own ReleaseTarget, whenever
    /// other is disposed. If other was already disposed, the pointer passed on is null.
    /// </summary>
    internal unsafe LoyaltyAdjustmentHandle(LoyaltyAdjustmentHandle other) : this(other.target_) { }
    /// <summary>
    /// The incoming pointer goes through CopySharedPointer rather than being stored as given. Only
    /// the returned value is what ReleaseTarget later frees.
    /// </summary>
    internal unsafe LoyaltyAdjustmentHandle(std.LoyaltyAdjustmentRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

    /// <summary>
    /// Reaches the same ReleaseTarget as Dispose, so calling it in any mix with Dispose cannot free
    /// the block twice. It skips SuppressFinalize.
    /// </summary>
    private
    void
    Destroy()
    {
      ReleaseTarget();
    }
    /// <summary>
    /// Raw pointer for code inside this assembly. It turns null after Dispose, so callers must
    /// check for null and must not keep it past disposal, because the block is deleted at that
    /// point.
    /// </summary>
    internal unsafe std.LoyaltyAdjustmentRef* Target
    {
      get
      {
        return this.target_;
      }
    }
    /// <summary>
    /// Frees the native block this handle points to, if it has one. The second 32-bit int of the
    /// block is read as a count, and when it is above 0 that count is passed to ReleaseSharedReference. The block
    /// itself is then passed to delete with size 8.
    /// </summary>
    private
    unsafe
    void
    ReleaseTarget()
    {
      std.LoyaltyAdjustmentRef* target = this.target_;
      if (target != null)
      {
        // Reads the block as ints, and index 1 is its second 4-byte word. The cast to uint means
        // any nonzero int passes the test below. For example, a stored -1 becomes 4294967295 and
        // is still released, and only 0 skips the call.
        uint refCount = (global::System.UInt32) (*(((int*) target) + 1));
        if (refCount > 0)
        {
          global::Module1.ReleaseSharedReference(refCount);
        }
        // Deletion comes after the count has been read and released, because the count lives
        // inside this block and cannot be read once the block is gone.
        global::Module1.delete(target, 8);
        // Clearing the field makes release idempotent. A second Dispose, or Destroy after Dispose,
        // finds null and returns without touching native memory.
        this.target_ = null;
      }
    }
    /// <summary>
    /// The disposing flag is not consulted, so both paths free the native block the same way. An
    /// override in a subclass has to call this base version, or the block is never freed.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      ReleaseTarget();
    }
    /// <summary>
    /// Releases first, then tells the garbage collector not to run a finalizer for this object.
    /// This is the standard IDisposable pattern.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Adds nothing but a sealed public type. Both constructors forward to LoyaltyAdjustmentHandle,
  /// so all pointer ownership and release logic stays in the base class.
  /// </summary>
  public sealed class LoyaltyAdjustment : FenleZo.LoyaltyAdjustmentHandle
  {
    /// <summary>
    /// Internal, so only this assembly can create instances. Outside code receives them and is
    /// responsible for disposing them.
    /// </summary>
    internal
    LoyaltyAdjustment(FenleZo.LoyaltyAdjustment other) :
      base(other)
    {
    }
    internal
    unsafe
    LoyaltyAdjustment(std.LoyaltyAdjustmentRef* psdk_value) :
      base(psdk_value)
    {
    }
  }
  public partial class LoyaltyReceivedEventResponseHandle : System.IDisposable
  {
    /// <summary>
    /// Follows the same ownership rule as the other handles: it is set from CopySharedPointer in
    /// the constructor and cleared to null once freed.
    /// </summary>
    private unsafe std.LoyaltyReceivedEventResponseRef* target_;

    /// <summary>
    /// The copy passes other's current pointer through CopySharedPointer. The new handle then
    /// releases it on its own Dispose, independent of other.
    /// </summary>
    internal unsafe LoyaltyReceivedEventResponseHandle(LoyaltyReceivedEventResponseHandle other) : this(other.target_) { }
    internal unsafe LoyaltyReceivedEventResponseHandle(std.LoyaltyReceivedEventResponseRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

    private
    void
    Destroy()
    {
      ReleaseTarget();
    }
    /// <summary>
    /// Returns null once the handle has been disposed. The pointed-to block is deleted at that
    /// point, so the pointer must not be cached beyond the handle's lifetime.
    /// </summary>
    internal unsafe std.LoyaltyReceivedEventResponseRef* Target
    {
      get
      {
        return this.target_;
      }
    }
    /// <summary>
    /// Frees in the same order as every handle here. It reads the count word at int index 1,
    /// releases it when nonzero as a uint, deletes the block with size 8, and then clears the
    /// field.
    /// </summary>
    private
    unsafe
    void
    ReleaseTarget()
    {
      std.LoyaltyReceivedEventResponseRef* target = this.target_;
      if (target != null)
      {
        uint refCount = (global::System.UInt32) (*(((int*) target) + 1));
        if (refCount > 0)
        {
          global::Module1.ReleaseSharedReference(refCount);
        }
        global::Module1.delete(target, 8);
        // Nulling the field lets Dispose run any number of times safely.
        this.target_ = null;
      }
    }
    /// <summary>
    /// Frees native memory whether or not disposing is true.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      ReleaseTarget();
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// A sealed type whose only job is to give the handle a public name. Disposal and the Target
  /// pointer come entirely from LoyaltyReceivedEventResponseHandle.
  /// </summary>
  public sealed class LoyaltyReceivedEventResponse : FenleZo.LoyaltyReceivedEventResponseHandle
  {
    internal
    LoyaltyReceivedEventResponse(FenleZo.LoyaltyReceivedEventResponse other) :
      base(other)
    {
    }
    internal
    unsafe
    LoyaltyReceivedEventResponse(std.LoyaltyReceivedEventResponseRef* psdk_value) :
      base(psdk_value)
    {
    }
  }
  public partial class LoyaltyReceivedEventHandle : System.IDisposable
  {
    /// <summary>
    /// Holds the native LoyaltyReceivedEventRef. It is null after release, and only the
    /// constructors ever set it.
    /// </summary>
    private unsafe std.LoyaltyReceivedEventRef* target_;

    internal unsafe LoyaltyReceivedEventHandle(LoyaltyReceivedEventHandle other) : this(other.target_) { }
    /// <summary>
    /// Stores the CopySharedPointer result, not the argument, so the value freed later is the one
    /// returned here.
    /// </summary>
    internal unsafe LoyaltyReceivedEventHandle(std.LoyaltyReceivedEventRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

    private
    void
    Destroy()
    {
      ReleaseTarget();
    }
    /// <summary>
    /// Valid only until Dispose. Code reading through it after disposal gets null.
    /// </summary>
    internal unsafe std.LoyaltyReceivedEventRef* Target
    {
      get
      {
        return this.target_;
      }
    }
    private
    unsafe
    void
    ReleaseTarget()
    {
      std.LoyaltyReceivedEventRef* target = this.target_;
      if (target != null)
      {
        // Same count check as the other handles. Because of the uint cast, only a stored 0 skips
        // ReleaseSharedReference.
        uint refCount = (global::System.UInt32) (*(((int*) target) + 1));
        if (refCount > 0)
        {
          global::Module1.ReleaseSharedReference(refCount);
        }
        global::Module1.delete(target, 8);
        // Cleared so that Destroy, Dispose(bool) and Dispose() may all be called without a double
        // delete.
        this.target_ = null;
      }
    }
    protected virtual void Dispose(bool disposing)
    {
      ReleaseTarget();
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Sealed wrapper that forwards construction to LoyaltyReceivedEventHandle and adds one static
  /// string.
  /// </summary>
  public sealed class LoyaltyReceivedEvent : FenleZo.LoyaltyReceivedEventHandle
  {
    /// <summary>
    /// Static, so there is a single value per type, shared by every instance. It is public and
    /// writable, and the constructors here never assign it.
    /// </summary>
    public static string EVENT_TYPE;
    internal
    LoyaltyReceivedEvent(FenleZo.LoyaltyReceivedEvent other) :
      base(other)
    {
    }
    internal
    unsafe
    LoyaltyReceivedEvent(std.LoyaltyReceivedEventRef* psdk_value) :
      base(psdk_value)
    {
    }
  }
  public partial class NotificationEventHandle : System.IDisposable
  {
    /// <summary>
    /// Native NotificationEventRef pointer, managed by the same set-once, clear-on-release rule as
    /// the other handles.
    /// </summary>
    private unsafe std.NotificationEventRef* target_;

    internal unsafe NotificationEventHandle(NotificationEventHandle other) : this(other.target_) { }
    /// <summary>
    /// Takes the result of CopySharedPointer as the pointer this handle owns.
    /// </summary>
    internal unsafe NotificationEventHandle(std.NotificationEventRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

    private
    void
    Destroy()
    {
      ReleaseTarget();
    }
    /// <summary>
    /// Null after disposal, so callers check it before dereferencing.
    /// </summary>
    internal unsafe std.NotificationEventRef* Target
    {
      get
      {
        return this.target_;
      }
    }
    private
    unsafe
    void
    ReleaseTarget()
    {
      std.NotificationEventRef* target = this.target_;
      if (target != null)
      {
        // A nonzero count word, read as uint, is passed to ReleaseSharedReference. A zero count
        // goes straight to delete.
        uint refCount = (global::System.UInt32) (*(((int*) target) + 1));
        if (refCount > 0)
        {
          global::Module1.ReleaseSharedReference(refCount);
        }
        global::Module1.delete(target, 8);
        this.target_ = null;
      }
    }
    /// <summary>
    /// Ignores disposing and always releases.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      ReleaseTarget();
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Sealed public face of NotificationEventHandle. Its EVENT_TYPE is static and separate from the
  /// other event classes' EVENT_TYPE fields.
  /// </summary>
  public sealed class NotificationEvent : FenleZo.NotificationEventHandle
  {
    public static string EVENT_TYPE;
    internal
    NotificationEvent(FenleZo.NotificationEvent other) :
      base(other)
    {
    }
    internal
    unsafe
    NotificationEvent(std.NotificationEventRef* psdk_value) :
      base(psdk_value)
    {
    }
  }
  public partial class PaymentCompletedEventHandle : System.IDisposable
  {
    /// <summary>
    /// Native PaymentCompletedEventRef pointer. Null means already released.
    /// </summary>
    private unsafe std.PaymentCompletedEventRef* target_;

    /// <summary>
    /// The copy reads other's pointer at construction time, so it must be called before other is
    /// disposed if a non-null pointer is wanted.
    /// </summary>
    internal unsafe PaymentCompletedEventHandle(PaymentCompletedEventHandle other) : this(other.target_) { }
    internal unsafe PaymentCompletedEventHandle(std.PaymentCompletedEventRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

    private
    void
    Destroy()
    {
      ReleaseTarget();
    }
    /// <summary>
    /// Exposes the native pointer to this assembly only, and returns null after Dispose.
    /// </summary>
    internal unsafe std.PaymentCompletedEventRef* Target
    {
      get
      {
        return this.target_;
      }
    }
    private
    unsafe
    void
    ReleaseTarget()
    {
      std.PaymentCompletedEventRef* target = this.target_;
      if (target != null)
      {
        // The count is read from the block before delete, as in each handle, because after delete
        // the memory cannot be read.
        uint refCount = (global::System.UInt32) (*(((int*) target) + 1));
        if (refCount > 0)
        {
          global::Module1.ReleaseSharedReference(refCount);
        }
        global::Module1.delete(target, 8);
        // Reset so that repeated disposal is harmless.
        this.target_ = null;
      }
    }
    protected virtual void Dispose(bool disposing)
    {
      ReleaseTarget();
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Unlike the other event wrappers, this one has no static type string. It only forwards both
  /// constructors.
  /// </summary>
  public sealed class PaymentCompletedEvent : FenleZo.PaymentCompletedEventHandle
  {
    internal
    PaymentCompletedEvent(FenleZo.PaymentCompletedEvent other) :
      base(other)
    {
    }
    internal
    unsafe
    PaymentCompletedEvent(std.PaymentCompletedEventRef* psdk_value) :
      base(psdk_value)
    {
    }
  }
  public partial class AuthorizationEventHandle : System.IDisposable
  {
    /// <summary>
    /// The handle class is named for an authorization event, but the pointer it holds is a
    /// HostAuthorizationEventRef, matching the HostAuthorizationEvent subclass.
    /// </summary>
    private unsafe std.HostAuthorizationEventRef* target_;

    internal unsafe AuthorizationEventHandle(AuthorizationEventHandle other) : this(other.target_) { }
    /// <summary>
    /// Keeps CopySharedPointer's result as the owned HostAuthorizationEventRef pointer.
    /// </summary>
    internal unsafe AuthorizationEventHandle(std.HostAuthorizationEventRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

    private
    void
    Destroy()
    {
      ReleaseTarget();
    }
    /// <summary>
    /// Null once released, so it must be checked before dereferencing.
    /// </summary>
    internal unsafe std.HostAuthorizationEventRef* Target
    {
      get
      {
        return this.target_;
      }
    }
    private
    unsafe
    void
    ReleaseTarget()
    {
      std.HostAuthorizationEventRef* target = this.target_;
      if (target != null)
      {
        // Under the uint cast, negative stored ints count as above zero and are released. Only 0
        // is skipped.
        uint refCount = (global::System.UInt32) (*(((int*) target) + 1));
        if (refCount > 0)
        {
          global::Module1.ReleaseSharedReference(refCount);
        }
        global::Module1.delete(target, 8);
        // Nulling here makes every later ReleaseTarget call a no-op.
        this.target_ = null;
      }
    }
    /// <summary>
    /// Frees the native block regardless of the flag.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      ReleaseTarget();
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// A sealed wrapper over AuthorizationEventHandle, whose target is a HostAuthorizationEventRef.
  /// EVENT_TYPE is static and shared.
  /// </summary>
  public sealed class HostAuthorizationEvent : FenleZo.AuthorizationEventHandle
  {
    public static string EVENT_TYPE;
    internal
    HostAuthorizationEvent(FenleZo.HostAuthorizationEvent other) :
      base(other)
    {
    }
    internal
    unsafe
    HostAuthorizationEvent(std.HostAuthorizationEventRef* psdk_value) :
      base(psdk_value)
    {
    }
  }
  public partial class FinalizeTransactionEventHandle : System.IDisposable
  {
    /// <summary>
    /// Native HostFinalizeTransactionEventRef pointer, set once from CopySharedPointer and cleared
    /// after release.
    /// </summary>
    private unsafe std.HostFinalizeTransactionEventRef* target_;

    internal unsafe FinalizeTransactionEventHandle(FinalizeTransactionEventHandle other) : this(other.target_) { }
    /// <summary>
    /// Stores the pointer returned by CopySharedPointer, and that pointer is what ReleaseTarget
    /// later deletes.
    /// </summary>
    internal unsafe FinalizeTransactionEventHandle(std.HostFinalizeTransactionEventRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

    private
    void
    Destroy()
    {
      ReleaseTarget();
    }
    internal unsafe std.HostFinalizeTransactionEventRef* Target
    {
      get
      {
        return this.target_;
      }
    }
    private
    unsafe
    void
    ReleaseTarget()
    {
      std.HostFinalizeTransactionEventRef* target = this.target_;
      if (target != null)
      {
        // Second int of the block, passed on as a count when nonzero.
        uint refCount = (global::System.UInt32) (*(((int*) target) + 1));
        if (refCount > 0)
        {
          global::Module1.ReleaseSharedReference(refCount);
        }
        global::Module1.delete(target, 8);
        // Cleared so a later Target read returns null instead of a pointer to freed memory.
        this.target_ = null;
      }
    }
    protected virtual void Dispose(bool disposing)
    {
      ReleaseTarget();
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Sealed wrapper over FinalizeTransactionEventHandle. Note that the base name drops the Host
  /// prefix the subclass and pointer type carry.
  /// </summary>
  public sealed class HostFinalizeTransactionEvent : FenleZo.FinalizeTransactionEventHandle
  {
    /// <summary>
    /// One static string for the whole type, shared by all instances and not set by this class's
    /// constructors.
    /// </summary>
    public static string EVENT_TYPE;
    internal
    HostFinalizeTransactionEvent(FenleZo.HostFinalizeTransactionEvent other) :
      base(other)
    {
    }
    internal
    unsafe
    HostFinalizeTransactionEvent(std.HostFinalizeTransactionEventRef* psdk_value) :
      base(psdk_value)
    {
    }
  }
  public partial class LoyaltyIdentifierHandle : System.IDisposable
  {
    /// <summary>
    /// Native LoyaltyIdentifierRef pointer, handled with the same ownership rule as the other
    /// handles.
    /// </summary>
    private unsafe std.LoyaltyIdentifierRef* target_;

    internal unsafe LoyaltyIdentifierHandle(LoyaltyIdentifierHandle other) : this(other.target_) { }
    /// <summary>
    /// The pointer kept is the one CopySharedPointer returns.
    /// </summary>
    internal unsafe LoyaltyIdentifierHandle(std.LoyaltyIdentifierRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

    private
    void
    Destroy()
    {
      ReleaseTarget();
    }
    /// <summary>
    /// Valid until Dispose, and null afterward.
    /// </summary>
    internal unsafe std.LoyaltyIdentifierRef* Target
    {
      get
      {
        return this.target_;
      }
    }
    private
    unsafe
    void
    ReleaseTarget()
    {
      std.LoyaltyIdentifierRef* target = this.target_;
      if (target != null)
      {
        // Only a stored 0 avoids ReleaseSharedReference, because the value is cast to uint before
        // comparison.
        uint refCount = (global::System.UInt32) (*(((int*) target) + 1));
        if (refCount > 0)
        {
          global::Module1.ReleaseSharedReference(refCount);
        }
        global::Module1.delete(target, 8);
        // Resetting the field keeps later Dispose calls from deleting again.
        this.target_ = null;
      }
    }
    protected virtual void Dispose(bool disposing)
    {
      ReleaseTarget();
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Sealed wrapper that adds no members. Both constructors defer to LoyaltyIdentifierHandle.
  /// </summary>
  public sealed class LoyaltyIdentifier : FenleZo.LoyaltyIdentifierHandle
  {
    internal
    LoyaltyIdentifier(FenleZo.LoyaltyIdentifier other) :
      base(other)
    {
    }
    internal
    unsafe
    LoyaltyIdentifier(std.LoyaltyIdentifierRef* psdk_value) :
      base(psdk_value)
    {
    }
  }
  public partial class PrintEventHandle : System.IDisposable
  {
    /// <summary>
    /// Native PrintEventRef pointer, null once freed.
    /// </summary>
    private unsafe std.PrintEventRef* target_;

    internal unsafe PrintEventHandle(PrintEventHandle other) : this(other.target_) { }
    /// <summary>
    /// Holds CopySharedPointer's result, and that is the value ReleaseTarget later deletes.
    /// </summary>
    internal unsafe PrintEventHandle(std.PrintEventRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

    private
    void
    Destroy()
    {
      ReleaseTarget();
    }
    internal unsafe std.PrintEventRef* Target
    {
      get
      {
        return this.target_;
      }
    }
    private
    unsafe
    void
    ReleaseTarget()
    {
      std.PrintEventRef* target = this.target_;
      if (target != null)
      {
        // The count word at int index 1 is released when nonzero, before the block is deleted.
        uint refCount = (global::System.UInt32) (*(((int*) target) + 1));
        if (refCount > 0)
        {
          global::Module1.ReleaseSharedReference(refCount);
        }
        global::Module1.delete(target, 8);
        // Nulling lets Destroy and both Dispose overloads be mixed freely.
        this.target_ = null;
      }
    }
    protected virtual void Dispose(bool disposing)
    {
      ReleaseTarget();
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Sealed wrapper over PrintEventHandle. It carries two static strings instead of a single
  /// EVENT_TYPE.
  /// </summary>
  public sealed class PrintEvent : FenleZo.PrintEventHandle
  {
    /// <summary>
    /// Static, so one value per type is shared by every PrintEvent, and it is separate from
    /// RESPONSE_TYPE. It is public and writable, and not set by these constructors.
    /// </summary>
    public static string REQUEST_TYPE;
    public static string RESPONSE_TYPE;
    internal
    PrintEvent(FenleZo.PrintEvent other) :
      base(other)
    {
    }
    internal
    unsafe
    PrintEvent(std.PrintEventRef* psdk_value) :
      base(psdk_value)
    {
    }
  }
  /// <summary>
  /// Immutable managed copy of a native payment record. Every field is a string, a nullable enum or
  /// a string dictionary, and any of them can be null when its native slot was marked absent. A
  /// default-constructed value has every field null.
  /// </summary>
  public struct HostPaymentData
  {
    private string billingCity_;
    private string billingCountry_;
    private string billingCountrySubdivision_;
    private string billingPostCode_;
    private string billingStreet_;
    private string cardBrand_;
    private string cardDataCvv_;
    private string cardDataCvvKsn_;
    /// <summary>
    /// Keeps the dictionary reference as given, so every copy of this struct shares the same
    /// dictionary object. Changes made through CardDataEmvTags are seen by all of those copies.
    /// </summary>
    private System.Collections.Generic.IDictionary<string,string> cardDataEmvTags_;
    private global::System.Nullable<FenleZo.CardEncryptionType> cardDataEncryptionType_;
    private string cardDataEparms_;
    private string cardDataExpiry_;
    private string cardDataExpiryKsn_;
    private string cardDataPan_;
    private string cardDataPanKsn_;
    private string cardDataTrack2_;
    private string cardDataTrack2Ksn_;
    private string cardproduct_;
    private global::System.Nullable<FenleZo.InstrumentType> instrumentType_;
    private string maskedCardNumber_;
    private string pinEncrytpedData_;
    private string pinKeySerialNumber_;
    /// <summary>
    /// Parameter order differs from field order. op_Implicit passes its arguments in this parameter
    /// order, so adding a field means changing the signature and that call together, in matching
    /// positions.
    /// </summary>
    public HostPaymentData(string billingStreet, string billingCity, string billingCountrySubdivision, string billingPostCode, string billingCountry, string pinEncrytpedData, string pinKeySerialNumber, global::System.Nullable<FenleZo.InstrumentType> instrumentType, string maskedCardNumber, System.Collections.Generic.IDictionary<string,string> cardDataEmvTags, string cardDataEparms, global::System.Nullable<FenleZo.CardEncryptionType> cardDataEncryptionType, string cardDataTrack2, string cardDataTrack2Ksn, string cardDataPan, string cardDataPanKsn, string cardDataExpiry, string cardDataExpiryKsn, string cardDataCvv, string cardDataCvvKsn, string cardBrand, string cardproduct)
    {
      billingCity_ = billingCity;
      billingCountry_ = billingCountry;
      billingCountrySubdivision_ = billingCountrySubdivision;
      billingPostCode_ = billingPostCode;
      billingStreet_ = billingStreet;
      cardBrand_ = cardBrand;
      cardDataCvv_ = cardDataCvv;
      cardDataCvvKsn_ = cardDataCvvKsn;
      cardDataEmvTags_ = cardDataEmvTags;
      cardDataEncryptionType_ = cardDataEncryptionType;
      cardDataEparms_ = cardDataEparms;
      cardDataExpiry_ = cardDataExpiry;
      cardDataExpiryKsn_ = cardDataExpiryKsn;
      cardDataPan_ = cardDataPan;
      cardDataPanKsn_ = cardDataPanKsn;
      cardDataTrack2_ = cardDataTrack2;
      cardDataTrack2Ksn_ = cardDataTrack2Ksn;
      cardproduct_ = cardproduct;
      instrumentType_ = instrumentType;
      maskedCardNumber_ = maskedCardNumber;
      pinEncrytpedData_ = pinEncrytpedData;
      pinKeySerialNumber_ = pinKeySerialNumber;
    }
    public string BillingCity
    {
      get
      {
        return this.billingCity_;
      }
    }
    public string BillingCountry
    {
      get
      {
        return this.billingCountry_;
      }
    }
    public string BillingCountrySubdivision
    {
      get
      {
        return this.billingCountrySubdivision_;
      }
    }
    public string BillingPostCode
    {
      get
      {
        return this.billingPostCode_;
      }
    }
    public string BillingStreet
    {
      get
      {
        return this.billingStreet_;
      }
    }
    public string CardBrand
    {
      get
      {
        return this.cardBrand_;
      }
    }
    public string CardDataCvv
    {
      get
      {
        return this.cardDataCvv_;
      }
    }
    public string CardDataCvvKsn
    {
      get
      {
        return this.cardDataCvvKsn_;
      }
    }
    public System.Collections.Generic.IDictionary<string,string> CardDataEmvTags
    {
      get
      {
        return this.cardDataEmvTags_;
      }
    }
    public global::System.Nullable<FenleZo.CardEncryptionType> CardDataEncryptionType
    {
      get
      {
        return this.cardDataEncryptionType_;
      }
    }
    public string CardDataEparms
    {
      get
      {
        return this.cardDataEparms_;
      }
    }
    public string CardDataExpiry
    {
      get
      {
        return this.cardDataExpiry_;
      }
    }
    public string CardDataExpiryKsn
    {
      get
      {
        return this.cardDataExpiryKsn_;
      }
    }
    public string CardDataPan
    {
      get
      {
        return this.cardDataPan_;
      }
    }
    public string CardDataPanKsn
    {
      get
      {
        return this.cardDataPanKsn_;
      }
    }
    public string CardDataTrack2
    {
      get
      {
        return this.cardDataTrack2_;
      }
    }
    public string CardDataTrack2Ksn
    {
      get
      {
        return this.cardDataTrack2Ksn_;
      }
    }
    public string Cardproduct
    {
      get
      {
        return this.cardproduct_;
      }
    }
    public global::System.Nullable<FenleZo.InstrumentType> InstrumentType
    {
      get
      {
        return this.instrumentType_;
      }
    }
    public string MaskedCardNumber
    {
      get
      {
        return this.maskedCardNumber_;
      }
    }
    public string PinEncrytpedData
    {
      get
      {
        return this.pinEncrytpedData_;
      }
    }
    public string PinKeySerialNumber
    {
      get
      {
        return this.pinKeySerialNumber_;
      }
    }
    /// <summary>
    /// Reads the native record at fixed byte offsets. Each optional string takes 28 bytes, with its
    /// presence byte at +24, and the seven billing and pin strings fill bytes 0 to 195, so the
    /// first optional int starts at 196. Only a presence byte of exactly 0 yields null, and any
    /// other value causes the slot to be read.
    /// </summary>
    static unsafe internal 
    HostPaymentData op_Implicit(fenlezo.HostPaymentData *value)
    {
      string billingStreet;
      // The first slot sits at offset 0, so its presence byte is byte 24. The record pointer
      // itself is cast to NativeString, with no offset added.
      if (*(((byte*) value) + 24) == 0)
      {
        billingStreet = null;
      }
      else
      {
        billingStreet = global::Module1.ReadNativeString(((global::std.NativeString*) value));
      }
      string billingCity;
      // Second slot: it starts at 28 and its presence byte is at 28 + 24 = 52.
      if (*(((byte*) value) + 28 + 24) == 0)
      {
        billingCity = null;
      }
      else
      {
        // The pointer is viewed first as a NativeOptionalString and then as a NativeString. Only
        // the address carries over, so the string is read from the start of the 28-byte slot.
        std.NativeOptionalString* billingCityNative = ((std.NativeOptionalString*) (((byte*) value) + 28));
        billingCity = global::Module1.ReadNativeString(((global::std.NativeString*) billingCityNative));
      }
      string billingCountrySubdivision;
      if (*(((byte*) value) + 56 + 24) == 0)
      {
        billingCountrySubdivision = null;
      }
      else
      {
        std.NativeOptionalString* billingCountrySubdivisionNative = ((std.NativeOptionalString*) (((byte*) value) + 56));
        billingCountrySubdivision = global::Module1.ReadNativeString(((global::std.NativeString*) billingCountrySubdivisionNative));
      }
      string billingPostCode;
      if (*(((byte*) value) + 84 + 24) == 0)
      {
        billingPostCode = null;
      }
      else
      {
        std.NativeOptionalString* billingPostCodeNative = ((std.NativeOptionalString*) (((byte*) value) + 84));
        billingPostCode = global::Module1.ReadNativeString(((global::std.NativeString*) billingPostCodeNative));
      }
      string billingCountry;
      if (*(((byte*) value) + 112 + 24) == 0)
      {
        billingCountry = null;
      }
      else
      {
        std.NativeOptionalString* billingCountryNative = ((std.NativeOptionalString*) (((byte*) value) + 112));
        billingCountry = global::Module1.ReadNativeString(((global::std.NativeString*) billingCountryNative));
      }
      string pinEncrytpedData;
      if (*(((byte*) value) + 140 + 24) == 0)
      {
        pinEncrytpedData = null;
      }
      else
      {
        std.NativeOptionalString* pinEncrytpedDataNative = ((std.NativeOptionalString*) (((byte*) value) + 140));
        pinEncrytpedData = global::Module1.ReadNativeString(((global::std.NativeString*) pinEncrytpedDataNative));
      }
      string pinKeySerialNumber;
      if (*(((byte*) value) + 168 + 24) == 0)
      {
        pinKeySerialNumber = null;
      }
      else
      {
        std.NativeOptionalString* pinKeySerialNumberNative = ((std.NativeOptionalString*) (((byte*) value) + 168));
        pinKeySerialNumber = global::Module1.ReadNativeString(((global::std.NativeString*) pinKeySerialNumberNative));
      }
      global::System.Nullable<FenleZo.InstrumentType> instrumentType;
      // An optional int slot is 8 bytes, with the value at 196 and the presence byte at 200. The
      // value is read as int index 49, because 49 * 4 = 196, and the next slot starts at 204.
      if (*(((byte*) value) + 196 + 4) == 0)
      {
        instrumentType = new System.Nullable<FenleZo.InstrumentType>();
      }
      else
      {
        // The enum cast performs no range check, so a number with no named InstrumentType member
        // still comes through unchanged.
        instrumentType = new System.Nullable<FenleZo.InstrumentType>(((FenleZo.InstrumentType) (*(((int*) value) + 49))));
      }
      string maskedCardNumber;
      if (*(((byte*) value) + 204 + 24) == 0)
      {
        maskedCardNumber = null;
      }
      else
      {
        std.NativeOptionalString* maskedCardNumberNative = ((std.NativeOptionalString*) (((byte*) value) + 204));
        maskedCardNumber = global::Module1.ReadNativeString(((global::std.NativeString*) maskedCardNumberNative));
      }
      System.Collections.Generic.IDictionary<string,string> cardDataEmvTags;
      // The map slot is 36 bytes wide: it starts at 232, its presence byte is at 232 + 32 = 264,
      // and the next string starts at 268.
      if (*(((byte*) value) + 232 + 32) == 0)
      {
        cardDataEmvTags = null;
      }
      else
      {
        // The slot is viewed as a OptionalStringMap and then passed to ToManagedDictionary as a
        // StringMap. Only the address is carried over between the two types.
        std.OptionalStringMap* cardDataEmvTagsNative = ((std.OptionalStringMap*) (((byte*) value) + 232));
        cardDataEmvTags = global::Module1.ToManagedDictionary(((global::std.StringMap*) cardDataEmvTagsNative));
      }
      string cardDataEparms;
      if (*(((byte*) value) + 268 + 24) == 0)
      {
        cardDataEparms = null;
      }
      else
      {
        std.NativeOptionalString* cardDataEparmsNative = ((std.NativeOptionalString*) (((byte*) value) + 268));
        cardDataEparms = global::Module1.ReadNativeString(((global::std.NativeString*) cardDataEparmsNative));
      }
      global::System.Nullable<FenleZo.CardEncryptionType> cardDataEncryptionType;
      // Second optional int: the value is at 296, read as int index 74 because 74 * 4 = 296, and
      // the presence byte is at 300. Strings resume at 304.
      if (*(((byte*) value) + 296 + 4) == 0)
      {
        cardDataEncryptionType = new System.Nullable<FenleZo.CardEncryptionType>();
      }
      else
      {
        // As with InstrumentType, any int is accepted here without validation.
        cardDataEncryptionType = new System.Nullable<FenleZo.CardEncryptionType>(((FenleZo.CardEncryptionType) (*(((int*) value) + 74))));
      }
      string cardDataTrack2;
      // From 304, the string slots run every 28 bytes up to cardproduct at 556, so the bytes read
      // end at 584.
      if (*(((byte*) value) + 304 + 24) == 0)
      {
        cardDataTrack2 = null;
      }
      else
      {
        std.NativeOptionalString* cardDataTrack2Native = ((std.NativeOptionalString*) (((byte*) value) + 304));
        cardDataTrack2 = global::Module1.ReadNativeString(((global::std.NativeString*) cardDataTrack2Native));
      }
      string cardDataTrack2Ksn;
      if (*(((byte*) value) + 332 + 24) == 0)
      {
        cardDataTrack2Ksn = null;
      }
      else
      {
        std.NativeOptionalString* cardDataTrack2KsnNative = ((std.NativeOptionalString*) (((byte*) value) + 332));
        cardDataTrack2Ksn = global::Module1.ReadNativeString(((global::std.NativeString*) cardDataTrack2KsnNative));
      }
      string cardDataPan;
      if (*(((byte*) value) + 360 + 24) == 0)
      {
        cardDataPan = null;
      }
      else
      {
        std.NativeOptionalString* cardDataPanNative = ((std.NativeOptionalString*) (((byte*) value) + 360));
        cardDataPan = global::Module1.ReadNativeString(((global::std.NativeString*) cardDataPanNative));
      }
      string cardDataPanKsn;
      if (*(((byte*) value) + 388 + 24) == 0)
      {
        cardDataPanKsn = null;
      }
      else
      {
        std.NativeOptionalString* cardDataPanKsnNative = ((std.NativeOptionalString*) (((byte*) value) + 388));
        cardDataPanKsn = global::Module1.ReadNativeString(((global::std.NativeString*) cardDataPanKsnNative));
      }
      string cardDataExpiry;
      if (*(((byte*) value) + 416 + 24) == 0)
      {
        cardDataExpiry = null;
      }
      else
      {
        std.NativeOptionalString* cardDataExpiryNative = ((std.NativeOptionalString*) (((byte*) value) + 416));
        cardDataExpiry = global::Module1.ReadNativeString(((global::std.NativeString*) cardDataExpiryNative));
      }
      string cardDataExpiryKsn;
      if (*(((byte*) value) + 444 + 24) == 0)
      {
        cardDataExpiryKsn = null;
      }
      else
      {
        std.NativeOptionalString* cardDataExpiryKsnNative = ((std.NativeOptionalString*) (((byte*) value) + 444));
        cardDataExpiryKsn = global::Module1.ReadNativeString(((global::std.NativeString*) cardDataExpiryKsnNative));
      }
      string cardDataCvv;
      if (*(((byte*) value) + 472 + 24) == 0)
      {
        cardDataCvv = null;
      }
      else
      {
        std.NativeOptionalString* cardDataCvvNative = ((std.NativeOptionalString*) (((byte*) value) + 472));
        cardDataCvv = global::Module1.ReadNativeString(((global::std.NativeString*) cardDataCvvNative));
      }
      string cardDataCvvKsn;
      if (*(((byte*) value) + 500 + 24) == 0)
      {
        cardDataCvvKsn = null;
      }
      else
      {
        std.NativeOptionalString* cardDataCvvKsnNative = ((std.NativeOptionalString*) (((byte*) value) + 500));
        cardDataCvvKsn = global::Module1.ReadNativeString(((global::std.NativeString*) cardDataCvvKsnNative));
      }
      string cardBrand;
      if (*(((byte*) value) + 528 + 24) == 0)
      {
        cardBrand = null;
      }
      else
      {
        std.NativeOptionalString* cardBrandNative = ((std.NativeOptionalString*) (((byte*) value) + 528));
        cardBrand = global::Module1.ReadNativeString(((global::std.NativeString*) cardBrandNative));
      }
      string cardproduct;
      if (*(((byte*) value) + 556 + 24) == 0)
      {
        cardproduct = null;
      }
      else
      {
        std.NativeOptionalString* cardproductNative = ((std.NativeOptionalString*) (((byte*) value) + 556));
        cardproduct = global::Module1.ReadNativeString(((global::std.NativeString*) cardproductNative));
      }
      // This method only reads from value and frees nothing, so the native record stays with the
      // caller. Each call builds a new struct.
      return new FenleZo.HostPaymentData(billingStreet, billingCity, billingCountrySubdivision, billingPostCode, billingCountry, pinEncrytpedData, pinKeySerialNumber, instrumentType, maskedCardNumber, cardDataEmvTags, cardDataEparms, cardDataEncryptionType, cardDataTrack2, cardDataTrack2Ksn, cardDataPan, cardDataPanKsn, cardDataExpiry, cardDataExpiryKsn, cardDataCvv, cardDataCvvKsn, cardBrand, cardproduct);
    }
  }
  /// <summary>
  /// Immutable managed copy of a native sales record, holding seven optional strings and one
  /// optional int. A default value has all of them null.
  /// </summary>
  public struct HostSalesData
  {
    private string cashierId_;
    private string cashierName_;
    private string invoiceNumber_;
    private string laneNumber_;
    private string salesIdentifier_;
    private string salesReferenceNumber_;
    private global::System.Nullable<int> shiftNumber_;
    private string storeIdentifier_;
    /// <summary>
    /// The constructor takes sales and store identifiers first, while the fields are stored
    /// alphabetically. op_Implicit must keep to this parameter order.
    /// </summary>
    public HostSalesData(string salesIdentifier, string salesReferenceNumber, string storeIdentifier, string invoiceNumber, string cashierId, string cashierName, string laneNumber, global::System.Nullable<int> shiftNumber)
    {
      cashierId_ = cashierId;
      cashierName_ = cashierName;
      invoiceNumber_ = invoiceNumber;
      laneNumber_ = laneNumber;
      salesIdentifier_ = salesIdentifier;
      salesReferenceNumber_ = salesReferenceNumber;
      shiftNumber_ = shiftNumber;
      storeIdentifier_ = storeIdentifier;
    }
    public string CashierId
    {
      get
      {
        return this.cashierId_;
      }
    }
    public string CashierName
    {
      get
      {
        return this.cashierName_;
      }
    }
    public string InvoiceNumber
    {
      get
      {
        return this.invoiceNumber_;
      }
    }
    public string LaneNumber
    {
      get
      {
        return this.laneNumber_;
      }
    }
    public string SalesIdentifier
    {
      get
      {
        return this.salesIdentifier_;
      }
    }
    public string SalesReferenceNumber
    {
      get
      {
        return this.salesReferenceNumber_;
      }
    }
    public global::System.Nullable<int> ShiftNumber
    {
      get
      {
        return this.shiftNumber_;
      }
    }
    public string StoreIdentifier
    {
      get
      {
        return this.storeIdentifier_;
      }
    }
    /// <summary>
    /// Same layout rule as HostPaymentData: seven 28-byte optional strings at 0, 28, 56, 84, 112,
    /// 140 and 168, each with its presence byte at +24, followed by one 8-byte optional int at 196.
    /// </summary>
    static unsafe internal 
    HostSalesData op_Implicit(fenlezo.HostSalesData *value)
    {
      string salesIdentifier;
      // The first slot starts at the record's own address, so it is read without an offset, and
      // its presence byte is byte 24.
      if (*(((byte*) value) + 24) == 0)
      {
        salesIdentifier = null;
      }
      else
      {
        salesIdentifier = global::Module1.ReadNativeString(((global::std.NativeString*) value));
      }
      string salesReferenceNumber;
      if (*(((byte*) value) + 28 + 24) == 0)
      {
        salesReferenceNumber = null;
      }
      else
      {
        // Only the address changes type. The string is read from offset 28, and its presence byte
        // was at 52.
        std.NativeOptionalString* salesReferenceNumberNative = ((std.NativeOptionalString*) (((byte*) value) + 28));
        salesReferenceNumber = global::Module1.ReadNativeString(((global::std.NativeString*) salesReferenceNumberNative));
      }
      string storeIdentifier;
      if (*(((byte*) value) + 56 + 24) == 0)
      {
        storeIdentifier = null;
      }
      else
      {
        std.NativeOptionalString* storeIdentifierNative = ((std.NativeOptionalString*) (((byte*) value) + 56));
        storeIdentifier = global::Module1.ReadNativeString(((global::std.NativeString*) storeIdentifierNative));
      }
      string invoiceNumber;
      if (*(((byte*) value) + 84 + 24) == 0)
      {
        invoiceNumber = null;
      }
      else
      {
        std.NativeOptionalString* invoiceNumberNative = ((std.NativeOptionalString*) (((byte*) value) + 84));
        invoiceNumber = global::Module1.ReadNativeString(((global::std.NativeString*) invoiceNumberNative));
      }
      string cashierId;
      if (*(((byte*) value) + 112 + 24) == 0)
      {
        cashierId = null;
      }
      else
      {
        std.NativeOptionalString* cashierIdNative = ((std.NativeOptionalString*) (((byte*) value) + 112));
        cashierId = global::Module1.ReadNativeString(((global::std.NativeString*) cashierIdNative));
      }
      string cashierName;
      if (*(((byte*) value) + 140 + 24) == 0)
      {
        cashierName = null;
      }
      else
      {
        std.NativeOptionalString* cashierNameNative = ((std.NativeOptionalString*) (((byte*) value) + 140));
        cashierName = global::Module1.ReadNativeString(((global::std.NativeString*) cashierNameNative));
      }
      string laneNumber;
      if (*(((byte*) value) + 168 + 24) == 0)
      {
        laneNumber = null;
      }
      else
      {
        std.NativeOptionalString* laneNumberNative = ((std.NativeOptionalString*) (((byte*) value) + 168));
        laneNumber = global::Module1.ReadNativeString(((global::std.NativeString*) laneNumberNative));
      }
      global::System.Nullable<int> shiftNumber;
      // The presence byte for the shift number is at 196 + 4 = 200. A zero there gives an empty
      // Nullable, not 0.
      if (*(((byte*) value) + 196 + 4) == 0)
      {
        shiftNumber = new System.Nullable<int>();
      }
      else
      {
        // int index 49 is byte 196. The value is taken as stored, with no range check.
        shiftNumber = new System.Nullable<int>((*(((int*) value) + 49)));
      }
      // Builds the struct from managed copies. The native record is neither changed nor freed.
      return new FenleZo.HostSalesData(salesIdentifier, salesReferenceNumber, storeIdentifier, invoiceNumber, cashierId, cashierName, laneNumber, shiftNumber);
    }
  }
  /// <summary>
  /// Immutable managed copy of a native transaction record. The amounts and the timestamp stay
  /// strings, because nothing here parses them, so their format is whatever the native side wrote.
  /// </summary>
  public struct HostTransaction
  {
    private string cashbackAmount_;
    private string createdDateTime_;
    private string currencyCode_;
    private string discountAmount_;
    private string gratuityAmount_;
    private string merchantId_;
    private string poiDeviceType_;
    private string poiId_;
    private string poiName_;
    private string poiSerialNumber_;
    private string referenceId_;
    private string taxAmount_;
    private string totalAmount_;
    private global::System.Nullable<FenleZo.TransactionType> transactionType_;
    /// <summary>
    /// Parameter order follows the native layout read by op_Implicit, while the fields are listed
    /// alphabetically. The two orders must be kept in step by position.
    /// </summary>
    public HostTransaction(string referenceId, global::System.Nullable<FenleZo.TransactionType> transactionType, string currencyCode, string totalAmount, string gratuityAmount, string cashbackAmount, string discountAmount, string taxAmount, string createdDateTime, string merchantId, string poiId, string poiName, string poiSerialNumber, string poiDeviceType)
    {
      cashbackAmount_ = cashbackAmount;
      createdDateTime_ = createdDateTime;
      currencyCode_ = currencyCode;
      discountAmount_ = discountAmount;
      gratuityAmount_ = gratuityAmount;
      merchantId_ = merchantId;
      poiDeviceType_ = poiDeviceType;
      poiId_ = poiId;
      poiName_ = poiName;
      poiSerialNumber_ = poiSerialNumber;
      referenceId_ = referenceId;
      taxAmount_ = taxAmount;
      totalAmount_ = totalAmount;
      transactionType_ = transactionType;
    }
    public string CashbackAmount
    {
      get
      {
        return this.cashbackAmount_;
      }
    }
    public string CreatedDateTime
    {
      get
      {
        return this.createdDateTime_;
      }
    }
    public string CurrencyCode
    {
      get
      {
        return this.currencyCode_;
      }
    }
    public string DiscountAmount
    {
      get
      {
        return this.discountAmount_;
      }
    }
    public string GratuityAmount
    {
      get
      {
        return this.gratuityAmount_;
      }
    }
    public string MerchantId
    {
      get
      {
        return this.merchantId_;
      }
    }
    public string PoiDeviceType
    {
      get
      {
        return this.poiDeviceType_;
      }
    }
    public string PoiId
    {
      get
      {
        return this.poiId_;
      }
    }
    public string PoiName
    {
      get
      {
        return this.poiName_;
      }
    }
    public string PoiSerialNumber
    {
      get
      {
        return this.poiSerialNumber_;
      }
    }
    public string ReferenceId
    {
      get
      {
        return this.referenceId_;
      }
    }
    public string TaxAmount
    {
      get
      {
        return this.taxAmount_;
      }
    }
    public string TotalAmount
    {
      get
      {
        return this.totalAmount_;
      }
    }
    public global::System.Nullable<FenleZo.TransactionType> TransactionType
    {
      get
      {
        return this.transactionType_;
      }
    }
    /// <summary>
    /// The layout differs from the other records because the optional enum comes second.
    /// referenceId takes bytes 0 to 27, transactionType takes 28 to 35, and from 36 the strings run
    /// every 28 bytes, ending at 372.
    /// </summary>
    static unsafe internal 
    HostTransaction op_Implicit(fenlezo.HostTransaction *value)
    {
      string referenceId;
      // The first slot starts at offset 0 and its presence byte is at 24.
      if (*(((byte*) value) + 24) == 0)
      {
        referenceId = null;
      }
      else
      {
        referenceId = global::Module1.ReadNativeString(((global::std.NativeString*) value));
      }
      global::System.Nullable<FenleZo.TransactionType> transactionType;
      // The enum's presence byte is at 28 + 4 = 32. Its value is the int at byte 28.
      if (*(((byte*) value) + 28 + 4) == 0)
      {
        transactionType = new System.Nullable<FenleZo.TransactionType>();
      }
      else
      {
        // int index 7 times 4 gives byte 28. The enum cast keeps any stored number, even one that
        // matches no TransactionType member.
        transactionType = new System.Nullable<FenleZo.TransactionType>(((FenleZo.TransactionType) (*(((int*) value) + 7))));
      }
      string currencyCode;
      // currencyCode starts at 36, right after the 8-byte enum slot, so its presence byte is at
      // 60.
      if (*(((byte*) value) + 36 + 24) == 0)
      {
        currencyCode = null;
      }
      else
      {
        std.NativeOptionalString* currencyCodeNative = ((std.NativeOptionalString*) (((byte*) value) + 36));
        currencyCode = global::Module1.ReadNativeString(((global::std.NativeString*) currencyCodeNative));
      }
      string totalAmount;
      // Each following string adds 28: totalAmount at 64 with its flag at 88, then gratuity at 92,
      // and so on.
      if (*(((byte*) value) + 64 + 24) == 0)
      {
        totalAmount = null;
      }
      else
      {
        std.NativeOptionalString* totalAmountNative = ((std.NativeOptionalString*) (((byte*) value) + 64));
        totalAmount = global::Module1.ReadNativeString(((global::std.NativeString*) totalAmountNative));
      }
      string gratuityAmount;
      if (*(((byte*) value) + 92 + 24) == 0)
      {
        gratuityAmount = null;
      }
      else
      {
        std.NativeOptionalString* gratuityAmountNative = ((std.NativeOptionalString*) (((byte*) value) + 92));
        gratuityAmount = global::Module1.ReadNativeString(((global::std.NativeString*) gratuityAmountNative));
      }
      string cashbackAmount;
      if (*(((byte*) value) + 120 + 24) == 0)
      {
        cashbackAmount = null;
      }
      else
      {
        std.NativeOptionalString* cashbackAmountNative = ((std.NativeOptionalString*) (((byte*) value) + 120));
        cashbackAmount = global::Module1.ReadNativeString(((global::std.NativeString*) cashbackAmountNative));
      }
      string discountAmount;
      if (*(((byte*) value) + 148 + 24) == 0)
      {
        discountAmount = null;
      }
      else
      {
        std.NativeOptionalString* discountAmountNative = ((std.NativeOptionalString*) (((byte*) value) + 148));
        discountAmount = global::Module1.ReadNativeString(((global::std.NativeString*) discountAmountNative));
      }
      string taxAmount;
      if (*(((byte*) value) + 176 + 24) == 0)
      {
        taxAmount = null;
      }
      else
      {
        std.NativeOptionalString* taxAmountNative = ((std.NativeOptionalString*) (((byte*) value) + 176));
        taxAmount = global::Module1.ReadNativeString(((global::std.NativeString*) taxAmountNative));
      }
      string createdDateTime;
      if (*(((byte*) value) + 204 + 24) == 0)
      {
        createdDateTime = null;
      }
      else
      {
        std.NativeOptionalString* createdDateTimeNative = ((std.NativeOptionalString*) (((byte*) value) + 204));
        createdDateTime = global::Module1.ReadNativeString(((global::std.NativeString*) createdDateTimeNative));
      }
      string merchantId;
      if (*(((byte*) value) + 232 + 24) == 0)
      {
        merchantId = null;
      }
      else
      {
        std.NativeOptionalString* merchantIdNative = ((std.NativeOptionalString*) (((byte*) value) + 232));
        merchantId = global::Module1.ReadNativeString(((global::std.NativeString*) merchantIdNative));
      }
      string poiId;
      if (*(((byte*) value) + 260 + 24) == 0)
      {
        poiId = null;
      }
      else
      {
        std.NativeOptionalString* poiIdNative = ((std.NativeOptionalString*) (((byte*) value) + 260));
        poiId = global::Module1.ReadNativeString(((global::std.NativeString*) poiIdNative));
      }
      string poiName;
      if (*(((byte*) value) + 288 + 24) == 0)
      {
        poiName = null;
      }
      else
      {
        std.NativeOptionalString* poiNameNative = ((std.NativeOptionalString*) (((byte*) value) + 288));
        poiName = global::Module1.ReadNativeString(((global::std.NativeString*) poiNameNative));
      }
      string poiSerialNumber;
      if (*(((byte*) value) + 316 + 24) == 0)
      {
        poiSerialNumber = null;
      }
      else
      {
        std.NativeOptionalString* poiSerialNumberNative = ((std.NativeOptionalString*) (((byte*) value) + 316));
        poiSerialNumber = global::Module1.ReadNativeString(((global::std.NativeString*) poiSerialNumberNative));
      }
      string poiDeviceType;
      // The last slot starts at 344 and its presence byte is at 368, which puts the end of the
      // record read at 372.
      if (*(((byte*) value) + 344 + 24) == 0)
      {
        poiDeviceType = null;
      }
      else
      {
        std.NativeOptionalString* poiDeviceTypeNative = ((std.NativeOptionalString*) (((byte*) value) + 344));
        poiDeviceType = global::Module1.ReadNativeString(((global::std.NativeString*) poiDeviceTypeNative));
      }
      // The arguments are in constructor parameter order. The native record is only read, and
      // stays owned by the caller.
      return new FenleZo.HostTransaction(referenceId, transactionType, currencyCode, totalAmount, gratuityAmount, cashbackAmount, discountAmount, taxAmount, createdDateTime, merchantId, poiId, poiName, poiSerialNumber, poiDeviceType);
    }
  }
}
