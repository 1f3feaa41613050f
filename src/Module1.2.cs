using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// The byte at offset 12 acts as a has-value flag. Release runs only when it is nonzero, so a
	/// holder whose flag is zero is left untouched. ZeroInit* clears this flag.
	/// </summary>
	unsafe internal static void ReleaseOwnedUf(NativeUfHandle* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cdl((IntList*)a);
		}
	}

	unsafe internal static void ReleaseOwnedUg(NativeUgHandle* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cdl((IntList*)a);
		}
	}

	unsafe internal static void ReleaseOwnedUh(NativeUhHandle* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cdl((IntList*)a);
		}
	}

	unsafe internal static void ReleaseOwnedUi(NativeUiHandle* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cdl((IntList*)a);
		}
	}

	unsafe internal static void ReleaseOwnedUj(NativeUjHandle* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cdl((IntList*)a);
		}
	}

	unsafe internal static void ReleaseOwnedUk(NativeUkHandle* a)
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
	unsafe internal static void FreeBufferPz(NativeBufferPz* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void ReleaseOwnedUs(NativeUsHandle* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cdl((IntList*)a);
		}
	}

	/// <summary>
	/// Uses the same offset-12 flag as the ReleaseOwned* helpers, but releases through cee as a
	/// CoVectorBase.
	/// </summary>
	unsafe internal static void ReleaseOwnedUu(NativeUuHandle* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cee((CoVectorBase*)a);
		}
	}

	/// <summary>
	/// Uses the offset-12 flag and releases through cgn as a DynamicBuffer.
	/// </summary>
	unsafe internal static void ReleaseOwnedUw(NativeUwHandle* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cgn((DynamicBuffer*)a);
		}
	}

	unsafe internal static void FreeBufferPj(NativeBufferPj* a)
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

	unsafe internal static void FreeBufferPi(NativeBufferPi* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferPh(NativeBufferPh* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferPf(NativeBufferPf* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferPc(NativeBufferPc* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void CleanupUz(NativeUzHandle* a)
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
	unsafe internal static void ReleaseOwnedVi(NativeViHandle* a)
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

	unsafe internal static void CleanupWi(NativeWiHandle* a)
	{
		cdo(a);
	}

	/// <summary>
	/// Frees the word at offset 4 only when it is nonzero. The object itself is not freed here;
	/// that is what DeleteOt is for.
	/// </summary>
	unsafe internal static void FreeBufferOt(IntPair* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferOy(NativeBufferOy* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferOx(NativeBufferOx* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferOu(NativeBufferOu* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferOp(NativeBufferOp* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void CleanupWj(NativeWjHandle* a)
	{
		cdw(a);
	}

	/// <summary>
	/// Uses the offset-12 flag and releases through egr.
	/// </summary>
	unsafe internal static void ReleaseOwnedWk(NativeWkHandle* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			egr((NativeAgnHandle*)a);
		}
	}

	unsafe internal static void CleanupWm(CoVectorBase* a)
	{
		cee(a);
	}

	unsafe internal static void CleanupWn(NzVectorBase* a)
	{
		cef(a);
	}

	unsafe internal static void FreeBufferNz(BufferHandle* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferOb(NativeBufferOb* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void CleanupWo(NativeWoHandle* a)
	{
		cei(a);
	}

	unsafe internal static void FreeBufferOa(NativeBufferOa* a)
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
	unsafe internal static void DisposeHostTransaction(HostTransactionBlock* a)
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
	unsafe internal static void DisposeHostSalesData(HostSalesDataBlock* a)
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
	unsafe internal static void DisposeHostPaymentData(HostPaymentDataBlock* a)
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
	unsafe internal static void DisposeHostPaymentContext(HostPaymentContextBlock* a)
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
	unsafe internal static void ReleaseOwnedWx(NativeWxHandle* a)
	{
		if (*((sbyte*)a + 32) != 0)
		{
			dqk((NativeDictionary*)a, 0u);
		}
	}

	unsafe internal static void CleanupWz(ItemPointerPair* a)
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
	/// Uses the offset-12 flag and releases through cgv as an LhVector.
	/// </summary>
	unsafe internal static void ReleaseOwnedXa(NativeXaHandle* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			cgv((LhVector*)a);
		}
	}

	unsafe internal static void CleanupXc(MtPointerPair* a)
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

	unsafe internal static void CleanupXd(MsVectorBase* a)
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

	unsafe internal static void CleanupXe(MvVectorBase* a)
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

	unsafe internal static void CleanupXf(MuVectorBase* a)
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

	unsafe internal static void CleanupXg(KeyedPromptVectorBase* a)
	{
		cfk(a);
	}

	unsafe internal static void CleanupXh(MlVectorBase* a)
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
	unsafe internal static void ReleaseOwnedXk(NativeXkHandle* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			ekk((AgoHandle*)a);
		}
	}

	/// <summary>
	/// Uses the offset-12 flag and releases through ekj.
	/// </summary>
	unsafe internal static void ReleaseOwnedXm(NativeXmHandle* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			ekj((AgpHandle*)a);
		}
	}

	/// <summary>
	/// Uses the offset-12 flag and releases through ekl.
	/// </summary>
	unsafe internal static void ReleaseOwnedXo(NativeXoHandle* a)
	{
		if (*((sbyte*)a + 12) != 0)
		{
			ekl((AgqHandle*)a);
		}
	}

	unsafe internal static void CleanupXq(NativeXqHandle* a)
	{
		cfv(a);
	}

	/// <summary>
	/// Hands the move to cga with both holders reinterpreted as FloatHandle, then returns a so
	/// calls can be chained.
	/// </summary>
	unsafe internal static NativeDictionary* MoveAssignQz(NativeDictionary* a, NativeDictionary* _Right)
	{
		cga((FloatHandle*)a, (FloatHandle*)_Right);
		return a;
	}

	unsafe internal static void CleanupXs(IntVector* a)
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

	unsafe internal static void DestroyXu(DynamicBuffer* a)
	{
		cgn(a);
	}

	unsafe internal static void FreeBufferLi(NativeBufferLi* a)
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

	unsafe internal static void DestroyXw(LhVector* a)
	{
		cgv(a);
	}

	unsafe internal static void FreeBufferLh(LhElement* a)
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

	unsafe internal static void FreeBufferOl(NativeBufferOl* a)
	{
		uint num = (uint)(*((int*)a + 1));
		if (num != 0)
		{
			bpa(num);
		}
	}

	unsafe internal static void FreeBufferNj(NativeBufferNj* a)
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
	unsafe internal static void FreeBufferXx(ListenerHolderBase* a)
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
	unsafe internal static ListenerConverterHolder2* SetAccessibilityListener(ListenerConverterHolder2* a, FenleZo.AccessibilityListenerConverter _right)
	{
		SetAccessibilityListenerConverter((GCHandleWrapper*)a, _right);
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
	unsafe internal static NativeDnValue* ReturnSelfDn(NativeDnValue* a)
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
	unsafe internal static void* DeletePz(NativeBufferPz* a, uint A_0)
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
	unsafe internal static void* DeletePy(NativeBufferPy* a, uint A_0)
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

	unsafe internal static void* DeletePk(NativeBufferPk* a, uint A_0)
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

	unsafe internal static void* DeletePj(NativeBufferPj* a, uint A_0)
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
	unsafe internal static NativeUdValue* ZeroInitUd(NativeUdValue* a)
	{
		*(sbyte*)a = 0;
		*((sbyte*)a + 12) = 0;
		return a;
	}

	unsafe internal static NativeUbValue* ZeroInitUb(NativeUbValue* a)
	{
		*(sbyte*)a = 0;
		*((sbyte*)a + 12) = 0;
		return a;
	}

	unsafe internal static NativeUeValue* ZeroInitUe(NativeUeValue* a)
	{
		*(sbyte*)a = 0;
		*((sbyte*)a + 12) = 0;
		return a;
	}

	unsafe internal static NativeUcValue* ZeroInitUc(NativeUcValue* a)
	{
		*(sbyte*)a = 0;
		*((sbyte*)a + 12) = 0;
		return a;
	}

	unsafe internal static void* DeletePi(NativeBufferPi* a, uint A_0)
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

	unsafe internal static void* DeletePh(NativeBufferPh* a, uint A_0)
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

	unsafe internal static void* DeletePf(NativeBufferPf* a, uint A_0)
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

	unsafe internal static void* DeletePe(NativeBufferPe* a, uint A_0)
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

	unsafe internal static void* DeletePc(NativeBufferPc* a, uint A_0)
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

	unsafe internal static void* DeletePa(NativeBufferPa* a, uint A_0)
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

	unsafe internal static void* DeleteOz(NativeBufferOz* a, uint A_0)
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

	unsafe internal static void* DeleteOy(NativeBufferOy* a, uint A_0)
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

	unsafe internal static void* DeleteOx(NativeBufferOx* a, uint A_0)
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

	unsafe internal static void* DeleteOu(NativeBufferOu* a, uint A_0)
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

	unsafe internal static void* DeleteOt(IntPair* a, uint A_0)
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

	unsafe internal static void* DeleteOs(NativeBufferOs* a, uint A_0)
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

	unsafe internal static void* DeleteOp(NativeBufferOp* a, uint A_0)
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

	unsafe internal static void* DeleteOo(NativeBufferOo* a, uint A_0)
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

	unsafe internal static void* DeleteOm(NativeBufferOm* a, uint A_0)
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

	unsafe internal static void* DeleteOl(NativeBufferOl* a, uint A_0)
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

	unsafe internal static void* DeleteOk(NativeBufferOk* a, uint A_0)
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

	unsafe internal static void* DeleteOj(NativeBufferOj* a, uint A_0)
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

	unsafe internal static void* DeleteOi(NativeBufferOi* a, uint A_0)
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

	unsafe internal static void* DeleteOh(BoolFlag* a, uint A_0)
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

	unsafe internal static void* DeleteOg(NativeBufferOg* a, uint A_0)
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

	unsafe internal static void* DeleteOf(NativeBufferOf* a, uint A_0)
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

	unsafe internal static void* DeleteOe(NativeBufferOe* a, uint A_0)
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

	unsafe internal static void* DeleteOd(NativeBufferOd* a, uint A_0)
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

	unsafe internal static void* DeleteOc(NativeBufferOc* a, uint A_0)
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

	unsafe internal static void* DeleteOb(NativeBufferOb* a, uint A_0)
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

	unsafe internal static void* DeleteOa(NativeBufferOa* a, uint A_0)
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

	unsafe internal static void* DeleteNz(BufferHandle* a, uint A_0)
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

	unsafe internal static void* DeleteNy(NativeBufferNy* a, uint A_0)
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

	unsafe internal static void* DeleteNx(NativeAuthorizationEvent* a, uint A_0)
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
	unsafe internal static NativeSgValue* ZeroInitSg(NativeSgValue* a)
	{
		*(sbyte*)a = 0;
		*((sbyte*)a + 32) = 0;
		return a;
	}

	/// <summary>
	/// Clears byte 0 and the flag at offset 32, in the same layout as ZeroInitSg.
	/// </summary>
	unsafe internal static NativeSfValue* ZeroInitSf(NativeSfValue* a)
	{
		*(sbyte*)a = 0;
		*((sbyte*)a + 32) = 0;
		return a;
	}

	unsafe internal static void* DeleteNm(NativeBufferNm* a, uint A_0)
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

	unsafe internal static void* DeleteNl(NativeBufferNl* a, uint A_0)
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

	unsafe internal static void* DeleteNk(NativeBufferNk* a, uint A_0)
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

	unsafe internal static void* DeleteNj(NativeBufferNj* a, uint A_0)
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

	unsafe internal static void* DeleteNg(std.ng* a, uint A_0)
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

	unsafe internal static void* DeleteNd(NativeBufferNd* a, uint A_0)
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
	/// Forwards to FreeTwentyByteBlock with a reinterpreted as AaxHandle.
	/// </summary>
	unsafe internal static void DestroyYd(NativeYdHandle* a)
	{
		FreeTwentyByteBlock((AaxHandle*)a);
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
