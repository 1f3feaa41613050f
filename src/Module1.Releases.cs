/*
 * Provides release, delete, destroy, empty-initialize and move helpers for holders reached through
 * raw pointers and read as 32-bit words or single bytes. Reference holders keep a control block in
 * word 1 (offset 4). The Release*Ref helpers pass it to ReleaseSharedReference when it is nonzero.
 * The Delete*Ref helpers do the same and then free the 8-byte holder when bit 0 of A_0 is set.
 * Optional holders keep a has-value byte after the stored value, and their release runs only when
 * that byte is nonzero; InitEmpty* helpers clear it. ByteBuffer-style vectors are three words: the
 * MoveConstruct* helpers copy them to the target and zero the source, and the accessors read word
 * 0 as begin and word 1 as end.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// The byte at offset 12 acts as a has-value flag. Release runs only when it is nonzero, so a
	/// holder whose flag is zero is left untouched.
	/// </summary>
	unsafe internal static void ReleaseOptionalIntVectorA(OptionalIntVector* a)
	{
		// The stored vector starts at offset 0, so the IntVector* cast hands DestructIntVector the
		// holder's own address; only the flag byte decides whether that call happens.
		if (*((sbyte*)a + 12) != 0)
		{
			DestructIntVector((IntVector*)a);
		}
	}

	/// <summary>
	/// Same body as ReleaseOptionalIntVectorA, so both give the same result for the same holder;
	/// DestructIntVector runs only when the byte at offset 12 is nonzero.
	/// </summary>
	unsafe internal static void ReleaseOptionalIntVectorB(OptionalIntVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			DestructIntVector((IntVector*)a);
		}
	}

	/// <summary>
	/// Same flag test and release as the other lettered ReleaseOptionalIntVector variants.
	/// </summary>
	unsafe internal static void ReleaseOptionalIntVectorC(OptionalIntVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			DestructIntVector((IntVector*)a);
		}
	}

	/// <summary>
	/// Same check as variant A: a holder whose offset-12 byte is 0 is returned from without any
	/// call.
	/// </summary>
	unsafe internal static void ReleaseOptionalIntVectorD(OptionalIntVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			DestructIntVector((IntVector*)a);
		}
	}

	/// <summary>
	/// Same body as variant A, so the rules for variant A hold here too.
	/// </summary>
	unsafe internal static void ReleaseOptionalIntVectorE(OptionalIntVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			DestructIntVector((IntVector*)a);
		}
	}

	/// <summary>
	/// Same body as variant A; the flag byte is read as sbyte, so any nonzero value, negative
	/// included, counts as set.
	/// </summary>
	unsafe internal static void ReleaseOptionalIntVectorF(OptionalIntVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			DestructIntVector((IntVector*)a);
		}
	}

	/// <summary>
	/// The second 32-bit word (offset 4) holds the control block that is released. Zero means nothing is held, so ReleaseSharedReference
	/// is skipped. The word is not cleared, so a second call on the same pointer releases it again.
	/// </summary>
	unsafe internal static void ReleaseDeviceScannerInterfaceRef(DeviceScannerInterfaceRef* a)
	{
		// Word 0 is not read; only word 1 (byte offset 4) is taken as the control block, widened
		// to uint for ReleaseSharedReference.
		uint num = (uint)(*((int*)a + 1));
		// A zero word marks an empty holder, so ReleaseSharedReference is never called with 0 from
		// here.
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	/// <summary>
	/// Same flag test at offset 12 and the same DestructIntVector call as the lettered variants
	/// above.
	/// </summary>
	unsafe internal static void ReleaseOptionalIntVector(OptionalIntVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			DestructIntVector((IntVector*)a);
		}
	}

	/// <summary>
	/// Uses the same offset-12 flag as the ReleaseOptional* helpers, but releases through DestructStringVector as a
	/// StringVector.
	/// </summary>
	unsafe internal static void ReleaseOptionalStringVector(OptionalStringVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			DestructStringVector((StringVector*)a);
		}
	}

	/// <summary>
	/// Uses the offset-12 flag and releases through DestructPresentationMethodVector as a PresentationMethodVector.
	/// </summary>
	unsafe internal static void ReleaseOptionalPresentationMethodVector(OptionalPresentationMethodVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			DestructPresentationMethodVector((PresentationMethodVector*)a);
		}
	}

	/// <summary>
	/// Releases only the control block in word 1; the 8-byte holder itself stays allocated, and
	/// freeing it is the job of DeleteReportManagerRef with bit 0 of A_0 set.
	/// </summary>
	unsafe internal static void ReleaseReportManagerRef(ReportManagerRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	/// <summary>
	/// There is no has-value flag to test, so DestructDeliveryMethodVector is called every time and
	/// the caller must pass a constructed vector.
	/// </summary>
	unsafe internal static void DestroyDeliveryMethodVector(DeliveryMethodVector* a)
	{
		DestructDeliveryMethodVector(a);
	}

	/// <summary>
	/// Same word-1 release as the other Release*Ref helpers; word 1 is left as it was after the
	/// call.
	/// </summary>
	unsafe internal static void ReleaseOnlineAuthorizationResponseRef(OnlineAuthorizationResponseRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	/// <summary>
	/// Word 1 is not cleared here, so this holder must not also be passed to
	/// DeleteBasketManagerRef, which would release the same control block again.
	/// </summary>
	unsafe internal static void ReleaseBasketManagerRef(BasketManagerRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	/// <summary>
	/// Same word-1 release; a holder whose word 1 is 0 is returned from untouched.
	/// </summary>
	unsafe internal static void ReleaseAdeEncryptionRef(AdeEncryptionRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	/// <summary>
	/// Same nonzero test on word 1 as ReleaseDeviceScannerInterfaceRef.
	/// </summary>
	unsafe internal static void ReleaseLoginCredentialsRef(LoginCredentialsRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	/// <summary>
	/// Forwards unconditionally to DestructRolesVector; the caller must pass a constructed vector.
	/// </summary>
	unsafe internal static void DestroyRolesVector(RolesVector* a)
	{
		DestructRolesVector(a);
	}

	/// <summary>
	/// Same word-1 release as the other Release*Ref helpers.
	/// </summary>
	unsafe internal static void ReleaseEmployeeRef(EmployeeRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	/// <summary>
	/// Forwards unconditionally to DestructMerchantVector, with no flag check.
	/// </summary>
	unsafe internal static void DestroyMerchantVector(MerchantVector* a)
	{
		DestructMerchantVector(a);
	}

	/// <summary>
	/// Moves the three 32-bit words from _Right into a and then zeroes _Right. This follows the
	/// same pattern as MoveConstructByteBuffer, and a's previous words are overwritten without being
	/// released.
	/// </summary>
	unsafe internal static MerchantVector* MoveConstructMerchantVector(MerchantVector* a, MerchantVector* _Right)
	{
		*(int*)a = 0;
		*((int*)a + 1) = 0;
		*((int*)a + 2) = 0;
		*(int*)a = *(int*)_Right;
		*((int*)a + 1) = *((int*)_Right + 1);
		*((int*)a + 2) = *((int*)_Right + 2);
		*(int*)_Right = 0;
		*((int*)_Right + 1) = 0;
		*((int*)_Right + 2) = 0;
		// Returning a lets the caller use the move target in the same expression.
		return a;
	}

	unsafe internal static void DestroyAcquirerVector(AcquirerVector* a)
	{
		DestructAcquirerVector(a);
	}

	/// <summary>
	/// a receives _Right's three words and _Right is left all zero; a and _Right must be distinct,
	/// because with the same pointer the final three writes zero the value that was just copied.
	/// </summary>
	unsafe internal static AcquirerVector* MoveConstructAcquirerVector(AcquirerVector* a, AcquirerVector* _Right)
	{
		*(int*)a = 0;
		*((int*)a + 1) = 0;
		*((int*)a + 2) = 0;
		*(int*)a = *(int*)_Right;
		*((int*)a + 1) = *((int*)_Right + 1);
		*((int*)a + 2) = *((int*)_Right + 2);
		*(int*)_Right = 0;
		*((int*)_Right + 1) = 0;
		*((int*)_Right + 2) = 0;
		return a;
	}

	/// <summary>
	/// Uses the offset-12 flag and releases the contents as a ByteBuffer through DestructByteBuffer.
	/// </summary>
	unsafe internal static void ReleaseOptionalByteVector(OptionalByteVector* a)
	{
		// The cast reuses offset 0 as a ByteBuffer, so the begin and end words that ByteVectorSize
		// reads are the first two words of this holder.
		if (*((sbyte*)a + 12) != 0)
		{
			DestructByteBuffer((ByteBuffer*)a);
		}
	}

	/// <summary>
	/// Unconditional forward to DestructIntVector; ReleaseOptionalIntVector calls the same function
	/// only after its flag check.
	/// </summary>
	unsafe internal static void DestroyIntVector(IntVector* a)
	{
		DestructIntVector(a);
	}

	/// <summary>
	/// Unconditional forward to DestructMenuEntryRefVector.
	/// </summary>
	unsafe internal static void DestroyMenuEntryRefVector(MenuEntryRefVector* a)
	{
		DestructMenuEntryRefVector(a);
	}

	/// <summary>
	/// Releases the control block at offset 4 only when it is nonzero. The object itself is not freed here;
	/// that is what DeleteMenuEntryRef is for.
	/// </summary>
	unsafe internal static void ReleaseMenuEntryRef(MenuEntryRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleaseUserInputEventResponseRef(UserInputEventResponseRef* a)
	{
		// Same nonzero test on word 1 and the same ReleaseSharedReference call as the other
		// Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleaseValuesRef(ValuesRef* a)
	{
		// Word 1 is read again on each call, so a second call on the same holder releases the same
		// control block again.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleaseRequestParametersRef(RequestParametersRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleaseTransactionQueryRef(TransactionQueryRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void DestroyReconciliationRefVector(ReconciliationRefVector* a)
	{
		// Unconditional forward to DestructReconciliationRefVector.
		DestructReconciliationRefVector(a);
	}

	/// <summary>
	/// Uses the offset-12 flag and releases through DestructReconciliationTotalRefVector.
	/// </summary>
	unsafe internal static void ReleaseOptionalReconciliationTotalRefVector(OptionalReconciliationTotalRefVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			DestructReconciliationTotalRefVector((ReconciliationTotalRefVector*)a);
		}
	}

	unsafe internal static void DestroyStringVector(StringVector* a)
	{
		// Unconditional forward; ReleaseOptionalStringVector reaches the same DestructStringVector
		// only when its offset-12 flag is set.
		DestructStringVector(a);
	}

	unsafe internal static void DestroyLoyaltyIdentifierRefVector(LoyaltyIdentifierRefVector* a)
	{
		// Unconditional forward to DestructLoyaltyIdentifierRefVector.
		DestructLoyaltyIdentifierRefVector(a);
	}

	unsafe internal static void ReleaseLoyaltyIdentifierRef(LoyaltyIdentifierRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleaseLoyaltyReceivedEventResponseRef(LoyaltyReceivedEventResponseRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void DestroyLoyaltyAdjustmentRefVector(LoyaltyAdjustmentRefVector* a)
	{
		// Unconditional forward to DestructLoyaltyAdjustmentRefVector.
		DestructLoyaltyAdjustmentRefVector(a);
	}

	unsafe internal static void ReleaseLoyaltyAdjustmentRef(LoyaltyAdjustmentRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void DisposeHostTransaction(OptionalHostTransaction* a)
	{
		// The has-value byte for this holder is at the fixed offset 372 rather than 12, so the
		// offset must match the layout of OptionalHostTransaction; the fenlezo.HostTransaction*
		// cast passes the holder's own address.
		if (*((sbyte*)a + 372) != 0)
		{
			DestructHostTransaction((fenlezo.HostTransaction*)a);
		}
	}

	unsafe internal static void DisposeHostSalesData(OptionalHostSalesData* a)
	{
		// Same pattern with the flag at offset 204; DestructHostSalesData runs only when that byte
		// is nonzero.
		if (*((sbyte*)a + 204) != 0)
		{
			DestructHostSalesData((fenlezo.HostSalesData*)a);
		}
	}

	unsafe internal static void DisposeHostPaymentData(OptionalHostPaymentData* a)
	{
		// Flag at offset 584; when it is 0, DestructHostPaymentData is skipped and the holder is
		// left unchanged.
		if (*((sbyte*)a + 584) != 0)
		{
			DestructHostPaymentData((fenlezo.HostPaymentData*)a);
		}
	}

	unsafe internal static void DisposeHostPaymentContext(OptionalHostPaymentContext* a)
	{
		// Flag at offset 72, tested before DestructHostPaymentContext receives the holder's start
		// address.
		if (*((sbyte*)a + 72) != 0)
		{
			DestructHostPaymentContext((fenlezo.HostPaymentContext*)a);
		}
	}

	/// <summary>
	/// For this holder the has-value flag sits at offset 32, not 12, which implies a larger stored
	/// value. DeleteStringMap receives 0u as its second argument.
	/// </summary>
	unsafe internal static void ReleaseOptionalStringMap(OptionalStringMap* a)
	{
		if (*((sbyte*)a + 32) != 0)
		{
			// The StringMap* cast points at offset 0 of the holder, so the stored map occupies the
			// bytes before the flag at 32.
			DeleteStringMap((StringMap*)a, 0u);
		}
	}

	unsafe internal static void DestroyBasketItemRefVector(BasketItemRefVector* a)
	{
		// Unconditional forward to DestructBasketItemRefVector.
		DestructBasketItemRefVector(a);
	}

	unsafe internal static void ReleaseBasketItemRefAlt(BasketItemRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleaseBasketAdjustedEventResponseRefAlt(BasketAdjustedEventResponseRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleaseBasketAdjustmentRefAlt(BasketAdjustmentRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	/// <summary>
	/// Uses the offset-12 flag and releases through DestructAmountAdjustmentRefVector as an AmountAdjustmentRefVector.
	/// </summary>
	unsafe internal static void ReleaseOptionalAmountAdjustmentRefVector(OptionalAmountAdjustmentRefVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			DestructAmountAdjustmentRefVector((AmountAdjustmentRefVector*)a);
		}
	}

	unsafe internal static void DestroyModifierRefVector(ModifierRefVector* a)
	{
		// Unconditional forward to DestructModifierRefVector.
		DestructModifierRefVector(a);
	}

	unsafe internal static void ReleaseModifierRefAlt(ModifierRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void DestroyDonationRefVector(DonationRefVector* a)
	{
		// Unconditional forward to DestructDonationRefVector.
		DestructDonationRefVector(a);
	}

	unsafe internal static void ReleaseDonationRefAlt(DonationRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void DestroyOfferRefVector(OfferRefVector* a)
	{
		// Unconditional forward to DestructOfferRefVector.
		DestructOfferRefVector(a);
	}

	unsafe internal static void ReleaseOfferRefAlt(OfferRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void DestroyMerchandiseRefVector(MerchandiseRefVector* a)
	{
		// Unconditional forward to DestructMerchandiseRefVector.
		DestructMerchandiseRefVector(a);
	}

	unsafe internal static void ReleaseMerchandiseRefAlt(MerchandiseRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleaseBasketRefAlt(BasketRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void DestroyKeyedEntryPromptOptionVector(KeyedEntryPromptOptionVector* a)
	{
		// Unconditional forward to DestructKeyedEntryPromptOptionVector.
		DestructKeyedEntryPromptOptionVector(a);
	}

	unsafe internal static void DestroyPaymentRefVector(PaymentRefVector* a)
	{
		// Unconditional forward to DestructPaymentRefVector.
		DestructPaymentRefVector(a);
	}

	unsafe internal static void CleanupXi(NativeXiHandle* a)
	{
		// Passes a unchanged to cfm and does nothing else.
		cfm(a);
	}

	/// <summary>
	/// Uses the offset-12 flag and releases through DestructPaymentOperationHistoryVector.
	/// </summary>
	unsafe internal static void ReleaseOptionalPaymentOperationHistoryVector(OptionalPaymentOperationHistoryVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			DestructPaymentOperationHistoryVector((PaymentOperationHistoryVector*)a);
		}
	}

	/// <summary>
	/// Uses the offset-12 flag and releases through DestructDynamicCurrencyConversionVector.
	/// </summary>
	unsafe internal static void ReleaseOptionalDynamicCurrencyConversionVector(OptionalDynamicCurrencyConversionVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			DestructDynamicCurrencyConversionVector((DynamicCurrencyConversionVector*)a);
		}
	}

	/// <summary>
	/// Uses the offset-12 flag and releases through DestructPaymentOperationVector.
	/// </summary>
	unsafe internal static void ReleaseOptionalPaymentOperationVector(OptionalPaymentOperationVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			DestructPaymentOperationVector((PaymentOperationVector*)a);
		}
	}

	unsafe internal static void DestroyStringPairListUncheckedIteratorVector(StringPairListUncheckedIteratorVector* a)
	{
		// Forwards to DestructStringPairListUncheckedIteratorVector; the Alt method below takes
		// the same pointer type but calls a different destruct function.
		DestructStringPairListUncheckedIteratorVector(a);
	}

	/// <summary>
	/// Hands the move to MoveConstructStringMapHash with both holders reinterpreted as StringMapHash, then returns a, the
	/// constructed map.
	/// </summary>
	unsafe internal static StringMap* MoveConstructStringMap(StringMap* a, StringMap* _Right)
	{
		// Both casts keep the original addresses, so the hash move works directly on the storage
		// of both holders.
		MoveConstructStringMapHash((StringMapHash*)a, (StringMapHash*)_Right);
		return a;
	}

	unsafe internal static void DestroyStringPairListUncheckedIteratorVectorAlt(StringPairListUncheckedIteratorVector* a)
	{
		// Calls DestructStringPairListUncheckedIteratorVectorAlt, not the function used by
		// DestroyStringPairListUncheckedIteratorVector.
		DestructStringPairListUncheckedIteratorVectorAlt(a);
	}

	unsafe internal static void ReleaseMerchantAccountRefAlt(MerchantAccountRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleaseInstallmentRefAlt(InstallmentRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleaseAmountTotalsRefAlt(AmountTotalsRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleaseImageRefAlt(ImageRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleaseReceiptRefAlt(ReceiptRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleaseStoredValueCardInformationRefAlt(StoredValueCardInformationRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleaseCardInformationRefAlt(CardInformationRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void DestroyPresentationMethodVector(PresentationMethodVector* a)
	{
		// Unconditional forward; ReleaseOptionalPresentationMethodVector reaches the same
		// DestructPresentationMethodVector only when its flag byte is set.
		DestructPresentationMethodVector(a);
	}

	unsafe internal static void ReleaseCommerceResponseRef(CommerceResponseRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleaseTransactionEventResponseRefAlt(TransactionEventResponseRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleaseAmountAdjustedEventResponseRefAlt(AmountAdjustedEventResponseRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleasePaymentRefAlt(PaymentRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void DestroyAmountAdjustmentRefVector(AmountAdjustmentRefVector* a)
	{
		// Unconditional forward to DestructAmountAdjustmentRefVector, the same function the
		// Optional variant calls after its flag check.
		DestructAmountAdjustmentRefVector(a);
	}

	unsafe internal static void ReleaseAmountAdjustmentRef(AmountAdjustmentRef* a)
	{
		// Same word-1 release as the other Release*Ref helpers.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleaseTransactionRefAlt(TransactionRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleaseStatusRef(StatusRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		// Same word-1 release as the other Release*Ref helpers.
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void ReleaseBasketEventRefAlt(BasketEventRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	/// <summary>
	/// Uses the same offset-4 release as the other Release*Ref helpers, applied to the shared pointer of a
	/// listener adapter.
	/// </summary>
	unsafe internal static void ReleaseAccessibilityListenerAdapterRef(AccessibilityListenerAdapterRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static FenleZo.AccessibilityListenerConverterHandleEventDelegate GetAccessibilityDelegate(ListenerHandleHolder* a)
	{
		// The holder is read as a GCHandleHolder at the same address; the delegate comes from
		// ResolveListenerDelegate, and a is not written.
		return ResolveListenerDelegate((GCHandleHolder*)a);
	}

	/// <summary>
	/// Stores _right through SetAccessibilityHandleTarget and returns a so assignments can be chained.
	/// </summary>
	unsafe internal static ListenerHandleHolder* SetAccessibilityDelegate(ListenerHandleHolder* a, FenleZo.AccessibilityListenerConverterHandleEventDelegate _right)
	{
		SetAccessibilityHandleTarget((GCHandleHolder*)a, _right);
		return a;
	}

	/// <summary>
	/// Returns a after SetAccessibilityListenerConverter has stored _right, which allows chaining.
	/// </summary>
	unsafe internal static AccessibilityListenerConverterHolder* SetAccessibilityListener(AccessibilityListenerConverterHolder* a, FenleZo.AccessibilityListenerConverter _right)
	{
		SetAccessibilityListenerConverter(a, _right);
		return a;
	}

	unsafe internal static byte* GetByteAtPosition(ByteBuffer* a, uint _Pos)
	{
		// Word 0 is taken as the begin address and _Pos is added as a byte offset, so begin 0x2000
		// with _Pos 3 gives 0x2003. The sum is formed in 64 bits before the cast, and _Pos is not
		// compared with ByteVectorSize, so the caller must keep it below the size.
		return (byte*)((uint)(*(int*)a) + (ulong)_Pos);
	}

	unsafe internal static byte* GetByteAtPositionRef(ByteBuffer* a, uint _Pos)
	{
		// Same computation as GetByteAtPosition, and it also returns a writable byte pointer into
		// the buffer.
		return (byte*)((uint)(*(int*)a) + (ulong)_Pos);
	}

	unsafe internal static uint ByteVectorSize(ByteBuffer* a)
	{
		// The size is end minus begin, so words 0x2000 and 0x2010 give 16, and a buffer zeroed by
		// MoveConstructByteBuffer gives 0 - 0 = 0. The difference is computed as int, then cast to
		// uint.
		return (uint)(*((int*)a + 1) - *(int*)a);
	}

	unsafe internal static void DestroyByteBuffer(ByteBuffer* a)
	{
		DestructByteBuffer(a);
	}

	/// <summary>
	/// Example: if _Right holds words {0x2000, 0x2010, 0x2020}, a ends with the same three words
	/// and _Right with {0, 0, 0}, so ByteVectorSize gives 16 for a and 0 for _Right. Any words a
	/// held before are overwritten without being released.
	/// </summary>
	unsafe internal static ByteBuffer* MoveConstructByteBuffer(ByteBuffer* a, ByteBuffer* _Right)
	{
		*(int*)a = 0;
		*((int*)a + 1) = 0;
		*((int*)a + 2) = 0;
		*(int*)a = *(int*)_Right;
		*((int*)a + 1) = *((int*)_Right + 1);
		*((int*)a + 2) = *((int*)_Right + 2);
		*(int*)_Right = 0;
		*((int*)_Right + 1) = 0;
		*((int*)_Right + 2) = 0;
		return a;
	}

	unsafe internal static ByteAllocator* InitByteAllocator(ByteAllocator* a)
	{
		// Writes nothing to a and returns it, so the allocator storage keeps whatever bytes it
		// had.
		return a;
	}

	unsafe internal static void ReleaseAccessibilityListenerAdapterMoveTarget(NativeQvHandle* a)
	{
		// Applies the word-1 release to a NativeQvHandle, so that handle must keep its control
		// block at offset 4 like the *Ref holders.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
	}

	unsafe internal static void* DeleteDeviceScannerInterfaceRef(DeviceScannerInterfaceRef* a, uint A_0)
	{
		// The control block is read and released before any free, so word 1 is still valid memory
		// when it is read.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		// Only bit 0 of A_0 matters: 1 or 3 frees the holder, while 0 or 2 only releases.
		if ((A_0 & 1u) != 0)
		{
			// The size 8 covers the holder's two 32-bit words: word 0 and the control block in
			// word 1.
			delete(a, 8u);
		}
		// a is returned whether or not it was freed; after a call with bit 0 set, the caller must
		// not dereference it.
		return a;
	}

	/// <summary>
	/// Same release as DeleteDeviceScannerInterfaceRef: the control block at offset 4 is released when nonzero, and the 8-byte object
	/// is freed only when bit 0 of A_0 is set.
	/// </summary>
	unsafe internal static void* DeletePaymentSdkInterfaceRef(PaymentSdkInterfaceRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteTransactionManagerRef(TransactionManagerRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence as DeleteDeviceScannerInterfaceRef.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteReportManagerRef(ReportManagerRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence; with A_0 = 0 this behaves like
		// ReleaseReportManagerRef.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	/// <summary>
	/// Clears byte 0 and the has-value flag at offset 12, so a later ReleaseOptionalStringVector* call on this
	/// storage skips the release. The rest of the bytes are left as they are.
	/// </summary>
	unsafe internal static OptionalStringVector* InitEmptyOptionalStringVectorConstructBase(OptionalStringVector* a)
	{
		*(sbyte*)a = 0;
		*((sbyte*)a + 12) = 0;
		return a;
	}

	/// <summary>
	/// Same two writes as the ConstructBase variant, so after either one
	/// ReleaseOptionalStringVector finds the flag at 0 and skips DestructStringVector.
	/// </summary>
	unsafe internal static OptionalStringVector* InitEmptyOptionalStringVectorNonTrivialCopy(OptionalStringVector* a)
	{
		*(sbyte*)a = 0;
		*((sbyte*)a + 12) = 0;
		return a;
	}

	/// <summary>
	/// After this, ReleaseOptionalPresentationMethodVector finds the offset-12 flag at 0 and does
	/// not call DestructPresentationMethodVector.
	/// </summary>
	unsafe internal static OptionalPresentationMethodVector* InitEmptyOptionalPresentationMethodVectorConstructBase(OptionalPresentationMethodVector* a)
	{
		*(sbyte*)a = 0;
		*((sbyte*)a + 12) = 0;
		return a;
	}

	/// <summary>
	/// Same body as the ConstructBase variant above.
	/// </summary>
	unsafe internal static OptionalPresentationMethodVector* InitEmptyOptionalPresentationMethodVectorNonTrivialCopy(OptionalPresentationMethodVector* a)
	{
		*(sbyte*)a = 0;
		*((sbyte*)a + 12) = 0;
		return a;
	}

	unsafe internal static void* DeleteOnlineAuthorizationResponseRef(OnlineAuthorizationResponseRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence; A_0 = 0 leaves the 8-byte holder allocated.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteBasketManagerRef(BasketManagerRef* a, uint A_0)
	{
		// Same pattern: release word 1 when nonzero, then free 8 bytes when A_0 is odd.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteAdeEncryptionRef(AdeEncryptionRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteScannerConfigurationRef(ScannerConfigurationRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteLoginCredentialsRef(LoginCredentialsRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence; with A_0 = 0 this behaves like
		// ReleaseLoginCredentialsRef.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteEmployeeRef(EmployeeRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteConnectionCallbackRef(ConnectionCallbackRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteUserInputEventRef(UserInputEventRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteUserInputEventResponseRef(UserInputEventResponseRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteValuesRef(ValuesRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteRequestParametersRef(RequestParametersRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteMenuEntryRef(MenuEntryRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence; with A_0 = 0 this behaves like
		// ReleaseMenuEntryRef.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteTransactionQueryEventRef(TransactionQueryEventRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteTransactionQueryRef(TransactionQueryRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteTransactionEventRef(TransactionEventRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteStoredValueCardEventRef(StoredValueCardEventRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteStatusRef(StatusRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteReconciliationsListEventRef(ReconciliationsListEventRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteReconciliationRef(ReconciliationRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteReconciliationEventRef(ReconciliationEventRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteReconciliationTotalRef(ReconciliationTotalRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteReceiptDeliveryMethodEventRef(ReceiptDeliveryMethodEventRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeletePrintEventRef(PrintEventRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeletePaymentCompletedEventRef(PaymentCompletedEventRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteNotificationEventRef(NotificationEventRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteLoyaltyReceivedEventRef(LoyaltyReceivedEventRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteLoyaltyReceivedEventResponseRef(LoyaltyReceivedEventResponseRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteLoyaltyAdjustmentRef(LoyaltyAdjustmentRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteLoyaltyIdentifierRef(LoyaltyIdentifierRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteHostFinalizeTransactionEventRef(HostFinalizeTransactionEventRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteHostAuthorizationEventRef(HostAuthorizationEventRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	/// <summary>
	/// Clears the flag at offset 32, the byte ReleaseOptionalStringMap tests, so a later release
	/// skips DeleteStringMap.
	/// </summary>
	unsafe internal static OptionalStringMap* InitEmptyOptionalStringMapConstructBase(OptionalStringMap* a)
	{
		*(sbyte*)a = 0;
		*((sbyte*)a + 32) = 0;
		return a;
	}

	/// <summary>
	/// Clears byte 0 and the flag at offset 32, in the same layout as InitEmptyOptionalStringMapConstructBase.
	/// </summary>
	unsafe internal static OptionalStringMap* InitEmptyOptionalStringMapNonTrivialCopy(OptionalStringMap* a)
	{
		*(sbyte*)a = 0;
		*((sbyte*)a + 32) = 0;
		return a;
	}

	unsafe internal static void* DeleteDeviceManagementEventRef(DeviceManagementEventRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteCommerceEventRef(CommerceEventRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteCardInformationReceivedEventRef(CardInformationReceivedEventRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteBasketEventRef(BasketEventRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteBasketItemRef(BasketItemRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteBasketAdjustedEventRef(std.BasketAdjustedEventRef* a, uint A_0)
	{
		// The parameter type comes from the std namespace, but the holder is read the same way:
		// word 1 is released, then 8 bytes are freed when A_0 is odd.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteBasketAdjustedEventResponseRef(BasketAdjustedEventResponseRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteBasketAdjustmentRef(BasketAdjustmentRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteAmountAdjustedEventRef(AmountAdjustedEventRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteAmountAdjustedEventResponseRef(AmountAdjustedEventResponseRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteTransactionEventResponseRef(TransactionEventResponseRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteTransactionRef(TransactionRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteBasketRef(BasketRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOfferRef(OfferRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteMerchandiseRef(MerchandiseRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteModifierRef(ModifierRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteDonationRef(DonationRef* a, uint A_0)
	{
		// Same release-then-optional-free sequence.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	/// <summary>
	/// Forwards to FreeTwentyByteBlock with a reinterpreted as KeyedRefListAlloc.
	/// </summary>
	unsafe internal static void DestroyKeyedRefListBuy(KeyedRefListBuy* a)
	{
		FreeTwentyByteBlock((KeyedRefListAlloc*)a);
	}

	unsafe internal static void* DeletePaymentRef(PaymentRef* a, uint A_0)
	{
		// Word 1 is released when nonzero, and the holder is freed only for an odd A_0: A_0 = 3
		// frees it and A_0 = 2 does not.
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			ReleaseSharedReference(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}
}
