/*
 * Gives typed pointer access to native containers stored as 32-bit words. Three-word vectors hold
 * begin, one-past-last and end of storage at offsets 0, 4 and 8. Optional values keep the payload
 * at offset 0 with a byte after it, linked lists keep the head node in their first word, and a
 * string map holds a float at offset 0 and a list at offset 4. The InitEmpty and Construct helpers
 * zero or seed those words, the accessors return the address of a single word, and the count and
 * capacity helpers divide a byte distance by the element size (4, 8, 64 or 192). The move helpers
 * copy three words and zero the source, and the destroy helpers walk a range with the stride their
 * capacity helper divides by. For the iterator vector, InitializeVectorCapacityAlt and
 * ReserveVectorCapacityAlt check counts against 1073741823 before calling AllocateNativeBufferAlt
 * or ReallocateVector, and AllocateNativeBufferAlt picks an allocator by byte size.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// The optional's payload starts at offset 0, so the same address is returned as a
	/// MerchantPresent pointer. No byte after the payload is read, so the result means something
	/// only when a value was stored.
	/// </summary>
	internal static unsafe fenlezo.MerchantPresent* AsMerchantPresent(std.OptionalMerchantPresent* handle)
	{
		return (fenlezo.MerchantPresent*)handle;
	}

	/// <summary>
	/// Returns the address of word 4, the one-past-last pointer. The count and capacity helpers
	/// below read word 0 as begin and word 8 as end of storage, so the element count is (word4 -
	/// word0) divided by the element size.
	/// </summary>
	internal static unsafe std.BasketItemRef** GetBasketItemRefVectorLast(std.BasketItemRefVectorAlloc* holder)
	{
		return (std.BasketItemRef**)((byte*)holder + 4);
	}

	/// <summary>
	/// Clears byte 0 of the payload and the byte at offset 12, just past the 12-byte, three-word
	/// vector payload. The other eleven payload bytes keep whatever they held.
	/// </summary>
	internal static unsafe std.OptionalAmountAdjustmentRefVector* InitEmptyOptionalAmountAdjustmentRefVector(std.OptionalAmountAdjustmentRefVector* handle)
	{
		*(sbyte*)handle = 0;
		*(sbyte*)((byte*)handle + 12) = 0;
		return handle;
	}

	/// <summary>
	/// Same offset-4 accessor as GetBasketItemRefVectorLast, applied to the adjustment vector's
	/// holder.
	/// </summary>
	internal static unsafe std.AmountAdjustmentRef** GetAmountAdjustmentRefVectorLast(std.AmountAdjustmentRefVectorAlloc* holder)
	{
		return (std.AmountAdjustmentRef**)((byte*)holder + 4);
	}

	/// <summary>
	/// Returns word 4 of the payment vector holder, the word HasPaymentRefVectorUnusedCapacity
	/// compares against word 8, so writing through this pointer changes that test.
	/// </summary>
	internal static unsafe std.PaymentRef** GetPaymentRefVectorLast(std.PaymentRefVectorAlloc* pointers)
	{
		return (std.PaymentRef**)((byte*)pointers + 4);
	}

	/// <summary>
	/// Zeroing all three words makes begin, last and end all null. The count and capacity then both
	/// compute to 0, and the spare-capacity test (end != last) is false.
	/// </summary>
	internal static unsafe std.PaymentRefVectorAlloc* InitEmptyPaymentRefVectorAlloc(std.PaymentRefVectorAlloc* pointers)
	{
		*(int*)pointers = 0;
		*(int*)((byte*)pointers + 4) = 0;
		*(int*)((byte*)pointers + 8) = 0;
		return pointers;
	}

	/// <summary>
	/// Clears byte 0 of the 4-byte payload and the byte at offset 4 just after it. Payload bytes 1
	/// to 3 are not written, so a read through AsOriginatorType sees only the low byte zeroed.
	/// </summary>
	internal static unsafe std.OptionalOriginatorType* InitEmptyOptionalOriginatorType(std.OptionalOriginatorType* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	/// <summary>
	/// Returns the payload at offset 0 without consulting the byte at offset 4.
	/// </summary>
	internal static unsafe fenlezo.OriginatorType* AsOriginatorType(std.OptionalOriginatorType* pair)
	{
		return (fenlezo.OriginatorType*)pair;
	}

	/// <summary>
	/// Returns the address of word 4, the one-past-last slot of the prompt option vector, exactly
	/// as the *VectorLast helpers do for their vectors.
	/// </summary>
	internal static unsafe fenlezo.KeyedEntryPromptOption** GetKeyedEntryPromptOptionPointerAtOffset4(std.KeyedEntryPromptOptionVectorAlloc* pointers)
	{
		return (fenlezo.KeyedEntryPromptOption**)((byte*)pointers + 4);
	}

	/// <summary>
	/// All three words become zero, so begin, last and end coincide and the vector reports no
	/// elements and no spare room.
	/// </summary>
	internal static unsafe std.KeyedEntryPromptOptionVectorAlloc* InitEmptyKeyedEntryPromptOptionVectorAlloc(std.KeyedEntryPromptOptionVectorAlloc* pointers)
	{
		*(int*)pointers = 0;
		*(int*)((byte*)pointers + 4) = 0;
		*(int*)((byte*)pointers + 8) = 0;
		return pointers;
	}

	/// <summary>
	/// Returns offset 4, the one-past-last word of the offer vector holder.
	/// </summary>
	internal static unsafe std.OfferRef** GetOfferRefVectorLast(std.OfferRefVectorAlloc* pointers)
	{
		return (std.OfferRef**)((byte*)pointers + 4);
	}

	/// <summary>
	/// Leaves begin, last and end all null. HasOfferRefVectorUnusedCapacity then returns false
	/// because words 8 and 4 are equal.
	/// </summary>
	internal static unsafe std.OfferRefVectorAlloc* InitEmptyOfferRefVectorAlloc(std.OfferRefVectorAlloc* pointers)
	{
		*(int*)pointers = 0;
		*(int*)((byte*)pointers + 4) = 0;
		*(int*)((byte*)pointers + 8) = 0;
		return pointers;
	}

	/// <summary>
	/// Returns the address of the merchandise vector's one-past-last word at offset 4.
	/// </summary>
	internal static unsafe std.MerchandiseRef** GetMerchandiseRefVectorLast(std.MerchandiseRefVectorAlloc* pointers)
	{
		return (std.MerchandiseRef**)((byte*)pointers + 4);
	}

	/// <summary>
	/// Zeroes begin, last and end, the same empty state MoveAssignMerchandiseRefVector leaves in
	/// its source.
	/// </summary>
	internal static unsafe std.MerchandiseRefVectorAlloc* InitEmptyMerchandiseRefVectorAlloc(std.MerchandiseRefVectorAlloc* pointers)
	{
		*(int*)pointers = 0;
		*(int*)((byte*)pointers + 4) = 0;
		*(int*)((byte*)pointers + 8) = 0;
		return pointers;
	}

	/// <summary>
	/// Returns the address of the donation vector's one-past-last word at offset 4.
	/// </summary>
	internal static unsafe std.DonationRef** GetDonationRefVectorLast(std.DonationRefVectorAlloc* pointers)
	{
		return (std.DonationRef**)((byte*)pointers + 4);
	}

	/// <summary>
	/// Produces the same all-zero three-word state that MoveAssignDonationRefVector leaves behind
	/// in _Right.
	/// </summary>
	internal static unsafe std.DonationRefVectorAlloc* InitEmptyDonationRefVectorAlloc(std.DonationRefVectorAlloc* pointers)
	{
		*(int*)pointers = 0;
		*(int*)((byte*)pointers + 4) = 0;
		*(int*)((byte*)pointers + 8) = 0;
		return pointers;
	}

	/// <summary>
	/// Same two-byte clear as InitEmptyOptionalOriginatorType: byte 0 of the payload and the byte
	/// at offset 4.
	/// </summary>
	internal static unsafe std.OptionalOfferType* InitEmptyOptionalOfferType(std.OptionalOfferType* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	/// <summary>
	/// Returns the payload view at offset 0; the byte at offset 4 is not checked.
	/// </summary>
	internal static unsafe fenlezo.OfferType* AsOfferType(std.OptionalOfferType* pair)
	{
		return (fenlezo.OfferType*)pair;
	}

	/// <summary>
	/// Returns the address of the modifier vector's one-past-last word at offset 4.
	/// </summary>
	internal static unsafe std.ModifierRef** GetModifierRefVectorLast(std.ModifierRefVectorAlloc* holder)
	{
		return (std.ModifierRef**)((byte*)holder + 4);
	}

	/// <summary>
	/// Orphaning a range needs no work without iterator debugging, so the body is empty on purpose.
	/// </summary>
	internal static unsafe void NoOpOrphanDonationRefVectorRange(std.DonationRefVector* vector, std.DonationRef* first, std.DonationRef* last)
	{
	}

	/// <summary>
	/// Compares end of storage (offset 8) with one-past-last (offset 4). The result is true while
	/// at least one more element fits before a reallocation. It is false once last has reached end,
	/// and also for the all-zero empty vector.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasDonationRefVectorUnusedCapacity(std.DonationRefVector* vector)
	{
		return *(int*)((byte*)vector + 8) != *(int*)((byte*)vector + 4);
	}

	/// <summary>
	/// Takes over _Right's begin, last and end, then zeroes _Right so it reads as empty with no
	/// storage and only the target refers to the buffer. Any buffer the target held is overwritten
	/// without being released here, so the target must be empty or already freed before the call.
	/// </summary>
	internal static unsafe void MoveAssignDonationRefVector(std.DonationRefVector* vector, std.DonationRefVector* _Right, std.TrueType tag)
	{
		*(int*)vector = *(int*)_Right;
		*(int*)((byte*)vector + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)vector + 8) = *(int*)((byte*)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((byte*)_Right + 4) = 0;
		*(int*)((byte*)_Right + 8) = 0;
	}

	/// <summary>
	/// The body is empty, like the donation version.
	/// </summary>
	internal static unsafe void NoOpOrphanOfferRefVectorRange(std.OfferRefVector* vector, std.OfferRef* first, std.OfferRef* last)
	{
	}

	/// <summary>
	/// Same end-versus-last test as HasDonationRefVectorUnusedCapacity, applied to the offer
	/// vector.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasOfferRefVectorUnusedCapacity(std.OfferRefVector* vector)
	{
		return *(int*)((byte*)vector + 8) != *(int*)((byte*)vector + 4);
	}

	/// <summary>
	/// Same steal-and-zero transfer as MoveAssignDonationRefVector. The target's previous three
	/// words are replaced without being freed.
	/// </summary>
	internal static unsafe void MoveAssignOfferRefVector(std.OfferRefVector* vector, std.OfferRefVector* _Right, std.TrueType tag)
	{
		*(int*)vector = *(int*)_Right;
		*(int*)((byte*)vector + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)vector + 8) = *(int*)((byte*)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((byte*)_Right + 4) = 0;
		*(int*)((byte*)_Right + 8) = 0;
	}

	/// <summary>
	/// The body is empty, as for the other orphan-range helpers.
	/// </summary>
	internal static unsafe void NoOpOrphanMerchandiseRefVectorRange(std.MerchandiseRefVector* vector, std.MerchandiseRef* first, std.MerchandiseRef* last)
	{
	}

	/// <summary>
	/// Returns true when word 8 differs from word 4, that is, when storage remains past the last
	/// merchandise entry.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasMerchandiseRefVectorUnusedCapacity(std.MerchandiseRefVector* vector)
	{
		return *(int*)((byte*)vector + 8) != *(int*)((byte*)vector + 4);
	}

	/// <summary>
	/// Copies three words from _Right, then zeroes _Right, so _Right ends in the state
	/// InitEmptyMerchandiseRefVectorAlloc produces.
	/// </summary>
	internal static unsafe void MoveAssignMerchandiseRefVector(std.MerchandiseRefVector* vector, std.MerchandiseRefVector* _Right, std.TrueType tag)
	{
		*(int*)vector = *(int*)_Right;
		*(int*)((byte*)vector + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)vector + 8) = *(int*)((byte*)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((byte*)_Right + 4) = 0;
		*(int*)((byte*)_Right + 8) = 0;
	}

	/// <summary>
	/// The body is empty; nothing is done for the range.
	/// </summary>
	internal static unsafe void NoOpOrphanKeyedEntryPromptOptionVectorRange(std.KeyedEntryPromptOptionVector* vector, fenlezo.KeyedEntryPromptOption* first, fenlezo.KeyedEntryPromptOption* last)
	{
	}

	/// <summary>
	/// Spare-capacity test on the prompt option vector, comparing word 8 with word 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasKeyedEntryPromptOptionVectorUnusedCapacity(std.KeyedEntryPromptOptionVector* vector)
	{
		return *(int*)((byte*)vector + 8) != *(int*)((byte*)vector + 4);
	}

	/// <summary>
	/// Moves ownership of the prompt option buffer to the target and leaves _Right with three zero
	/// words.
	/// </summary>
	internal static unsafe void MoveAssignKeyedEntryPromptOptionVector(std.KeyedEntryPromptOptionVector* vector, std.KeyedEntryPromptOptionVector* _Right, std.TrueType tag)
	{
		*(int*)vector = *(int*)_Right;
		*(int*)((byte*)vector + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)vector + 8) = *(int*)((byte*)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((byte*)_Right + 4) = 0;
		*(int*)((byte*)_Right + 8) = 0;
	}

	/// <summary>
	/// The body is empty, like the other orphan-range helpers.
	/// </summary>
	internal static unsafe void NoOpOrphanPaymentRefVectorRange(std.PaymentRefVector* vector, std.PaymentRef* first, std.PaymentRef* last)
	{
	}

	/// <summary>
	/// Compares word 8 with word 4 of the payment vector. Equal words mean the buffer is either
	/// full or absent.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasPaymentRefVectorUnusedCapacity(std.PaymentRefVector* vector)
	{
		return *(int*)((byte*)vector + 8) != *(int*)((byte*)vector + 4);
	}

	/// <summary>
	/// Same three-word steal-and-zero as the other MoveAssign helpers. The target's earlier buffer
	/// is not freed here.
	/// </summary>
	internal static unsafe void MoveAssignPaymentRefVector(std.PaymentRefVector* vector, std.PaymentRefVector* _Right, std.TrueType tag)
	{
		*(int*)vector = *(int*)_Right;
		*(int*)((byte*)vector + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)vector + 8) = *(int*)((byte*)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((byte*)_Right + 4) = 0;
		*(int*)((byte*)_Right + 8) = 0;
	}

	/// <summary>
	/// Clears payload byte 0 and the byte at offset 4; the rest of the 4-byte payload is left
	/// untouched.
	/// </summary>
	internal static unsafe std.OptionalTransactionType* InitEmptyOptionalTransactionType(std.OptionalTransactionType* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	/// <summary>
	/// Returns the payload address at offset 0 whether or not a value was stored.
	/// </summary>
	internal static unsafe fenlezo.TransactionType* AsTransactionType(std.OptionalTransactionType* pair)
	{
		return (fenlezo.TransactionType*)pair;
	}

	/// <summary>
	/// Uses the same two-byte clear as the other 4-byte optionals: payload byte 0 and offset 4.
	/// </summary>
	internal static unsafe std.OptionalStoredValueAction* InitEmptyOptionalStoredValueAction(std.OptionalStoredValueAction* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	/// <summary>
	/// Returns the payload view at offset 0 of the optional, with no byte checked.
	/// </summary>
	internal static unsafe fenlezo.StoredValueAction* AsStoredValueAction(std.OptionalStoredValueAction* pair)
	{
		return (fenlezo.StoredValueAction*)pair;
	}

	/// <summary>
	/// Returns the address of word 4, the one-past-last slot of the presentation method vector.
	/// </summary>
	internal static unsafe fenlezo.PresentationMethod** GetPresentationMethodPointerAtOffset4(std.PresentationMethodVectorAlloc* pointers)
	{
		return (fenlezo.PresentationMethod**)((byte*)pointers + 4);
	}

	/// <summary>
	/// Sets begin, last and end to zero, which is the empty presentation method vector; its
	/// capacity computes to 0.
	/// </summary>
	internal static unsafe std.PresentationMethodVectorAlloc* InitEmptyPresentationMethodVectorAlloc(std.PresentationMethodVectorAlloc* pointers)
	{
		*(int*)pointers = 0;
		*(int*)((byte*)pointers + 4) = 0;
		*(int*)((byte*)pointers + 8) = 0;
		return pointers;
	}

	/// <summary>
	/// Two iterators are equal exactly when their single word, the node address, matches. The list
	/// they came from is never compared, since ConstructKeyedRefListConstIterator does not store
	/// it.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreEqualKeyedRefListConstIterators(std.KeyedRefListConstIterator* iterator, std.KeyedRefListConstIterator* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}

	/// <summary>
	/// The end position is the node held in the list's first word. An iterator equals this result
	/// under AreEqualKeyedRefListConstIterators once it points at that node.
	/// </summary>
	internal static unsafe std.KeyedRefListConstIterator* GetKeyedRefListConstEnd(std.KeyedRefList* source, std.KeyedRefListConstIterator* result)
	{
		*(int*)result = *(int*)source;
		return result;
	}

	/// <summary>
	/// Same two-byte clear as the other 4-byte optionals.
	/// </summary>
	internal static unsafe std.OptionalPaymentType* InitEmptyOptionalPaymentType(std.OptionalPaymentType* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	/// <summary>
	/// Returns the payload view at offset 0; the byte at offset 4 is not read.
	/// </summary>
	internal static unsafe fenlezo.PaymentType* AsPaymentType(std.OptionalPaymentType* handle)
	{
		return (fenlezo.PaymentType*)handle;
	}

	/// <summary>
	/// Clears payload byte 0 and the byte at offset 4; payload bytes 1 to 3 are not written.
	/// </summary>
	internal static unsafe std.OptionalOrderType* InitEmptyOptionalOrderType(std.OptionalOrderType* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	/// <summary>
	/// Returns the payload view at offset 0, with no check of the byte at offset 4.
	/// </summary>
	internal static unsafe fenlezo.OrderType* AsOrderType(std.OptionalOrderType* pair)
	{
		return (fenlezo.OrderType*)pair;
	}

	/// <summary>
	/// The vector payload starts at offset 0 of the optional, so the address is returned unchanged
	/// and no byte after the payload is checked.
	/// </summary>
	internal static unsafe std.PaymentOperationHistoryVector* DerefOptionalPaymentOperationHistoryVector(std.OptionalPaymentOperationHistoryVector* handle)
	{
		return (std.PaymentOperationHistoryVector*)handle;
	}

	/// <summary>
	/// Clears byte 0 and the byte at offset 12 after the three-word vector payload, as
	/// InitEmptyOptionalAmountAdjustmentRefVector does.
	/// </summary>
	internal static unsafe std.OptionalDynamicCurrencyConversionVector* InitEmptyOptionalDynamicCurrencyConversionVector(std.OptionalDynamicCurrencyConversionVector* handle)
	{
		*(sbyte*)handle = 0;
		*(sbyte*)((byte*)handle + 12) = 0;
		return handle;
	}

	/// <summary>
	/// Returns the same address as the optional, read as the vector at offset 0.
	/// </summary>
	internal static unsafe std.DynamicCurrencyConversionVector* DerefOptionalDynamicCurrencyConversionVector(std.OptionalDynamicCurrencyConversionVector* handle)
	{
		return (std.DynamicCurrencyConversionVector*)handle;
	}

	/// <summary>
	/// Two-byte clear: payload byte 0 and the byte at offset 4.
	/// </summary>
	internal static unsafe std.OptionalAuthorizationMethod* InitEmptyOptionalAuthorizationMethod(std.OptionalAuthorizationMethod* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	/// <summary>
	/// Returns the payload view at offset 0.
	/// </summary>
	internal static unsafe fenlezo.AuthorizationMethod* AsAuthorizationMethod(std.OptionalAuthorizationMethod* handle)
	{
		return (fenlezo.AuthorizationMethod*)handle;
	}

	/// <summary>
	/// Clears payload byte 0 and the trailing byte at offset 4, leaving bytes 1 to 3 as they were.
	/// </summary>
	internal static unsafe std.OptionalAuthorizationResult* InitEmptyOptionalAuthorizationResult(std.OptionalAuthorizationResult* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	/// <summary>
	/// Returns the payload view at offset 0 without reading offset 4.
	/// </summary>
	internal static unsafe fenlezo.AuthorizationResult* AsAuthorizationResult(std.OptionalAuthorizationResult* handle)
	{
		return (fenlezo.AuthorizationResult*)handle;
	}

	/// <summary>
	/// Returns the vector at offset 0 of the optional; nothing is checked.
	/// </summary>
	internal static unsafe std.PaymentOperationVector* DerefOptionalPaymentOperationVector(std.OptionalPaymentOperationVector* handle)
	{
		return (std.PaymentOperationVector*)handle;
	}

	/// <summary>
	/// Same two-byte clear as the other 4-byte optionals.
	/// </summary>
	internal static unsafe std.OptionalCardType* InitEmptyOptionalCardType(std.OptionalCardType* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	/// <summary>
	/// Returns the payload view at offset 0.
	/// </summary>
	internal static unsafe fenlezo.CardType* AsCardType(std.OptionalCardType* handle)
	{
		return (fenlezo.CardType*)handle;
	}

	/// <summary>
	/// Clears payload byte 0 and the byte at offset 4.
	/// </summary>
	internal static unsafe std.OptionalReceiptType* InitEmptyOptionalReceiptType(std.OptionalReceiptType* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	/// <summary>
	/// Returns the payload view at offset 0, ignoring offset 4.
	/// </summary>
	internal static unsafe fenlezo.ReceiptType* AsReceiptType(std.OptionalReceiptType* pair)
	{
		return (fenlezo.ReceiptType*)pair;
	}

	/// <summary>
	/// Only byte 0 of the int and the byte at offset 4 become zero. Bytes 1 to 3 of the int are not
	/// written, so AsIntPointer returns whatever they combine to.
	/// </summary>
	internal static unsafe std.OptionalInt* InitEmptyOptionalInt(std.OptionalInt* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	/// <summary>
	/// The int payload starts at offset 0, so the optional's address is the int's address.
	/// </summary>
	internal static unsafe int* AsIntPointer(std.OptionalInt* pair)
	{
		return (int*)pair;
	}

	/// <summary>
	/// Clears payload byte 0 and the byte at offset 4.
	/// </summary>
	internal static unsafe std.OptionalInstallmentType* InitEmptyOptionalInstallmentType(std.OptionalInstallmentType* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	/// <summary>
	/// Returns the payload view at offset 0.
	/// </summary>
	internal static unsafe fenlezo.InstallmentType* AsInstallmentType(std.OptionalInstallmentType* pair)
	{
		return (fenlezo.InstallmentType*)pair;
	}

	/// <summary>
	/// The payload here is a single byte, so the trailing byte sits at offset 1 rather than 4.
	/// Clearing both bytes zeroes the whole two-byte prefix.
	/// </summary>
	internal static unsafe std.OptionalBool* InitEmptyOptionalBool(std.OptionalBool* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 1) = 0;
		return flags;
	}

	/// <summary>
	/// Takes the base type and returns byte 0 as the bool payload.
	/// </summary>
	internal static unsafe bool* AsBoolPointer(std.OptionalBoolBase* handle)
	{
		return (bool*)handle;
	}

	/// <summary>
	/// Clears payload byte 0 and the byte at offset 4.
	/// </summary>
	internal static unsafe std.OptionalPresentationMethod* InitEmptyOptionalPresentationMethod(std.OptionalPresentationMethod* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	/// <summary>
	/// Returns the payload view at offset 0.
	/// </summary>
	internal static unsafe fenlezo.PresentationMethod* AsPresentationMethod(std.OptionalPresentationMethod* pair)
	{
		return (fenlezo.PresentationMethod*)pair;
	}

	/// <summary>
	/// Compares the node-address words; this is the same test as
	/// AreEqualStringPairListConstIteratorsAlt.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreEqualStringPairListConstIterators(std.StringPairListConstIterator* handle, std.StringPairListConstIterator* _Right)
	{
		return *(int*)handle == *(int*)_Right;
	}

	/// <summary>
	/// The end position is the list's first word, the node that ConstructStringPairListAlt stores
	/// there.
	/// </summary>
	internal static unsafe std.StringPairListConstIterator* GetStringPairListConstEnd(std.StringPairList* source, std.StringPairListConstIterator* result)
	{
		*(int*)result = *(int*)source;
		return result;
	}

	/// <summary>
	/// Reads the word at offset 4 of the source, not offset 0, unlike GetStringPairListUncheckedConstEnd.
	/// </summary>
	internal static unsafe std.StringPairListUncheckedConstIterator* GetStringMapHashUncheckedConstEnd(std.StringMapHash* source, std.StringPairListUncheckedConstIterator* result)
	{
		*(int*)result = *(int*)((byte*)source + 4);
		return result;
	}

	/// <summary>
	/// Same two-byte clear as the other 4-byte optionals.
	/// </summary>
	internal static unsafe std.OptionalTokenizationMethod* InitEmptyOptionalTokenizationMethod(std.OptionalTokenizationMethod* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	/// <summary>
	/// Returns the payload view at offset 0.
	/// </summary>
	internal static unsafe fenlezo.TokenizationMethod* AsTokenizationMethod(std.OptionalTokenizationMethod* pair)
	{
		return (fenlezo.TokenizationMethod*)pair;
	}

	/// <summary>
	/// Clears payload byte 0 and the byte at offset 4.
	/// </summary>
	internal static unsafe std.OptionalAccountType* InitEmptyOptionalAccountType(std.OptionalAccountType* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	/// <summary>
	/// Returns the payload view at offset 0, with no byte checked.
	/// </summary>
	internal static unsafe fenlezo.AccountType* AsAccountType(std.OptionalAccountType* handle)
	{
		return (fenlezo.AccountType*)handle;
	}

	/// <summary>
	/// Returns its argument unchanged; the allocator view and the input are the same address.
	/// </summary>
	internal static unsafe std.StringPairAllocator* AsStringPairAllocator(std.StringPairAllocator* handle)
	{
		return handle;
	}

	/// <summary>
	/// Identical comparison to AreEqualStringPairListConstIterators: one word per iterator.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreEqualStringPairListConstIteratorsAlt(std.StringPairListConstIterator* handle, std.StringPairListConstIterator* _Right)
	{
		return *(int*)handle == *(int*)_Right;
	}

	/// <summary>
	/// Identical to GetStringPairListConstEnd: the head word becomes the end iterator.
	/// </summary>
	internal static unsafe std.StringPairListConstIterator* GetStringPairListConstEndAlt(std.StringPairList* list, std.StringPairListConstIterator* result)
	{
		*(int*)result = *(int*)list;
		return result;
	}

	/// <summary>
	/// Writes 0.0f to the float at offset 0, the slot that AsFloatPointer(StringHashCompare*)
	/// exposes. Only that word is initialized.
	/// </summary>
	internal static unsafe std.StringHashCompare* InitStringHashCompare(std.StringHashCompare* value, std.StringHasher _Hasharg, std.StringKeyEqual _Keyeqarg)
	{
		*(float*)value = 0f;
		return value;
	}

	/// <summary>
	/// Same identity view as AsStringPairAllocator.
	/// </summary>
	internal static unsafe std.StringPairAllocator* AsStringPairAllocatorAlt(std.StringPairAllocator* handle)
	{
		return handle;
	}

	/// <summary>
	/// The body is empty, as for the other orphan-range helpers.
	/// </summary>
	internal static unsafe void NoOpOrphanPresentationMethodVectorRange(std.PresentationMethodVector* buffer, fenlezo.PresentationMethod* first, fenlezo.PresentationMethod* last)
	{
	}

	/// <summary>
	/// Compares word 8 with word 4 of the presentation method vector; the result is true while room
	/// remains.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasPresentationMethodVectorUnusedCapacity(std.PresentationMethodVector* buffer)
	{
		return *(int*)((byte*)buffer + 8) != *(int*)((byte*)buffer + 4);
	}

	/// <summary>
	/// Steal-and-zero move of the presentation method vector's three words; the target's old words
	/// are overwritten.
	/// </summary>
	internal static unsafe void MoveAssignPresentationMethodVector(std.PresentationMethodVector* buffer, std.PresentationMethodVector* _Right, std.TrueType tag)
	{
		*(int*)buffer = *(int*)_Right;
		*(int*)((byte*)buffer + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)buffer + 8) = *(int*)((byte*)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((byte*)_Right + 4) = 0;
		*(int*)((byte*)_Right + 8) = 0;
	}

	/// <summary>
	/// The string sits at offset 0 of the optional, so the address is reused as the string.
	/// </summary>
	internal static unsafe std.NativeString* AsNativeString(std.NativeOptionalString* handle)
	{
		return (std.NativeString*)handle;
	}

	/// <summary>
	/// Returns word 4 of the delivery method vector holder.
	/// </summary>
	internal static unsafe fenlezo.DeliveryMethod** GetDeliveryMethodPointerAtOffset4(std.DeliveryMethodVectorAlloc* handle)
	{
		return (fenlezo.DeliveryMethod**)((byte*)handle + 4);
	}

	/// <summary>
	/// Swapping these handle types (_Swap_all) does nothing.
	/// </summary>
	internal static unsafe void NoOpSwapAllDeliveryMethodVectorAlloc(std.DeliveryMethodVectorAlloc* handle, std.DeliveryMethodVectorAlloc* _Right)
	{
	}

	/// <summary>
	/// Does nothing, like NoOpSwapAllDeliveryMethodVectorAlloc.
	/// </summary>
	internal static unsafe void NoOpSwapAllIntVectorAlloc(std.IntVectorAlloc* handle, std.IntVectorAlloc* _Right)
	{
	}

	internal static unsafe void NoOpSwapAllMenuEntryRefVectorAlloc(std.MenuEntryRefVectorAlloc* handle, std.MenuEntryRefVectorAlloc* _Right)
	{
	}

	/// <summary>
	/// Returns word 8, the end of storage of the reconciliation total vector, which
	/// GetReconciliationTotalRefVectorCapacity subtracts word 0 from.
	/// </summary>
	internal static unsafe std.ReconciliationTotalRef** GetReconciliationTotalRefVectorEnd(std.ReconciliationTotalRefVectorAlloc* holder)
	{
		return (std.ReconciliationTotalRef**)((byte*)holder + 8);
	}

	/// <summary>
	/// Returns word 4, one past the last used entry.
	/// </summary>
	internal static unsafe std.ReconciliationTotalRef** GetReconciliationTotalRefVectorLast(std.ReconciliationTotalRefVectorAlloc* holder)
	{
		return (std.ReconciliationTotalRef**)((byte*)holder + 4);
	}

	/// <summary>
	/// Returns word 0, the first entry.
	/// </summary>
	internal static unsafe std.ReconciliationTotalRef** GetReconciliationTotalRefVectorFirst(std.ReconciliationTotalRefVectorAlloc* holder)
	{
		return (std.ReconciliationTotalRef**)holder;
	}

	/// <summary>
	/// The allocator view is the holder's own address, so it shares a location with word 0.
	/// </summary>
	internal static unsafe std.ReconciliationTotalRefAllocator* AsReconciliationTotalRefAllocator(std.ReconciliationTotalRefVectorAlloc* holder)
	{
		return (std.ReconciliationTotalRefAllocator*)holder;
	}

	/// <summary>
	/// The body is empty, as for the orphan-range helpers.
	/// </summary>
	internal static unsafe void NoOpOrphanAllReconciliationTotalRefVectorAlloc(std.ReconciliationTotalRefVectorAlloc* holder)
	{
	}

	/// <summary>
	/// Passes the range and the holder, viewed as the allocator, on to DestroyReconciliationTotalRefRange.
	/// </summary>
	internal static unsafe void DestroyReconciliationTotalRefVectorRange(std.ReconciliationTotalRefVector* handle, std.ReconciliationTotalRef* _First, std.ReconciliationTotalRef* _Last)
	{
		DestroyReconciliationTotalRefRange(_First, _Last, (std.ReconciliationTotalRefAllocator*)handle, default);
	}

	/// <summary>
	/// Entries are 8 bytes, so capacity is (end - begin) &gt;&gt; 3. For example, begin 0x2000 and
	/// end 0x2040 give 64 bytes and a capacity of 8.
	/// </summary>
	internal static unsafe uint GetReconciliationTotalRefVectorCapacity(std.ReconciliationTotalRefVector* handle)
	{
		return (uint)(*(int*)((byte*)handle + 8) - *(int*)handle >> 3);
	}

	/// <summary>
	/// Does nothing, like the other swap-all helpers.
	/// </summary>
	internal static unsafe void NoOpSwapAllLoyaltyIdentifierRefVectorAlloc(std.LoyaltyIdentifierRefVectorAlloc* handle, std.LoyaltyIdentifierRefVectorAlloc* _Right)
	{
	}

	internal static unsafe void NoOpSwapAllStringVectorAlloc(std.StringVectorAlloc* handle, std.StringVectorAlloc* _Right)
	{
	}

	internal static unsafe void NoOpSwapAllPaymentRefVectorAlloc(std.PaymentRefVectorAlloc* pointers, std.PaymentRefVectorAlloc* _Right)
	{
	}

	internal static unsafe void NoOpSwapAllKeyedEntryPromptOptionVectorAlloc(std.KeyedEntryPromptOptionVectorAlloc* pointers, std.KeyedEntryPromptOptionVectorAlloc* _Right)
	{
	}

	internal static unsafe void NoOpSwapAllOfferRefVectorAlloc(std.OfferRefVectorAlloc* pointers, std.OfferRefVectorAlloc* _Right)
	{
	}

	internal static unsafe void NoOpSwapAllMerchandiseRefVectorAlloc(std.MerchandiseRefVectorAlloc* pointers, std.MerchandiseRefVectorAlloc* _Right)
	{
	}

	internal static unsafe void NoOpSwapAllDonationRefVectorAlloc(std.DonationRefVectorAlloc* pointers, std.DonationRefVectorAlloc* _Right)
	{
	}

	internal static unsafe void NoOpSwapAllPresentationMethodVectorAlloc(std.PresentationMethodVectorAlloc* pointers, std.PresentationMethodVectorAlloc* _Right)
	{
	}

	/// <summary>
	/// Stores only the node address in the iterator's one word. _Plist is not kept, so iterators
	/// from different lists compare equal when they hold the same node.
	/// </summary>
	internal static unsafe std.KeyedRefListConstIterator* ConstructKeyedRefListConstIterator(std.KeyedRefListConstIterator* iterator, std.KeyedRefListNode* _Pnode, std.KeyedRefListStorage* _Plist)
	{
		*(int*)iterator = (int)_Pnode;
		return iterator;
	}

	/// <summary>
	/// The list's first word holds the head node pointer; this returns a pointer to that word.
	/// </summary>
	internal static unsafe std.KeyedRefListNode** GetKeyedRefListHead(std.KeyedRefListAlloc* handle)
	{
		return (std.KeyedRefListNode**)handle;
	}

	/// <summary>
	/// Returns word 8, the end of storage of the history vector.
	/// </summary>
	internal static unsafe fenlezo.PaymentOperationHistory** GetPaymentOperationHistoryPointerAtOffset8(std.PaymentOperationHistoryVectorAlloc* holder)
	{
		return (fenlezo.PaymentOperationHistory**)((byte*)holder + 8);
	}

	/// <summary>
	/// Returns word 4, one past the last history record.
	/// </summary>
	internal static unsafe fenlezo.PaymentOperationHistory** GetPaymentOperationHistoryPointerAtOffset4(std.PaymentOperationHistoryVectorAlloc* holder)
	{
		return (fenlezo.PaymentOperationHistory**)((byte*)holder + 4);
	}

	/// <summary>
	/// Returns word 0, the first history record.
	/// </summary>
	internal static unsafe fenlezo.PaymentOperationHistory** GetPaymentOperationHistoryPointerAtOffset0(std.PaymentOperationHistoryVectorAlloc* holder)
	{
		return (fenlezo.PaymentOperationHistory**)holder;
	}

	/// <summary>
	/// Returns the allocator view at the holder's own address.
	/// </summary>
	internal static unsafe std.PaymentOperationHistoryAllocator* AsPaymentOperationHistoryAllocator(std.PaymentOperationHistoryVectorAlloc* holder)
	{
		return (std.PaymentOperationHistoryAllocator*)holder;
	}

	internal static unsafe void NoOpOrphanAllPaymentOperationHistoryVectorAlloc(std.PaymentOperationHistoryVectorAlloc* holder)
	{
	}

	/// <summary>
	/// Returns word 8, the end of storage of the conversion vector, which
	/// GetDynamicCurrencyConversionVectorCapacity reads.
	/// </summary>
	internal static unsafe fenlezo.DynamicCurrencyConversion** GetDynamicCurrencyConversionPointerAtOffset8(std.DynamicCurrencyConversionVectorAlloc* holder)
	{
		return (fenlezo.DynamicCurrencyConversion**)((byte*)holder + 8);
	}

	/// <summary>
	/// Returns word 4, one past the last conversion record.
	/// </summary>
	internal static unsafe fenlezo.DynamicCurrencyConversion** GetDynamicCurrencyConversionPointerAtOffset4(std.DynamicCurrencyConversionVectorAlloc* holder)
	{
		return (fenlezo.DynamicCurrencyConversion**)((byte*)holder + 4);
	}

	/// <summary>
	/// Returns word 0, the first conversion record.
	/// </summary>
	internal static unsafe fenlezo.DynamicCurrencyConversion** GetDynamicCurrencyConversionPointerAtOffset0(std.DynamicCurrencyConversionVectorAlloc* holder)
	{
		return (fenlezo.DynamicCurrencyConversion**)holder;
	}

	internal static unsafe std.DynamicCurrencyConversionAllocator* AsDynamicCurrencyConversionAllocator(std.DynamicCurrencyConversionVectorAlloc* holder)
	{
		return (std.DynamicCurrencyConversionAllocator*)holder;
	}

	internal static unsafe void NoOpOrphanAllDynamicCurrencyConversionVectorAlloc(std.DynamicCurrencyConversionVectorAlloc* holder)
	{
	}

	/// <summary>
	/// Returns word 8, the end of storage of the payment operation vector.
	/// </summary>
	internal static unsafe fenlezo.PaymentOperation** GetPaymentOperationPointerAtOffset8(std.PaymentOperationVectorAlloc* holder)
	{
		return (fenlezo.PaymentOperation**)((byte*)holder + 8);
	}

	/// <summary>
	/// Returns word 4, one past the last payment operation.
	/// </summary>
	internal static unsafe fenlezo.PaymentOperation** GetPaymentOperationPointerAtOffset4(std.PaymentOperationVectorAlloc* holder)
	{
		return (fenlezo.PaymentOperation**)((byte*)holder + 4);
	}

	/// <summary>
	/// Returns word 0, the first payment operation.
	/// </summary>
	internal static unsafe fenlezo.PaymentOperation** GetPaymentOperationPointerAtOffset0(std.PaymentOperationVectorAlloc* holder)
	{
		return (fenlezo.PaymentOperation**)holder;
	}

	internal static unsafe std.PaymentOperationAllocator* AsPaymentOperationAllocator(std.PaymentOperationVectorAlloc* holder)
	{
		return (std.PaymentOperationAllocator*)holder;
	}

	internal static unsafe void NoOpOrphanAllPaymentOperationVectorAlloc(std.PaymentOperationVectorAlloc* holder)
	{
	}

	/// <summary>
	/// Returns the address of the string-pair list's first word, which holds the head node.
	/// </summary>
	internal static unsafe std.StringPairListNode** GetStringPairListHead(std.StringPairListAlloc* holder)
	{
		return (std.StringPairListNode**)holder;
	}

	/// <summary>
	/// Builds the end iterator from the head word, as GetStringPairListConstEnd does, but as the
	/// unchecked iterator type.
	/// </summary>
	internal static unsafe std.StringPairListUncheckedConstIterator* GetStringPairListUncheckedConstEnd(std.StringPairList* source, std.StringPairListUncheckedConstIterator* result)
	{
		*(int*)result = *(int*)source;
		return result;
	}

	/// <summary>
	/// The map's float lives at offset 0, ahead of the embedded list at offset 4.
	/// </summary>
	internal static unsafe float* AsFloatPointer(std.StringMapHash* handle)
	{
		return (float*)handle;
	}

	/// <summary>
	/// Works as a move constructor: the target starts as an empty vector, then takes _Right's three
	/// words. _Right is zeroed, so only one vector refers to the buffer. Unlike the MoveAssign
	/// helpers, the target's prior bytes are treated as uninitialized.
	/// </summary>
	internal static unsafe std.StringPairListUncheckedIteratorVector* MoveStringPairListUncheckedIteratorVector(std.StringPairListUncheckedIteratorVector* vector, std.StringPairListUncheckedIteratorVector* _Right)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		*(int*)vector = *(int*)_Right;
		*(int*)((byte*)vector + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)vector + 8) = *(int*)((byte*)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((byte*)_Right + 4) = 0;
		*(int*)((byte*)_Right + 8) = 0;
		return vector;
	}

	/// <summary>
	/// Produces an empty vector with begin, last and end all zero; _Al is not stored.
	/// </summary>
	internal static unsafe std.StringPairListUncheckedIteratorVector* ConstructStringPairListUncheckedIteratorVectorAlt(std.StringPairListUncheckedIteratorVector* vector, std.StringPairListUncheckedIteratorAllocator* _Al)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	/// <summary>
	/// Only the node address goes into the iterator; _Plist is not kept.
	/// </summary>
	internal static unsafe std.StringPairListConstIterator* ConstructStringPairListConstIteratorAlt(std.StringPairListConstIterator* handle, std.StringPairListNode* _Pnode, std.StringPairListStorage* _Plist)
	{
		*(int*)handle = (int)_Pnode;
		return handle;
	}

	/// <summary>
	/// Same head-word address as GetStringPairListHead.
	/// </summary>
	internal static unsafe std.StringPairListNode** GetStringPairListHeadAlt(std.StringPairListAlloc* holder)
	{
		return (std.StringPairListNode**)holder;
	}

	/// <summary>
	/// Zeroes both words first, so AllocateStringPairListNode sees a cleared list. Then the head word is replaced with the
	/// value AllocateStringPairListNode returns.
	/// </summary>
	internal static unsafe std.StringPairList* ConstructStringPairListAlt(std.StringPairList* list, std.StringPairAllocator* _Al)
	{
		*(int*)list = 0;
		*(int*)((byte*)list + 4) = 0;
		*(int*)list = (int)AllocateStringPairListNode((std.StringPairListAlloc*)list, null, null);
		return list;
	}

	/// <summary>
	/// Same float view at offset 0 as AsFloatPointer(StringMapHash*).
	/// </summary>
	internal static unsafe float* AsFloatPointerAlt(std.StringMapHash* vector)
	{
		return (float*)vector;
	}

	/// <summary>
	/// Calls ClearStringPairListNodesAlt on the list embedded at offset 4 first, and only then passes the whole object to
	/// InitStringMapBuckets with size 8. The order matters because InitStringMapBuckets reads the list head at offset 4.
	/// </summary>
	internal static unsafe void ClearStringMapHash(std.StringMapHash* vector)
	{
		ClearStringPairListNodesAlt((std.StringPairList*)((byte*)vector + 4));
		InitStringMapBuckets(vector, 8u);
	}

	/// <summary>
	/// Walks [_First, _Last) with a 192-byte stride and calls DestructDynamicCurrencyConversion on each record. If _First equals
	/// _Last, nothing is called. _Last must lie a whole number of strides from _First, or the loop
	/// never stops.
	/// </summary>
	internal static unsafe void DestroyDccRange(std.DynamicCurrencyConversionVector* handle, fenlezo.DynamicCurrencyConversion* _First, fenlezo.DynamicCurrencyConversion* _Last)
	{
		fenlezo.DynamicCurrencyConversion* current = _First;
		while (current != _Last)
		{
			DestructDynamicCurrencyConversion(current);
			// The 192-byte step must equal the divisor in
			// GetDynamicCurrencyConversionVectorCapacity, or records would be skipped or split.
			current = (fenlezo.DynamicCurrencyConversion*)((byte*)current + 192);
		}
	}

	/// <summary>
	/// Records are 192 bytes, so begin 0x3000 and end 0x3180 span 384 bytes and give a capacity of
	/// 2. Integer division drops any remainder.
	/// </summary>
	internal static unsafe uint GetDynamicCurrencyConversionVectorCapacity(std.DynamicCurrencyConversionVector* handle)
	{
		return (uint)((*(int*)((byte*)handle + 8) - *(int*)handle) / 192);
	}

	/// <summary>
	/// Walks [_First, _Last) with a 64-byte stride and calls DestructPaymentOperationHistory on each history record. The stride
	/// must stay in step with the shift by 6 in GetPaymentOperationHistoryVectorCapacity.
	/// </summary>
	internal static unsafe void DestroyHistoryRange(std.PaymentOperationHistoryVector* handle, fenlezo.PaymentOperationHistory* _First, fenlezo.PaymentOperationHistory* _Last)
	{
		fenlezo.PaymentOperationHistory* current = _First;
		while (current != _Last)
		{
			DestructPaymentOperationHistory(current);
			current = (fenlezo.PaymentOperationHistory*)((byte*)current + 64);
		}
	}

	/// <summary>
	/// Records are 64 bytes, so (end - begin) &gt;&gt; 6 turns 256 bytes of storage into a capacity
	/// of 4.
	/// </summary>
	internal static unsafe uint GetPaymentOperationHistoryVectorCapacity(std.PaymentOperationHistoryVector* handle)
	{
		return (uint)(*(int*)((byte*)handle + 8) - *(int*)handle >> 6);
	}

	/// <summary>
	/// The range is left untouched; unlike DestroyDccRange and DestroyHistoryRange, no per-element
	/// destructor runs.
	/// </summary>
	internal static unsafe void NoOpDestroyPaymentOperationVectorRange(std.PaymentOperationVector* handle, fenlezo.PaymentOperation* _First, fenlezo.PaymentOperation* _Last)
	{
	}

	internal static unsafe uint GetPaymentOperationVectorCapacity(std.PaymentOperationVector* handle)
	{
		// The shift by 2 counts four-byte entries, one PaymentOperation value each in this 32-bit
		// layout.
		return (uint)(*(int*)((byte*)handle + 8) - *(int*)handle >> 2);
	}

	/// <summary>
	/// The holder's first word stores a GCHandle as a 32-bit IntPtr. GCHandle.FromIntPtr throws
	/// InvalidOperationException for zero, so the slot must hold a live handle. Zeroing it
	/// afterwards makes a second call throw instead of freeing a handle twice.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeAccessibilityEventDelegateHandle(GCHandleHolder* holder)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)holder));
		handle.Free();
		*(int*)holder = 0;
	}

	/// <summary>
	/// The wrapper's first word must hold an allocated handle when called; after the call that word
	/// is zero.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeAccessibilityListenerConverterHandle(AccessibilityListenerConverterHolder* wrapper)
	{
		// The same pattern as FreeAccessibilityEventDelegateHandle: rebuild the handle, free it, then zero the slot.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)wrapper));
		handle.Free();
		*(int*)wrapper = 0;
	}

	/// <summary>
	/// Returns the pair's address reused as the allocator view.
	/// </summary>
	internal static unsafe std.ReconciliationTotalRefAllocator* AsReconciliationTotalRefAllocator(std.ReconciliationTotalRefVectorPair* source)
	{
		return (std.ReconciliationTotalRefAllocator*)source;
	}

	internal static unsafe std.ReconciliationTotalRef** GetReconciliationTotalRefVectorEndAlt(std.ReconciliationTotalRefVectorAlloc* holder)
	{
		return (std.ReconciliationTotalRef**)((byte*)holder + 8);
	}

	internal static unsafe std.ReconciliationTotalRef** GetReconciliationTotalRefVectorFirstAlt(std.ReconciliationTotalRefVectorAlloc* holder)
	{
		return (std.ReconciliationTotalRef**)holder;
	}

	/// <summary>
	/// Returns the holder's address viewed as the vector storage.
	/// </summary>
	internal static unsafe std.ReconciliationTotalRefVectorStorage* AsReconciliationTotalRefVectorStorage(std.ReconciliationTotalRefVectorAlloc* holder)
	{
		return (std.ReconciliationTotalRefVectorStorage*)holder;
	}

	/// <summary>
	/// Returns the list holder's address viewed as its storage.
	/// </summary>
	internal static unsafe std.KeyedRefListStorage* AsKeyedRefListStorage(std.KeyedRefListAlloc* handle)
	{
		return (std.KeyedRefListStorage*)handle;
	}

	internal static unsafe std.PaymentOperationHistoryAllocator* AsPaymentOperationHistoryAllocator(std.PaymentOperationHistoryVectorPair* source)
	{
		return (std.PaymentOperationHistoryAllocator*)source;
	}

	internal static unsafe fenlezo.PaymentOperationHistory** GetPaymentOperationHistoryPointerAtOffset8Alt(std.PaymentOperationHistoryVectorAlloc* holder)
	{
		return (fenlezo.PaymentOperationHistory**)((byte*)holder + 8);
	}

	internal static unsafe fenlezo.PaymentOperationHistory** GetPaymentOperationHistoryPointerAtOffset0Alt(std.PaymentOperationHistoryVectorAlloc* holder)
	{
		return (fenlezo.PaymentOperationHistory**)holder;
	}

	internal static unsafe std.PaymentOperationHistoryVectorStorage* AsPaymentOperationHistoryVectorStorage(std.PaymentOperationHistoryVectorAlloc* holder)
	{
		return (std.PaymentOperationHistoryVectorStorage*)holder;
	}

	internal static unsafe std.DynamicCurrencyConversionAllocator* AsDynamicCurrencyConversionAllocator(std.DynamicCurrencyConversionVectorPair* source)
	{
		return (std.DynamicCurrencyConversionAllocator*)source;
	}

	internal static unsafe fenlezo.DynamicCurrencyConversion** GetDynamicCurrencyConversionPointerAtOffset8Alt(std.DynamicCurrencyConversionVectorAlloc* holder)
	{
		return (fenlezo.DynamicCurrencyConversion**)((byte*)holder + 8);
	}

	internal static unsafe fenlezo.DynamicCurrencyConversion** GetDynamicCurrencyConversionPointerAtOffset0Alt(std.DynamicCurrencyConversionVectorAlloc* holder)
	{
		return (fenlezo.DynamicCurrencyConversion**)holder;
	}

	internal static unsafe std.DynamicCurrencyConversionVectorStorage* AsDynamicCurrencyConversionVectorStorage(std.DynamicCurrencyConversionVectorAlloc* holder)
	{
		return (std.DynamicCurrencyConversionVectorStorage*)holder;
	}

	internal static unsafe std.PaymentOperationAllocator* AsPaymentOperationAllocator(std.PaymentOperationVectorPair* source)
	{
		return (std.PaymentOperationAllocator*)source;
	}

	internal static unsafe fenlezo.PaymentOperation** GetPaymentOperationPointerAtOffset8Alt(std.PaymentOperationVectorAlloc* holder)
	{
		return (fenlezo.PaymentOperation**)((byte*)holder + 8);
	}

	internal static unsafe fenlezo.PaymentOperation** GetPaymentOperationPointerAtOffset0Alt(std.PaymentOperationVectorAlloc* holder)
	{
		return (fenlezo.PaymentOperation**)holder;
	}

	internal static unsafe std.PaymentOperationVectorStorage* AsPaymentOperationVectorStorage(std.PaymentOperationVectorAlloc* holder)
	{
		return (std.PaymentOperationVectorStorage*)holder;
	}

	/// <summary>
	/// Stores only the node address in the unchecked iterator; _Plist is not kept.
	/// </summary>
	internal static unsafe std.StringPairListUncheckedConstIterator* ConstructStringPairListUncheckedConstIterator(std.StringPairListUncheckedConstIterator* source, std.StringPairListNode* _Pnode, std.StringPairListStorage* _Plist)
	{
		*(int*)source = (int)_Pnode;
		return source;
	}

	internal static unsafe std.StringPairListStorage* AsStringPairListStorage(std.StringPairListAlloc* holder)
	{
		return (std.StringPairListStorage*)holder;
	}

	internal static unsafe void ReserveVectorCapacityAlt(std.StringPairListUncheckedIteratorVector* vector, uint _Newcapacity)
	{
		// Grows only when the request exceeds the current capacity, (end - begin) / 4. With
		// capacity 8, a request of 8 does nothing and a request of 10 reaches ReallocateVector.
		if (_Newcapacity > (uint)(*(int*)((byte*)vector + 8) - *(int*)vector >> 2))
		{
			// This limit matches GetMaxVectorSizeAlt, the largest count whose byte size still fits in 32
			// bits.
			if (_Newcapacity > 1073741823u)
			{
				ThrowVectorLengthError();
			}
			ReallocateVector(vector, _Newcapacity);
		}
	}

	/// <summary>
	/// The same steal-and-zero move as MoveAssignDonationRefVector, applied to the bucket vector.
	/// </summary>
	internal static unsafe void MoveVectorStateAlt(std.StringPairListUncheckedIteratorVector* vector, std.StringPairListUncheckedIteratorVector* _Right, std.TrueType tag)
	{
		*(int*)vector = *(int*)_Right;
		*(int*)((byte*)vector + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)vector + 8) = *(int*)((byte*)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((byte*)_Right + 4) = 0;
		*(int*)((byte*)_Right + 8) = 0;
	}

	internal static unsafe std.StringPairListStorage* AsStringPairListStorageAlt(std.StringPairListAlloc* holder)
	{
		return (std.StringPairListStorage*)holder;
	}

	/// <summary>
	/// Exchanges the head word and the second word between the two lists. No node is touched, so
	/// iterators still point at the same nodes, which now belong to the other list.
	/// </summary>
	internal static unsafe void SwapNodeStateAlt(std.StringPairList* list, std.StringPairList* _Right, std.TrueType tag)
	{
		std.StringPairListNode* head = *(std.StringPairListNode**)list;
		*(int*)list = *(int*)_Right;
		*(int*)_Right = (int)head;
		uint size = (uint)(*(int*)((byte*)list + 4));
		*(int*)((byte*)list + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)_Right + 4) = (int)size;
	}

	/// <summary>
	/// Copies the word at offset 4, where the embedded list starts inside the hash.
	/// </summary>
	internal static unsafe std.StringPairListUncheckedIterator* GetStringMapUncheckedEndAlt(std.StringMapHash* vector, std.StringPairListUncheckedIterator* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4);
		return result;
	}

	internal static unsafe float* AsFloatPointer(std.StringHashCompare* value)
	{
		return (float*)value;
	}

	internal static unsafe std.ReconciliationTotalRefVectorStorage* AsReconciliationTotalRefVectorStorage(std.ReconciliationTotalRefVectorPair* source)
	{
		return (std.ReconciliationTotalRefVectorStorage*)source;
	}

	internal static unsafe std.ReconciliationTotalRefVectorStorage* AsReconciliationTotalRefVectorStorageAlt(std.ReconciliationTotalRefVectorAlloc* holder)
	{
		return (std.ReconciliationTotalRefVectorStorage*)holder;
	}

	internal static unsafe std.KeyedRefListStorage* AsKeyedRefListStorage(std.KeyedRefListPair* handle)
	{
		return (std.KeyedRefListStorage*)handle;
	}

	internal static unsafe std.PaymentOperationHistoryVectorStorage* AsPaymentOperationHistoryVectorStorage(std.PaymentOperationHistoryVectorPair* source)
	{
		return (std.PaymentOperationHistoryVectorStorage*)source;
	}

	internal static unsafe std.PaymentOperationHistoryVectorStorage* AsPaymentOperationHistoryVectorStorageAlt(std.PaymentOperationHistoryVectorAlloc* holder)
	{
		return (std.PaymentOperationHistoryVectorStorage*)holder;
	}

	internal static unsafe std.DynamicCurrencyConversionVectorStorage* AsDynamicCurrencyConversionVectorStorage(std.DynamicCurrencyConversionVectorPair* source)
	{
		return (std.DynamicCurrencyConversionVectorStorage*)source;
	}

	internal static unsafe std.DynamicCurrencyConversionVectorStorage* AsDynamicCurrencyConversionVectorStorageAlt(std.DynamicCurrencyConversionVectorAlloc* holder)
	{
		return (std.DynamicCurrencyConversionVectorStorage*)holder;
	}

	internal static unsafe std.PaymentOperationVectorStorage* AsPaymentOperationVectorStorage(std.PaymentOperationVectorPair* source)
	{
		return (std.PaymentOperationVectorStorage*)source;
	}

	internal static unsafe std.PaymentOperationVectorStorage* AsPaymentOperationVectorStorageAlt(std.PaymentOperationVectorAlloc* holder)
	{
		return (std.PaymentOperationVectorStorage*)holder;
	}

	internal static unsafe std.StringPairListStorage* AsStringPairListStorage(std.StringPairListPair* handle)
	{
		return (std.StringPairListStorage*)handle;
	}

	internal static unsafe void NoOpSwapAllStringPairListUncheckedIteratorVectorAllocAlt(std.StringPairListUncheckedIteratorVectorAlloc* handle, std.StringPairListUncheckedIteratorVectorAlloc* _Right)
	{
	}

	/// <summary>
	/// Sets the vector to empty, then allocates room for _Newcapacity 4-byte iterators. It returns false only
	/// for a zero request, and then the three words stay zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool InitializeVectorCapacityAlt(std.StringPairListUncheckedIteratorVector* vector, uint _Newcapacity)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		if (_Newcapacity == 0u)
		{
			return false;
		}
		// Counts above 1073741823 would overflow the four-byte slot arithmetic, so ThrowVectorLengthError is called
		// before any allocation.
		if (_Newcapacity > 1073741823u)
		{
			ThrowVectorLengthError();
		}
		// After allocation, begin and last both point at the buffer and end points at buffer + 4 *
		// _Newcapacity. For 8 iterators at 0x4000 the words become 0x4000, 0x4000 and 0x4020,
		// giving count 0 and capacity 8.
		std.StringPairListUncheckedIterator* buffer = AllocateNativeBufferAlt((std.StringPairListUncheckedIteratorAllocator*)vector, _Newcapacity);
		*(int*)vector = (int)buffer;
		*(int*)((byte*)vector + 4) = (int)buffer;
		*(int*)((byte*)vector + 8) = (int)_Newcapacity * 4 + (int)buffer;
		return true;
	}

	/// <summary>
	/// Picks the new capacity for a vector that must hold _Newsize 4-byte iterators. It grows by half the
	/// current capacity, or jumps to _Newsize when that is larger.
	/// </summary>
	internal static unsafe uint GrowVectorCapacityAlt(std.StringPairListUncheckedIteratorVector* vector, uint _Newsize)
	{
		// Capacity is (end - begin) / 4, and half rounds down: capacity 8 gives half 4, and
		// capacity 7 gives half 3.
		uint capacity = (uint)(*(int*)((byte*)vector + 8) - *(int*)vector >> 2);
		uint half = capacity >> 1;
		// This tests capacity + half > 1073741823 without the sum overflowing. For example,
		// capacity 800000000 has half 400000000, and 1073741823 - 400000000 = 673741823 is below
		// it, so _Newsize is returned as is.
		if (capacity > 1073741823u - half)
		{
			return _Newsize;
		}
		// In the normal case capacity 8 grows to 12. A request of 9 gets 12, and a request of 20
		// gets 20 from the final return.
		uint grown = half + capacity;
		if (grown >= _Newsize)
		{
			return grown;
		}
		return _Newsize;
	}

	/// <summary>
	/// This is the largest iterator count whose byte size, count * 4, fits in 32 bits.
	/// </summary>
	internal static unsafe uint GetMaxVectorSizeAlt(std.StringPairListUncheckedIteratorVector* vector)
	{
		return 1073741823u;
	}

	/// <summary>
	/// The element count is (word4 - word0) / 4. For example, words 0x1000 and 0x1010 give 4 iterators.
	/// </summary>
	internal static unsafe uint GetVectorCountAlt(std.StringPairListUncheckedIteratorVector* vector)
	{
		return (uint)(*(int*)((byte*)vector + 4) - *(int*)vector >> 2);
	}

	internal static unsafe std.StringPairListStorage* AsStringPairListStorageAlt(std.StringPairListPair* holder)
	{
		return (std.StringPairListStorage*)holder;
	}

	internal static unsafe void NoOpSwapAllStringPairListAllocAlt(std.StringPairListAlloc* holder, std.StringPairListAlloc* _Right)
	{
	}

	/// <summary>
	/// Copies the head word into result, giving the same position as
	/// GetStringPairListUncheckedConstEnd.
	/// </summary>
	internal static unsafe std.StringPairListUncheckedIterator* ReadNodeHeadAlt(std.StringPairList* list, std.StringPairListUncheckedIterator* result)
	{
		*(int*)result = *(int*)list;
		return result;
	}

	/// <summary>
	/// Returns the same address viewed as the key-equal pair; AsFloatPointer(StringKeyEqualPair*)
	/// then reads the float at offset 0.
	/// </summary>
	internal static unsafe std.StringKeyEqualPair* AsStringKeyEqualPair(std.StringHasherPair* source)
	{
		return (std.StringKeyEqualPair*)source;
	}

	internal static unsafe float* AsFloatPointer(std.StringKeyEqualPair* handle)
	{
		return (float*)handle;
	}

	internal static unsafe std.ReconciliationTotalRefVectorStorage* AsReconciliationTotalRefVectorStorageAlt(std.ReconciliationTotalRefVectorPair* source)
	{
		return (std.ReconciliationTotalRefVectorStorage*)source;
	}

	internal static unsafe std.PaymentOperationHistoryVectorStorage* AsPaymentOperationHistoryVectorStorageAlt(std.PaymentOperationHistoryVectorPair* source)
	{
		return (std.PaymentOperationHistoryVectorStorage*)source;
	}

	internal static unsafe std.DynamicCurrencyConversionVectorStorage* AsDynamicCurrencyConversionVectorStorageAlt(std.DynamicCurrencyConversionVectorPair* source)
	{
		return (std.DynamicCurrencyConversionVectorStorage*)source;
	}

	internal static unsafe std.PaymentOperationVectorStorage* AsPaymentOperationVectorStorageAlt(std.PaymentOperationVectorPair* source)
	{
		return (std.PaymentOperationVectorStorage*)source;
	}

	/// <summary>
	/// Uses the same 1073741823 limit as GetMaxVectorSizeAlt, the largest count whose byte size
	/// fits in 32 bits.
	/// </summary>
	internal static unsafe uint GetMaxAllocationCountAlt(std.StringPairListUncheckedIteratorAllocator* allocator)
	{
		return 1073741823u;
	}

	/// <summary>
	/// Returns word 4, one past the last iterator in the bucket vector.
	/// </summary>
	internal static unsafe std.StringPairListUncheckedIterator** GetStringPairListUncheckedIteratorVectorLastAlt(std.StringPairListUncheckedIteratorVectorAlloc* handle)
	{
		return (std.StringPairListUncheckedIterator**)((byte*)handle + 4);
	}

	/// <summary>
	/// Returns the allocator view at the holder's own address.
	/// </summary>
	internal static unsafe std.StringPairListUncheckedIteratorAllocator* GetStringPairListUncheckedIteratorVectorAllocatorAlt(std.StringPairListUncheckedIteratorVectorAlloc* handle)
	{
		return (std.StringPairListUncheckedIteratorAllocator*)handle;
	}

	/// <summary>
	/// Hands the range and destination to memmove; the vector is not used.
	/// </summary>
	internal static unsafe void MoveRangeToDestinationAlt(std.StringPairListUncheckedIteratorVector* vector, std.StringPairListUncheckedIterator* _First, std.StringPairListUncheckedIterator* _Last, std.StringPairListUncheckedIterator* _Dest)
	{
		// memmove allows the source and destination to overlap, so moving within the same buffer
		// is valid. An empty range copies 0 bytes.
		memmove(_Dest, _First, (uint)((byte*)_Last - (byte*)_First));
	}

	/// <summary>
	/// Returns raw storage for _Count four-byte iterators, chosen by byte size. Nothing is zeroed,
	/// and the caller records the bounds, as InitializeVectorCapacityAlt does.
	/// </summary>
	internal static unsafe std.StringPairListUncheckedIterator* AllocateNativeBufferAlt(std.StringPairListUncheckedIteratorAllocator* allocator, uint _Count)
	{
		// Counts above 1073741823 would wrap: 1073741824 << 2 is 2^32, which becomes 0 in 32 bits.
		// The clamp below therefore requests uint.MaxValue instead of a tiny block.
		uint byteCount = _Count << 2;
		if (_Count > 1073741823u)
		{
			byteCount = uint.MaxValue;
		}
		void* block;
		// Requests of 4096 bytes or more, from 1024 iterators up, go to AllocateAlignedBlock. A
		// request for 1023 iterators, 4092 bytes, goes to @new. A zero count returns null without
		// allocating.
		if (byteCount >= 4096u)
		{
			block = AllocateAlignedBlock(byteCount);
		}
		else if (byteCount != 0u)
		{
			block = @new(byteCount);
		}
		else
		{
			block = null;
		}
		return (std.StringPairListUncheckedIterator*)block;
	}
}
