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
    internal static unsafe std.OptionalPresentationMethod* ConstructOptionalPresentationMethod(std.OptionalPresentationMethod* target, std.in_place_t tag, fenlezo.PresentationMethod* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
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
    internal static unsafe std.OptionalBoolBase* ConstructOptionalBool(std.OptionalBoolBase* target, std.in_place_t tag, bool* value) { *((byte*)target) = *((byte*)value); *((sbyte*)((byte*)target + 1)) = 1; return target; }
    internal static unsafe fenlezo.Decimal* ForwardDecimal(fenlezo.Decimal* _Arg) { return _Arg; }
    internal static unsafe void AssignDecimal(fenlezo.Decimal* _Obj, fenlezo.Decimal* source) { CopyDecimal2(_Obj, source); }
    internal static unsafe std.NativeString* ForwardEntry(std.NativeString* _Arg) { return _Arg; }
    internal static unsafe fenlezo.InstallmentType* ForwardInstallmentType(fenlezo.InstallmentType* _Arg) { return _Arg; }
    internal static unsafe std.OptionalInstallmentType* ConstructOptionalInstallmentType(std.OptionalInstallmentType* target, std.in_place_t tag, fenlezo.InstallmentType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    /// <summary>
    /// This has the same layout as the enum optionals: a 4-byte int, then the presence byte at
    /// offset 4.
    /// </summary>
    internal static unsafe std.OptionalInt* ConstructOptionalInt(std.OptionalInt* target, std.in_place_t tag, int* value) { *((int*)target) = *value; *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.CardType* ForwardCardType(fenlezo.CardType* _Arg) { return _Arg; }
    internal static unsafe std.OptionalCardType* ConstructOptionalCardType(std.OptionalCardType* target, std.in_place_t tag, fenlezo.CardType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.AuthorizationResult* ForwardAuthorizationResult(fenlezo.AuthorizationResult* _Arg) { return _Arg; }
    internal static unsafe std.OptionalAuthorizationResult* ConstructOptionalAuthorizationResult(std.OptionalAuthorizationResult* target, std.in_place_t tag, fenlezo.AuthorizationResult* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.AuthorizationMethod* ForwardAuthorizationMethod(fenlezo.AuthorizationMethod* _Arg) { return _Arg; }
    internal static unsafe std.OptionalAuthorizationMethod* ConstructOptionalAuthorizationMethod(std.OptionalAuthorizationMethod* target, std.in_place_t tag, fenlezo.AuthorizationMethod* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe std.DynamicCurrencyConversionVector* ForwardAgpPointer(std.DynamicCurrencyConversionVector* _Arg) { return _Arg; }
    internal static unsafe fenlezo.OrderType* ForwardOrderType(fenlezo.OrderType* _Arg) { return _Arg; }
    internal static unsafe std.OptionalOrderType* ConstructOptionalOrderType(std.OptionalOrderType* target, std.in_place_t tag, fenlezo.OrderType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.PaymentType* ForwardPaymentType(fenlezo.PaymentType* _Arg) { return _Arg; }
    internal static unsafe std.OptionalPaymentType* ConstructOptionalPaymentType(std.OptionalPaymentType* target, std.in_place_t tag, fenlezo.PaymentType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.StoredValueAction* ForwardStoredValueAction(fenlezo.StoredValueAction* _Arg) { return _Arg; }
    internal static unsafe std.OptionalStoredValueAction* ConstructOptionalStoredValueAction(std.OptionalStoredValueAction* target, std.in_place_t tag, fenlezo.StoredValueAction* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.TransactionType* ForwardTransactionType(fenlezo.TransactionType* _Arg) { return _Arg; }
    internal static unsafe std.OptionalTransactionType* ConstructOptionalTransactionType(std.OptionalTransactionType* target, std.in_place_t tag, fenlezo.TransactionType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.OfferType* ForwardOfferType(fenlezo.OfferType* _Arg) { return _Arg; }
    internal static unsafe std.OptionalOfferType* ConstructOptionalOfferType(std.OptionalOfferType* target, std.in_place_t tag, fenlezo.OfferType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.OriginatorType* ForwardOriginatorType(fenlezo.OriginatorType* _Arg) { return _Arg; }
    internal static unsafe std.OptionalOriginatorType* ConstructOptionalOriginatorType(std.OptionalOriginatorType* target, std.in_place_t tag, fenlezo.OriginatorType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe std.AmountAdjustmentRefVector* ForwardXw(std.AmountAdjustmentRefVector* _Arg) { return _Arg; }
    internal static unsafe fenlezo.MerchantPresent* ForwardMerchantPresent(fenlezo.MerchantPresent* _Arg) { return _Arg; }
    internal static unsafe std.OptionalMerchantPresent* ConstructOptionalMerchantPresent(std.OptionalMerchantPresent* target, std.in_place_t tag, fenlezo.MerchantPresent* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.CmvAuthenticationMethod* ForwardCmvAuthenticationMethod(fenlezo.CmvAuthenticationMethod* _Arg) { return _Arg; }
    internal static unsafe std.OptionalCmvAuthenticationMethod* ConstructOptionalCmvAuthenticationMethod(std.OptionalCmvAuthenticationMethod* target, std.in_place_t tag, fenlezo.CmvAuthenticationMethod* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.FallbackCode* ForwardFallbackCode(fenlezo.FallbackCode* _Arg) { return _Arg; }
    internal static unsafe std.OptionalFallbackCode* ConstructOptionalFallbackCode(std.OptionalFallbackCode* target, std.in_place_t tag, fenlezo.FallbackCode* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe std.StringMap* ForwardQz(std.StringMap* _Arg) { return _Arg; }
    internal static unsafe void AssignQz(std.StringMap* _Obj, std.StringMap* source) { cga((std.StringMapHash*)_Obj, (std.StringMapHash*)source); }
    internal static unsafe fenlezo.InstrumentType* ForwardInstrumentType(fenlezo.InstrumentType* _Arg) { return _Arg; }
    internal static unsafe std.OptionalInstrumentType* ConstructOptionalInstrumentType(std.OptionalInstrumentType* target, std.in_place_t tag, fenlezo.InstrumentType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.CardEncryptionType* ForwardCardEncryptionType(fenlezo.CardEncryptionType* _Arg) { return _Arg; }
    internal static unsafe std.OptionalCardEncryptionType* ConstructOptionalCardEncryptionType(std.OptionalCardEncryptionType* target, std.in_place_t tag, fenlezo.CardEncryptionType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe std.StringMap* ForwardQzPointer(std.StringMap* _Arg) { return _Arg; }
    /// <summary>
    /// A zero first word in the native value means no total is present, so callers get null instead
    /// of a wrapper around empty data. Any nonzero value counts as present, and only then is the
    /// native pointer handed to the managed object.
    /// </summary>
    internal static unsafe FenleZo.ReconciliationTotal CreateReconciliationTotal(std.ReconciliationTotalRef* native) { bool hasValue; if (*((int*)native) == 0) hasValue = false; else hasValue = true; if (!hasValue) return null; return new FenleZo.ReconciliationTotal(native); }
    internal static unsafe long* ForwardLong(long* _Arg) { return _Arg; }
    /// <summary>
    /// A long takes 8 bytes, so the presence flag moves to offset 8 instead of 4.
    /// </summary>
    internal static unsafe std.OptionalLong* ConstructOptionalLong(std.OptionalLong* target, std.in_place_t tag, long* value) { *((long*)target) = *value; *((sbyte*)((byte*)target + 8)) = 1; return target; }
    internal static unsafe fenlezo.InputSubcommand* ForwardInputSubcommand(fenlezo.InputSubcommand* _Arg) { return _Arg; }
    internal static unsafe std.OptionalInputSubcommand* ConstructOptionalInputSubcommand(std.OptionalInputSubcommand* target, std.in_place_t tag, fenlezo.InputSubcommand* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.InputType* ForwardInputType(fenlezo.InputType* _Arg) { return _Arg; }
    internal static unsafe std.OptionalInputType* ConstructOptionalInputType(std.OptionalInputType* target, std.in_place_t tag, fenlezo.InputType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe std.ByteBuffer* ForwardDm(std.ByteBuffer* _Arg) { return _Arg; }
    internal static unsafe std.PresentationMethodVector* ForwardXu(std.PresentationMethodVector* _Arg) { return _Arg; }
    /// <summary>
    /// The copy delegates to MoveXuFrom, so the source may be left changed after the call.
    /// </summary>
    internal static unsafe void CopyXu(std.PresentationMethodVector* _Obj, std.PresentationMethodVector* source) { MoveXuFrom(_Obj, source); }
    internal static unsafe std.StringVector* ForwardWm(std.StringVector* _Arg) { return _Arg; }
    internal static unsafe void CopyWm(std.StringVector* _Obj, std.StringVector* source) { MoveXuFrom((std.PresentationMethodVector*)_Obj, (std.PresentationMethodVector*)source); }
    internal static unsafe std.PresentationMethodVector* ForwardXuPointer(std.PresentationMethodVector* _Arg) { return _Arg; }
    internal static unsafe void AssignXu(std.PresentationMethodVector* _Obj, std.PresentationMethodVector* source) { CopyDynamicBuffer(_Obj, source); }
    internal static unsafe std.StringVector* ForwardWmPointer(std.StringVector* _Arg) { return _Arg; }
    internal static unsafe void AssignWm(std.StringVector* _Obj, std.StringVector* source) { CopyCoVector(_Obj, source); }
    internal static unsafe std.IntList* ForwardWh(std.IntList* _Arg) { return _Arg; }
    internal static unsafe fenlezo.ReceiptType* ForwardReceiptType(fenlezo.ReceiptType* _Arg) { return _Arg; }
    internal static unsafe std.OptionalReceiptType* ConstructOptionalReceiptType(std.OptionalReceiptType* target, std.in_place_t tag, fenlezo.ReceiptType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe std.OptionalDeliveryMethod* ConstructOptionalDeliveryMethod(std.OptionalDeliveryMethod* target, std.in_place_t tag, fenlezo.DeliveryMethod* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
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
    internal static unsafe void ReleaseOtStorage(std.MenuEntryRefAllocator* allocator, std.MenuEntryRef* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    internal static unsafe std.ReconciliationRef* ForwardOj(std.ReconciliationRef* _Ptr) { return _Ptr; }
    /// <summary>
    /// This follows the same rule: the second word is storage, and zero means there is nothing to
    /// free.
    /// </summary>
    internal static unsafe void ReleaseOjStorage(std.ReconciliationRefAllocator* allocator, std.ReconciliationRef* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    internal static unsafe void ReleaseNzStorage(std.LoyaltyIdentifierRefAllocator* allocator, std.LoyaltyIdentifierRef* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    internal static unsafe std.LoyaltyAdjustmentRef* ForwardOa(std.LoyaltyAdjustmentRef* _Ptr) { return _Ptr; }
    internal static unsafe void ReleaseOaStorage(std.LoyaltyAdjustmentRefAllocator* allocator, std.LoyaltyAdjustmentRef* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    internal static unsafe std.ItemPointer* ForwardNi(std.ItemPointer* _Ptr) { return _Ptr; }
    internal static unsafe void ReleaseNiStorage(std.BasketItemRefAllocator* allocator, std.ItemPointer* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    internal static unsafe std.MtHandle* ForwardMt(std.MtHandle* _Ptr) { return _Ptr; }
    internal static unsafe void ReleaseMtStorage(std.ModifierRefAllocator* allocator, std.MtHandle* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    internal static unsafe void ReleaseMsStorage(std.DonationRefAllocator* allocator, std.MsElement* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    internal static unsafe void ReleaseMvStorage(std.OfferRefAllocator* allocator, std.MvElement* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    /// <summary>
    /// This follows the same layout: storage at offset 4 is freed only when nonzero.
    /// </summary>
    internal static unsafe void ReleaseMuStorage(std.MerchandiseRefAllocator* allocator, std.EntryPair* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    internal static unsafe void ReleaseMlStorage(std.PaymentRefAllocator* allocator, std.BufferItemValue* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    /// <summary>
    /// Both words start at zero, which is the empty state the release helpers treat as owning
    /// nothing.
    /// </summary>
    internal static unsafe std.StringPairListPair* InitializeEmptyPair(std.StringPairListPair* target, std._One_then_variadic_args_t tag, std.StringPairListNodeAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; return target; }
    internal static unsafe std.AmountAdjustmentRef* ForwardLh(std.AmountAdjustmentRef* _Ptr) { return _Ptr; }
    /// <summary>
    /// This follows the same rule for this element type. Calling it twice on the same unchanged
    /// element would pass the same storage twice.
    /// </summary>
    internal static unsafe void ReleaseLhStorage(std.AmountAdjustmentRefAllocator* allocator, std.AmountAdjustmentRef* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { bpa(storage); } }
    internal static unsafe std.DeliveryMethodAllocator* ForwardAcq(std.DeliveryMethodAllocator* _Arg) { return _Arg; }
    /// <summary>
    /// All three words are zeroed, so the holder starts empty with no storage to free. The
    /// allocator argument is not stored.
    /// </summary>
    internal static unsafe std.DeliveryMethodVectorPair* InitializeEmptyThreeWordAcq(std.DeliveryMethodVectorPair* target, std._One_then_variadic_args_t tag, std.DeliveryMethodAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.IntAllocator* ForwardAcy(std.IntAllocator* _Arg) { return _Arg; }
    internal static unsafe std.IntVectorPair* InitializeEmptyThreeWordAcy(std.IntVectorPair* target, std._One_then_variadic_args_t tag, std.IntAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.MenuEntryRefAllocator* ForwardAda(std.MenuEntryRefAllocator* _Arg) { return _Arg; }
    internal static unsafe std.MenuEntryRefVectorPair* InitializeEmptyThreeWordAda(std.MenuEntryRefVectorPair* target, std._One_then_variadic_args_t tag, std.MenuEntryRefAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.StringAllocator* ForwardAdj(std.StringAllocator* _Arg) { return _Arg; }
    internal static unsafe std.StringVectorPair* InitializeEmptyThreeWordAdj(std.StringVectorPair* target, std._One_then_variadic_args_t tag, std.StringAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.LoyaltyIdentifierRefAllocator* ForwardAdh(std.LoyaltyIdentifierRefAllocator* _Arg) { return _Arg; }
    internal static unsafe std.LoyaltyIdentifierRefVectorPair* InitializeEmptyThreeWordAdh(std.LoyaltyIdentifierRefVectorPair* target, std._One_then_variadic_args_t tag, std.LoyaltyIdentifierRefAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.DonationRefAllocator* ForwardAdx(std.DonationRefAllocator* _Arg) { return _Arg; }
    internal static unsafe std.DonationRefVectorPair* InitializeEmptyThreeWordAdx(std.DonationRefVectorPair* target, std._One_then_variadic_args_t tag, std.DonationRefAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.OfferRefAllocator* ForwardAdt(std.OfferRefAllocator* _Arg) { return _Arg; }
    internal static unsafe std.OfferRefVectorPair* InitializeEmptyThreeWordAdt(std.OfferRefVectorPair* target, std._One_then_variadic_args_t tag, std.OfferRefAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.MerchandiseRefAllocator* ForwardAdv(std.MerchandiseRefAllocator* _Arg) { return _Arg; }
    internal static unsafe std.MerchandiseRefVectorPair* InitializeEmptyThreeWordAdv(std.MerchandiseRefVectorPair* target, std._One_then_variadic_args_t tag, std.MerchandiseRefAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.KeyedEntryPromptOptionAllocator* ForwardAdr(std.KeyedEntryPromptOptionAllocator* _Arg) { return _Arg; }
    internal static unsafe std.KeyedEntryPromptOptionVectorPair* InitializeEmptyThreeWordAdr(std.KeyedEntryPromptOptionVectorPair* target, std._One_then_variadic_args_t tag, std.KeyedEntryPromptOptionAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.PaymentRefAllocator* ForwardAdp(std.PaymentRefAllocator* _Arg) { return _Arg; }
    internal static unsafe std.PaymentRefVectorPair* InitializeEmptyThreeWordAdp(std.PaymentRefVectorPair* target, std._One_then_variadic_args_t tag, std.PaymentRefAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.StringPairListUncheckedIteratorAllocator* ForwardAeh(std.StringPairListUncheckedIteratorAllocator* _Arg) { return _Arg; }
    internal static unsafe std.StringPairListUncheckedIteratorVectorPair* InitializeEmptyThreeWordAeh(std.StringPairListUncheckedIteratorVectorPair* target, std._One_then_variadic_args_t tag, std.StringPairListUncheckedIteratorAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.StringPairAllocator* ForwardAhp(std.StringPairAllocator* _Arg) { return _Arg; }
    /// <summary>
    /// The holder is zeroed before AllocateHeadNode runs, so AllocateHeadNode is given an empty holder. Its result then
    /// replaces the first word.
    /// </summary>
    internal static unsafe std.StringPairListAlloc* InitializeWithAllocator(std.StringPairListAlloc* target, std.StringPairAllocator* _Al) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)target) = (int)AllocateHeadNode(target, null, null); return target; }
    /// <summary>
    /// There is nothing to destroy for this element type, so the range is not walked.
    /// </summary>
    internal static unsafe void NoOpRangeDestroy(std.StringPairListUncheckedConstIterator* _First, std.StringPairListUncheckedConstIterator* _Last) { }
    internal static unsafe std.PresentationMethodAllocator* ForwardAeb(std.PresentationMethodAllocator* _Arg) { return _Arg; }
    internal static unsafe std.PresentationMethodVectorPair* InitializeEmptyThreeWordAeb(std.PresentationMethodVectorPair* target, std._One_then_variadic_args_t tag, std.PresentationMethodAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.HashArgument* ForwardQc(std.HashArgument* _Arg) { return _Arg; }
    internal static unsafe std._One_then_variadic_args_t* ForwardOneThenVariadicArgs(std._One_then_variadic_args_t* _Arg) { return _Arg; }
    internal static unsafe std.KeyComparer* ForwardQb(std.KeyComparer* _Arg) { return _Arg; }
    internal static unsafe float* ForwardFloat(float* _Arg) { return _Arg; }
    /// <summary>
    /// Only the float is stored. The comparer argument leaves no bytes in the target.
    /// </summary>
    internal static unsafe std.StringKeyEqualPair* ConstructFloatValue(std.StringKeyEqualPair* target, std._One_then_variadic_args_t tag, std.KeyComparer* _Val1, float* value) { *((float*)target) = *value; return target; }
    /// <summary>
    /// Each element is 8 bytes and its storage word sits at offset 4, so the cursor starts at First
    /// + 4 and moves 8 bytes per step. It stops when the cursor minus 4 reaches Last. For example,
    /// with First = 0x1000 and Last = 0x1010 it visits 0x1004 and 0x100C, then stops at 0x1014. An
    /// empty range returns before any read. A zero storage word is skipped, so a moved-from element
    /// frees nothing.
    /// </summary>
    internal static unsafe void ReleaseOhRange(std.ReconciliationTotalRef* _First, std.ReconciliationTotalRef* _Last, std.ReconciliationTotalRefAllocator* _Al, std.FalseType tag) { if (_First != _Last) { var _Real = _First; var _UFirst = (std.ReconciliationTotalRef*)((byte*)_Real + 4); do { uint storage; storage = *(uint*)_UFirst; if (storage != 0U) { bpa(storage); } _UFirst = (std.ReconciliationTotalRef*)((byte*)_UFirst + 8); } while ((byte*)_UFirst - 4 != (byte*)_Last); } }
    internal static unsafe std.StringPairListUncheckedIteratorAllocator* ForwardAel(std.StringPairListUncheckedIteratorAllocator* _Arg) { return _Arg; }
    internal static unsafe std.StringPairListUncheckedIteratorVectorPair* InitializeEmptyThreeWordAel(std.StringPairListUncheckedIteratorVectorPair* target, std._One_then_variadic_args_t tag, std.StringPairListUncheckedIteratorAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.StringPairListUncheckedIteratorAllocator* ForwardAelPointer(std.StringPairListUncheckedIteratorAllocator* _Arg) { return _Arg; }
    internal static unsafe std.StringPairListUncheckedIteratorVectorPair* InitializeEmptyThreeWordAelPointer(std.StringPairListUncheckedIteratorVectorPair* target, std._One_then_variadic_args_t tag, std.StringPairListUncheckedIteratorAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.StringPairListNodeAllocator* ForwardAgi(std.StringPairListNodeAllocator* _Arg) { return _Arg; }
    /// <summary>
    /// The holder is zeroed first, and then the first word takes the value returned by AllocateHeadNode.
    /// </summary>
    internal static unsafe std.StringPairListAlloc* InitializeFromAgi(std.StringPairListAlloc* target, std.StringPairListNodeAllocator* _Al) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)target) = (int)AllocateHeadNode((std.StringPairListAlloc*)target, null, null); return target; }
    internal static unsafe std.StringPairAllocator* ForwardAka(std.StringPairAllocator* _Arg) { return _Arg; }
    internal static unsafe std.StringPairListAlloc* InitializeFromAka(std.StringPairListAlloc* target, std.StringPairAllocator* _Al) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)target) = (int)AllocateHeadNode((std.StringPairListAlloc*)target, null, null); return target; }
    /// <summary>
    /// This calls bqc on each 192-byte element from First up to Last. An empty range does nothing.
    /// Last must be reachable in whole 192-byte steps from First, or the loop will not stop at it.
    /// </summary>
    internal static unsafe void DestroyDynamicCurrencyConversionRange(fenlezo.DynamicCurrencyConversion* _First, fenlezo.DynamicCurrencyConversion* _Last, std.DynamicCurrencyConversionAllocator* _Al, std.FalseType tag) { if (_First != _Last) { do { bqc(_First); _First = (fenlezo.DynamicCurrencyConversion*)((byte*)_First + 192); } while (_First != _Last); } }
    /// <summary>
    /// This is the same walk as above with a 64-byte stride, calling bqh on each element.
    /// </summary>
    internal static unsafe void DestroyPaymentOperationHistoryRange(fenlezo.PaymentOperationHistory* _First, fenlezo.PaymentOperationHistory* _Last, std.PaymentOperationHistoryAllocator* _Al, std.FalseType tag) { if (_First != _Last) { do { bqh(_First); _First = (fenlezo.PaymentOperationHistory*)((byte*)_First + 64); } while (_First != _Last); } }
    /// <summary>
    /// Payment operations in this range need no per-element cleanup here.
    /// </summary>
    internal static unsafe void NoOpPaymentOperationRange(fenlezo.PaymentOperation* first, fenlezo.PaymentOperation* last, std.PaymentOperationAllocator* allocator, std.TrueType tag) { }
    internal static unsafe std.StringPairListUncheckedIterator* ForwardQe(std.StringPairListUncheckedIterator* _Ptr) { return _Ptr; }
    internal static unsafe std.StringPairListUncheckedIterator* OffsetQe(std.StringPairListUncheckedIterator* _Src, int offset) { return _Src; }
    internal static unsafe void SetQeIterator(std.StringPairListUncheckedIterator** _It, std.StringPairListUncheckedIterator* _UIt) { *((int*)_It) = (int)_UIt; }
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
    internal static unsafe int CountOtElements(std.MenuEntryRef** _First, std.MenuEntryRef** _Last) { return (int)(unchecked(*(int*)_Last - *(int*)_First >> 3)); }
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
    internal static unsafe int CountNzElements(std.LoyaltyIdentifierRef** _First, std.LoyaltyIdentifierRef** _Last) { return (int)(unchecked(*(int*)_Last - *(int*)_First >> 3)); }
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
    internal static unsafe void AssignDynamicCurrencyConversion(std.DynamicCurrencyConversionAllocator* allocator, fenlezo.DynamicCurrencyConversion* _Ptr, fenlezo.DynamicCurrencyConversion* source) { CopyConstructConversion(_Ptr, source); }
    internal static unsafe std.DynamicCurrencyConversionAllocator* ForwardAkg(std.DynamicCurrencyConversionAllocator* _Arg) { return _Arg; }
    internal static unsafe std.DynamicCurrencyConversionVectorAlloc* InitializeEmptyThreeWordAkf(std.DynamicCurrencyConversionVectorAlloc* target, std.DynamicCurrencyConversionAllocator* _Al) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.DynamicCurrencyConversionVector* ForwardAgpAlternate(std.DynamicCurrencyConversionVector* _Arg) { return _Arg; }
    internal static unsafe int CountPresentationMethodElements(fenlezo.PresentationMethod** _First, fenlezo.PresentationMethod** _Last) { return (int)(unchecked(*(int*)_Last - *(int*)_First >> 2)); }
    internal static unsafe void MoveAayValue(std.PaymentRef* target, std.PaymentRef* _Right) { *((int*)target) = *((int*)_Right); *((int*)((byte*)target + 4)) = *((int*)((byte*)_Right + 4)); *((int*)_Right) = 0; *((int*)((byte*)_Right + 4)) = 0; }
    internal static unsafe std.AmountAdjustmentRef* ForwardLhAlternate(std.AmountAdjustmentRef* _Arg) { return _Arg; }
    internal static unsafe std.AmountAdjustmentRef* ForwardLhSource(std.AmountAdjustmentRef* _Arg) { return _Arg; }
    /// <summary>
    /// The target is zeroed, filled from the source, and then the source is zeroed. Ownership of
    /// the two words passes to the target. Whatever the target held before is overwritten without
    /// being released, so the target must not already own storage.
    /// </summary>
    internal static unsafe void MoveLhValue(std.AmountAdjustmentRefAllocator* allocator, std.AmountAdjustmentRef* _Ptr, std.AmountAdjustmentRef* source) { *((int*)_Ptr) = 0; *((int*)((byte*)_Ptr + 4)) = 0; *((int*)_Ptr) = *(int*)source; *((int*)((byte*)_Ptr + 4)) = *((int*)((byte*)source + 4)); *((int*)source) = 0; *((int*)((byte*)source + 4)) = 0; }
    internal static unsafe std.AmountAdjustmentRefAllocator* ForwardAdn(std.AmountAdjustmentRefAllocator* _Arg) { return _Arg; }
    internal static unsafe std.AmountAdjustmentRefVectorAlloc* InitializeEmptyThreeWordAdm(std.AmountAdjustmentRefVectorAlloc* target, std.AmountAdjustmentRefAllocator* _Al) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.AmountAdjustmentRefVector* ForwardXwAlternate(std.AmountAdjustmentRefVector* _Arg) { return _Arg; }
    /// <summary>
    /// The zero tag means no allocator is passed. All three words start at zero.
    /// </summary>
    internal static unsafe std.AmountAdjustmentRefVectorPair* InitializeZeroThreeWordAfi(std.AmountAdjustmentRefVectorPair* target, std._Zero_then_variadic_args_t tag) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.DynamicCurrencyConversionVectorPair* InitializeZeroThreeWordAkp(std.DynamicCurrencyConversionVectorPair* target, std._Zero_then_variadic_args_t tag) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    /// <summary>
    /// Only the first 32-bit word of the node pointer is copied.
    /// </summary>
    internal static unsafe void AssignAejPointer(std.StringPairListNodeAllocator* allocator, std.StringPairListNode** _Ptr, std.StringPairListNode** source) => *((int*)_Ptr) = *(int*)source;
    internal static unsafe std.StringPairListStorage* ForwardAge(std.StringPairListStorage* _Val) { return _Val; }
    internal static unsafe std.StringPairListStorage* ForwardAgh(std.StringPairListStorage* _Val) { return _Val; }
    /// <summary>
    /// This is the same saturating size rule for 56-byte elements. 76695844 * 56 = 4294967264 fits,
    /// and anything above it returns 0xFFFFFFFF so a caller's limit check fails instead of
    /// under-allocating.
    /// </summary>
    internal static uint MaxElementsFiftySixBytes(uint _Count) { uint size; size = _Count * 56U; uint result; if (_Count <= 76695844U) result = size; else result = 4294967295U; size = result; return size; }
    /// <summary>
    /// The second word is copied into the first, and that value is returned as the head node.
    /// </summary>
    internal static unsafe std.StringPairListUncheckedIterator* LoadQeHead(std.StringPairListUncheckedIteratorBackout* block) { int head; head = *((int*)((byte*)block + 4)); *((int*)block) = head; return (std.StringPairListUncheckedIterator*)head; }
    internal static unsafe void NoOpAlqDestroy(std.StringPairListUncheckedIteratorBackout* block) { }
    /// <summary>
    /// Both iterator words start at Dest, and the allocator pointer is kept in the third word. All
    /// three are stored as 32-bit values.
    /// </summary>
    internal static unsafe std.StringPairListUncheckedIteratorBackout* InitializeIteratorPair(std.StringPairListUncheckedIteratorBackout* block, std.StringPairListUncheckedIterator* _Dest, std.StringPairListUncheckedIteratorAllocator* _Al_) { *((int*)block) = (int)_Dest; *((int*)((byte*)block + 4)) = (int)_Dest; *((int*)((byte*)block + 8)) = (int)_Al_; return block; }
    /// <summary>
    /// This is the same pattern as LoadQeHead: the second word becomes the first and is returned as
    /// the head.
    /// </summary>
    internal static unsafe fenlezo.Acquirer* LoadAcquirerHead(std.PairRefBlock* block) { int head; head = *(int*)((byte*)block + 4); *((int*)block) = head; return (fenlezo.Acquirer*)head; }
}
