/*
 * Builds, copies, moves, counts and tears down values held in native memory, all through raw
 * pointers and fixed byte offsets of 4-byte words. The optional constructors write the value first
 * and then a flag byte of 1 just after it, and the Forward helpers hand back the pointer they
 * receive without copying anything. Shared-reference holders keep a control block in their second
 * word. The move helpers copy both words and zero the source, so a later Destroy call on that
 * source sees zero and releases nothing. The pair constructors zero their words, the Count helpers
 * divide a byte distance by the element size, and the Max helpers saturate on overflow.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;

internal partial class Module1
{
    /// <summary>
    /// Writes the 4-byte enum value into the first word and 1 into the byte at offset 4, which
    /// marks the optional as holding a value. The tag argument is never read and only picks this
    /// overload. The target pointer is returned so the call can be used as an expression.
    /// </summary>
    internal static unsafe std.OptionalPresentationMethod* ConstructOptionalPresentationMethod(std.OptionalPresentationMethod* target, std.in_place_t tag, fenlezo.PresentationMethod* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    /// <summary>
    /// This delegates to CopyConstructDecimal. CopyDecimalInPlace below uses the same call: both copy-construct
    /// in place.
    /// </summary>
    internal static unsafe void CopyDecimal(fenlezo.Decimal* _Obj, fenlezo.Decimal* source) { CopyConstructDecimal(_Obj, source); }
    /// <summary>
    /// Copies source into _Obj through CopyNativeString; unlike the move helpers in this class,
    /// nothing here writes to source.
    /// </summary>
    internal static unsafe void CopyNativeStringInPlace(std.NativeString* _Obj, std.NativeString* source) { CopyNativeString(_Obj, source); }
    /// <summary>
    /// Returns the same pointer it is given, so no value is copied; the other Forward helpers in
    /// this class have the same shape.
    /// </summary>
    internal static unsafe bool* ForwardBool(bool* _Arg) { return _Arg; }
    /// <summary>
    /// The bool optional is two bytes: the value byte at offset 0 and the flag at offset 1. For
    /// example, true yields bytes 1 then 1, and false yields 0 then 1, so a false value is still
    /// marked as present.
    /// </summary>
    internal static unsafe std.OptionalBoolBase* ConstructOptionalBool(std.OptionalBoolBase* target, std.in_place_t tag, bool* value) { *((byte*)target) = *((byte*)value); *((sbyte*)((byte*)target + 1)) = 1; return target; }
    internal static unsafe fenlezo.Decimal* ForwardDecimal(fenlezo.Decimal* _Arg) { return _Arg; }
    internal static unsafe void CopyDecimalInPlace(fenlezo.Decimal* _Obj, fenlezo.Decimal* source) { CopyConstructDecimal(_Obj, source); }
    internal static unsafe std.NativeString* ForwardNativeString(std.NativeString* _Arg) { return _Arg; }
    internal static unsafe fenlezo.InstallmentType* ForwardInstallmentType(fenlezo.InstallmentType* _Arg) { return _Arg; }
    /// <summary>
    /// Same layout as the other enum optionals: the value is read as a 4-byte int and the flag byte
    /// sits at offset 4.
    /// </summary>
    internal static unsafe std.OptionalInstallmentType* ConstructOptionalInstallmentType(std.OptionalInstallmentType* target, std.in_place_t tag, fenlezo.InstallmentType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    /// <summary>
    /// The int is read directly through value with no cast, and the flag goes to offset 4 right
    /// after it; no byte past offset 4 is written.
    /// </summary>
    internal static unsafe std.OptionalInt* ConstructOptionalInt(std.OptionalInt* target, std.in_place_t tag, int* value) { *((int*)target) = *value; *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.CardType* ForwardCardType(fenlezo.CardType* _Arg) { return _Arg; }
    internal static unsafe std.OptionalCardType* ConstructOptionalCardType(std.OptionalCardType* target, std.in_place_t tag, fenlezo.CardType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.AuthorizationResult* ForwardAuthorizationResult(fenlezo.AuthorizationResult* _Arg) { return _Arg; }
    /// <summary>
    /// The authorization result is stored the same way, as one 4-byte word followed by the flag
    /// byte.
    /// </summary>
    internal static unsafe std.OptionalAuthorizationResult* ConstructOptionalAuthorizationResult(std.OptionalAuthorizationResult* target, std.in_place_t tag, fenlezo.AuthorizationResult* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.AuthorizationMethod* ForwardAuthorizationMethod(fenlezo.AuthorizationMethod* _Arg) { return _Arg; }
    internal static unsafe std.OptionalAuthorizationMethod* ConstructOptionalAuthorizationMethod(std.OptionalAuthorizationMethod* target, std.in_place_t tag, fenlezo.AuthorizationMethod* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    /// <summary>
    /// Returns the vector pointer untouched; the vector's contents are neither copied nor moved.
    /// </summary>
    internal static unsafe std.DynamicCurrencyConversionVector* ForwardDynamicCurrencyConversionVector(std.DynamicCurrencyConversionVector* _Arg) { return _Arg; }
    internal static unsafe fenlezo.OrderType* ForwardOrderType(fenlezo.OrderType* _Arg) { return _Arg; }
    internal static unsafe std.OptionalOrderType* ConstructOptionalOrderType(std.OptionalOrderType* target, std.in_place_t tag, fenlezo.OrderType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.PaymentType* ForwardPaymentType(fenlezo.PaymentType* _Arg) { return _Arg; }
    /// <summary>
    /// The payment type optional follows the same pattern: value word at offset 0, flag of 1 at
    /// offset 4.
    /// </summary>
    internal static unsafe std.OptionalPaymentType* ConstructOptionalPaymentType(std.OptionalPaymentType* target, std.in_place_t tag, fenlezo.PaymentType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.StoredValueAction* ForwardStoredValueAction(fenlezo.StoredValueAction* _Arg) { return _Arg; }
    internal static unsafe std.OptionalStoredValueAction* ConstructOptionalStoredValueAction(std.OptionalStoredValueAction* target, std.in_place_t tag, fenlezo.StoredValueAction* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.TransactionType* ForwardTransactionType(fenlezo.TransactionType* _Arg) { return _Arg; }
    internal static unsafe std.OptionalTransactionType* ConstructOptionalTransactionType(std.OptionalTransactionType* target, std.in_place_t tag, fenlezo.TransactionType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.OfferType* ForwardOfferType(fenlezo.OfferType* _Arg) { return _Arg; }
    internal static unsafe std.OptionalOfferType* ConstructOptionalOfferType(std.OptionalOfferType* target, std.in_place_t tag, fenlezo.OfferType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.OriginatorType* ForwardOriginatorType(fenlezo.OriginatorType* _Arg) { return _Arg; }
    internal static unsafe std.OptionalOriginatorType* ConstructOptionalOriginatorType(std.OptionalOriginatorType* target, std.in_place_t tag, fenlezo.OriginatorType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe std.AmountAdjustmentRefVector* ForwardAmountAdjustmentRefVector(std.AmountAdjustmentRefVector* _Arg) { return _Arg; }
    internal static unsafe fenlezo.MerchantPresent* ForwardMerchantPresent(fenlezo.MerchantPresent* _Arg) { return _Arg; }
    internal static unsafe std.OptionalMerchantPresent* ConstructOptionalMerchantPresent(std.OptionalMerchantPresent* target, std.in_place_t tag, fenlezo.MerchantPresent* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.CmvAuthenticationMethod* ForwardCmvAuthenticationMethod(fenlezo.CmvAuthenticationMethod* _Arg) { return _Arg; }
    /// <summary>
    /// The authentication method optional uses the same five bytes: the enum word, then the flag.
    /// </summary>
    internal static unsafe std.OptionalCmvAuthenticationMethod* ConstructOptionalCmvAuthenticationMethod(std.OptionalCmvAuthenticationMethod* target, std.in_place_t tag, fenlezo.CmvAuthenticationMethod* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.FallbackCode* ForwardFallbackCode(fenlezo.FallbackCode* _Arg) { return _Arg; }
    internal static unsafe std.OptionalFallbackCode* ConstructOptionalFallbackCode(std.OptionalFallbackCode* target, std.in_place_t tag, fenlezo.FallbackCode* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe std.StringMap* ForwardStringMap(std.StringMap* _Arg) { return _Arg; }
    /// <summary>
    /// The map is moved by treating both pointers as StringMapHash, so this depends on a StringMap
    /// starting with the StringMapHash layout. MoveConstructStringMapHash does all of the work.
    /// </summary>
    internal static unsafe void MoveStringMapInPlace(std.StringMap* _Obj, std.StringMap* source) { MoveConstructStringMapHash((std.StringMapHash*)_Obj, (std.StringMapHash*)source); }
    internal static unsafe fenlezo.InstrumentType* ForwardInstrumentType(fenlezo.InstrumentType* _Arg) { return _Arg; }
    internal static unsafe std.OptionalInstrumentType* ConstructOptionalInstrumentType(std.OptionalInstrumentType* target, std.in_place_t tag, fenlezo.InstrumentType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.CardEncryptionType* ForwardCardEncryptionType(fenlezo.CardEncryptionType* _Arg) { return _Arg; }
    internal static unsafe std.OptionalCardEncryptionType* ConstructOptionalCardEncryptionType(std.OptionalCardEncryptionType* target, std.in_place_t tag, fenlezo.CardEncryptionType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    /// <summary>
    /// A second forward for the same map type; like ForwardStringMap it returns its argument
    /// unchanged.
    /// </summary>
    internal static unsafe std.StringMap* ForwardStringMapAlt(std.StringMap* _Arg) { return _Arg; }
    /// <summary>
    /// The first word decides the result. Zero gives null and no wrapper is built; anything else
    /// builds a ReconciliationTotal from the same native pointer. For example, a first word of 0
    /// returns null, while 0x2000 returns a new wrapper over native.
    /// </summary>
    internal static unsafe FenleZo.ReconciliationTotal CreateReconciliationTotal(std.ReconciliationTotalRef* native) { bool hasValue; if (*((int*)native) == 0) hasValue = false; else hasValue = true; if (!hasValue) return null; return new FenleZo.ReconciliationTotal(native); }
    internal static unsafe long* ForwardLong(long* _Arg) { return _Arg; }
    /// <summary>
    /// The long needs 8 bytes, so the flag byte moves to offset 8 instead of the offset 4 used by
    /// the 4-byte optionals.
    /// </summary>
    internal static unsafe std.OptionalLong* ConstructOptionalLong(std.OptionalLong* target, std.in_place_t tag, long* value) { *((long*)target) = *value; *((sbyte*)((byte*)target + 8)) = 1; return target; }
    internal static unsafe fenlezo.InputSubcommand* ForwardInputSubcommand(fenlezo.InputSubcommand* _Arg) { return _Arg; }
    internal static unsafe std.OptionalInputSubcommand* ConstructOptionalInputSubcommand(std.OptionalInputSubcommand* target, std.in_place_t tag, fenlezo.InputSubcommand* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.InputType* ForwardInputType(fenlezo.InputType* _Arg) { return _Arg; }
    /// <summary>
    /// The input type optional uses the 4-byte value word and the flag byte at offset 4.
    /// </summary>
    internal static unsafe std.OptionalInputType* ConstructOptionalInputType(std.OptionalInputType* target, std.in_place_t tag, fenlezo.InputType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe std.ByteBuffer* ForwardByteBuffer(std.ByteBuffer* _Arg) { return _Arg; }
    internal static unsafe std.PresentationMethodVector* ForwardPresentationMethodVector(std.PresentationMethodVector* _Arg) { return _Arg; }
    /// <summary>
    /// The move delegates to MovePresentationMethodVector, so the source may be left changed after the call.
    /// </summary>
    internal static unsafe void MovePresentationMethodVectorInPlace(std.PresentationMethodVector* _Obj, std.PresentationMethodVector* source) { MovePresentationMethodVector(_Obj, source); }
    internal static unsafe std.StringVector* ForwardStringVector(std.StringVector* _Arg) { return _Arg; }
    /// <summary>
    /// The string vector is moved with MovePresentationMethodVector by casting both pointers. That
    /// depends on the two vector types sharing the same layout, and the rules for what is left in
    /// source are those of MovePresentationMethodVector.
    /// </summary>
    internal static unsafe void MoveStringVectorInPlace(std.StringVector* _Obj, std.StringVector* source) { MovePresentationMethodVector((std.PresentationMethodVector*)_Obj, (std.PresentationMethodVector*)source); }
    internal static unsafe std.PresentationMethodVector* ForwardPresentationMethodVectorAlt(std.PresentationMethodVector* _Arg) { return _Arg; }
    /// <summary>
    /// Copies rather than moves: source goes to CopyConstructPresentationMethodVector and is not
    /// cleared here.
    /// </summary>
    internal static unsafe void CopyPresentationMethodVectorInPlace(std.PresentationMethodVector* _Obj, std.PresentationMethodVector* source) { CopyConstructPresentationMethodVector(_Obj, source); }
    internal static unsafe std.StringVector* ForwardStringVectorAlt(std.StringVector* _Arg) { return _Arg; }
    /// <summary>
    /// The string vector counterpart of the copy above, going through CopyConstructStringVector and
    /// leaving source as it was.
    /// </summary>
    internal static unsafe void CopyStringVectorInPlace(std.StringVector* _Obj, std.StringVector* source) { CopyConstructStringVector(_Obj, source); }
    internal static unsafe std.IntVector* ForwardIntVector(std.IntVector* _Arg) { return _Arg; }
    internal static unsafe fenlezo.ReceiptType* ForwardReceiptType(fenlezo.ReceiptType* _Arg) { return _Arg; }
    internal static unsafe std.OptionalReceiptType* ConstructOptionalReceiptType(std.OptionalReceiptType* target, std.in_place_t tag, fenlezo.ReceiptType* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    /// <summary>
    /// The delivery method optional has no forward helper next to it, but it uses the same value
    /// word and flag byte at offset 4.
    /// </summary>
    internal static unsafe std.OptionalDeliveryMethod* ConstructOptionalDeliveryMethod(std.OptionalDeliveryMethod* target, std.in_place_t tag, fenlezo.DeliveryMethod* value) { *((int*)target) = *((int*)value); *((sbyte*)((byte*)target + 4)) = 1; return target; }
    internal static unsafe fenlezo.Merchant* ForwardMerchant(fenlezo.Merchant* _Ptr) { return _Ptr; }
    /// <summary>
    /// The offset argument is ignored, so the source pointer comes back unchanged whatever offset
    /// is passed.
    /// </summary>
    internal static unsafe fenlezo.Merchant* IdentityMerchantSrc(fenlezo.Merchant* _Src, int offset) { return _Src; }
    /// <summary>
    /// Stores the pointer as one 4-byte word in the iterator slot, matching the 4-byte pointer
    /// words used for offsets throughout this class.
    /// </summary>
    internal static unsafe void SetMerchantIterator(fenlezo.Merchant** _It, fenlezo.Merchant* _UIt) { *((int*)_It) = (int)_UIt; }
    internal static unsafe fenlezo.Acquirer* ForwardAcquirer(fenlezo.Acquirer* _Ptr) { return _Ptr; }
    internal static unsafe fenlezo.Acquirer* IdentityAcquirerSrc(fenlezo.Acquirer* _Src, int offset) { return _Src; }
    /// <summary>
    /// Same single-word store as SetMerchantIterator, here for acquirer iterators.
    /// </summary>
    internal static unsafe void SetAcquirerIterator(fenlezo.Acquirer** _It, fenlezo.Acquirer* _UIt) { *((int*)_It) = (int)_UIt; }
    /// <summary>
    /// The control block is the second word, at offset 4. Zero means nothing is held or it
    /// was already moved out, and then nothing is released. A nonzero value is passed to ReleaseSharedReference exactly
    /// once per call.
    /// </summary>
    internal static unsafe void DestroyMenuEntryRef(std.MenuEntryRefAllocator* allocator, std.MenuEntryRef* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { ReleaseSharedReference(storage); } }
    internal static unsafe std.ReconciliationRef* ForwardReconciliationRef(std.ReconciliationRef* _Ptr) { return _Ptr; }
    /// <summary>
    /// This follows the same rule: the second word is the control block, and zero means there is nothing to
    /// release.
    /// </summary>
    internal static unsafe void DestroyReconciliationRef(std.ReconciliationRefAllocator* allocator, std.ReconciliationRef* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { ReleaseSharedReference(storage); } }
    /// <summary>
    /// The allocator argument is not read; only the control block at offset 4 matters, and a zero
    /// there makes the call do nothing.
    /// </summary>
    internal static unsafe void DestroyLoyaltyIdentifierRef(std.LoyaltyIdentifierRefAllocator* allocator, std.LoyaltyIdentifierRef* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { ReleaseSharedReference(storage); } }
    internal static unsafe std.LoyaltyAdjustmentRef* ForwardLoyaltyAdjustmentRef(std.LoyaltyAdjustmentRef* _Ptr) { return _Ptr; }
    internal static unsafe void DestroyLoyaltyAdjustmentRef(std.LoyaltyAdjustmentRefAllocator* allocator, std.LoyaltyAdjustmentRef* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { ReleaseSharedReference(storage); } }
    internal static unsafe std.BasketItemRef* ForwardBasketItemRef(std.BasketItemRef* _Ptr) { return _Ptr; }
    /// <summary>
    /// Basket item holders use the same release rule: a nonzero control block goes once to
    /// ReleaseSharedReference, and zero is skipped.
    /// </summary>
    internal static unsafe void DestroyBasketItemRef(std.BasketItemRefAllocator* allocator, std.BasketItemRef* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { ReleaseSharedReference(storage); } }
    internal static unsafe std.ModifierRef* ForwardModifierRef(std.ModifierRef* _Ptr) { return _Ptr; }
    internal static unsafe void DestroyModifierRef(std.ModifierRefAllocator* allocator, std.ModifierRef* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { ReleaseSharedReference(storage); } }
    /// <summary>
    /// Donation holders are released the same way. MoveDonationRef zeroes a source's control block,
    /// so destroying that source afterwards releases nothing.
    /// </summary>
    internal static unsafe void DestroyDonationRef(std.DonationRefAllocator* allocator, std.DonationRef* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { ReleaseSharedReference(storage); } }
    /// <summary>
    /// Offer holders follow the same rule, and MoveOfferRef clears its source in the same way.
    /// </summary>
    internal static unsafe void DestroyOfferRef(std.OfferRefAllocator* allocator, std.OfferRef* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { ReleaseSharedReference(storage); } }
    /// <summary>
    /// This follows the same layout: the control block at offset 4 is released only when nonzero.
    /// </summary>
    internal static unsafe void DestroyMerchandiseRef(std.MerchandiseRefAllocator* allocator, std.MerchandiseRef* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { ReleaseSharedReference(storage); } }
    /// <summary>
    /// Payment holders follow the same rule. After MovePaymentRef the source's control block is
    /// zero, so this call then skips the release.
    /// </summary>
    internal static unsafe void DestroyPaymentRef(std.PaymentRefAllocator* allocator, std.PaymentRef* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { ReleaseSharedReference(storage); } }
    /// <summary>
    /// Both words (head pointer and size) start at zero.
    /// </summary>
    internal static unsafe std.StringPairListPair* ConstructStringPairListPair(std.StringPairListPair* target, std._One_then_variadic_args_t tag, std.StringPairListNodeAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; return target; }
    internal static unsafe std.AmountAdjustmentRef* ForwardAmountAdjustmentRef(std.AmountAdjustmentRef* _Ptr) { return _Ptr; }
    /// <summary>
    /// This follows the same rule for this element type. Calling it twice on the same unchanged
    /// element would pass the same control block twice.
    /// </summary>
    internal static unsafe void DestroyAmountAdjustmentRef(std.AmountAdjustmentRefAllocator* allocator, std.AmountAdjustmentRef* _Ptr) { uint storage; storage = *((uint*)((byte*)_Ptr + 4)); if (storage != 0U) { ReleaseSharedReference(storage); } }
    internal static unsafe std.DeliveryMethodAllocator* ForwardDeliveryMethodAllocator(std.DeliveryMethodAllocator* _Arg) { return _Arg; }
    /// <summary>
    /// All three words start at zero and the allocator argument is not stored anywhere. The tag
    /// only chooses this overload.
    /// </summary>
    internal static unsafe std.DeliveryMethodVectorPair* ConstructDeliveryMethodVectorPair(std.DeliveryMethodVectorPair* target, std._One_then_variadic_args_t tag, std.DeliveryMethodAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.IntAllocator* ForwardIntAllocator(std.IntAllocator* _Arg) { return _Arg; }
    /// <summary>
    /// Same three-word zeroing for the int vector; neither the tag nor the allocator is kept.
    /// </summary>
    internal static unsafe std.IntVectorPair* ConstructIntVectorPair(std.IntVectorPair* target, std._One_then_variadic_args_t tag, std.IntAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.MenuEntryRefAllocator* ForwardMenuEntryRefAllocator(std.MenuEntryRefAllocator* _Arg) { return _Arg; }
    internal static unsafe std.MenuEntryRefVectorPair* ConstructMenuEntryRefVectorPair(std.MenuEntryRefVectorPair* target, std._One_then_variadic_args_t tag, std.MenuEntryRefAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.StringAllocator* ForwardStringAllocator(std.StringAllocator* _Arg) { return _Arg; }
    internal static unsafe std.StringVectorPair* ConstructStringVectorPair(std.StringVectorPair* target, std._One_then_variadic_args_t tag, std.StringAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.LoyaltyIdentifierRefAllocator* ForwardLoyaltyIdentifierRefAllocator(std.LoyaltyIdentifierRefAllocator* _Arg) { return _Arg; }
    /// <summary>
    /// The loyalty identifier pair starts with all three words zero, like the other pair
    /// constructors.
    /// </summary>
    internal static unsafe std.LoyaltyIdentifierRefVectorPair* ConstructLoyaltyIdentifierRefVectorPair(std.LoyaltyIdentifierRefVectorPair* target, std._One_then_variadic_args_t tag, std.LoyaltyIdentifierRefAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.DonationRefAllocator* ForwardDonationRefAllocator(std.DonationRefAllocator* _Arg) { return _Arg; }
    internal static unsafe std.DonationRefVectorPair* ConstructDonationRefVectorPair(std.DonationRefVectorPair* target, std._One_then_variadic_args_t tag, std.DonationRefAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.OfferRefAllocator* ForwardOfferRefAllocator(std.OfferRefAllocator* _Arg) { return _Arg; }
    internal static unsafe std.OfferRefVectorPair* ConstructOfferRefVectorPair(std.OfferRefVectorPair* target, std._One_then_variadic_args_t tag, std.OfferRefAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.MerchandiseRefAllocator* ForwardMerchandiseRefAllocator(std.MerchandiseRefAllocator* _Arg) { return _Arg; }
    internal static unsafe std.MerchandiseRefVectorPair* ConstructMerchandiseRefVectorPair(std.MerchandiseRefVectorPair* target, std._One_then_variadic_args_t tag, std.MerchandiseRefAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.KeyedEntryPromptOptionAllocator* ForwardKeyedEntryPromptOptionAllocator(std.KeyedEntryPromptOptionAllocator* _Arg) { return _Arg; }
    internal static unsafe std.KeyedEntryPromptOptionVectorPair* ConstructKeyedEntryPromptOptionVectorPair(std.KeyedEntryPromptOptionVectorPair* target, std._One_then_variadic_args_t tag, std.KeyedEntryPromptOptionAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.PaymentRefAllocator* ForwardPaymentRefAllocator(std.PaymentRefAllocator* _Arg) { return _Arg; }
    internal static unsafe std.PaymentRefVectorPair* ConstructPaymentRefVectorPair(std.PaymentRefVectorPair* target, std._One_then_variadic_args_t tag, std.PaymentRefAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.StringPairListUncheckedIteratorAllocator* ForwardStringPairListUncheckedIteratorAllocator(std.StringPairListUncheckedIteratorAllocator* _Arg) { return _Arg; }
    /// <summary>
    /// The iterator vector pair is zeroed the same way. The Alt2 and Alt3 versions below have the
    /// identical body.
    /// </summary>
    internal static unsafe std.StringPairListUncheckedIteratorVectorPair* ConstructStringPairListUncheckedIteratorVectorPairAlt(std.StringPairListUncheckedIteratorVectorPair* target, std._One_then_variadic_args_t tag, std.StringPairListUncheckedIteratorAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.StringPairAllocator* ForwardStringPairAllocator(std.StringPairAllocator* _Arg) { return _Arg; }
    /// <summary>
    /// The holder is zeroed before AllocateStringPairListNode runs, so AllocateStringPairListNode is given an empty holder. Its result then
    /// replaces the first word.
    /// </summary>
    internal static unsafe std.StringPairListAlloc* ConstructStringPairListAlloc(std.StringPairListAlloc* target, std.StringPairAllocator* _Al) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)target) = (int)AllocateStringPairListNode(target, null, null); return target; }
    /// <summary>
    /// The body is empty, so this range teardown has no effect for any pair of iterators, an empty
    /// range included.
    /// </summary>
    internal static unsafe void NoOpRangeDestroy(std.StringPairListUncheckedConstIterator* _First, std.StringPairListUncheckedConstIterator* _Last) { }
    internal static unsafe std.PresentationMethodAllocator* ForwardPresentationMethodAllocator(std.PresentationMethodAllocator* _Arg) { return _Arg; }
    internal static unsafe std.PresentationMethodVectorPair* ConstructPresentationMethodVectorPair(std.PresentationMethodVectorPair* target, std._One_then_variadic_args_t tag, std.PresentationMethodAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.StringHasher* ForwardStringHasher(std.StringHasher* _Arg) { return _Arg; }
    internal static unsafe std._One_then_variadic_args_t* ForwardOneThenVariadicArgs(std._One_then_variadic_args_t* _Arg) { return _Arg; }
    internal static unsafe std.StringKeyEqual* ForwardStringKeyEqual(std.StringKeyEqual* _Arg) { return _Arg; }
    internal static unsafe float* ForwardFloat(float* _Arg) { return _Arg; }
    /// <summary>
    /// Only the float is written, into the first word. The key-equal object and the tag are not
    /// stored, so nothing else is written. For example, a value of 1.0f leaves the first four bytes
    /// holding that float's bits.
    /// </summary>
    internal static unsafe std.StringKeyEqualPair* ConstructStringKeyEqualPair(std.StringKeyEqualPair* target, std._One_then_variadic_args_t tag, std.StringKeyEqual* _Val1, float* value) { *((float*)target) = *value; return target; }
    /// <summary>
    /// Each element is 8 bytes and its control block sits at offset 4, so the cursor starts at First
    /// + 4 and moves 8 bytes per step. It stops when the cursor minus 4 reaches Last. For example,
    /// with First = 0x1000 and Last = 0x1010 it visits 0x1004 and 0x100C, then stops at 0x1014. An
    /// empty range returns before any read. A zero control block is skipped, so a moved-from element
    /// releases nothing.
    /// </summary>
    internal static unsafe void DestroyReconciliationTotalRefRange(std.ReconciliationTotalRef* _First, std.ReconciliationTotalRef* _Last, std.ReconciliationTotalRefAllocator* _Al, std.FalseType tag) { if (_First != _Last) { var _Real = _First; var _UFirst = (std.ReconciliationTotalRef*)((byte*)_Real + 4); do { uint storage; storage = *(uint*)_UFirst; if (storage != 0U) { ReleaseSharedReference(storage); } _UFirst = (std.ReconciliationTotalRef*)((byte*)_UFirst + 8); } while ((byte*)_UFirst - 4 != (byte*)_Last); } }
    internal static unsafe std.StringPairListUncheckedIteratorAllocator* ForwardStringPairListUncheckedIteratorAllocatorAlt(std.StringPairListUncheckedIteratorAllocator* _Arg) { return _Arg; }
    /// <summary>
    /// Identical to ConstructStringPairListUncheckedIteratorVectorPairAlt: three zero words, and
    /// the allocator is ignored.
    /// </summary>
    internal static unsafe std.StringPairListUncheckedIteratorVectorPair* ConstructStringPairListUncheckedIteratorVectorPairAlt2(std.StringPairListUncheckedIteratorVectorPair* target, std._One_then_variadic_args_t tag, std.StringPairListUncheckedIteratorAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.StringPairListUncheckedIteratorAllocator* ForwardStringPairListUncheckedIteratorAllocatorAlt2(std.StringPairListUncheckedIteratorAllocator* _Arg) { return _Arg; }
    internal static unsafe std.StringPairListUncheckedIteratorVectorPair* ConstructStringPairListUncheckedIteratorVectorPairAlt3(std.StringPairListUncheckedIteratorVectorPair* target, std._One_then_variadic_args_t tag, std.StringPairListUncheckedIteratorAllocator* _Val1) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.StringPairListNodeAllocator* ForwardStringPairListNodeAllocatorAlt(std.StringPairListNodeAllocator* _Arg) { return _Arg; }
    /// <summary>
    /// The holder is zeroed first, and then the first word takes the value returned by AllocateStringPairListNode.
    /// </summary>
    internal static unsafe std.StringPairListAlloc* ConstructStringPairListAllocAlt(std.StringPairListAlloc* target, std.StringPairListNodeAllocator* _Al) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)target) = (int)AllocateStringPairListNode(target, null, null); return target; }
    internal static unsafe std.StringPairAllocator* ForwardStringPairAllocatorAlt(std.StringPairAllocator* _Arg) { return _Arg; }
    /// <summary>
    /// The same body as the other two holder constructors, taking a StringPairAllocator. The _Al
    /// argument is not used, and AllocateStringPairListNode receives the freshly zeroed target with
    /// two null arguments.
    /// </summary>
    internal static unsafe std.StringPairListAlloc* ConstructStringPairListAllocAlt(std.StringPairListAlloc* target, std.StringPairAllocator* _Al) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)target) = (int)AllocateStringPairListNode(target, null, null); return target; }
    /// <summary>
    /// This calls DestructDynamicCurrencyConversion on each 192-byte element from First up to Last. An empty range does nothing.
    /// Last must be reachable in whole 192-byte steps from First, or the loop will not stop at it.
    /// </summary>
    internal static unsafe void DestroyDynamicCurrencyConversionRange(fenlezo.DynamicCurrencyConversion* _First, fenlezo.DynamicCurrencyConversion* _Last, std.DynamicCurrencyConversionAllocator* _Al, std.FalseType tag) { if (_First != _Last) { do { DestructDynamicCurrencyConversion(_First); _First = (fenlezo.DynamicCurrencyConversion*)((byte*)_First + 192); } while (_First != _Last); } }
    /// <summary>
    /// This is the same walk as above with a 64-byte stride, calling DestructPaymentOperationHistory on each element.
    /// </summary>
    internal static unsafe void DestroyPaymentOperationHistoryRange(fenlezo.PaymentOperationHistory* _First, fenlezo.PaymentOperationHistory* _Last, std.PaymentOperationHistoryAllocator* _Al, std.FalseType tag) { if (_First != _Last) { do { DestructPaymentOperationHistory(_First); _First = (fenlezo.PaymentOperationHistory*)((byte*)_First + 64); } while (_First != _Last); } }
    /// <summary>
    /// The TrueType overload does nothing. The FalseType range walkers above call a destructor on
    /// each element, but PaymentOperation ranges are left untouched here.
    /// </summary>
    internal static unsafe void NoOpPaymentOperationRange(fenlezo.PaymentOperation* first, fenlezo.PaymentOperation* last, std.PaymentOperationAllocator* allocator, std.TrueType tag) { }
    internal static unsafe std.StringPairListUncheckedIterator* ForwardStringPairListUncheckedIteratorAlt(std.StringPairListUncheckedIterator* _Ptr) { return _Ptr; }
    /// <summary>
    /// As with the merchant and acquirer versions, the offset is ignored and _Src is returned.
    /// </summary>
    internal static unsafe std.StringPairListUncheckedIterator* IdentityStringPairListUncheckedIteratorSrc(std.StringPairListUncheckedIterator* _Src, int offset) { return _Src; }
    /// <summary>
    /// Writes the iterator pointer as one 4-byte word into the slot.
    /// </summary>
    internal static unsafe void SetStringPairListUncheckedIteratorVectorIterator(std.StringPairListUncheckedIterator** _It, std.StringPairListUncheckedIterator* _UIt) { *((int*)_It) = (int)_UIt; }
    /// <summary>
    /// Reads the pointer word stored at each argument and shifts their byte difference right by 2,
    /// which divides it by the 4-byte element size. For example, words 0x1000 and 0x1010 give 16
    /// &gt;&gt; 2 = 4 elements, and equal words give 0.
    /// </summary>
    internal static unsafe int CountDeliveryMethodElements(fenlezo.DeliveryMethod** _First, fenlezo.DeliveryMethod** _Last) { return unchecked(*(int*)_Last - *(int*)_First >> 2); }
    /// <summary>
    /// Same 4-byte element count, applied to int storage.
    /// </summary>
    internal static unsafe int CountIntElements(int** _First, int** _Last) { return unchecked(*(int*)_Last - *(int*)_First >> 2); }
    /// <summary>
    /// MenuEntryRef elements are 8 bytes, so the difference is shifted by 3: words 0x1000 and
    /// 0x1018 give 24 &gt;&gt; 3 = 3. This matches DestroyMenuEntryRef reading its control block
    /// from the second of two words.
    /// </summary>
    internal static unsafe int CountMenuEntryRefElements(std.MenuEntryRef** _First, std.MenuEntryRef** _Last) { return unchecked(*(int*)_Last - *(int*)_First >> 3); }
    /// <summary>
    /// Computes the byte size for 8-byte elements and saturates. 536870911 is the largest count
    /// whose size fits in 32 bits (536870911 × 8 = 4294967288). For 536870912 the shift would wrap
    /// to 0, so uint.MaxValue is returned instead.
    /// </summary>
    internal static uint MaxEightByteAllocation(uint _Count) { uint size; size = _Count << 3; uint result; if (_Count <= 536870911U) result = size; else result = uint.MaxValue; return result; }
    /// <summary>
    /// Moves a two-word value by copying both words and then zeroing both words of the source. The
    /// target's previous words are overwritten without being read.
    /// </summary>
    internal static unsafe void MoveTwoWordValue(std.aaf* target, std.aaf* _Right) { *((int*)target) = *((int*)_Right); *((int*)((byte*)target + 4)) = *((int*)((byte*)_Right + 4)); *((int*)_Right) = 0; *((int*)((byte*)_Right + 4)) = 0; }
    /// <summary>
    /// NativeString elements are 24 bytes, so the difference is divided by 24 rather than shifted:
    /// words 0x1000 and 0x1030 give 48 / 24 = 2.
    /// </summary>
    internal static unsafe int CountNativeStringElements(std.NativeString** _First, std.NativeString** _Last) { return unchecked((*(int*)_Last - *(int*)_First) / 24); }
    /// <summary>
    /// Saturating size for 24-byte elements. 178956970 × 24 = 4294967280 still fits, while
    /// 178956971 × 24 would wrap to 8, so any count above the limit returns uint.MaxValue.
    /// </summary>
    internal static uint MaxNativeStringAllocation(uint _Count) { uint size; size = _Count * 24U; uint result; if (_Count <= 178956970U) result = size; else result = uint.MaxValue; return result; }
    /// <summary>
    /// Loyalty identifier holders are two words, so the byte difference is shifted by 3.
    /// </summary>
    internal static unsafe int CountLoyaltyIdentifierRefElements(std.LoyaltyIdentifierRef** _First, std.LoyaltyIdentifierRef** _Last) { return unchecked(*(int*)_Last - *(int*)_First >> 3); }
    /// <summary>
    /// Same two-word move as the overload above, for the other parameter type.
    /// </summary>
    internal static unsafe void MoveTwoWordValue(std.aak* target, std.aak* _Right) { *((int*)target) = *((int*)_Right); *((int*)((byte*)target + 4)) = *((int*)((byte*)_Right + 4)); *((int*)_Right) = 0; *((int*)((byte*)_Right + 4)) = 0; }
    internal static unsafe int CountDonationRefElements(std.DonationRef** _First, std.DonationRef** _Last) { return unchecked(*(int*)_Last - *(int*)_First >> 3); }
    /// <summary>
    /// Moving a DonationRef copies both words, control block included, and zeroes the source. The
    /// control block is passed on without calling ReleaseSharedReference, and DestroyDonationRef on
    /// the source afterwards finds zero.
    /// </summary>
    internal static unsafe void MoveDonationRef(std.DonationRef* target, std.DonationRef* _Right) { *((int*)target) = *((int*)_Right); *((int*)((byte*)target + 4)) = *((int*)((byte*)_Right + 4)); *((int*)_Right) = 0; *((int*)((byte*)_Right + 4)) = 0; }
    internal static unsafe int CountOfferRefElements(std.OfferRef** _First, std.OfferRef** _Last) { return unchecked(*(int*)_Last - *(int*)_First >> 3); }
    internal static unsafe void MoveOfferRef(std.OfferRef* target, std.OfferRef* _Right) { *((int*)target) = *((int*)_Right); *((int*)((byte*)target + 4)) = *((int*)((byte*)_Right + 4)); *((int*)_Right) = 0; *((int*)((byte*)_Right + 4)) = 0; }
    internal static unsafe int CountMerchandiseRefElements(std.MerchandiseRef** _First, std.MerchandiseRef** _Last) { return unchecked(*(int*)_Last - *(int*)_First >> 3); }
    internal static unsafe void MoveMerchandiseRef(std.MerchandiseRef* target, std.MerchandiseRef* _Right) { *((int*)target) = *((int*)_Right); *((int*)((byte*)target + 4)) = *((int*)((byte*)_Right + 4)); *((int*)_Right) = 0; *((int*)((byte*)_Right + 4)) = 0; }
    /// <summary>
    /// Prompt options are counted as 4-byte elements, shifting the byte difference by 2.
    /// </summary>
    internal static unsafe int CountKeyedEntryPromptOptions(fenlezo.KeyedEntryPromptOption** _First, fenlezo.KeyedEntryPromptOption** _Last) { return unchecked(*(int*)_Last - *(int*)_First >> 2); }
    internal static unsafe int CountPaymentRefElements(std.PaymentRef** _First, std.PaymentRef** _Last) { return unchecked(*(int*)_Last - *(int*)_First >> 3); }
    /// <summary>
    /// This and the next two helpers return their argument unchanged; none of them copies the
    /// 192-byte conversion.
    /// </summary>
    internal static unsafe fenlezo.DynamicCurrencyConversion* ForwardDynamicCurrencyConversion(fenlezo.DynamicCurrencyConversion* _Arg) { return _Arg; }
    internal static unsafe fenlezo.DynamicCurrencyConversion* ForwardDynamicCurrencyConversionAlt(fenlezo.DynamicCurrencyConversion* _Arg) { return _Arg; }
    internal static unsafe fenlezo.DynamicCurrencyConversion* ForwardDynamicCurrencyConversionAlt2(fenlezo.DynamicCurrencyConversion* _Ptr) { return _Ptr; }
    /// <summary>
    /// Copy-constructs one conversion element into _Ptr through CopyConstructConversion; the
    /// allocator argument is not read.
    /// </summary>
    internal static unsafe void ConstructDynamicCurrencyConversion(std.DynamicCurrencyConversionAllocator* allocator, fenlezo.DynamicCurrencyConversion* _Ptr, fenlezo.DynamicCurrencyConversion* source) { CopyConstructConversion(_Ptr, source); }
    internal static unsafe std.DynamicCurrencyConversionAllocator* ForwardDynamicCurrencyConversionAllocator(std.DynamicCurrencyConversionAllocator* _Arg) { return _Arg; }
    /// <summary>
    /// The conversion vector holder starts with three zero words; the allocator is not stored.
    /// </summary>
    internal static unsafe std.DynamicCurrencyConversionVectorAlloc* ConstructDynamicCurrencyConversionVectorAlloc(std.DynamicCurrencyConversionVectorAlloc* target, std.DynamicCurrencyConversionAllocator* _Al) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.DynamicCurrencyConversionVector* ForwardDynamicCurrencyConversionVectorAlt(std.DynamicCurrencyConversionVector* _Arg) { return _Arg; }
    /// <summary>
    /// PresentationMethod elements are 4 bytes, matching the optional that stores the value in a
    /// single word.
    /// </summary>
    internal static unsafe int CountPresentationMethodElements(fenlezo.PresentationMethod** _First, fenlezo.PresentationMethod** _Last) { return unchecked(*(int*)_Last - *(int*)_First >> 2); }
    /// <summary>
    /// Same move as the other holders: both words go to target, and source is left with a zero
    /// control block.
    /// </summary>
    internal static unsafe void MovePaymentRef(std.PaymentRef* target, std.PaymentRef* _Right) { *((int*)target) = *((int*)_Right); *((int*)((byte*)target + 4)) = *((int*)((byte*)_Right + 4)); *((int*)_Right) = 0; *((int*)((byte*)_Right + 4)) = 0; }
    internal static unsafe std.AmountAdjustmentRef* ForwardAmountAdjustmentRefAlt(std.AmountAdjustmentRef* _Arg) { return _Arg; }
    internal static unsafe std.AmountAdjustmentRef* ForwardAmountAdjustmentRefAlt2(std.AmountAdjustmentRef* _Arg) { return _Arg; }
    /// <summary>
    /// The target is zeroed, then takes both words from source, and then source is zeroed; the
    /// first zero writes are overwritten at once. The control block changes hands without
    /// ReleaseSharedReference, so DestroyAmountAdjustmentRef on the source later does nothing.
    /// </summary>
    internal static unsafe void ConstructAmountAdjustmentRef(std.AmountAdjustmentRefAllocator* allocator, std.AmountAdjustmentRef* _Ptr, std.AmountAdjustmentRef* source) { *((int*)_Ptr) = 0; *((int*)((byte*)_Ptr + 4)) = 0; *((int*)_Ptr) = *(int*)source; *((int*)((byte*)_Ptr + 4)) = *((int*)((byte*)source + 4)); *((int*)source) = 0; *((int*)((byte*)source + 4)) = 0; }
    internal static unsafe std.AmountAdjustmentRefAllocator* ForwardAmountAdjustmentRefAllocatorAlt(std.AmountAdjustmentRefAllocator* _Arg) { return _Arg; }
    /// <summary>
    /// The amount adjustment vector holder is zeroed over three words, and its allocator argument
    /// is unused.
    /// </summary>
    internal static unsafe std.AmountAdjustmentRefVectorAlloc* ConstructAmountAdjustmentRefVectorAlloc(std.AmountAdjustmentRefVectorAlloc* target, std.AmountAdjustmentRefAllocator* _Al) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    internal static unsafe std.AmountAdjustmentRefVector* ForwardAmountAdjustmentRefVectorAlt(std.AmountAdjustmentRefVector* _Arg) { return _Arg; }
    /// <summary>
    /// Zero-tag form: no allocator is passed, and all three words start at zero.
    /// </summary>
    internal static unsafe std.AmountAdjustmentRefVectorPair* ConstructAmountAdjustmentRefVectorPair(std.AmountAdjustmentRefVectorPair* target, std._Zero_then_variadic_args_t tag) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    /// <summary>
    /// The same zero-tag construction for the conversion vector pair.
    /// </summary>
    internal static unsafe std.DynamicCurrencyConversionVectorPair* ConstructDynamicCurrencyConversionVectorPair(std.DynamicCurrencyConversionVectorPair* target, std._Zero_then_variadic_args_t tag) { *((int*)target) = 0; *((int*)((byte*)target + 4)) = 0; *((int*)((byte*)target + 8)) = 0; return target; }
    /// <summary>
    /// Copies one node pointer word from source to _Ptr. Source keeps its value, so both slots now
    /// hold the same node pointer.
    /// </summary>
    internal static unsafe void ConstructStringPairListNodePointer(std.StringPairListNodeAllocator* allocator, std.StringPairListNode** _Ptr, std.StringPairListNode** source) => *((int*)_Ptr) = *(int*)source;
    internal static unsafe std.StringPairListStorage* ForwardStringPairListStorage(std.StringPairListStorage* _Val) { return _Val; }
    internal static unsafe std.StringPairListStorage* ForwardStringPairListStorageAlt(std.StringPairListStorage* _Val) { return _Val; }
    /// <summary>
    /// Saturating size for 56-byte elements. 76695844 × 56 = 4294967264 fits in 32 bits, while
    /// 76695845 × 56 would wrap to 24, so larger counts return uint.MaxValue.
    /// </summary>
    internal static uint MaxFiftySixByteAllocation(uint _Count) { uint size; size = _Count * 56U; uint result; if (_Count <= 76695844U) result = size; else result = uint.MaxValue; return result; }
    /// <summary>
    /// The second word is copied into the first, and that value (the end of what was constructed) is returned.
    /// </summary>
    internal static unsafe std.StringPairListUncheckedIterator* ReleaseStringPairListUncheckedIteratorBackout(std.StringPairListUncheckedIteratorBackout* block) { int head; head = *((int*)((byte*)block + 4)); *((int*)block) = head; return (std.StringPairListUncheckedIterator*)head; }
    /// <summary>
    /// The body is empty, so ending a backout holder destroys nothing between its first and second
    /// words.
    /// </summary>
    internal static unsafe void NoOpDestroyStringPairListUncheckedIteratorBackout(std.StringPairListUncheckedIteratorBackout* block) { }
    /// <summary>
    /// Sets both the first and second words to _Dest and keeps the allocator pointer in the third
    /// word. Because the two words start equal, a release right after construction returns _Dest
    /// and leaves the holder as it was.
    /// </summary>
    internal static unsafe std.StringPairListUncheckedIteratorBackout* ConstructStringPairListUncheckedIteratorBackout(std.StringPairListUncheckedIteratorBackout* block, std.StringPairListUncheckedIterator* _Dest, std.StringPairListUncheckedIteratorAllocator* _Al_) { *((int*)block) = (int)_Dest; *((int*)((byte*)block + 4)) = (int)_Dest; *((int*)((byte*)block + 8)) = (int)_Al_; return block; }
    /// <summary>
    /// This is the same pattern as ReleaseStringPairListUncheckedIteratorBackout: the second word becomes the first and is
    /// returned.
    /// </summary>
    internal static unsafe fenlezo.Acquirer* ReleaseAcquirerBackout(std.AcquirerBackout* block) { int head; head = *(int*)((byte*)block + 4); *((int*)block) = head; return (fenlezo.Acquirer*)head; }
}
