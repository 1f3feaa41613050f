using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// The byte at offset 12 acts as a has-value flag. Release runs only when it is nonzero, so a
	/// holder whose flag is zero is left untouched. ZeroInit* clears this flag.
	/// </summary>
	unsafe internal static void ReleaseOwnedUf(OptionalIntVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cdl((IntList*)a);
		}
	}

	unsafe internal static void ReleaseOwnedUg(OptionalIntVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cdl((IntList*)a);
		}
	}

	unsafe internal static void ReleaseOwnedUh(OptionalIntVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cdl((IntList*)a);
		}
	}

	unsafe internal static void ReleaseOwnedUi(OptionalIntVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cdl((IntList*)a);
		}
	}

	unsafe internal static void ReleaseOwnedUj(OptionalIntVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cdl((IntList*)a);
		}
	}

	unsafe internal static void ReleaseOwnedUk(OptionalIntVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cdl((IntList*)a);
		}
	}

	/// <summary>
	/// The second 32-bit word (offset 4) holds what is released. Zero means nothing is held, so bpa
	/// is skipped and repeated calls on a cleared holder do nothing.
	/// </summary>
	unsafe internal static void FreeBufferPz(DeviceScannerInterfaceRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void ReleaseOwnedUs(OptionalIntVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cdl((IntList*)a);
		}
	}

	/// <summary>
	/// Uses the same offset-12 flag as the ReleaseOwned* helpers, but releases through cee as a
	/// StringVector.
	/// </summary>
	unsafe internal static void ReleaseOwnedUu(OptionalStringVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cee((StringVector*)a);
		}
	}

	/// <summary>
	/// Uses the offset-12 flag and releases through cgn as a PresentationMethodVector.
	/// </summary>
	unsafe internal static void ReleaseOwnedUw(OptionalPresentationMethodVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cgn((PresentationMethodVector*)a);
		}
	}

	unsafe internal static void FreeBufferPj(ReportManagerRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void CleanupUy(DeliveryMethodList* a)
	{
		cca(a);
	}

	unsafe internal static void FreeBufferPi(OnlineAuthorizationResponseRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferPh(BasketManagerRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferPf(AdeEncryptionRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferPc(LoginCredentialsRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void CleanupUz(RolesVector* a)
	{
		ccm(a);
	}

	unsafe internal static void FreeBufferPb(NativeBuffer* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void CleanupTr(MerchantList* a)
	{
		ccs(a);
	}

	/// <summary>
	/// Moves the three 32-bit words from _Right into a and then zeroes _Right. This follows the
	/// same pattern as MoveAssignByteVector, and a's previous words are overwritten without being
	/// released.
	/// </summary>
	unsafe internal static MerchantList* MoveAssignTr(MerchantList* a, MerchantList* _Right)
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

	unsafe internal static void CleanupTs(AcquirerList* a)
	{
		cda(a);
	}

	/// <summary>
	/// Moves the three words from _Right into a and leaves _Right all-zero. a's old contents are
	/// overwritten, not released.
	/// </summary>
	unsafe internal static AcquirerList* MoveAssignTs(AcquirerList* a, AcquirerList* _Right)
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
	/// Uses the offset-12 flag and releases the contents as a ByteBuffer through cix.
	/// </summary>
	unsafe internal static void ReleaseOwnedVi(OptionalByteVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cix((ByteBuffer*)a);
		}
	}

	unsafe internal static void CleanupWh(IntList* a)
	{
		cdl(a);
	}

	unsafe internal static void CleanupWi(MenuEntryRefVector* a)
	{
		cdo(a);
	}

	/// <summary>
	/// Frees the word at offset 4 only when it is nonzero. The object itself is not freed here;
	/// that is what DeleteOt is for.
	/// </summary>
	unsafe internal static void FreeBufferOt(MenuEntryRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferOy(UserInputEventResponseRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferOx(ValuesRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferOu(RequestParametersRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferOp(TransactionQueryRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void CleanupWj(ReconciliationRefVector* a)
	{
		cdw(a);
	}

	/// <summary>
	/// Uses the offset-12 flag and releases through egr.
	/// </summary>
	unsafe internal static void ReleaseOwnedWk(OptionalReconciliationTotalRefVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			egr((ReconciliationTotalRefVector*)a);
		}
	}

	unsafe internal static void CleanupWm(StringVector* a)
	{
		cee(a);
	}

	unsafe internal static void CleanupWn(LoyaltyIdentifierRefVector* a)
	{
		cef(a);
	}

	unsafe internal static void FreeBufferNz(LoyaltyIdentifierRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferOb(LoyaltyReceivedEventResponseRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void CleanupWo(LoyaltyAdjustmentRefVector* a)
	{
		cei(a);
	}

	unsafe internal static void FreeBufferOa(LoyaltyAdjustmentRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	/// <summary>
	/// The has-value flag is at byte offset 372, past the stored transaction data. Disposal happens
	/// only when that flag is nonzero.
	/// </summary>
	unsafe internal static void DisposeHostTransaction(OptionalHostTransaction* a)
	{
		if (*((sbyte*)a + 372) != 0)
		{
			bsd((fenlezo.HostTransaction*)a);
		}
	}

	/// <summary>
	/// The has-value flag is at byte offset 204. The sales data is disposed only when the flag is
	/// nonzero.
	/// </summary>
	unsafe internal static void DisposeHostSalesData(OptionalHostSalesData* a)
	{
		if (*((sbyte*)a + 204) != 0)
		{
			bsa((fenlezo.HostSalesData*)a);
		}
	}

	/// <summary>
	/// The has-value flag is at byte offset 584. The payment data is disposed only when the flag is
	/// nonzero.
	/// </summary>
	unsafe internal static void DisposeHostPaymentData(OptionalHostPaymentData* a)
	{
		if (*((sbyte*)a + 584) != 0)
		{
			brw((fenlezo.HostPaymentData*)a);
		}
	}

	/// <summary>
	/// The has-value flag is at byte offset 72. The context is disposed only when the flag is
	/// nonzero.
	/// </summary>
	unsafe internal static void DisposeHostPaymentContext(OptionalHostPaymentContext* a)
	{
		if (*((sbyte*)a + 72) != 0)
		{
			brk((fenlezo.HostPaymentContext*)a);
		}
	}

	/// <summary>
	/// For this holder the has-value flag sits at offset 32, not 12, which implies a larger stored
	/// value. dqk receives 0u as its second argument.
	/// </summary>
	unsafe internal static void ReleaseOwnedWx(OptionalStringMap* a)
	{
		if (*((sbyte*)a + 32) != 0)
		{
			dqk((StringMap*)a, 0u);
		}
	}

	unsafe internal static void CleanupWz(BasketItemRefVector* a)
	{
		cen(a);
	}

	unsafe internal static void FreeBufferNi(ItemPointer* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferNf(HandleSlot* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferNe(NativeBufferNe* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	/// <summary>
	/// Uses the offset-12 flag and releases through cgv as an AmountAdjustmentRefVector.
	/// </summary>
	unsafe internal static void ReleaseOwnedXa(OptionalAmountAdjustmentRefVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cgv((AmountAdjustmentRefVector*)a);
		}
	}

	unsafe internal static void CleanupXc(ModifierRefVector* a)
	{
		cfa(a);
	}

	unsafe internal static void FreeBufferMt(MtHandle* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void CleanupXd(DonationRefVector* a)
	{
		cfd(a);
	}

	unsafe internal static void FreeBufferMs(MsElement* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void CleanupXe(OfferRefVector* a)
	{
		cff(a);
	}

	unsafe internal static void FreeBufferMv(MvElement* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void CleanupXf(MerchandiseRefVector* a)
	{
		cfh(a);
	}

	unsafe internal static void FreeBufferMu(EntryPair* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferMx(MxHandle* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void CleanupXg(KeyedEntryPromptOptionVector* a)
	{
		cfk(a);
	}

	unsafe internal static void CleanupXh(PaymentRefVector* a)
	{
		cfl(a);
	}

	unsafe internal static void CleanupXi(NativeXiHandle* a)
	{
		cfm(a);
	}

	/// <summary>
	/// Uses the offset-12 flag and releases through ekk.
	/// </summary>
	unsafe internal static void ReleaseOwnedXk(OptionalPaymentOperationHistoryVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			ekk((PaymentOperationHistoryVector*)a);
		}
	}

	/// <summary>
	/// Uses the offset-12 flag and releases through ekj.
	/// </summary>
	unsafe internal static void ReleaseOwnedXm(OptionalDynamicCurrencyConversionVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			ekj((DynamicCurrencyConversionVector*)a);
		}
	}

	/// <summary>
	/// Uses the offset-12 flag and releases through ekl.
	/// </summary>
	unsafe internal static void ReleaseOwnedXo(OptionalPaymentOperationVector* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			ekl((PaymentOperationVector*)a);
		}
	}

	unsafe internal static void CleanupXq(StringPairListUncheckedIteratorVector* a)
	{
		cfv(a);
	}

	/// <summary>
	/// Hands the move to cga with both holders reinterpreted as StringMapHash, then returns a so
	/// calls can be chained.
	/// </summary>
	unsafe internal static StringMap* MoveAssignQz(StringMap* a, StringMap* _Right)
	{
		cga((StringMapHash*)a, (StringMapHash*)_Right);
		return a;
	}

	unsafe internal static void CleanupXs(StringPairListUncheckedIteratorVector* a)
	{
		cgc(a);
	}

	unsafe internal static void FreeBufferMb(MbHandle* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferLy(LyHandle* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferLl(LlHandle* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferLw(LwHandle* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferMh(MhHandle* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferMj(MjHandle* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferLq(LqHandle* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void DestroyXu(PresentationMethodVector* a)
	{
		cgn(a);
	}

	unsafe internal static void FreeBufferLi(CommerceResponseRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferNb(NativeBufferNb* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferNc(NativeBufferNc* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferMl(BufferItemValue* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void DestroyXw(AmountAdjustmentRefVector* a)
	{
		cgv(a);
	}

	unsafe internal static void FreeBufferLh(AmountAdjustmentRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferMz(NativeBufferMz* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferOl(StatusRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferNj(BasketEventRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	/// <summary>
	/// Uses the same offset-4 release as the other FreeBuffer* helpers, applied to a listener
	/// holder.
	/// </summary>
	unsafe internal static void FreeBufferXx(AccessibilityListenerAdapterRef* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	/// <summary>
	/// Reads the delegate back through the GC handle holder. The result comes from
	/// ResolveListenerDelegate, not from a field read directly here.
	/// </summary>
	unsafe internal static FenleZo.AccessibilityListenerConverterHandleEventDelegate GetAccessibilityDelegate(ListenerHandleHolder* a)
	{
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
		SetAccessibilityListenerConverter((AccessibilityListenerConverterHolder*)a, _right);
		return a;
	}

	/// <summary>
	/// Returns the address of byte _Pos by adding it to the first 32-bit word, taken as the
	/// buffer's start address. There is no bounds check, so _Pos must be below ByteVectorSize(a).
	/// For example, a start of 0x2000 and _Pos 5 give 0x2005. The start is read as a 32-bit value,
	/// so this layout assumes 32-bit native pointers.
	/// </summary>
	unsafe internal static byte* GetByteAtPosition(ByteBuffer* a, uint _Pos)
	{
		return (byte*)((ulong)(uint)(*(int*)a) + (ulong)_Pos);
	}

	/// <summary>
	/// Computes the same address as GetByteAtPosition, with the same rule that _Pos must be below
	/// ByteVectorSize(a).
	/// </summary>
	unsafe internal static byte* GetByteAtPositionRef(ByteBuffer* a, uint _Pos)
	{
		return (byte*)((ulong)(uint)(*(int*)a) + (ulong)_Pos);
	}

	/// <summary>
	/// The size is the end word minus the start word, so it counts bytes. For example, a start of
	/// 0x1000 and an end of 0x1010 give 16. An empty buffer has equal words and returns 0.
	/// </summary>
	unsafe internal static uint ByteVectorSize(ByteBuffer* a)
	{
		return (uint)(*((int*)a + 1) - *(int*)a);
	}

	unsafe internal static void ClearByteVector(ByteBuffer* a)
	{
		cix(a);
	}

	/// <summary>
	/// Treats each holder as three 32-bit words and moves them from _Right into a. The destination
	/// words are overwritten without being passed to any release call first. _Right is left
	/// all-zero, so afterwards it no longer refers to the moved contents.
	/// </summary>
	unsafe internal static ByteBuffer* MoveAssignByteVector(ByteBuffer* a, ByteBuffer* _Right)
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
	/// Returns its argument unchanged.
	/// </summary>
	unsafe internal static ByteAllocator* ReturnSelfDn(ByteAllocator* a)
	{
		return a;
	}

	unsafe internal static void FreeBufferQv(NativeQvHandle* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	/// <summary>
	/// Releases the second 32-bit word if it is nonzero. If bit 0 of A_0 is set, it also frees the
	/// 8-byte object itself. With A_0 of 0 the object's own memory is kept, which suits storage not
	/// obtained from the heap. The return value is always a, even after it has been freed, so the
	/// caller must not dereference it in that case.
	/// </summary>
	unsafe internal static void* DeletePz(DeviceScannerInterfaceRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	/// <summary>
	/// Same release as DeletePz: the word at offset 4 is freed when nonzero, and the 8-byte object
	/// is freed only when bit 0 of A_0 is set.
	/// </summary>
	unsafe internal static void* DeletePy(PaymentSdkInterfaceRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeletePk(TransactionManagerRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeletePj(ReportManagerRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	/// <summary>
	/// Clears byte 0 and the has-value flag at offset 12, so a later ReleaseOwned* call on this
	/// storage skips the release. The rest of the bytes are left as they are.
	/// </summary>
	unsafe internal static OptionalStringVector* ZeroInitUd(OptionalStringVector* a)
	{
		*(sbyte*)a = 0;
		*((sbyte*)a + 12) = 0;
		return a;
	}

	unsafe internal static OptionalStringVector* ZeroInitUb(OptionalStringVector* a)
	{
		*(sbyte*)a = 0;
		*((sbyte*)a + 12) = 0;
		return a;
	}

	unsafe internal static OptionalPresentationMethodVector* ZeroInitUe(OptionalPresentationMethodVector* a)
	{
		*(sbyte*)a = 0;
		*((sbyte*)a + 12) = 0;
		return a;
	}

	unsafe internal static OptionalPresentationMethodVector* ZeroInitUc(OptionalPresentationMethodVector* a)
	{
		*(sbyte*)a = 0;
		*((sbyte*)a + 12) = 0;
		return a;
	}

	unsafe internal static void* DeletePi(OnlineAuthorizationResponseRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeletePh(BasketManagerRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeletePf(AdeEncryptionRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeletePe(ScannerConfigurationRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeletePc(LoginCredentialsRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeletePb(NativeBuffer* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeletePa(ConnectionCallbackRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOz(UserInputEventRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOy(UserInputEventResponseRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOx(ValuesRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOu(RequestParametersRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOt(MenuEntryRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOs(TransactionQueryEventRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOp(TransactionQueryRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOo(TransactionEventRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOm(StoredValueCardEventRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOl(StatusRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOk(ReconciliationsListEventRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOj(ReconciliationRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOi(ReconciliationEventRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOh(ReconciliationTotalRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOg(ReceiptDeliveryMethodEventRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOf(PrintEventRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOe(PaymentCompletedEventRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOd(NotificationEventRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOc(LoyaltyReceivedEventRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOb(LoyaltyReceivedEventResponseRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteOa(LoyaltyAdjustmentRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteNz(LoyaltyIdentifierRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteNy(HostFinalizeTransactionEventRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteNx(HostAuthorizationEventRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	/// <summary>
	/// Clears byte 0 and the flag at offset 32. This layout keeps its flag at 32, not 12. The other
	/// bytes are not touched.
	/// </summary>
	unsafe internal static OptionalStringMap* ZeroInitSg(OptionalStringMap* a)
	{
		*(sbyte*)a = 0;
		*((sbyte*)a + 32) = 0;
		return a;
	}

	/// <summary>
	/// Clears byte 0 and the flag at offset 32, in the same layout as ZeroInitSg.
	/// </summary>
	unsafe internal static OptionalStringMap* ZeroInitSf(OptionalStringMap* a)
	{
		*(sbyte*)a = 0;
		*((sbyte*)a + 32) = 0;
		return a;
	}

	unsafe internal static void* DeleteNm(DeviceManagementEventRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteNl(CommerceEventRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteNk(CardInformationReceivedEventRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteNj(BasketEventRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteNi(ItemPointer* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteNg(std.BasketAdjustedEventRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteNf(HandleSlot* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteNe(NativeBufferNe* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteNd(AmountAdjustedEventRef* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteNc(NativeBufferNc* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteNb(NativeBufferNb* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteMz(NativeBufferMz* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteMx(MxHandle* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteMv(MvElement* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteMu(EntryPair* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteMt(MtHandle* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}

	unsafe internal static void* DeleteMs(MsElement* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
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
	unsafe internal static void DestroyYd(KeyedRefListBuy* a)
	{
		FreeTwentyByteBlock((KeyedRefListAlloc*)a);
	}

	unsafe internal static void* DeleteMl(BufferItemValue* a, uint A_0)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
		if ((A_0 & 1u) != 0)
		{
			delete(a, 8u);
		}
		return a;
	}
}
