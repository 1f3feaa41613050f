using System;
using System.Runtime;
using System.Runtime.CompilerServices;

internal partial class Module1
{
    /// <summary>
    /// This builds an engaged optional in place. The 4-byte enum value goes in the first word, and
    /// the byte at offset 4 is set to 1 to mark the value as present. The tag argument only selects
    /// this overload and is never read.
    /// </summary>
    internal static unsafe std.ClearablePairQ* ConstructOptionalPresentationMethod(std.ClearablePairQ* target, std.in_place_t tag, fenlezo.PresentationMethod* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    /// <summary>
    /// This delegates to CopyDecimal2. AssignDecimal below uses the same call, so copy and assign
    /// behave the same.
    /// </summary>
    internal static unsafe void CopyDecimal(fenlezo.Decimal* _Obj, fenlezo.Decimal* source) { CopyDecimal2(_Obj, source); }
    internal static unsafe void CopyEntry(std.NativeString* _Obj, std.NativeString* source) { CopyNativeString(_Obj, source); }
    /// <summary>
    /// The Forward helpers return their argument unchanged and exist only to pass a pointer through
    /// by type.
    /// </summary>
    internal static unsafe bool* ForwardBool(bool* _Arg) { return _Arg; }
    /// <summary>
    /// A bool optional is two bytes: the value at offset 0 and the presence flag at offset 1.
    /// </summary>
    internal static unsafe std.BoolHandle* ConstructOptionalBool(std.BoolHandle* target, std.in_place_t tag, bool* value) { *((byte*)target) = *((byte*)value); *((sbyte*)((byte*)target + 1)) = 1; return target; }
    internal static unsafe fenlezo.Decimal* ForwardDecimal(fenlezo.Decimal* _Arg) { return _Arg; }
    internal static unsafe void AssignDecimal(fenlezo.Decimal* _Obj, fenlezo.Decimal* source) { CopyDecimal2(_Obj, source); }
    internal static unsafe std.NativeString* ForwardEntry(std.NativeString* _Arg) { return _Arg; }
    internal static unsafe fenlezo.InstallmentType* ForwardInstallmentType(fenlezo.InstallmentType* _Arg) { return _Arg; }
    internal static unsafe std.ClearablePairN* ConstructOptionalInstallmentType(std.ClearablePairN* target, std.in_place_t tag, fenlezo.InstallmentType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    /// <summary>
    /// This has the same layout as the enum optionals: a 4-byte int, then the presence byte at
    /// offset 4.
    /// </summary>
    internal static unsafe std.ClearablePairO* ConstructOptionalInt(std.ClearablePairO* target, std.in_place_t tag, int* value) { *((int*)target) = *value; *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.CardType* ForwardCardType(fenlezo.CardType* _Arg) { return _Arg; }
    internal static unsafe std.CardTypeHandle* ConstructOptionalCardType(std.CardTypeHandle* target, std.in_place_t tag, fenlezo.CardType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.AuthorizationResult* ForwardAuthorizationResult(fenlezo.AuthorizationResult* _Arg) { return _Arg; }
    internal static unsafe std.AuthorizationResultHandle* ConstructOptionalAuthorizationResult(std.AuthorizationResultHandle* target, std.in_place_t tag, fenlezo.AuthorizationResult* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.AuthorizationMethod* ForwardAuthorizationMethod(fenlezo.AuthorizationMethod* _Arg) { return _Arg; }
    internal static unsafe std.AuthorizationMethodHandle* ConstructOptionalAuthorizationMethod(std.AuthorizationMethodHandle* target, std.in_place_t tag, fenlezo.AuthorizationMethod* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe std.AgpHandle* ForwardAgpPointer(std.AgpHandle* _Arg) { return _Arg; }
    internal static unsafe fenlezo.OrderType* ForwardOrderType(fenlezo.OrderType* _Arg) { return _Arg; }
    internal static unsafe std.ClearablePairU* ConstructOptionalOrderType(std.ClearablePairU* target, std.in_place_t tag, fenlezo.OrderType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.PaymentType* ForwardPaymentType(fenlezo.PaymentType* _Arg) { return _Arg; }
    internal static unsafe std.PaymentTypeHandle* ConstructOptionalPaymentType(std.PaymentTypeHandle* target, std.in_place_t tag, fenlezo.PaymentType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.StoredValueAction* ForwardStoredValueAction(fenlezo.StoredValueAction* _Arg) { return _Arg; }
    internal static unsafe std.ClearablePairS* ConstructOptionalStoredValueAction(std.ClearablePairS* target, std.in_place_t tag, fenlezo.StoredValueAction* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.TransactionType* ForwardTransactionType(fenlezo.TransactionType* _Arg) { return _Arg; }
    internal static unsafe std.ClearablePairV* ConstructOptionalTransactionType(std.ClearablePairV* target, std.in_place_t tag, fenlezo.TransactionType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.OfferType* ForwardOfferType(fenlezo.OfferType* _Arg) { return _Arg; }
    internal static unsafe std.FlagPair* ConstructOptionalOfferType(std.FlagPair* target, std.in_place_t tag, fenlezo.OfferType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.OriginatorType* ForwardOriginatorType(fenlezo.OriginatorType* _Arg) { return _Arg; }
    internal static unsafe std.ClearablePairJ* ConstructOptionalOriginatorType(std.ClearablePairJ* target, std.in_place_t tag, fenlezo.OriginatorType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe std.LhVector* ForwardXw(std.LhVector* _Arg) { return _Arg; }
    internal static unsafe fenlezo.MerchantPresent* ForwardMerchantPresent(fenlezo.MerchantPresent* _Arg) { return _Arg; }
    internal static unsafe std.MerchantPresentHandle* ConstructOptionalMerchantPresent(std.MerchantPresentHandle* target, std.in_place_t tag, fenlezo.MerchantPresent* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.CmvAuthenticationMethod* ForwardCmvAuthenticationMethod(fenlezo.CmvAuthenticationMethod* _Arg) { return _Arg; }
    internal static unsafe std.ahg* ConstructOptionalCmvAuthenticationMethod(std.ahg* target, std.in_place_t tag, fenlezo.CmvAuthenticationMethod* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.FallbackCode* ForwardFallbackCode(fenlezo.FallbackCode* _Arg) { return _Arg; }
    internal static unsafe std.ahf* ConstructOptionalFallbackCode(std.ahf* target, std.in_place_t tag, fenlezo.FallbackCode* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe std.NativeDictionary* ForwardQz(std.NativeDictionary* _Arg) { return _Arg; }
    internal static unsafe void AssignQz(std.NativeDictionary* _Obj, std.NativeDictionary* source) { cga((std.FloatHandle*)_Obj, (std.FloatHandle*)source); }
    internal static unsafe fenlezo.InstrumentType* ForwardInstrumentType(fenlezo.InstrumentType* _Arg) { return _Arg; }
    internal static unsafe std.ahe* ConstructOptionalInstrumentType(std.ahe* target, std.in_place_t tag, fenlezo.InstrumentType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.CardEncryptionType* ForwardCardEncryptionType(fenlezo.CardEncryptionType* _Arg) { return _Arg; }
    internal static unsafe std.ahd* ConstructOptionalCardEncryptionType(std.ahd* target, std.in_place_t tag, fenlezo.CardEncryptionType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe std.NativeDictionary* ForwardQzPointer(std.NativeDictionary* _Arg) { return _Arg; }
    /// <summary>
    /// A zero first word in the native value means no total is present, so callers get null instead
    /// of a wrapper around empty data. Any nonzero value counts as present, and only then is the
    /// native pointer handed to the managed object.
    /// </summary>
    internal static unsafe FenleZo.ReconciliationTotal CreateReconciliationTotal(std.BoolFlag* native) { bool hasValue; if (*((int*)native) == 0) hasValue = false; else hasValue = true; if (!hasValue) return null; return new FenleZo.ReconciliationTotal(native); }
    internal static unsafe long* ForwardLong(long* _Arg) { return _Arg; }
    /// <summary>
    /// A long takes 8 bytes, so the presence flag moves to offset 8 instead of 4.
    /// </summary>
    internal static unsafe std.aia* ConstructOptionalLong(std.aia* target, std.in_place_t tag, long* value) { *((long*)target) = *value; *((sbyte*)((byte*)target + 8)) = 1; return target; }
    internal static unsafe fenlezo.InputSubcommand* ForwardInputSubcommand(fenlezo.InputSubcommand* _Arg) { return _Arg; }
    internal static unsafe std.ahb* ConstructOptionalInputSubcommand(std.ahb* target, std.in_place_t tag, fenlezo.InputSubcommand* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.InputType* ForwardInputType(fenlezo.InputType* _Arg) { return _Arg; }
    internal static unsafe std.ahc* ConstructOptionalInputType(std.ahc* target, std.in_place_t tag, fenlezo.InputType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe std.ByteBuffer* ForwardDm(std.ByteBuffer* _Arg) { return _Arg; }
    internal static unsafe std.DynamicBuffer* ForwardXu(std.DynamicBuffer* _Arg) { return _Arg; }
    /// <summary>
    /// The copy delegates to MoveXuFrom, so the source may be left changed after the call.
    /// </summary>
    internal static unsafe void CopyXu(std.DynamicBuffer* _Obj, std.DynamicBuffer* source) { MoveXuFrom(_Obj, source); }
    internal static unsafe std.CoVectorBase* ForwardWm(std.CoVectorBase* _Arg) { return _Arg; }
    internal static unsafe void CopyWm(std.CoVectorBase* _Obj, std.CoVectorBase* source) { MoveXuFrom((std.DynamicBuffer*)_Obj, (std.DynamicBuffer*)source); }
    internal static unsafe std.DynamicBuffer* ForwardXuPointer(std.DynamicBuffer* _Arg) { return _Arg; }
    internal static unsafe void AssignXu(std.DynamicBuffer* _Obj, std.DynamicBuffer* source) { CopyDynamicBuffer(_Obj, source); }
    internal static unsafe std.CoVectorBase* ForwardWmPointer(std.CoVectorBase* _Arg) { return _Arg; }
    internal static unsafe void AssignWm(std.CoVectorBase* _Obj, std.CoVectorBase* source) { CopyCoVector(_Obj, source); }
    internal static unsafe std.IntList* ForwardWh(std.IntList* _Arg) { return _Arg; }
    internal static unsafe fenlezo.ReceiptType* ForwardReceiptType(fenlezo.ReceiptType* _Arg) { return _Arg; }
    internal static unsafe std.ClearablePairM* ConstructOptionalReceiptType(std.ClearablePairM* target, std.in_place_t tag, fenlezo.ReceiptType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe std.aha* ConstructOptionalDeliveryMethod(std.aha* target, std.in_place_t tag, fenlezo.DeliveryMethod* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.Merchant* ForwardMerchant(fenlezo.Merchant* _Ptr) { return _Ptr; }
    /// <summary>
    /// The offset argument does not change the returned pointer.
    /// </summary>
    internal static unsafe fenlezo.Merchant* OffsetMerchant(fenlezo.Merchant* _Src, int offset) { return _Src; }
    /// <summary>
    /// The iterator is stored as a 32-bit integer, which relies on 4-byte pointers.
    /// </summary>
    internal static unsafe void SetMerchantIterator(fenlezo.Merchant** _It, fenlezo.Merchant* _UIt) { *((int*)_It) = (int)_UIt; }
    internal static unsafe fenlezo.Acquirer* ForwardAcquirer(fenlezo.Acquirer* _Ptr) { return _Ptr; }
    internal static unsafe fenlezo.Acquirer* OffsetAcquirer(fenlezo.Acquirer* _Src, int offset) { return _Src; }
    internal static unsafe void SetAcquirerIterator(fenlezo.Acquirer** _It, fenlezo.Acquirer* _UIt) { *((int*)_It) = (int)_UIt; }
    /// <summary>
    /// The storage pointer is the second word, at offset 4. Zero means nothing was allocated or it
    /// was already moved out, and then nothing is freed. A nonzero value is passed to bpa exactly
    /// once per call.
    /// </summary>
    internal static unsafe void ReleaseOtStorage(std.OtAllocator* allocator, std.IntPair* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    internal static unsafe std.NativeBufferOj* ForwardOj(std.NativeBufferOj* _Ptr) { return _Ptr; }
    /// <summary>
    /// This follows the same rule: the second word is storage, and zero means there is nothing to
    /// free.
    /// </summary>
    internal static unsafe void ReleaseOjStorage(std.adc* allocator, std.NativeBufferOj* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    internal static unsafe void ReleaseNzStorage(std.NzAllocator* allocator, std.BufferHandle* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    internal static unsafe std.NativeBufferOa* ForwardOa(std.NativeBufferOa* _Ptr) { return _Ptr; }
    internal static unsafe void ReleaseOaStorage(std.adf* allocator, std.NativeBufferOa* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    internal static unsafe std.ItemPointer* ForwardNi(std.ItemPointer* _Ptr) { return _Ptr; }
    internal static unsafe void ReleaseNiStorage(std.adl* allocator, std.ItemPointer* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    internal static unsafe std.MtHandle* ForwardMt(std.MtHandle* _Ptr) { return _Ptr; }
    internal static unsafe void ReleaseMtStorage(std.adz* allocator, std.MtHandle* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    internal static unsafe void ReleaseMsStorage(std.MsAllocator* allocator, std.MsElement* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    internal static unsafe void ReleaseMvStorage(std.MvAllocator* allocator, std.MvElement* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    /// <summary>
    /// This follows the same layout: storage at offset 4 is freed only when nonzero.
    /// </summary>
    internal static unsafe void ReleaseMuStorage(std.EntryAllocator* allocator, std.EntryPair* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    internal static unsafe void ReleaseMlStorage(std.DelegateAllocator* allocator, std.BufferItemValue* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    /// <summary>
    /// Both words start at zero, which is the empty state the release helpers treat as owning
    /// nothing.
    /// </summary>
    internal static unsafe std.AeiHandle* InitializeEmptyPair(std.AeiHandle* target, std._One_then_variadic_args_t tag, std.PaymentNodeAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; return target; }
    internal static unsafe std.LhElement* ForwardLh(std.LhElement* _Ptr) { return _Ptr; }
    /// <summary>
    /// This follows the same rule for this element type. Calling it twice on the same unchanged
    /// element would pass the same storage twice.
    /// </summary>
    internal static unsafe void ReleaseLhStorage(std.LhAllocator* allocator, std.LhElement* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    internal static unsafe std.DeliveryAllocator* ForwardAcq(std.DeliveryAllocator* _Arg) { return _Arg; }
    /// <summary>
    /// All three words are zeroed, so the holder starts empty with no storage to free. The
    /// allocator argument is not stored.
    /// </summary>
    internal static unsafe std.DeliveryCastB* InitializeEmptyThreeWordAcq(std.DeliveryCastB* target, std._One_then_variadic_args_t tag, std.DeliveryAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.IntAllocator* ForwardAcy(std.IntAllocator* _Arg) { return _Arg; }
    internal static unsafe std.IntCastB* InitializeEmptyThreeWordAcy(std.IntCastB* target, std._One_then_variadic_args_t tag, std.IntAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.OtAllocator* ForwardAda(std.OtAllocator* _Arg) { return _Arg; }
    internal static unsafe std.OtCastB* InitializeEmptyThreeWordAda(std.OtCastB* target, std._One_then_variadic_args_t tag, std.OtAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.CoAllocator* ForwardAdj(std.CoAllocator* _Arg) { return _Arg; }
    internal static unsafe std.CoCastB* InitializeEmptyThreeWordAdj(std.CoCastB* target, std._One_then_variadic_args_t tag, std.CoAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.NzAllocator* ForwardAdh(std.NzAllocator* _Arg) { return _Arg; }
    internal static unsafe std.NzCastB* InitializeEmptyThreeWordAdh(std.NzCastB* target, std._One_then_variadic_args_t tag, std.NzAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.MsAllocator* ForwardAdx(std.MsAllocator* _Arg) { return _Arg; }
    internal static unsafe std.ProxyCastS* InitializeEmptyThreeWordAdx(std.ProxyCastS* target, std._One_then_variadic_args_t tag, std.MsAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.MvAllocator* ForwardAdt(std.MvAllocator* _Arg) { return _Arg; }
    internal static unsafe std.ProxyCastQ* InitializeEmptyThreeWordAdt(std.ProxyCastQ* target, std._One_then_variadic_args_t tag, std.MvAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.EntryAllocator* ForwardAdv(std.EntryAllocator* _Arg) { return _Arg; }
    internal static unsafe std.ProxyCastR* InitializeEmptyThreeWordAdv(std.ProxyCastR* target, std._One_then_variadic_args_t tag, std.EntryAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.KeyedPromptAllocator* ForwardAdr(std.KeyedPromptAllocator* _Arg) { return _Arg; }
    internal static unsafe std.ProxyCastP* InitializeEmptyThreeWordAdr(std.ProxyCastP* target, std._One_then_variadic_args_t tag, std.KeyedPromptAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.DelegateAllocator* ForwardAdp(std.DelegateAllocator* _Arg) { return _Arg; }
    internal static unsafe std.ProxyCastO* InitializeEmptyThreeWordAdp(std.ProxyCastO* target, std._One_then_variadic_args_t tag, std.DelegateAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.XqAllocator* ForwardAeh(std.XqAllocator* _Arg) { return _Arg; }
    internal static unsafe std.agc* InitializeEmptyThreeWordAeh(std.agc* target, std._One_then_variadic_args_t tag, std.XqAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.AhpHandle* ForwardAhp(std.AhpHandle* _Arg) { return _Arg; }
    /// <summary>
    /// The holder is zeroed before AllocateHeadNode runs, so AllocateHeadNode is given an empty holder. Its result then
    /// replaces the first word.
    /// </summary>
    internal static unsafe std.AejHolder* InitializeWithAllocator(std.AejHolder* target, std.AhpHandle* _Al) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)target) = (int)AllocateHeadNode(target, null, null); return target; }
    /// <summary>
    /// There is nothing to destroy for this element type, so the range is not walked.
    /// </summary>
    internal static unsafe void NoOpRangeDestroy(std.ProxySource* _First, std.ProxySource* _Last) { }
    internal static unsafe std.PresentationAllocator* ForwardAeb(std.PresentationAllocator* _Arg) { return _Arg; }
    internal static unsafe std.ProxyCastT* InitializeEmptyThreeWordAeb(std.ProxyCastT* target, std._One_then_variadic_args_t tag, std.PresentationAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.HashArgument* ForwardQc(std.HashArgument* _Arg) { return _Arg; }
    internal static unsafe std._One_then_variadic_args_t* ForwardOneThenVariadicArgs(std._One_then_variadic_args_t* _Arg) { return _Arg; }
    internal static unsafe std.KeyComparer* ForwardQb(std.KeyComparer* _Arg) { return _Arg; }
    internal static unsafe float* ForwardFloat(float* _Arg) { return _Arg; }
    /// <summary>
    /// Only the float is stored. The comparer argument leaves no bytes in the target.
    /// </summary>
    internal static unsafe std.AkuHandle* ConstructFloatValue(std.AkuHandle* target, std._One_then_variadic_args_t tag, std.KeyComparer* _Val1, float* value) { *((float*)target) = *value; return target; }
    /// <summary>
    /// Each element is 8 bytes and its storage word sits at offset 4, so the cursor starts at First
    /// + 4 and moves 8 bytes per step. It stops when the cursor minus 4 reaches Last. For example,
    /// with First = 0x1000 and Last = 0x1010 it visits 0x1004 and 0x100C, then stops at 0x1014. An
    /// empty range returns before any read. A zero storage word is skipped, so a moved-from element
    /// frees nothing.
    /// </summary>
    internal static unsafe void ReleaseOhRange(std.BoolFlag* _First, std.BoolFlag* _Last, std.AkcHandle* _Al, std.bt tag) { if (_First != _Last) { var _Real = _First; var _UFirst = (std.BoolFlag*)((byte*)_Real + 4); do { uint storage; storage = *(uint*)_UFirst; if (storage != 0U) { bpa(storage); } _UFirst = (std.BoolFlag*)((byte*)_UFirst + 8); } while ((byte*)_UFirst - 4 != (byte*)_Last); } }
    internal static unsafe std.AelAllocator* ForwardAel(std.AelAllocator* _Arg) { return _Arg; }
    internal static unsafe std.agf* InitializeEmptyThreeWordAel(std.agf* target, std._One_then_variadic_args_t tag, std.AelAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.AelAllocator* ForwardAelPointer(std.AelAllocator* _Arg) { return _Arg; }
    internal static unsafe std.agf* InitializeEmptyThreeWordAelPointer(std.agf* target, std._One_then_variadic_args_t tag, std.AelAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.AgiNodeSet* ForwardAgi(std.AgiNodeSet* _Arg) { return _Arg; }
    /// <summary>
    /// The holder is zeroed first, and then the first word takes the value returned by AllocateHeadNode.
    /// </summary>
    internal static unsafe std.AemHolder* InitializeFromAgi(std.AemHolder* target, std.AgiNodeSet* _Al) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)target) = (int)AllocateHeadNode((std.AejHolder*)target, null, null); return target; }
    internal static unsafe std.AkaHandle* ForwardAka(std.AkaHandle* _Arg) { return _Arg; }
    internal static unsafe std.AemHolder* InitializeFromAka(std.AemHolder* target, std.AkaHandle* _Al) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)target) = (int)AllocateHeadNode((std.AejHolder*)target, null, null); return target; }
    /// <summary>
    /// This calls bqc on each 192-byte element from First up to Last. An empty range does nothing.
    /// Last must be reachable in whole 192-byte steps from First, or the loop will not stop at it.
    /// </summary>
    internal static unsafe void DestroyDynamicCurrencyConversionRange(fenlezo.DynamicCurrencyConversion* _First, fenlezo.DynamicCurrencyConversion* _Last, std.AkgHandle* _Al, std.bt tag) { if (_First != _Last) { do { bqc(_First); _First = (fenlezo.DynamicCurrencyConversion*)((byte*)_First + 192); } while (_First != _Last); } }
    /// <summary>
    /// This is the same walk as above with a 64-byte stride, calling bqh on each element.
    /// </summary>
    internal static unsafe void DestroyPaymentOperationHistoryRange(fenlezo.PaymentOperationHistory* _First, fenlezo.PaymentOperationHistory* _Last, std.AkeHandle* _Al, std.bt tag) { if (_First != _Last) { do { bqh(_First); _First = (fenlezo.PaymentOperationHistory*)((byte*)_First + 64); } while (_First != _Last); } }
    /// <summary>
    /// Payment operations in this range need no per-element cleanup here.
    /// </summary>
    internal static unsafe void NoOpPaymentOperationRange(fenlezo.PaymentOperation* first, fenlezo.PaymentOperation* last, std.AkiHandle* allocator, std.AllocatorTag tag) { }
    internal static unsafe std.QeNode* ForwardQe(std.QeNode* _Ptr) { return _Ptr; }
    internal static unsafe std.QeNode* OffsetQe(std.QeNode* _Src, int offset) { return _Src; }
    internal static unsafe void SetQeIterator(std.QeNode** _It, std.QeNode* _UIt) { *((int*)_It) = (int)_UIt; }
    /// <summary>
    /// The element count is the byte distance shifted right by 2, one per 4-byte element. For
    /// example, 40 bytes gives 10. Both arguments are read as 32-bit addresses, so this relies on a
    /// 32-bit process.
    /// </summary>
    internal static unsafe int CountDeliveryMethodElements(fenlezo.DeliveryMethod** _First, fenlezo.DeliveryMethod** _Last) { return (int)(unchecked(*(int*)_Last - *(int*)_First >> 2)); }
    internal static unsafe int CountIntElements(int** _First, int** _Last) { return (int)(unchecked(*(int*)_Last - *(int*)_First >> 2)); }
    /// <summary>
    /// Elements here are 8 bytes, so the shift is 3. For example, a 24-byte span holds 3 elements.
    /// </summary>
    internal static unsafe int CountOtElements(std.IntPair** _First, std.IntPair** _Last) { return (int)(unchecked(*(int*)_Last - *(int*)_First >> 3)); }
    /// <summary>
    /// This returns the byte size for Count eight-byte elements, saturating at 0xFFFFFFFF instead
    /// of wrapping. 536870911 * 8 = 4294967288 still fits. The next count, 536870912, would wrap to
    /// 0, which would look like a tiny request.
    /// </summary>
    internal static uint MaxElementsEightBytes(uint _Count) { uint size; size = _Count << 3; uint result; if (_Count <= 536870911U) result = size; else result = 4294967295U; size = result; return size; }
    /// <summary>
    /// The move copies both words and then zeroes the source. The source then no longer holds the
    /// storage, and a later release of it finds a zero storage word and frees nothing. Without the
    /// zeroing, both objects would free the same block.
    /// </summary>
    internal static unsafe void MoveTwoWordValue(std.aaf* target, std.aaf* _Right) { *((int*)target) = *((int*)_Right); *((int*)((byte*)target + 4)) = *((int*)((byte*)_Right + 4)); *((int*)_Right) = 0; *((int*)((byte*)_Right + 4)) = 0; }
    /// <summary>
    /// The count is the byte distance between the two stored addresses divided by the 24-byte entry
    /// size. For example, 72 bytes gives 3 entries. The arithmetic is unchecked, so the caller must
    /// pass Last at or after First.
    /// </summary>
    internal static unsafe int CountEntryElements(std.NativeString** _First, std.NativeString** _Last) { return (int)(unchecked((*(int*)_Last - *(int*)_First) / 24)); }
    /// <summary>
    /// This returns the byte size for Count 24-byte entries, saturating at 0xFFFFFFFF on overflow.
    /// 178956970 * 24 = 4294967280 is the largest count that fits. Any larger count returns the
    /// saturated value, never a wrapped small size.
    /// </summary>
    internal static uint MaxEntryCount(uint _Count) { uint size; size = _Count * 24U; uint result; if (_Count <= 178956970U) result = size; else result = 4294967295U; size = result; return size; }
    internal static unsafe int CountNzElements(std.BufferHandle** _First, std.BufferHandle** _Last) { return (int)(unchecked(*(int*)_Last - *(int*)_First >> 3)); }
    internal static unsafe void MoveAakValue(std.aak* target, std.aak* _Right) { *((int*)target) = *((int*)_Right); *((int*)((byte*)target + 4)) = *((int*)((byte*)_Right + 4)); *((int*)_Right) = 0; *((int*)((byte*)_Right + 4)) = 0; }
    internal static unsafe int CountMsElements(std.MsElement** _First, std.MsElement** _Last) { return (int)(unchecked(*(int*)_Last - *(int*)_First >> 3)); }
    internal static unsafe void MoveAawValue(std.DonationRef* target, std.DonationRef* _Right) { *((int*)target) = *((int*)_Right); *((int*)((byte*)target + 4)) = *((int*)((byte*)_Right + 4)); *((int*)_Right) = 0; *((int*)((byte*)_Right + 4)) = 0; }
    internal static unsafe int CountMvElements(std.MvElement** _First, std.MvElement** _Last) { return (int)(unchecked(*(int*)_Last - *(int*)_First >> 3)); }
    internal static unsafe void MoveAatValue(std.OfferRef* target, std.OfferRef* _Right) { *((int*)target) = *((int*)_Right); *((int*)((byte*)target + 4)) = *((int*)((byte*)_Right + 4)); *((int*)_Right) = 0; *((int*)((byte*)_Right + 4)) = 0; }
    internal static unsafe int CountMuElements(std.EntryPair** _First, std.EntryPair** _Last) { return (int)(unchecked(*(int*)_Last - *(int*)_First >> 3)); }
    internal static unsafe void MoveAauValue(std.MerchandiseRef* target, std.MerchandiseRef* _Right) { *((int*)target) = *((int*)_Right); *((int*)((byte*)target + 4)) = *((int*)((byte*)_Right + 4)); *((int*)_Right) = 0; *((int*)((byte*)_Right + 4)) = 0; }
    internal static unsafe int CountKeyedEntryPromptOptions(fenlezo.KeyedEntryPromptOption** _First, fenlezo.KeyedEntryPromptOption** _Last) { return (int)(unchecked(*(int*)_Last - *(int*)_First >> 2)); }
    internal static unsafe int CountMlElements(std.BufferItemValue** _First, std.BufferItemValue** _Last) { return (int)(unchecked(*(int*)_Last - *(int*)_First >> 3)); }
    internal static unsafe fenlezo.DynamicCurrencyConversion* ForwardDynamicCurrencyConversion(fenlezo.DynamicCurrencyConversion* _Arg) { return _Arg; }
    internal static unsafe fenlezo.DynamicCurrencyConversion* ForwardDccAlternate(fenlezo.DynamicCurrencyConversion* _Arg) { return _Arg; }
    internal static unsafe fenlezo.DynamicCurrencyConversion* ForwardDccSource(fenlezo.DynamicCurrencyConversion* _Ptr) { return _Ptr; }
    internal static unsafe void AssignDynamicCurrencyConversion(std.AkgHandle* allocator, fenlezo.DynamicCurrencyConversion* _Ptr, fenlezo.DynamicCurrencyConversion* source) { CopyConstructConversion(_Ptr, source); }
    internal static unsafe std.AkgHandle* ForwardAkg(std.AkgHandle* _Arg) { return _Arg; }
    internal static unsafe std.CurrencyPointerHolder* InitializeEmptyThreeWordAkf(std.CurrencyPointerHolder* target, std.AkgHandle* _Al) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.AgpHandle* ForwardAgpAlternate(std.AgpHandle* _Arg) { return _Arg; }
    internal static unsafe int CountPresentationMethodElements(fenlezo.PresentationMethod** _First, fenlezo.PresentationMethod** _Last) { return (int)(unchecked(*(int*)_Last - *(int*)_First >> 2)); }
    internal static unsafe void MoveAayValue(std.PaymentRef* target, std.PaymentRef* _Right) { *((int*)target) = *((int*)_Right); *((int*)((byte*)target + 4)) = *((int*)((byte*)_Right + 4)); *((int*)_Right) = 0; *((int*)((byte*)_Right + 4)) = 0; }
    internal static unsafe std.LhElement* ForwardLhAlternate(std.LhElement* _Arg) { return _Arg; }
    internal static unsafe std.LhElement* ForwardLhSource(std.LhElement* _Arg) { return _Arg; }
    /// <summary>
    /// The target is zeroed, filled from the source, and then the source is zeroed. Ownership of
    /// the two words passes to the target. Whatever the target held before is overwritten without
    /// being released, so the target must not already own storage.
    /// </summary>
    internal static unsafe void MoveLhValue(std.LhAllocator* allocator, std.LhElement* _Ptr, std.LhElement* source) { *((int*)_Ptr) = 0; *((int*)((byte*)_Ptr + 4)) = 0; *((int*)_Ptr) = *(int*)source; *((int*)((byte*)_Ptr + 4)) = *((int*)((byte*)source + 4)); *((int*)source) = 0; *((int*)((byte*)source + 4)) = 0; }
    internal static unsafe std.LhAllocator* ForwardAdn(std.LhAllocator* _Arg) { return _Arg; }
    internal static unsafe std.LhHolder* InitializeEmptyThreeWordAdm(std.LhHolder* target, std.LhAllocator* _Al) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.LhVector* ForwardXwAlternate(std.LhVector* _Arg) { return _Arg; }
    /// <summary>
    /// The zero tag means no allocator is passed. All three words start at zero.
    /// </summary>
    internal static unsafe std.afi* InitializeZeroThreeWordAfi(std.afi* target, std._Zero_then_variadic_args_t tag) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.AkqSource* InitializeZeroThreeWordAkp(std.AkqSource* target, std._Zero_then_variadic_args_t tag) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    /// <summary>
    /// Only the first 32-bit word of the node pointer is copied.
    /// </summary>
    internal static unsafe void AssignAejPointer(std.PaymentNodeAllocator* allocator, std.AejNode** _Ptr, std.AejNode** source) => *((int*)_Ptr) = *(int*)source;
    internal static unsafe std.NodeListB* ForwardAge(std.NodeListB* _Val) { return _Val; }
    internal static unsafe std.AghNode* ForwardAgh(std.AghNode* _Val) { return _Val; }
    /// <summary>
    /// This is the same saturating size rule for 56-byte elements. 76695844 * 56 = 4294967264 fits,
    /// and anything above it returns 0xFFFFFFFF so a caller's limit check fails instead of
    /// under-allocating.
    /// </summary>
    internal static uint MaxElementsFiftySixBytes(uint _Count) { uint size; size = _Count * 56U; uint result; if (_Count <= 76695844U) result = size; else result = 4294967295U; size = result; return size; }
    /// <summary>
    /// The second word is copied into the first, and that value is returned as the head node.
    /// </summary>
    internal static unsafe std.QeNode* LoadQeHead(std.alq* block) { int head; head = *((int*)((byte*)block + 4)); *((int*)block) = head; return (std.QeNode*)head; }
    internal static unsafe void NoOpAlqDestroy(std.alq* block) { }
    /// <summary>
    /// Both iterator words start at Dest, and the allocator pointer is kept in the third word. All
    /// three are stored as 32-bit values.
    /// </summary>
    internal static unsafe std.alq* InitializeIteratorPair(std.alq* block, std.QeNode* _Dest, std.AelAllocator* _Al_) { *((int*)block) = (int)_Dest; *((int*)((byte*)block + 4)) = (int)_Dest; *((int*)((byte*)block + 8)) = (int)_Al_; return block; }
    /// <summary>
    /// This is the same pattern as LoadQeHead: the second word becomes the first and is returned as
    /// the head.
    /// </summary>
    internal static unsafe fenlezo.Acquirer* LoadAcquirerHead(std.PairRefBlock* block) { int head; head = *(int*)((byte*)block + 4); *((int*)block) = head; return (fenlezo.Acquirer*)head; }
}
