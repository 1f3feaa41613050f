/*
 * Moves data between native memory layouts and managed code. It reads and writes strings, buffers,
 * optional values and reference counts at fixed byte offsets, converts native records to managed
 * types, and releases optional members only when their presence byte is set. A native string keeps
 * its length at offset 16 and its capacity at offset 20. Its characters sit inline when the
 * capacity is below 16, and behind a pointer at offset 0 otherwise; every string accessor here
 * repeats that test. Allocation goes through AllocateAligned or AllocateBuffer, which send
 * requests of 4096 bytes or more to AllocateAlignedBlock. Stored pointers are read and written
 * through int casts.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable
internal partial class Module1
{
	/// <summary>
	/// Returns _Where unchanged and ignores _Size, because the caller supplies the memory, so
	/// nothing is allocated here.
	/// </summary>
	internal unsafe static void* PlacementNew(uint _Size, void* _Where)
	{
		return _Where;
	}

	internal unsafe static void DestroyExceptionPtr(std.exception_ptr* a)
	{
		__ExceptionPtrDestroy(a);
	}

	[SpecialName]
	internal unsafe static std.exception_ptr* CopyExceptionPtr(std.exception_ptr* a, std.exception_ptr* _Rhs)
	{
		// The native helper copies _Rhs into a, and a is then returned so the call can be chained
		// like an assignment.
		__ExceptionPtrCopy(a, _Rhs);
		return a;
	}

	internal static int MaxIntValue()
	{
		return int.MaxValue;
	}

	internal unsafe static void CopySByte(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	internal unsafe static void NoOpOrphanAllContainerBase(std._Container_base0* a)
	{
	}

	/// <summary>
	/// Sets the proxy field to zero instead of copying it, so the new copy is never linked
	/// to the source's iterators.
	/// </summary>
	[SpecialName]
	internal unsafe static std._Container_base12* CopyContainerBase12(std._Container_base12* a, std._Container_base12* A_0)
	{
		*(int*)(a) = 0;
		return a;
	}

	/// <summary>
	/// Copies the container's first word, the proxy slot that CopyContainerBase12 zeroes, into the
	/// iterator. With a null parent the iterator keeps whatever it held.
	/// </summary>
	internal unsafe static void InitIteratorFromContainer(std._Iterator_base12* a, std._Container_base12* _Parent)
	{
		if (_Parent != null)
		{
			*(int*)a = *(int*)_Parent;
		}
	}

	internal static uint ToCount(uint _Count)
	{
		return _Count;
	}

	/// <summary>
	/// Plain new with no size routing, unlike AllocateAligned and AllocateBuffer, which send
	/// requests of 4096 bytes and up to the aligned path.
	/// </summary>
	internal unsafe static void* AllocateBytes(uint _Bytes)
	{
		return @new(_Bytes);
	}

	[SpecialName]
	internal unsafe static CxHandle* AssignCx(CxHandle* a, CxHandle* A_0)
	{
		return a;
	}

	internal unsafe static void NoOpDestroyDecimalBase(fenlezo.DecimalBase* a)
	{
	}

	/// <summary>
	/// Returns the number of wide characters needed for _count bytes, plus one for a terminator, so
	/// an empty input yields 1. Counts above int.MaxValue are rejected first because the native
	/// call takes an int length.
	/// </summary>
	internal unsafe static uint GetWideCharCount(sbyte* _str, uint _count)
	{
		if (_count > int.MaxValue)
		{
			throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
		}

		// With a null destination and zero size, MultiByteToWideChar only reports the required
		// length and writes nothing.
		var num = (uint)MultiByteToWideChar(3u, 0u, _str, (int)_count, null, 0);
		var num2 = num;
		// A zero result for nonempty input means the conversion failed. For a _count of 0, a zero
		// result is expected and is not an error.
		if (num2 == 0 && _count != 0)
		{
			throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
		}

		return num + 1;
	}

	/// <summary>
	/// Converts _count bytes into _dest, which holds _size wide characters, and on success writes a
	/// terminator right after the converted characters. Both sizes must fit in an int, the same
	/// bound GetWideCharCount checks.
	/// </summary>
	internal unsafe static void ConvertMultiByteToWide(char* _dest, uint _size, sbyte* _src, uint _count)
	{
		if (_size <= int.MaxValue && _count <= int.MaxValue)
		{
			var num = (uint)MultiByteToWideChar(3u, 0u, _src, (int)_count, _dest, (int)_size);
			// Success needs room for the terminator, so num must be below _size. Example: _size 5
			// with 4 characters converted gives num 4 and dest[4] = 0, while a 5-character result
			// leaves no slot and throws.
			if (num < _size)
			{
				// A zero count is accepted only when _size is 1, the case of an empty source
				// converted into a one-slot buffer; dest[0] then becomes the terminator.
				if (num != 0 || _size == 1)
				{
					_dest[num] = '\u0000';
					return;
				}
			}

			throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
		}

		throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
	}

	/// <summary>
	/// Takes the length from offset 16 and converts exactly that many bytes. It does not scan for a
	/// terminator, so the result length follows the stored size.
	/// </summary>
	internal unsafe static string ReadNativeString(NativeString* _from_obj)
	{
		sbyte* ptr;
		var num = (uint)(*(int*)((byte*)_from_obj + 16));
		ptr = (sbyte*)_from_obj;
		// A capacity of 16 or more means the characters live in a separate block whose address is
		// stored at offset 0. Below 16 they sit inline in the first 16 bytes. Example: capacity 15
		// reads inline, and capacity 31 follows the pointer.
		var flag = 16u <= (uint)(*(int*)((byte*)_from_obj + 20));
		if (flag)
		{
			ptr = (sbyte*)(*(int*)_from_obj);
		}
		return ToManagedStringFromAnsi(ptr, num);
	}

	/// <summary>
	/// Only negative HRESULT values count as failure. Zero and any positive code pass through
	/// without action.
	/// </summary>
	internal static void ThrowIfFailed(int hr)
	{
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
	}

	[SpecialName]
	internal unsafe static _variant_t* CopyVariant(
		_variant_t* a,
		_variant_t* varSrc)
	{
		// VariantInit must run first because VariantCopy clears the destination before copying
		// into it. Clearing an uninitialised variant would act on whatever bytes a held.
		VariantInit((tagVARIANT*)a);
		var hr = VariantCopy((tagVARIANT*)a, (tagVARIANT*)varSrc);
		var num = hr;
		// Failure is reported through _com_issue_error, the same path ThrowIfFailed uses.
		if (num < 0)
		{
			_com_issue_error(num);
		}
		return a;
	}

	internal unsafe static string ToManagedString(NativeString* value)
	{
		return ReadNativeString(value);
	}

	internal unsafe static void NoOpDestroyDecimal(fenlezo.Decimal* a)
	{
	}

	/// <summary>
	/// Converts through the managed type's implicit operator. The other Convert methods in this
	/// class use the same operator pattern for their own types.
	/// </summary>
	internal unsafe static FenleZo.Decimal ConvertDecimal(fenlezo.Decimal* value)
	{
		return FenleZo.Decimal.op_Implicit(value);
	}

	/// <summary>
	/// Returns the stored pointer and zeroes the slot, which hands the block to the caller. The
	/// buffer then no longer refers to it.
	/// </summary>
	internal unsafe static sbyte* DetachPointer(CharBuffer* a)
	{
		var result = (sbyte*)(*(int*)a);
		*(int*)a = 0;
		return result;
	}

	internal unsafe static sbyte* GetPointer(CharBuffer* a)
	{
		return (sbyte*)(*(int*)a);
	}

	/// <summary>
	/// Frees the block at the stored pointer but leaves the slot holding the old address. Nothing
	/// in this class resets it afterwards, so the buffer must not be freed or read again.
	/// </summary>
	internal unsafe static void FreePointer(CharBuffer* a)
	{
		delete((sbyte*)(*(int*)a));
	}

	/// <summary>
	/// Overwrites the slot without freeing what it held. Call FreePointer or DetachPointer first if
	/// the buffer still owns a block.
	/// </summary>
	internal unsafe static CharBuffer* AllocatePointer(CharBuffer* a, uint _size)
	{
		*(int*)a = (int)@new(_size);
		return a;
	}

	internal unsafe static char* GetWidePointer(WideCharBuffer* a)
	{
		return (char*)(*(int*)a);
	}

	internal unsafe static void FreeWideBuffer(WideCharBuffer* a)
	{
		delete((char*)(*(int*)a));
	}

	/// <summary>
	/// Requests two bytes per wide character; for example, _size 10 gives 20 bytes. Above
	/// int.MaxValue the doubling would overflow 32 bits, so the request is pinned to uint.MaxValue
	/// instead of wrapping to a small number.
	/// </summary>
	internal unsafe static WideCharBuffer* AllocateWideBuffer(WideCharBuffer* a, uint _size)
	{
		uint num;
		if (_size <= int.MaxValue)
		{
			num = _size << 1;
		}
		else
		{
			num = uint.MaxValue;
		}
		*(int*)a = (int)@new(num);
		return a;
	}

	/// <summary>
	/// Shrinks or grows the string to _Newsize. Example: length 5 with _Newsize 8 appends 3 copies
	/// of _Ch, while _Newsize 3 only moves the terminator to index 3 through SetLength. An equal
	/// size also goes through SetLength and rewrites the terminator.
	/// </summary>
	internal unsafe static void ResizeAndFill(NativeString* a, uint _Newsize, sbyte _Ch)
	{
		var num = (uint)(*(int*)((byte*)a + 16));
		if (_Newsize <= num)
		{
			SetLength(a, _Newsize);
		}
		else
		{
			AppendRepeatedNativeChar(a, _Newsize - num, _Ch);
		}
	}

	internal unsafe static uint GetLength(NativeString* a)
	{
		return (uint)(*(int*)((byte*)a + 16));
	}

	/// <summary>
	/// Uses the capacity test from ReadNativeString to return the start of the characters, inline
	/// or on the heap.
	/// </summary>
	internal unsafe static sbyte* GetData(NativeString* a)
	{
		sbyte* result = (sbyte*)a;
		var flag = 16u <= (uint)(*(int*)((byte*)a + 20));
		if (flag)
		{
			result = (sbyte*)(*(int*)a);
		}
		return result;
	}

	/// <summary>
	/// _Off is added as given, with no check against the length, so the caller keeps it within the
	/// buffer.
	/// </summary>
	internal unsafe static sbyte* GetDataAt(NativeString* a, uint _Off)
	{
		sbyte* result = (sbyte*)a;
		var flag = 16u <= (uint)(*(int*)((byte*)a + 20));
		if (flag)
		{
			result = (sbyte*)(*(int*)a);
		}
		return result + _Off;
	}

	internal unsafe static void NoOpReleaseNativeStringPair(NativeStringPair* a)
	{
	}

	internal unsafe static void NoOpReleaseNativeStringPairAlt(NativeStringPair* a)
	{
	}

	internal unsafe static void NoOpDestroyStringBuffer(StringBuffer* a)
	{
	}

	internal unsafe static void NoOpDestroyBufferProxy(BufferProxy* a)
	{
	}

	/// <summary>
	/// True when the capacity at offset 20 is 16 or more. GetStringData and GetStringBuffer use the
	/// same test to choose between the inline bytes and the pointer at offset 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLongString(StringBuffer* a)
	{
		return 16u <= (uint)(*(int*)((byte*)a + 20));
	}

	internal unsafe static sbyte* GetStringData(StringBuffer* a)
	{
		sbyte* result = (sbyte*)a;
		var flag = 16u <= (uint)(*(int*)((byte*)a + 20));
		if (flag)
		{
			result = (sbyte*)(*(int*)a);
		}
		return result;
	}

	internal unsafe static sbyte* GetStringBuffer(StringBuffer* a)
	{
		sbyte* result = (sbyte*)a;
		var flag = 16u <= (uint)(*(int*)((byte*)a + 20));
		if (flag)
		{
			result = (sbyte*)(*(int*)a);
		}
		return result;
	}

	internal unsafe static Allocator* NoOpCopyAllocator(Allocator* a, Allocator* _Al)
	{
		return a;
	}

	/// <summary>
	/// A NativeStringPair starts with both its allocator and its storage, so these accessors and
	/// their Alt variants return the same address under different types.
	/// </summary>
	internal unsafe static StringBuffer* GetNativeStringStorage(NativeStringPair* a)
	{
		return (StringBuffer*)a;
	}

	internal unsafe static StringBuffer* GetNativeStringStorageConst(NativeStringPair* a)
	{
		return (StringBuffer*)a;
	}

	internal unsafe static Allocator* GetNativeStringAllocator(NativeStringPair* a)
	{
		return (Allocator*)a;
	}

	internal unsafe static Allocator* GetNativeStringAllocatorConst(NativeStringPair* a)
	{
		return (Allocator*)a;
	}

	internal unsafe static void NoOpDestroyNativeStringPair(NativeStringPair* a)
	{
	}

	/// <summary>
	/// Sets up an empty inline string: length 0 at offset 16, capacity 15 at offset 20, and a zero
	/// first byte. A capacity of 15 stays below the 16 threshold, so every reader uses the inline
	/// bytes.
	/// </summary>
	internal unsafe static void InitEmptyString(NativeString* a)
	{
		*(int*)((byte*)a + 16) = 0;
		*(int*)((byte*)a + 20) = 15;
		*(sbyte*)a = 0;
	}

	/// <summary>
	/// Writes the new length and a zero byte at index _Newsize. No memory is allocated here, so the
	/// current buffer must already hold _Newsize + 1 bytes.
	/// </summary>
	internal unsafe static void SetLength(NativeString* a, uint _Newsize)
	{
		sbyte* result = (sbyte*)a;
		var flag = 16u <= (uint)(*(int*)((byte*)a + 20));
		if (flag)
		{
			result = (sbyte*)(*(int*)a);
		}
		*(int*)((byte*)a + 16) = (int)_Newsize;
		result[_Newsize] = 0;
	}

	/// <summary>
	/// The int.MaxValue bound matches the limit GetWideCharCount and ConvertMultiByteToWide
	/// enforce; the string argument is not read.
	/// </summary>
	internal unsafe static uint MaxStringSize(NativeString* a)
	{
		return int.MaxValue;
	}

	/// <summary>
	/// Returns the pointer to the larger value, and on a tie returns _Left. Example: values 4 and 4
	/// give _Left, values 3 and 7 give _Right.
	/// </summary>
	internal unsafe static uint* MaxPointer(uint* _Left, uint* _Right)
	{
		uint* result;
		if (*_Left >= *_Right)
		{
			result = _Left;
		}
		else
		{
			result = _Right;
		}
		return result;
	}

	internal unsafe static uint GetSizeField(NativeString* a)
	{
		return (uint)(*(int*)((byte*)a + 16));
	}

	/// <summary>
	/// Requests of 4096 bytes or more go to AllocateAlignedBlock, smaller nonzero ones to plain
	/// new, and zero returns null without allocating. Example: 100 bytes uses new, and 5000 bytes
	/// takes the aligned path. AllocateAligned applies the same rule.
	/// </summary>
	internal unsafe static sbyte* AllocateBuffer(Allocator* a, uint _Count)
	{
		void* result;
		if (_Count >= 4096)
		{
			result = AllocateAlignedBlock(_Count);
		}
		else if (_Count != 0)
		{
			result = @new(_Count);
		}
		else
		{
			result = null;
		}
		return (sbyte*)result;
	}

	internal unsafe static StringBuffer* GetNativeStringStorageAlt(NativeStringPair* a)
	{
		return (StringBuffer*)a;
	}

	internal unsafe static StringBuffer* GetNativeStringStorageConstAlt(NativeStringPair* a)
	{
		return (StringBuffer*)a;
	}

	internal unsafe static Allocator* GetNativeStringAllocatorAlt(NativeStringPair* a)
	{
		return (Allocator*)a;
	}

	internal unsafe static Allocator* GetNativeStringAllocatorConstAlt(NativeStringPair* a)
	{
		return (Allocator*)a;
	}

	internal unsafe static uint MaxAllocation(Allocator* A_0)
	{
		return uint.MaxValue;
	}

	/// <summary>
	/// Returns the pointer to the smaller value, and on a tie returns _Left, like MaxPointer.
	/// </summary>
	internal unsafe static uint* MinPointer(uint* _Left, uint* _Right)
	{
		uint* result;
		if (*_Right >= *_Left)
		{
			result = _Left;
		}
		else
		{
			result = _Right;
		}
		return result;
	}

	/// <summary>
	/// The presence flag is the byte at offset 24, and the decimal payload starts at offset 0. A
	/// zero flag yields null without reading the payload.
	/// </summary>
	internal unsafe static FenleZo.Decimal? ReadNullableDecimal(OptionalDecimal* native)
	{
		if (*((byte*)native + 24) == 0)
		{
			return default(FenleZo.Decimal?);
		}
		// The same address is read as the payload, since the decimal starts at offset 0 of the
		// optional.
		return ConvertDecimal((fenlezo.Decimal*)native);
	}

	internal unsafe static sbyte* PassPointer(sbyte* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static Allocator* PassAllocator(Allocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeString* PassString(NativeString* _Arg)
	{
		return _Arg;
	}

	internal unsafe static sbyte** PassPointerRef(sbyte** _Val)
	{
		return _Val;
	}

	internal unsafe static void NoOpDestroyCharPointer(Allocator* __unnamed000, sbyte** _Ptr)
	{
	}

	/// <summary>
	/// Copies the pointer value held in a into _Ptr. The allocator argument is not used.
	/// </summary>
	internal unsafe static void AssignPointerRef(Allocator* __unnamed000, sbyte** _Ptr, sbyte** a)
	{
		*(int*)_Ptr = *(int*)a;
	}

	internal unsafe static StringBuffer* PassStringBuffer(StringBuffer* _Val)
	{
		return _Val;
	}

	internal unsafe static void* AllocateAligned(uint _Bytes)
	{
		if (_Bytes >= 4096)
		{
			return AllocateAlignedBlock(_Bytes);
		}

		if (_Bytes != 0)
		{
			return @new(_Bytes);
		}

		return null;
	}

	/// <summary>
	/// Reads the same flag as ReadNullableDecimal. AsDecimal and GetOptionalDecimalValue return the
	/// payload address whether or not the flag is set, so check this first.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasDecimalValue(OptionalDecimal* a)
	{
		return *((byte*)a + 24) != 0;
	}

	internal unsafe static fenlezo.Decimal* AsDecimal(OptionalDecimal* a)
	{
		return (fenlezo.Decimal*)a;
	}

	internal unsafe static Allocator* NoOpInitAllocator(Allocator* a)
	{
		return a;
	}

	internal unsafe static fenlezo.Decimal* GetOptionalDecimalValue(OptionalDecimal* a)
	{
		return (fenlezo.Decimal*)a;
	}

	internal unsafe static BufferProxy* NoOpInitBufferProxy(BufferProxy* a)
	{
		return a;
	}

	internal unsafe static Allocator* ForwardAllocator(Allocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static sbyte** PassPointerArg(sbyte** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Over-allocates by 35 bytes and rounds the address up to a multiple of 32. The address that
	/// new returned is kept in the 4 bytes just below the returned pointer.
	/// </summary>
	internal unsafe static void* AllocateAlignedBlock(uint _Bytes)
	{
		var num = _Bytes + 35;
		uint num2;
		// If adding 35 wraps past uint.MaxValue, the sum is smaller than _Bytes, so uint.MaxValue
		// is requested instead of a tiny block. Example: _Bytes 4294967290 would wrap to 29.
		if (num > _Bytes)
		{
			num2 = num;
		}
		else
		{
			num2 = uint.MaxValue;
		}
		var num3 = @new(num2);
		if (num3 != null)
		{
			// Masking with 4294967264 clears the low five bits. Example: new returns 1000; 1035
			// rounds down to 1024, and 1000 is stored at 1020. Adding 35 rather than 31 leaves a
			// gap of at least 4 bytes for that stored address.
			var result = (void*)(((uint)num3 + 35u) & 4294967264u);
			*(int*)((byte*)result - 4) = (int)num3;
			return result;
		}

		// Reached only when new returns null. The parameter handler is called, and null follows
		// it.
		_invalid_parameter_noinfo_noreturn();
		return null;
	}

	/// <summary>
	/// FNV-1a step: each byte is XORed into the running value, which is then multiplied by 16777619
	/// with 32-bit wraparound. _Val is the seed, so a hash can continue across calls, and a zero
	/// _Count returns the seed unchanged.
	/// </summary>
	internal unsafe static uint ComputeFnvHash(uint _Val, byte* _First, uint _Count)
	{
		uint num = 0;
		if (0u < _Count)
		{
			do
			{
				_Val ^= _First[num];
				_Val *= 16777619;
				num = 1u + num;
			}
			while (num < _Count);
		}

		return _Val;
	}

	/// <summary>
	/// Compares bytes as unsigned values and returns -1 or 1 at the first difference, or 0 if all
	/// bytes match, including when _Count is zero. Example: "ab" against "ac" with count 2 matches
	/// 'a', then 'b' below 'c' gives -1.
	/// </summary>
	internal unsafe static int CompareBytes(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		var num = _Count;
		var ptr = _First2;
		var num2 = 0;

		var flag = _Count != 0;
		if (flag)
		{
			var num3 = (byte)(*_First1);
			var num4 = (byte)(*_First2);
			// offset is the distance between the two inputs, so advancing only ptr through the
			// second input still reaches the matching byte of the first as ptr[offset].
			var offset = (int)(_First1 - _First2);
			while (true)
			{
				if (num3 < num4)
				{
					num2 = -1;
					break;
				}
				if (num3 > num4)
				{
					num2 = 1;
					break;
				}
				// num counts the bytes still to compare, including the current one, so the loop
				// stops once the last pair has matched.
				if (num == 1)
				{
					break;
				}
				num -= 1;
				ptr = ptr + 1;
				num3 = (byte)ptr[offset];
				num4 = (byte)(*ptr);
			}
		}

		return num2;
	}

	internal unsafe static void NoOpSwapAllContainerBase(std._Container_base0* a, std._Container_base0* A_0)
	{
	}

	internal unsafe static void NoOpAdoptIteratorBase(std._Iterator_base0* a, void* A_0)
	{
	}

	internal unsafe static std._Container_base0* GetIteratorContainer(std._Iterator_base0* a)
	{
		return null;
	}

	/// <summary>
	/// Sets the counters at offsets 4 and 8 to 1, so each count starts at one. Offset 0 is left
	/// untouched.
	/// </summary>
	internal unsafe static std._Ref_count_base* InitRefCount(std._Ref_count_base* a)
	{
		*(int*)((byte*)a + 4) = 1;
		*(int*)((byte*)a + 8) = 1;
		return a;
	}

	internal unsafe static void NoOpDestroyRefCountBase(std._Ref_count_base* a)
	{
	}

	internal unsafe static void* GetDeleter(std._Ref_count_base* a, type_info* A_0)
	{
		return null;
	}

	/// <summary>
	/// Reads the begin pointer at offset 0 and the end pointer at offset 4, and their difference is
	/// the byte count. Example: begin 4096 and end 4106 give a 10-byte array. An empty range skips
	/// Marshal.Copy and returns an empty array.
	/// </summary>
	internal unsafe static byte[] CopyToByteArray(ByteBuffer* value)
	{
		byte[] result;
		var num = (uint)(*(int*)value);
		result = new byte[*(int*)((byte*)value + 4) - (int)num];
		if (result.Length != 0) Marshal.Copy(new IntPtr((void*)num), result, 0, *(int*)((byte*)value + 4) - *(int*)value);
		return result;
	}

	/// <summary>
	/// Fills three adapter slots in order: the converter at offset 4, a handleEvent delegate in the
	/// holder at offset 8, then the native function pointer at offset 12.
	/// </summary>
	internal unsafe static void BindAccessibilityListener(FenleZo.AccessibilityListenerAdapter* a, FenleZo.AccessibilityListenerConverter converter)
	{
		SetAccessibilityListenerConverter((AccessibilityListenerConverterHolder*)((byte*)a + 4), converter);
		var value = new FenleZo.AccessibilityListenerConverterHandleEventDelegate(converter.handleEvent);
		var holder = (ListenerHandleHolder*)((byte*)a + 8);
		SetAccessibilityHandleTarget((GCHandleHolder*)holder, value);

		// Marshal.GetFunctionPointerForDelegate does not keep the delegate alive. The pointer
		// written at offset 12 is therefore usable only while the holder at offset 8 still
		// references the delegate it was made from.
		var d = Marshal.GetFunctionPointerForDelegate<FenleZo.AccessibilityListenerConverterHandleEventDelegate>(ResolveListenerDelegate((GCHandleHolder*)holder));
		*(int*)((byte*)a + 12) = (int)d.ToPointer();
	}

	/// <summary>
	/// Delegates to AssignOptionalString and returns the target so assignments chain. The B, C and
	/// D variants do the same for the std type.
	/// </summary>
	[SpecialName]
	internal unsafe static NativeOptionalString* AssignNativeOptionalStringA(NativeOptionalString* a, NativeOptionalString* A_0)
	{
		AssignOptionalString(a, A_0);
		return a;
	}

	[SpecialName]
	internal unsafe static std.NativeOptionalString* AssignNativeOptionalStringB(std.NativeOptionalString* a, std.NativeOptionalString* A_0)
	{
		AssignOptionalString(a, A_0);
		return a;
	}

	[SpecialName]
	internal unsafe static std.NativeOptionalString* AssignNativeOptionalStringC(std.NativeOptionalString* a, std.NativeOptionalString* A_0)
	{
		AssignOptionalString(a, A_0);
		return a;
	}

	[SpecialName]
	internal unsafe static std.NativeOptionalString* AssignNativeOptionalStringD(std.NativeOptionalString* a, std.NativeOptionalString* A_0)
	{
		AssignOptionalString(a, A_0);
		return a;
	}

	internal unsafe static FenleZo.DynamicCurrencyConversion ConvertDynamicCurrency(fenlezo.DynamicCurrencyConversion* value)
	{
		return FenleZo.DynamicCurrencyConversion.op_Implicit(value);
	}

	internal unsafe static FenleZo.PaymentOperationHistory ConvertPaymentHistory(fenlezo.PaymentOperationHistory* value)
	{
		return FenleZo.PaymentOperationHistory.op_Implicit(value);
	}

	/// <summary>
	/// The byte at offset 12 flags whether the optional value is present. Release runs only when it
	/// is set, so an empty or already reset value is never released. The ReleaseOptional*A..F methods
	/// below all follow this pattern.
	/// </summary>
	internal unsafe static void ReleaseOptionalPaymentOperationVectorA(OptionalPaymentOperationVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructPaymentOperationVector((PaymentOperationVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalDynamicCurrencyConversionVectorA(OptionalDynamicCurrencyConversionVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructDynamicCurrencyConversionVector((DynamicCurrencyConversionVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalPaymentOperationHistoryVectorA(OptionalPaymentOperationHistoryVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructPaymentOperationHistoryVector((PaymentOperationHistoryVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalPaymentOperationVectorB(std.OptionalPaymentOperationVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructPaymentOperationVector((PaymentOperationVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalDynamicCurrencyConversionVectorB(std.OptionalDynamicCurrencyConversionVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructDynamicCurrencyConversionVector((DynamicCurrencyConversionVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalPaymentOperationHistoryVectorB(std.OptionalPaymentOperationHistoryVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructPaymentOperationHistoryVector((PaymentOperationHistoryVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalPaymentOperationVectorC(std.OptionalPaymentOperationVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructPaymentOperationVector((PaymentOperationVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalDynamicCurrencyConversionVectorC(std.OptionalDynamicCurrencyConversionVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructDynamicCurrencyConversionVector((DynamicCurrencyConversionVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalPaymentOperationHistoryVectorC(std.OptionalPaymentOperationHistoryVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructPaymentOperationHistoryVector((PaymentOperationHistoryVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalPaymentOperationVectorD(std.OptionalPaymentOperationVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructPaymentOperationVector((PaymentOperationVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalDynamicCurrencyConversionVectorD(std.OptionalDynamicCurrencyConversionVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructDynamicCurrencyConversionVector((DynamicCurrencyConversionVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalPaymentOperationHistoryVectorD(std.OptionalPaymentOperationHistoryVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructPaymentOperationHistoryVector((PaymentOperationHistoryVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalPaymentOperationVectorE(std.OptionalPaymentOperationVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructPaymentOperationVector((PaymentOperationVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalDynamicCurrencyConversionVectorE(std.OptionalDynamicCurrencyConversionVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructDynamicCurrencyConversionVector((DynamicCurrencyConversionVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalPaymentOperationHistoryVectorE(std.OptionalPaymentOperationHistoryVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructPaymentOperationHistoryVector((PaymentOperationHistoryVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalPaymentOperationVectorF(OptionalPaymentOperationVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructPaymentOperationVector((PaymentOperationVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalDynamicCurrencyConversionVectorF(OptionalDynamicCurrencyConversionVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructDynamicCurrencyConversionVector((DynamicCurrencyConversionVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalPaymentOperationHistoryVectorF(OptionalPaymentOperationHistoryVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructPaymentOperationHistoryVector((PaymentOperationHistoryVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalAmountAdjustmentRefVectorA(std.OptionalAmountAdjustmentRefVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructAmountAdjustmentRefVector((AmountAdjustmentRefVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalAmountAdjustmentRefVectorB(std.OptionalAmountAdjustmentRefVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructAmountAdjustmentRefVector((AmountAdjustmentRefVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalAmountAdjustmentRefVectorC(std.OptionalAmountAdjustmentRefVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructAmountAdjustmentRefVector((AmountAdjustmentRefVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalAmountAdjustmentRefVectorD(std.OptionalAmountAdjustmentRefVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructAmountAdjustmentRefVector((AmountAdjustmentRefVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalAmountAdjustmentRefVectorE(std.OptionalAmountAdjustmentRefVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructAmountAdjustmentRefVector((AmountAdjustmentRefVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalAmountAdjustmentRefVectorF(std.OptionalAmountAdjustmentRefVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructAmountAdjustmentRefVector((AmountAdjustmentRefVector*)a);
		}
	}

	internal unsafe static FenleZo.HostPaymentContext ConvertHostPaymentContext(fenlezo.HostPaymentContext* value)
	{
		return FenleZo.HostPaymentContext.op_Implicit(value);
	}

	/// <summary>
	/// Same guard as the vector releases, but the presence byte for a string map sits at offset 32.
	/// The 0u argument goes to DeleteStringMap unchanged in every variant.
	/// </summary>
	internal unsafe static void ReleaseOptionalStringMapA(OptionalStringMap* a)
	{
		if (*((byte*)a + 32) != 0)
		{
			DeleteStringMap((StringMap*)a, 0u);
		}
	}

	internal unsafe static void ReleaseOptionalStringMapB(std.OptionalStringMap* a)
	{
		if (*((byte*)a + 32) != 0)
		{
			DeleteStringMap((StringMap*)a, 0u);
		}
	}

	internal unsafe static void ReleaseOptionalStringMapC(std.OptionalStringMap* a)
	{
		if (*((byte*)a + 32) != 0)
		{
			DeleteStringMap((StringMap*)a, 0u);
		}
	}

	internal unsafe static void ReleaseOptionalStringMapD(std.OptionalStringMap* a)
	{
		if (*((byte*)a + 32) != 0)
		{
			DeleteStringMap((StringMap*)a, 0u);
		}
	}

	internal unsafe static void ReleaseOptionalStringMapE(OptionalStringMap* a)
	{
		if (*((byte*)a + 32) != 0)
		{
			DeleteStringMap((StringMap*)a, 0u);
		}
	}

	internal unsafe static void ReleaseOptionalStringMapF(OptionalStringMap* a)
	{
		if (*((byte*)a + 32) != 0)
		{
			DeleteStringMap((StringMap*)a, 0u);
		}
	}

	internal unsafe static FenleZo.HostPaymentData ConvertHostPaymentData(fenlezo.HostPaymentData* value)
	{
		return FenleZo.HostPaymentData.op_Implicit(value);
	}

	internal unsafe static FenleZo.HostSalesData ConvertHostSalesData(fenlezo.HostSalesData* value)
	{
		return FenleZo.HostSalesData.op_Implicit(value);
	}

	internal unsafe static FenleZo.HostTransaction ConvertHostTransaction(fenlezo.HostTransaction* value)
	{
		return FenleZo.HostTransaction.op_Implicit(value);
	}

	/// <summary>
	/// The presence byte sits at an offset that depends on the type: 72 for the payment context,
	/// 584 for payment data, 204 for sales data and 372 for transactions. The A to F sets below all
	/// use these same offsets.
	/// </summary>
	internal unsafe static void ReleaseHostPaymentContextA(std.OptionalHostPaymentContext* a)
	{
		if (*((byte*)a + 72) != 0)
		{
			DestructHostPaymentContext((fenlezo.HostPaymentContext*)a);
		}
	}

	internal unsafe static void ReleaseHostPaymentDataA(std.OptionalHostPaymentData* a)
	{
		if (*((byte*)a + 584) != 0)
		{
			DestructHostPaymentData((fenlezo.HostPaymentData*)a);
		}
	}

	internal unsafe static void ReleaseHostSalesDataA(std.OptionalHostSalesData* a)
	{
		if (*((byte*)a + 204) != 0)
		{
			DestructHostSalesData((fenlezo.HostSalesData*)a);
		}
	}

	internal unsafe static void ReleaseHostTransactionA(std.OptionalHostTransaction* a)
	{
		if (*((byte*)a + 372) != 0)
		{
			DestructHostTransaction((fenlezo.HostTransaction*)a);
		}
	}

	internal unsafe static void ReleaseHostPaymentContextB(std.OptionalHostPaymentContext* a)
	{
		if (*((byte*)a + 72) != 0)
		{
			DestructHostPaymentContext((fenlezo.HostPaymentContext*)a);
		}
	}

	internal unsafe static void ReleaseHostPaymentDataB(std.OptionalHostPaymentData* a)
	{
		if (*((byte*)a + 584) != 0)
		{
			DestructHostPaymentData((fenlezo.HostPaymentData*)a);
		}
	}

	internal unsafe static void ReleaseHostSalesDataB(std.OptionalHostSalesData* a)
	{
		if (*((byte*)a + 204) != 0)
		{
			DestructHostSalesData((fenlezo.HostSalesData*)a);
		}
	}

	internal unsafe static void ReleaseHostTransactionB(std.OptionalHostTransaction* a)
	{
		if (*((byte*)a + 372) != 0)
		{
			DestructHostTransaction((fenlezo.HostTransaction*)a);
		}
	}

	internal unsafe static void ReleaseHostPaymentContextC(std.OptionalHostPaymentContext* a)
	{
		if (*((byte*)a + 72) != 0)
		{
			DestructHostPaymentContext((fenlezo.HostPaymentContext*)a);
		}
	}

	internal unsafe static void ReleaseHostPaymentDataC(std.OptionalHostPaymentData* a)
	{
		if (*((byte*)a + 584) != 0)
		{
			DestructHostPaymentData((fenlezo.HostPaymentData*)a);
		}
	}

	internal unsafe static void ReleaseHostSalesDataC(std.OptionalHostSalesData* a)
	{
		if (*((byte*)a + 204) != 0)
		{
			DestructHostSalesData((fenlezo.HostSalesData*)a);
		}
	}

	internal unsafe static void ReleaseHostTransactionC(std.OptionalHostTransaction* a)
	{
		if (*((byte*)a + 372) != 0)
		{
			DestructHostTransaction((fenlezo.HostTransaction*)a);
		}
	}

	internal unsafe static void ReleaseHostPaymentContextD(std.OptionalHostPaymentContext* a)
	{
		if (*((byte*)a + 72) != 0)
		{
			DestructHostPaymentContext((fenlezo.HostPaymentContext*)a);
		}
	}

	internal unsafe static void ReleaseHostPaymentDataD(std.OptionalHostPaymentData* a)
	{
		if (*((byte*)a + 584) != 0)
		{
			DestructHostPaymentData((fenlezo.HostPaymentData*)a);
		}
	}

	internal unsafe static void ReleaseHostSalesDataD(std.OptionalHostSalesData* a)
	{
		if (*((byte*)a + 204) != 0)
		{
			DestructHostSalesData((fenlezo.HostSalesData*)a);
		}
	}

	internal unsafe static void ReleaseHostTransactionD(std.OptionalHostTransaction* a)
	{
		if (*((byte*)a + 372) != 0)
		{
			DestructHostTransaction((fenlezo.HostTransaction*)a);
		}
	}

	internal unsafe static void ReleaseHostPaymentContextE(std.OptionalHostPaymentContext* a)
	{
		if (*((byte*)a + 72) != 0)
		{
			DestructHostPaymentContext((fenlezo.HostPaymentContext*)a);
		}
	}

	internal unsafe static void ReleaseHostPaymentDataE(std.OptionalHostPaymentData* a)
	{
		if (*((byte*)a + 584) != 0)
		{
			DestructHostPaymentData((fenlezo.HostPaymentData*)a);
		}
	}

	internal unsafe static void ReleaseHostSalesDataE(std.OptionalHostSalesData* a)
	{
		if (*((byte*)a + 204) != 0)
		{
			DestructHostSalesData((fenlezo.HostSalesData*)a);
		}
	}

	internal unsafe static void ReleaseHostTransactionE(std.OptionalHostTransaction* a)
	{
		if (*((byte*)a + 372) != 0)
		{
			DestructHostTransaction((fenlezo.HostTransaction*)a);
		}
	}

	internal unsafe static void ReleaseHostPaymentContextF(std.OptionalHostPaymentContext* a)
	{
		if (*((byte*)a + 72) != 0)
		{
			DestructHostPaymentContext((fenlezo.HostPaymentContext*)a);
		}
	}

	internal unsafe static void ReleaseHostPaymentDataF(std.OptionalHostPaymentData* a)
	{
		if (*((byte*)a + 584) != 0)
		{
			DestructHostPaymentData((fenlezo.HostPaymentData*)a);
		}
	}

	internal unsafe static void ReleaseHostSalesDataF(std.OptionalHostSalesData* a)
	{
		if (*((byte*)a + 204) != 0)
		{
			DestructHostSalesData((fenlezo.HostSalesData*)a);
		}
	}

	internal unsafe static void ReleaseHostTransactionF(std.OptionalHostTransaction* a)
	{
		if (*((byte*)a + 372) != 0)
		{
			DestructHostTransaction((fenlezo.HostTransaction*)a);
		}
	}

	/// <summary>
	/// Follows the byte 12 guard, as do the byte vector releases after this set.
	/// </summary>
	internal unsafe static void ReleaseOptionalReconciliationTotalRefVectorA(std.OptionalReconciliationTotalRefVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructReconciliationTotalRefVector((ReconciliationTotalRefVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalReconciliationTotalRefVectorB(std.OptionalReconciliationTotalRefVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructReconciliationTotalRefVector((ReconciliationTotalRefVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalReconciliationTotalRefVectorC(std.OptionalReconciliationTotalRefVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructReconciliationTotalRefVector((ReconciliationTotalRefVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalReconciliationTotalRefVectorD(std.OptionalReconciliationTotalRefVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructReconciliationTotalRefVector((ReconciliationTotalRefVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalReconciliationTotalRefVectorE(std.OptionalReconciliationTotalRefVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructReconciliationTotalRefVector((ReconciliationTotalRefVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalReconciliationTotalRefVectorF(std.OptionalReconciliationTotalRefVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructReconciliationTotalRefVector((ReconciliationTotalRefVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalByteVectorA(std.OptionalByteVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructByteBuffer((ByteBuffer*)a);
		}
	}

	internal unsafe static void ReleaseOptionalByteVectorB(std.OptionalByteVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructByteBuffer((ByteBuffer*)a);
		}
	}

	internal unsafe static void ReleaseOptionalByteVectorC(std.OptionalByteVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructByteBuffer((ByteBuffer*)a);
		}
	}

	internal unsafe static void ReleaseOptionalByteVectorD(std.OptionalByteVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructByteBuffer((ByteBuffer*)a);
		}
	}

	internal unsafe static void ReleaseOptionalByteVectorE(std.OptionalByteVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructByteBuffer((ByteBuffer*)a);
		}
	}

	internal unsafe static void ReleaseOptionalByteVectorF(std.OptionalByteVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructByteBuffer((ByteBuffer*)a);
		}
	}

	/// <summary>
	/// The acquirer is released through its base-type destructor at the same address.
	/// ReleaseMerchant and ReleaseDevice have the same shape for their types.
	/// </summary>
	internal unsafe static void ReleaseAcquirer(fenlezo.Acquirer* a)
	{
		DestructAcquirerBase((fenlezo.AcquirerBase*)a);
	}

	internal unsafe static FenleZo.Acquirer ConvertAcquirer(fenlezo.Acquirer* value)
	{
		return FenleZo.Acquirer.op_Implicit(value);
	}

	internal unsafe static void ReleaseMerchant(fenlezo.Merchant* a)
	{
		DestructMerchantBase((fenlezo.MerchantBase*)a);
	}

	internal unsafe static FenleZo.Merchant ConvertMerchant(fenlezo.Merchant* value)
	{
		return FenleZo.Merchant.op_Implicit(value);
	}

	internal unsafe static FenleZo.PsdkDeviceInformation ConvertDeviceInformation(fenlezo.PsdkDeviceInformation* value)
	{
		return FenleZo.PsdkDeviceInformation.op_Implicit(value);
	}

	internal unsafe static void ReleaseDevice(fenlezo.Device* a)
	{
		DestructDeviceBase((fenlezo.DeviceBase*)a);
	}

	/// <summary>
	/// The optional map starts at offset 4 inside the command, so its presence byte is read at 4 +
	/// 32 = 36 from the command's start.
	/// </summary>
	internal unsafe static void ReleaseDeviceCommandPayload(fenlezo.DeviceManagementCommand* a)
	{
		var raw = (OptionalStringMap*)((byte*)a + 4);
		if (*((byte*)raw + 32) != 0)
		{
			DeleteStringMap((StringMap*)raw, 0u);
		}
	}

	/// <summary>
	/// String vectors and presentation method vectors use the byte 12 guard as well, alternating
	/// through the A to F variants.
	/// </summary>
	internal unsafe static void ReleaseOptionalStringVectorA(std.OptionalStringVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructStringVector((StringVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalPresentationMethodVectorA(std.OptionalPresentationMethodVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructPresentationMethodVector((PresentationMethodVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalStringVectorB(std.OptionalStringVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructStringVector((StringVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalPresentationMethodVectorB(std.OptionalPresentationMethodVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructPresentationMethodVector((PresentationMethodVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalStringVectorC(std.OptionalStringVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructStringVector((StringVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalPresentationMethodVectorC(std.OptionalPresentationMethodVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructPresentationMethodVector((PresentationMethodVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalStringVectorD(std.OptionalStringVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructStringVector((StringVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalPresentationMethodVectorD(std.OptionalPresentationMethodVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructPresentationMethodVector((PresentationMethodVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalStringVectorE(OptionalStringVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructStringVector((StringVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalPresentationMethodVectorE(OptionalPresentationMethodVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructPresentationMethodVector((PresentationMethodVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalStringVectorF(OptionalStringVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructStringVector((StringVector*)a);
		}
	}

	internal unsafe static void ReleaseOptionalPresentationMethodVectorF(OptionalPresentationMethodVector* a)
	{
		if (*((byte*)a + 12) != 0)
		{
			DestructPresentationMethodVector((PresentationMethodVector*)a);
		}
	}
}
