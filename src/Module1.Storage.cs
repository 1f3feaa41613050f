/*
 * Low-level helpers that read and write raw native memory at fixed byte offsets for hash-map,
 * list, vector, optional-value and small holder layouts. The string map keeps its max load factor
 * at offset 0, element count at 8, bucket array at 12, index mask at 24 and bucket count at 28;
 * keys are hashed with FNV-1a and masked to pick a bucket, and RehashIfOverloaded grows the
 * buckets when the load factor passes the maximum. The vector helpers share a first/last/end
 * pointer layout, with capacity and size taken from pointer differences divided by the element
 * size, and allocation routed by byte count. Offsets step by 4 between pointers, so every layout
 * here assumes 4-byte pointers.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Native memmove from the C runtime with the cdecl convention and a 32-bit byte count. The
    /// Copy*Range helpers below use it, and it accepts overlapping source and destination.
    /// </summary>
    [DllImport("msvcrt.dll", EntryPoint = "memmove", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity,System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* memmove(void* _Dst, void* _Src, UInt32 _Size);

    /// <summary>
    /// Fills a three-word holder: words 0 and 4 both get _Dest and word 8 gets the allocator. The
    /// range starts out empty, with its start equal to its current position.
    /// </summary>
    internal static unsafe std.AcquirerBackout* ConstructAcquirerBackout(std.AcquirerBackout* a, fenlezo.Acquirer* _Dest, std.AcquirerAllocator* _Al_)
    {
        *(fenlezo.Acquirer**)a = _Dest;
        *(fenlezo.Acquirer**)((byte*)a + 4) = _Dest;
        *(std.AcquirerAllocator**)((byte*)a + 8) = _Al_;
        return a;
    }

    /// <summary>
    /// Copies the pointer at offset 4 into offset 0 and returns it. This sets the start equal to
    /// the current position, so a holder built by ConstructMerchantBackout and then advanced covers
    /// nothing after this call.
    /// </summary>
    internal static unsafe fenlezo.Merchant* ReleaseMerchantBackout(std.MerchantBackout* a)
    {
        fenlezo.Merchant* p;
        
        { p = *(fenlezo.Merchant**)((byte*)a + 4); *(fenlezo.Merchant**)a = p; }
        return p;
    }

    /// <summary>
    /// Same three-word layout as ConstructAcquirerBackout: _Dest at offsets 0 and 4, allocator at
    /// 8.
    /// </summary>
    internal static unsafe std.MerchantBackout* ConstructMerchantBackout(std.MerchantBackout* a, fenlezo.Merchant* _Dest, std.MerchantAllocator* _Al_)
    {
        *(fenlezo.Merchant**)a = _Dest;
        *(fenlezo.Merchant**)((byte*)a + 4) = _Dest;
        *(std.MerchantAllocator**)((byte*)a + 8) = _Al_;
        return a;
    }

    /// <summary>
    /// Only the first pointer word is tested. Any non-null value there counts as holding a total,
    /// whatever the second word holds.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasReconciliationTotal(std.ReconciliationTotalRef* a)
    {
        if (*(void**)a == null)
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Zeroes the first, last and end words. A zero-size, zero-capacity vector has all three equal.
    /// </summary>
    internal static unsafe std.AmountAdjustmentRefVectorStorage* InitAmountAdjustmentRefVectorStorage(std.AmountAdjustmentRefVectorStorage* a)
    {
        *(uint*)a = 0u;
        *(uint*)((byte*)a + 4) = 0u;
        *(uint*)((byte*)a + 8) = 0u;
        return a;
    }

    internal static unsafe std.DynamicCurrencyConversionVectorStorage* InitDynamicCurrencyConversionVectorStorage(std.DynamicCurrencyConversionVectorStorage* a)
    {
        *(uint*)a = 0u;
        *(uint*)((byte*)a + 4) = 0u;
        *(uint*)((byte*)a + 8) = 0u;
        return a;
    }

    /// <summary>
    /// A list iterator holds a node pointer, and the key/value pair starts 8 bytes into that node.
    /// The node is dereferenced without a null check, so a cleared iterator must not reach this
    /// call.
    /// </summary>
    internal static unsafe std.StringPair* GetUncheckedIteratorStringPair(std.StringPairListUncheckedIterator* a)
    {
        return (std.StringPair*)((byte*)*(std.StringPair**)a + 8);
    }

    /// <summary>
    /// Clears the iterator's node pointer. Only use it afterwards once it has been reassigned.
    /// </summary>
    internal static unsafe std.StringPairListUncheckedIterator* InitStringPairListUncheckedIterator(std.StringPairListUncheckedIterator* a)
    {
        *(std.StringPair**)a = null;
        return a;
    }

    /// <summary>
    /// Zeroes the head word at offset 0 and the element count at offset 4.
    /// </summary>
    internal static unsafe std.StringPairListStorage* InitStringPairListStorage(std.StringPairListStorage* a)
    {
        *(int*)a = 0;
        *(uint*)((byte*)a + 4) = 0u;
        return a;
    }

    /// <summary>
    /// Grows the bucket array once the load factor (count at offset 8 divided by bucket count at
    /// offset 28) is above the max load factor at offset 0. Example: with 8 buckets, a max of 1.0
    /// and 9 elements, 9/8 = 1.125 &gt; 1.0, so the bucket count becomes 64.
    /// </summary>
    internal static unsafe void RehashIfOverloaded(std.StringMapHash* a)
    {
        uint _Idx;
        float _Maxload;
        uint _Newsize;
        
        _Maxload = *(float*)a;
        _Newsize = *(uint*)((byte*)a + 28);
        // If the bucket count is zero, float division gives +Infinity for a nonzero count, which
        // triggers a rehash. With no elements it gives NaN, and every comparison against NaN is
        // false, so no rehash happens.
        if (_Maxload < *(uint*)((byte*)a + 8) / (float)_Newsize)
        {
            _Idx = _Newsize;
            // Small tables grow by a factor of 8 and larger ones double. At 536870911 buckets or
            // more, _Idx stays equal to the current count, but the re-init and reinsert still run.
            if (_Idx < 512u)
            {
                _Idx = _Idx * 8u;
            }
            else if (_Idx < 536870911u)
            {
                _Idx = _Idx << 1;
            }
            // InitStringMapBuckets receives the new count first, and ReinsertStringMapNodes runs
            // after it.
            InitStringMapBuckets(a, _Idx);
            ReinsertStringMapNodes(a);
        }
    }

    /// <summary>
    /// The 32-bit FNV hash is ANDed with the mask at offset 24, so the index never exceeds that
    /// mask. Example: hash 4660 with mask 7 gives 4.
    /// </summary>
    internal static unsafe uint GetBucketIndex(std.StringMapHash* a, std.NativeString* _Keyval)
    {
        uint _Ans = ComputeFnvHash((std.StringHasher*)a, _Keyval);
        return (*(uint*)((byte*)a + 24)) & _Ans;
    }

    /// <summary>
    /// Zeroes all three pointer words, leaving an empty vector of list iterators.
    /// </summary>
    internal static unsafe std.StringPairListUncheckedIteratorVectorStorage* ClearVectorPointers(std.StringPairListUncheckedIteratorVectorStorage* a)
    {
        *(uint*)a = 0;
        *(uint*)((byte*)a + 4) = 0;
        *(uint*)((byte*)a + 8) = 0;
        return a;
    }

    internal static unsafe std.StringPair* GetUncheckedIteratorStringPairAlt(std.StringPairListUncheckedIterator* a)
    {
        return (std.StringPair*)((byte*)*(std.StringPair**)a + 8);
    }

    internal static unsafe std.StringPairListUncheckedIterator* InitStringPairListUncheckedIteratorAlt(std.StringPairListUncheckedIterator* a)
    {
        *(std.StringPair**)a = null;
        return a;
    }

    /// <summary>
    /// Passes two null links to AllocateStringPairListNode when it requests the head node.
    /// </summary>
    internal static unsafe std.StringPairListNode* BuyStringPairListHeadNode(std.StringPairListAlloc* a)
    {
        return AllocateStringPairListNode(a, null, null);
    }

    /// <summary>
    /// Same growth rule as RehashIfOverloaded, with the same layout and the same resize and
    /// follow-up calls.
    /// </summary>
    internal static unsafe void RehashIfOverloadedMap(std.StringMapHash* a)
    {
        uint _Idx;
        float _Maxload;
        uint _Newsize;
        
        _Maxload = *(float*)a;
        _Newsize = *(uint*)((byte*)a + 28);
        if (_Maxload < *(uint*)((byte*)a + 8) / (float)_Newsize)
        {
            _Idx = _Newsize;
            if (_Idx < 512u)
            {
                _Idx = _Idx * 8u;
            }
            else if (_Idx < 536870911u)
            {
                _Idx = _Idx << 1;
            }
            InitStringMapBuckets(a, _Idx);
            ReinsertStringMapNodes(a);
        }
    }

    /// <summary>
    /// Same computation as GetBucketIndex: the FNV hash of the key masked by the word at offset 24.
    /// </summary>
    internal static unsafe uint GetBucketIndexMap(std.StringMapHash* a, std.NativeString* _Keyval)
    {
        uint _Ans = ComputeFnvHash((std.StringHasher*)a, _Keyval);
        return (*(uint*)((byte*)a + 24)) & _Ans;
    }

    /// <summary>
    /// Returns the negation of EqualsNativeString, the opposite polarity to KeysEqual. Callers must keep
    /// the two apart.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool KeysNotEqual(std.StringHashCompare* a, std.NativeString* _Keyval1, std.NativeString* _Keyval2)
    {
        return !EqualsNativeString(_Keyval1, _Keyval2);
    }

    /// <summary>
    /// _Size here is the capacity, taken from the end pointer at offset 8 minus the first pointer,
    /// in 192-byte elements. Normal growth is by half again. Example: capacity 10 gives 15, so a
    /// request for 12 returns 15 and a request for 20 returns 20.
    /// </summary>
    internal static unsafe uint CalculateGrowCapacity(std.DynamicCurrencyConversionVector* a, uint _Newsize)
    {
        uint _Size = (uint)(((*(int*)((byte*)a + 8)) - (*(int*)a)) / 192);
        uint _Half = _Size >> 1;
        // When adding half would go past the 22369621-element maximum, the exact requested size is
        // returned instead of the grown one.
        if (_Size > 22369621u - _Half)
        {
            return _Newsize;
        }
        uint _Len = _Half + _Size;
        if (_Len >= _Newsize)
        {
            return _Len;
        }
        return _Newsize;
    }

    /// <summary>
    /// Forwards to CopyConstructConversions, with the vector pointer reinterpreted as its
    /// allocator.
    /// </summary>
    internal static unsafe void CopyDynamicCurrencyRange(std.DynamicCurrencyConversionVector* a, fenlezo.DynamicCurrencyConversion* _First, fenlezo.DynamicCurrencyConversion* _Last, fenlezo.DynamicCurrencyConversion* _Dest)
    {
        CopyConstructConversions(_First, _Last, _Dest, (std.DynamicCurrencyConversionAllocator*)a);
    }

    internal static unsafe fenlezo.DynamicCurrencyConversion* CopyDynamicCurrencyRangeTo(std.DynamicCurrencyConversionVector* a, fenlezo.DynamicCurrencyConversion* _First, fenlezo.DynamicCurrencyConversion* _Last, fenlezo.DynamicCurrencyConversion* _Dest)
    {
        return CopyConstructConversions(_First, _Last, _Dest, (std.DynamicCurrencyConversionAllocator*)a);
    }

    /// <summary>
    /// 22369621 is the largest element count whose size in 192-byte elements fits in 32 bits:
    /// 22369621 × 192 = 4294967232.
    /// </summary>
    internal static unsafe uint GetMaxConversionSize(std.DynamicCurrencyConversionVector* a)
    {
        return 22369621u;
    }

    /// <summary>
    /// Uses the last pointer at offset 4, not the end pointer, so this is the number of constructed
    /// elements rather than the capacity.
    /// </summary>
    internal static unsafe uint GetConversionCount(std.DynamicCurrencyConversionVector* a)
    {
        return (uint)(((*(int*)((byte*)a + 4)) - (*(int*)a)) / 192);
    }

    /// <summary>
    /// Computes the byte size and picks an allocation route from it. A zero count returns null
    /// without allocating.
    /// </summary>
    internal static unsafe fenlezo.DynamicCurrencyConversion* AllocateConversionBuffer(std.DynamicCurrencyConversionAllocator* a, uint _Count)
    {
        void* _Ptr;
        uint _Bytes = _Count * 192u;
        // Above the maximum, count × 192 would wrap around. For example, 22369622 × 192 wraps to
        // 128 bytes. Forcing uint.MaxValue sends an impossible size to the allocator instead of a
        // small wrong one.
        if (22369621u < _Count)
        {
            _Bytes = uint.MaxValue;
        }
        // Blocks of 4096 bytes or more go through AllocateAlignedBlock. Smaller nonzero blocks go
        // through @new.
        if (_Bytes >= 4096u)
        {
            _Ptr =
                AllocateAlignedBlock(_Bytes);
        }
        else if (_Bytes != 0)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }
        return (fenlezo.DynamicCurrencyConversion*)_Ptr;
    }

    internal static unsafe std.DynamicCurrencyConversionAllocator* AsConversionAllocator(std.DynamicCurrencyConversionAllocator* a)
    {
        return a;
    }

    /// <summary>
    /// Same growth rule as the 192-byte version, but for 8-byte elements (the &gt;&gt; 3 divides by
    /// 8). The ceiling is 536870911, and _Size again comes from the end pointer at offset 8.
    /// </summary>
    internal static unsafe uint CalculateGrowCapacity(std.AmountAdjustmentRefVector* a, uint _Newsize)
    {
        uint _Size = (uint)((*(int*)((byte*)a + 8)) - (*(int*)a) >> 3);
        uint _Half = _Size >> 1;
        if (_Size > 536870911u - _Half)
        {
            return _Newsize;
        }
        uint _Len = _Half + _Size;
        if (_Len >= _Newsize)
        {
            return _Len;
        }
        return _Newsize;
    }

    /// <summary>
    /// Forwards to CopyConstructAmountAdjustmentRefs, with the vector pointer reinterpreted as its
    /// allocator.
    /// </summary>
    internal static unsafe void CopyAmountAdjustmentRefRange(std.AmountAdjustmentRefVector* a, std.AmountAdjustmentRef* _First, std.AmountAdjustmentRef* _Last, std.AmountAdjustmentRef* _Dest)
    {
        CopyConstructAmountAdjustmentRefs(_First, _Last, _Dest, (std.AmountAdjustmentRefAllocator*)a);
    }

    internal static unsafe std.AmountAdjustmentRef* CopyAmountAdjustmentRefRangeTo(std.AmountAdjustmentRefVector* a, std.AmountAdjustmentRef* _First, std.AmountAdjustmentRef* _Last, std.AmountAdjustmentRef* _Dest)
    {
        return CopyConstructAmountAdjustmentRefs(_First, _Last, _Dest, (std.AmountAdjustmentRefAllocator*)a);
    }

    internal static unsafe uint GetAmountAdjustmentRefVectorMaxSize(std.AmountAdjustmentRefVector* a)
    {
        return 536870911u;
    }

    /// <summary>
    /// Element count from the last pointer at offset 4 minus the first, divided by 8.
    /// </summary>
    internal static unsafe uint GetAmountAdjustmentRefVectorSize(std.AmountAdjustmentRefVector* a)
    {
        return (uint)((*(int*)((byte*)a + 4)) - (*(int*)a) >> 3);
    }

    internal static unsafe std.AmountAdjustmentRef* AllocateAmountAdjustmentRefBuffer(std.AmountAdjustmentRefAllocator* a, uint _Count)
    {
        void* _Ptr;
        uint _Bytes = _Count << 3;
        if (536870911u < _Count)
        {
            _Bytes = uint.MaxValue;
        }
        if (_Bytes >= 4096u)
        {
            _Ptr =
                AllocateAlignedBlock(_Bytes);
        }
        else if (_Bytes != 0)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }
        return (std.AmountAdjustmentRef*)_Ptr;
    }

    internal static unsafe std.AmountAdjustmentRefAllocator* AsAmountAdjustmentRefAllocator(std.AmountAdjustmentRefAllocator* a)
    {
        return a;
    }

    /// <summary>
    /// Copies both words from _Right and then zeroes _Right, so the source ends up as an empty
    /// reference and only the destination holds the two words.
    /// </summary>
    internal static unsafe std.AmountAdjustmentRef* MoveAmountAdjustmentRef(std.AmountAdjustmentRef* a, std.AmountAdjustmentRef* _Right)
    {
        *(int*)a = *(int*)_Right;
        *(uint*)((byte*)a + 4) = *(uint*)((byte*)_Right + 4);
        *(int*)_Right = 0;
        *(uint*)((byte*)_Right + 4) = 0u;
        return a;
    }

    /// <summary>
    /// Zeroes both words. The pointer argument is not read.
    /// </summary>
    internal static unsafe std.AmountAdjustmentRef* InitEmptyAmountAdjustmentRef(std.AmountAdjustmentRef* a, void* A_0)
    {
        *(int*)a = 0;
        *(uint*)((byte*)a + 4) = 0u;
        return a;
    }

    internal static unsafe std.StringAllocator* AsStringAllocator(std.StringAllocator* a, std.StringAllocator* _Al)
    {
        return a;
    }

    /// <summary>
    /// Always clears the first, last and end pointers before doing anything else, so a vector that
    /// fails or gets a zero request is left empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReserveBuffer(std.StringVector* a, uint _Newcapacity)
    {
        std.NativeString* _Ptr;
        {
            *(std.NativeString**)a = null;
            *(std.NativeString**)((byte*)a + 4) = null;
            *(std.NativeString**)((byte*)a + 8) = null;
        }
        // A zero request returns false without allocating. True means the buffer was allocated.
        if (_Newcapacity == 0u)
        {
            return false;
        }
        // Above 178956970 elements of 24 bytes, ThrowVectorLengthError runs before any allocation.
        if (_Newcapacity > 178956970u)
        {
            ThrowVectorLengthError();
        }
        // After allocation, first and last both point at the start and end is n × 24 bytes further
        // on. The vector is empty with room for n strings. Example: n = 3 puts end 72 bytes after
        // the start.
        _Ptr = (std.NativeString*)AllocateAligned(MaxNativeStringAllocation(_Newcapacity));
        *(std.NativeString**)a = _Ptr;
        *(std.NativeString**)((byte*)a + 4) = _Ptr;
        *(std.NativeString**)((byte*)a + 8) = (std.NativeString*)((byte*)_Ptr + _Newcapacity * 24u);
        return true;
    }

    /// <summary>
    /// Same 8-byte-element limit as GetAmountAdjustmentRefVectorMaxSize.
    /// </summary>
    internal static unsafe uint GetAmountAdjustmentRefAllocatorMaxSize(std.AmountAdjustmentRefAllocator* A_0)
    {
        return 536870911u;
    }

    internal static unsafe std.AmountAdjustmentRefAllocator* GetAmountAdjustmentRefAllocator(std.AmountAdjustmentRefVectorAlloc* a)
    {
        return (std.AmountAdjustmentRefAllocator*)a;
    }

    internal static unsafe std.PresentationMethodAllocator* AsPresentationMethodAllocator(std.PresentationMethodAllocator* a, std.PresentationMethodAllocator* _Al)
    {
        return a;
    }

    internal static unsafe uint GetDynamicCurrencyConversionAllocatorMaxSize(std.DynamicCurrencyConversionAllocator* A_0)
    {
        return 22369621u;
    }

    internal static unsafe std.DynamicCurrencyConversionAllocator* GetDynamicCurrencyConversionAllocator(std.DynamicCurrencyConversionVectorAlloc* a)
    {
        return (std.DynamicCurrencyConversionAllocator*)a;
    }

    /// <summary>
    /// Clears the single node pointer of a const list iterator.
    /// </summary>
    internal static unsafe std.StringPairListConstIterator* InitStringPairListConstIterator(std.StringPairListConstIterator* a)
    {
        *(std.u**)a = null;
        return a;
    }

    /// <summary>
    /// Largest node count whose size in 56-byte nodes fits in 32 bits: 76695844 × 56 = 4294967264.
    /// </summary>
    internal static unsafe uint GetStringPairListMaxSize(std.StringPairList* a)
    {
        return 76695844u;
    }

    /// <summary>
    /// The bucket array pointer is at offset 12 and each bucket is 8 bytes. This returns the
    /// address of the second pointer. Example: bucket 3 gives base + 28.
    /// </summary>
    internal static unsafe std.StringPairListUncheckedIterator* GetBucketHigh(std.StringMapHash* a, uint _Bucket)
    {
        return (std.StringPairListUncheckedIterator*)(*(byte**)((byte*)a + 12) + _Bucket * 8u + 4);
    }

    /// <summary>
    /// Address of the first pointer in bucket _Bucket. Example: bucket 3 gives base + 24.
    /// </summary>
    internal static unsafe std.StringPairListUncheckedIterator* GetBucketLow(std.StringMapHash* a, uint _Bucket)
    {
        return (std.StringPairListUncheckedIterator*)(*(byte**)((byte*)a + 12) + _Bucket * 8u);
    }

    internal static unsafe float GetMaxLoadFactor(std.StringMapHash* a)
    {
        return *(float*)a;
    }

    /// <summary>
    /// Count at offset 8 over bucket count at offset 28. The same zero-bucket float behaviour
    /// applies as in RehashIfOverloaded.
    /// </summary>
    internal static unsafe float GetLoadFactor(std.StringMapHash* a)
    {
        return *(uint*)((byte*)a + 8) / (float)(*(uint*)((byte*)a + 28));
    }

    internal static unsafe uint GetBucketCount(std.StringMapHash* a)
    {
        return *(uint*)((byte*)a + 28);
    }

    internal static unsafe std.StringPairListConstIterator* InitStringPairListConstIteratorAlt(std.StringPairListConstIterator* a)
    {
        *(std.StringPairListUncheckedIterator**)a = null;
        return a;
    }

    internal static unsafe uint GetStringPairListMaxSizeAlt(std.StringPairList* a)
    {
        return 76695844u;
    }

    /// <summary>
    /// Second 4-byte pointer of the 8-byte bucket, the same layout as GetBucketHigh.
    /// </summary>
    internal static unsafe std.StringPairListUncheckedIterator* GetBucketHighAlt(std.StringMapHash* a, uint _Bucket)
    {
        return (std.StringPairListUncheckedIterator*)(*(byte**)((byte*)a + 12) + _Bucket * 8u + 4);
    }

    internal static unsafe std.StringPairListUncheckedIterator* GetBucketLowAlt(std.StringMapHash* a, uint _Bucket)
    {
        return (std.StringPairListUncheckedIterator*)(*(byte**)((byte*)a + 12) + _Bucket * 8u);
    }

    internal static unsafe float GetMaxLoadFactorAlt(std.StringMapHash* a)
    {
        return *(float*)a;
    }

    internal static unsafe float GetLoadFactorAlt(std.StringMapHash* a)
    {
        return *(uint*)((byte*)a + 8) / (float)(*(uint*)((byte*)a + 28));
    }

    internal static unsafe uint GetBucketCountAlt(std.StringMapHash* a)
    {
        return *(uint*)((byte*)a + 28);
    }

    internal static unsafe std.StringKeyEqual* GetStringKeyEqual(std.StringHashCompare* a)
    {
        return (std.StringKeyEqual*)a;
    }

    /// <summary>
    /// Hashes with the same ComputeFnvHash used for bucket selection, so hashes from here agree
    /// with GetBucketIndex before masking.
    /// </summary>
    internal static unsafe uint ComputeKeyHash(std.StringHashCompare* a, std.NativeString* _Keyval)
    {
        return ComputeFnvHash((std.StringHasher*)a, _Keyval);
    }

    /// <summary>
    /// Returns the EqualsNativeString result unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool KeysEqual(std.StringKeyEqual* a, std.NativeString* _Left, std.NativeString* _Right)
    {
        return EqualsNativeString(_Left, _Right);
    }

    /// <summary>
    /// The FalseType tag only selects this overload. The copy is the same CopyConstructConversions
    /// call as CopyDynamicCurrencyRange.
    /// </summary>
    internal static unsafe void CopyDynamicCurrencyRangeAlloc(std.DynamicCurrencyConversionVector* a, fenlezo.DynamicCurrencyConversion* _First, fenlezo.DynamicCurrencyConversion* _Last, fenlezo.DynamicCurrencyConversion* _Dest, std.FalseType __unnamed003)
    {
        CopyConstructConversions(_First, _Last, _Dest, (std.DynamicCurrencyConversionAllocator*)a);
    }

    /// <summary>
    /// Same shape as the string ReserveBuffer, with 4-byte elements and a limit of 1073741823. The
    /// end pointer sits n × 4 bytes past the start.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReserveBuffer(std.PresentationMethodVector* a, uint _Newcapacity)
    {
        fenlezo.PresentationMethod* _Ptr;
        {
            *(fenlezo.PresentationMethod**)a = null;
            *(fenlezo.PresentationMethod**)((byte*)a + 4) = null;
            *(fenlezo.PresentationMethod**)((byte*)a + 8) = null;
        }
        if (_Newcapacity == 0u)
        {
            return false;
        }
        if (_Newcapacity > 1073741823u)
        {
            ThrowVectorLengthError();
        }
        _Ptr = (fenlezo.PresentationMethod*)AllocateNativeBufferAlt((std.StringPairListUncheckedIteratorAllocator*)a, _Newcapacity);
        *(fenlezo.PresentationMethod**)a = _Ptr;
        *(fenlezo.PresentationMethod**)((byte*)a + 4) = _Ptr;
        *(fenlezo.PresentationMethod**)((byte*)a + 8) = (fenlezo.PresentationMethod*)((byte*)_Ptr + _Newcapacity * 4u);
        return true;
    }

    /// <summary>
    /// The TrueType tag only selects the overload. The work is CopyConstructAmountAdjustmentRefs.
    /// </summary>
    internal static unsafe void CopyAmountAdjustmentRefRangeAlloc(std.AmountAdjustmentRefVector* a, std.AmountAdjustmentRef* _First, std.AmountAdjustmentRef* _Last, std.AmountAdjustmentRef* _Dest, std.TrueType __unnamed003)
    {
        CopyConstructAmountAdjustmentRefs(_First, _Last, _Dest, (std.AmountAdjustmentRefAllocator*)a);
    }

    internal static unsafe std.AmountAdjustmentRefAllocator* GetAmountAdjustmentRefAllocator(std.AmountAdjustmentRefVectorPair* a)
    {
        return (std.AmountAdjustmentRefAllocator*)a;
    }

    internal static unsafe std.DynamicCurrencyConversionAllocator* GetDynamicCurrencyConversionAllocator(std.DynamicCurrencyConversionVectorPair* a)
    {
        return (std.DynamicCurrencyConversionAllocator*)a;
    }

    /// <summary>
    /// Elements are 4 bytes. Example: _Pos 5 gives first + 20. No bounds check is made against the
    /// last or end pointers.
    /// </summary>
    internal static unsafe std.StringPairListUncheckedIterator* GetElementAt(std.StringPairListUncheckedIteratorVector* a, uint _Pos)
    {
        return (std.StringPairListUncheckedIterator*)(*(byte**)a + _Pos * 4u);
    }

    internal static unsafe uint GetStringPairListNodeAllocatorMaxSize(std.StringPairListNodeAllocator* A_0)
    {
        return 76695844u;
    }

    internal static unsafe float* GetMaxLoadFactorSlot(std.StringMapHash* a)
    {
        return (float*)a;
    }

    internal static unsafe uint GetStringMapHashSize(std.StringMapHash* a)
    {
        return *(uint*)((byte*)a + 8);
    }

    internal static unsafe std.StringPairListUncheckedIterator* GetElementAtAlt(std.StringPairListUncheckedIteratorVector* a, uint _Pos)
    {
        return (std.StringPairListUncheckedIterator*)(*(byte**)a + _Pos * 4u);
    }

    internal static unsafe uint GetStringPairListNodeAllocatorMaxSizeAlt(std.StringPairListNodeAllocator* A_0)
    {
        return 76695844u;
    }

    internal static unsafe std.StringPairListNode* AllocateStringPairListNodes(std.StringPairListNodeAllocator* a, uint _Count)
    {
        void* _Ptr;
        uint _Bytes = _Count * 56u;
        if (76695844u < _Count)
        {
            _Bytes = uint.MaxValue;
        }
        if (_Bytes >= 4096u)
        {
            _Ptr =
                AllocateAlignedBlock(_Bytes);
        }
        else if (_Bytes != 0)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }
        return (std.StringPairListNode*)_Ptr;
    }

    internal static unsafe std.StringPairListNodeAllocator* GetStringPairListNodeAllocatorAlt3(std.StringPairListAlloc* a)
    {
        return (std.StringPairListNodeAllocator*)a;
    }

    /// <summary>
    /// Plain pointer reinterpretation: the pair, its key-equal part and the max-load float all
    /// start at the same address.
    /// </summary>
    internal static unsafe std.StringKeyEqualPair* GetStringKeyEqualPair(std.StringHasherPair* a)
    {
        return (std.StringKeyEqualPair*)a;
    }

    internal static unsafe std.StringKeyEqual* GetStringKeyEqual(std.StringKeyEqualPair* a)
    {
        return (std.StringKeyEqual*)a;
    }

    internal static unsafe float* GetMaxLoadFactorSlotAlt(std.StringMapHash* a)
    {
        return (float*)a;
    }

    internal static unsafe uint GetStringMapHashSizeAlt(std.StringMapHash* a)
    {
        return *(uint*)((byte*)a + 8);
    }

    internal static unsafe std.StringHasher* GetStringHasher(std.StringHashCompare* a)
    {
        return (std.StringHasher*)a;
    }

    /// <summary>
    /// 32-bit FNV-1a over the key's bytes: each byte is XORed into the running value, which is then
    /// multiplied by the FNV prime with wraparound. An empty key returns the offset basis
    /// unchanged.
    /// </summary>
    internal static unsafe uint ComputeFnvHash(std.StringHasher* a, std.NativeString* _Keyval)
    {
        uint _Ans;
        uint _Count;
        byte* _Ptr;
        // The byte length is at offset 16 and the capacity at offset 20.
        _Count = *(uint*)((byte*)_Keyval + 16);
        _Ptr = (byte*)_Keyval;
        // With a capacity of 16 or more, the bytes live behind the pointer at offset 0. Below
        // that, they are read in place from the start of the string object.
        if (16u <= *(uint*)((byte*)_Keyval + 20))
        {
            _Ptr = *(byte**)_Keyval;
        }
        _Ans = 2166136261u;
        for (uint _Idx = 0u; _Idx < _Count; _Idx = _Idx + 1u)
        {
            // unchecked makes the multiply wrap modulo 2^32, which the algorithm needs. Example:
            // starting value 2166136261 XOR 'a' (97), then times 16777619.
            _Ans = unchecked((*(_Ptr + _Idx) ^ _Ans) * 16777619u);
        }

        return _Ans;
    }

    /// <summary>
    /// The list's element count is stored at offset 4, right after the head pointer.
    /// </summary>
    internal static unsafe uint GetStringPairListSize(std.StringPairList* a)
    {
        return *(uint*)((byte*)a + 4);
    }

    internal static unsafe std.StringPairListNodeAllocator* GetStringPairListNodeAllocatorAlt(std.StringPairListPair* a)
    {
        return (std.StringPairListNodeAllocator*)a;
    }

    internal static unsafe uint GetStringPairListSizeAlt(std.StringPairList* a)
    {
        return *(uint*)((byte*)a + 4);
    }

    internal static unsafe std.StringHasher* GetStringHasher(std.StringHasherPair* a)
    {
        return (std.StringHasher*)a;
    }

    internal static unsafe float* GetMaxLoadFactorSlot(std.StringHashCompare* a)
    {
        return (float*)a;
    }

    /// <summary>
    /// Returns the address of the count word, so callers can update the size in place.
    /// </summary>
    internal static unsafe uint* GetStringPairListSizeSlot(std.StringPairListAlloc* a)
    {
        return (uint*)((byte*)a + 4);
    }

    internal static unsafe uint* GetStringPairListSizeSlotAlt(std.StringPairListAlloc* a)
    {
        return (uint*)((byte*)a + 4);
    }

    internal static unsafe float* GetMaxLoadFactorSlot(std.StringKeyEqualPair* a)
    {
        return (float*)a;
    }

    internal static unsafe std.StringPairListUncheckedIterator* IdentityStringPairListUncheckedIteratorPtr(std.StringPairListUncheckedIterator* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.StringPairListUncheckedIterator* IdentityStringPairListUncheckedIteratorPtrAlt(std.StringPairListUncheckedIterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.StringPairListNode** IdentityStringPairListNodePtrPtr(std.StringPairListNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The FalseType overload does nothing. It is a required call point that has no work for this
    /// type.
    /// </summary>
    internal static unsafe void NoOpEnableSharedFromThis(std.AccessibilityListenerAdapterRef* A_0, FenleZo.AccessibilityListenerAdapter* A_1, std.FalseType A_2)
    {
    }

    internal static unsafe std.NativeString* GetStringPairKeyAlt(std.StringPair* _Val)
    {
        return (std.NativeString*)_Val;
    }

    internal static unsafe std.StringPair* IdentityStringPairPtrAlt(std.StringPair* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reinterprets the by-value list iterator as an unchecked const iterator, hands it on with the
    /// same output slot e, and returns e.
    /// </summary>
    internal static unsafe std.StringPairListIterator* MakeStringMapIteratorAlt(std.StringMapHash* a, std.StringPairListIterator* e, std.StringPairListIterator _Plist)
    {
        std.StringPairListUncheckedConstIterator _Args = *(std.StringPairListUncheckedConstIterator*)&_Plist;
        MakeStringMapIterator(a, e, _Args);
        return e;
    }

    /// <summary>
    /// Optional-value layout: a 4-byte value followed by an engaged flag at offset 4, set to 1 once
    /// the value is written. The other ConstructOptional*Storage methods follow the same order.
    /// </summary>
    internal static unsafe std.OptionalAccountType* ConstructOptionalAccountTypeStorage(std.OptionalAccountType* a, std.in_place_t __unnamed000, fenlezo.AccountType* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.OptionalTokenizationMethod* ConstructOptionalTokenizationMethodStorage(std.OptionalTokenizationMethod* a, std.in_place_t __unnamed000, fenlezo.TokenizationMethod* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.NativeString* GetStringPairKey(std.StringPair* _Val)
    {
        return (std.NativeString*)_Val;
    }

    internal static unsafe std.StringPair* IdentityStringPairPtr(std.StringPair* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same reinterpret-and-forward shape as MakeStringMapIteratorAlt. Only e is returned, and it
    /// is filled by the forwarded call.
    /// </summary>
    internal static unsafe std.StringPairListIterator* MakeStringMapIterator(std.StringMapHash* a, std.StringPairListIterator* e, std.StringPairListIterator _Plist)
    {
        std.StringPairListUncheckedConstIterator _Args = *(std.StringPairListUncheckedConstIterator*)&_Plist;
        MakeStringMapIteratorAlt(a, e, _Args);
        return e;
    }

    internal static unsafe std.OptionalPresentationMethod* ConstructOptionalPresentationMethodStorage(std.OptionalPresentationMethod* a, std.in_place_t __unnamed000, fenlezo.PresentationMethod* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe fenlezo.Decimal* IdentityDecimalPtr(fenlezo.Decimal* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Bool variant: the value is one byte at offset 0 and the engaged flag follows at offset 1
    /// instead of 4.
    /// </summary>
    internal static unsafe std.OptionalBool* ConstructOptionalBoolStorage(std.OptionalBool* a, std.in_place_t __unnamed000, bool* e)
    {
        *(byte*)a = *(byte*)e;
        *(sbyte*)((byte*)a + 1) = 1;
        return a;
    }

    internal static unsafe std.OptionalInstallmentType* ConstructOptionalInstallmentTypeStorage(std.OptionalInstallmentType* a, std.in_place_t __unnamed000, fenlezo.InstallmentType* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.OptionalInt* ConstructOptionalIntStorage(std.OptionalInt* a, std.in_place_t __unnamed000, int* e)
    {
        *(int*)a = *e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.OptionalCardType* ConstructOptionalCardTypeStorage(std.OptionalCardType* a, std.in_place_t __unnamed000, fenlezo.CardType* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.OptionalAuthorizationResult* ConstructOptionalAuthorizationResultStorage(std.OptionalAuthorizationResult* a, std.in_place_t __unnamed000, fenlezo.AuthorizationResult* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.OptionalAuthorizationMethod* ConstructOptionalAuthorizationMethodStorage(std.OptionalAuthorizationMethod* a, std.in_place_t __unnamed000, fenlezo.AuthorizationMethod* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.OptionalOrderType* ConstructOptionalOrderTypeStorage(std.OptionalOrderType* a, std.in_place_t __unnamed000, fenlezo.OrderType* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.OptionalPaymentType* ConstructOptionalPaymentTypeStorage(std.OptionalPaymentType* a, std.in_place_t __unnamed000, fenlezo.PaymentType* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.OptionalStoredValueAction* ConstructOptionalStoredValueActionStorage(std.OptionalStoredValueAction* a, std.in_place_t __unnamed000, fenlezo.StoredValueAction* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.OptionalTransactionType* ConstructOptionalTransactionTypeStorage(std.OptionalTransactionType* a, std.in_place_t __unnamed000, fenlezo.TransactionType* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.OptionalOfferType* ConstructOptionalOfferTypeStorage(std.OptionalOfferType* a, std.in_place_t __unnamed000, fenlezo.OfferType* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.OptionalOriginatorType* ConstructOptionalOriginatorTypeStorage(std.OptionalOriginatorType* a, std.in_place_t __unnamed000, fenlezo.OriginatorType* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.OptionalMerchantPresent* ConstructOptionalMerchantPresentStorage(std.OptionalMerchantPresent* a, std.in_place_t __unnamed000, fenlezo.MerchantPresent* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.OptionalCmvAuthenticationMethod* ConstructOptionalCmvAuthenticationMethodStorage(std.OptionalCmvAuthenticationMethod* a, std.in_place_t __unnamed000, fenlezo.CmvAuthenticationMethod* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.OptionalFallbackCode* ConstructOptionalFallbackCodeStorage(std.OptionalFallbackCode* a, std.in_place_t __unnamed000, fenlezo.FallbackCode* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.StringMap* IdentityStringMapPtr(std.StringMap* _Val)
    {
        return _Val;
    }

    internal static unsafe std.OptionalInstrumentType* ConstructOptionalInstrumentTypeStorage(std.OptionalInstrumentType* a, std.in_place_t __unnamed000, fenlezo.InstrumentType* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.OptionalCardEncryptionType* ConstructOptionalCardEncryptionTypeStorage(std.OptionalCardEncryptionType* a, std.in_place_t __unnamed000, fenlezo.CardEncryptionType* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    /// <summary>
    /// Long variant: the 8-byte value fills offsets 0 to 7 and the engaged flag moves to offset 8.
    /// </summary>
    internal static unsafe std.OptionalLong* ConstructOptionalLongStorage(std.OptionalLong* a, std.in_place_t __unnamed000, long* e)
    {
        *(long*)a = *e;
        *(sbyte*)((byte*)a + 8) = 1;
        return a;
    }

    internal static unsafe std.OptionalInputSubcommand* ConstructOptionalInputSubcommandStorage(std.OptionalInputSubcommand* a, std.in_place_t __unnamed000, fenlezo.InputSubcommand* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.OptionalInputType* ConstructOptionalInputTypeStorage(std.OptionalInputType* a, std.in_place_t __unnamed000, fenlezo.InputType* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.PresentationMethodVector* IdentityPresentationMethodVectorPtr(std.PresentationMethodVector* _Val)
    {
        return _Val;
    }

    internal static unsafe std.StringVector* IdentityStringVectorPtr(std.StringVector* _Val)
    {
        return _Val;
    }

    internal static unsafe std.OptionalReceiptType* ConstructOptionalReceiptTypeStorage(std.OptionalReceiptType* a, std.in_place_t __unnamed000, fenlezo.ReceiptType* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.OptionalDeliveryMethod* ConstructOptionalDeliveryMethodStorage(std.OptionalDeliveryMethod* a, std.in_place_t __unnamed000, fenlezo.DeliveryMethod* e)
    {
        *(int*)a = *(int*)e;
        *(sbyte*)((byte*)a + 4) = 1;
        return a;
    }

    internal static unsafe std.StringPairListUncheckedIterator* IdentityStringPairListUncheckedIteratorArg(std.StringPairListUncheckedIterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.StringPairListUncheckedIterator* IdentityStringPairListUncheckedIteratorArgAlt(std.StringPairListUncheckedIterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Zeroes both words. The allocator argument is ignored, so the pair starts with no head and a
    /// size of zero.
    /// </summary>
    internal static unsafe std.StringPairListPair* ConstructStringPairListPair(std.StringPairListPair* a, std._One_then_variadic_args_t __unnamed000, std.StringPairAllocator* _Val1)
    {
        *(std.StringPairListPair**)a = null;
        *(std.alf**)((byte*)a + 4) = null;
        return a;
    }

    internal static unsafe std.StringPair* IdentityStringPairArg(std.StringPair* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ReconciliationTotalRef* IdentityReconciliationTotalRefPtr(std.ReconciliationTotalRef* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// The allocator argument is not used. Only the control block word is checked.
    /// </summary>
    internal static unsafe void DestroyReconciliationTotalRef(std.ReconciliationTotalRefAllocator* __unnamed000, std.ReconciliationTotalRef* _Ptr)
    {
        uint size;
        // The control block at offset 4 is passed on only when it is nonzero, so an empty pointer makes no
        // call.
        if ((size = *(uint*)((byte*)_Ptr + 4)) != 0)
        {
            ReleaseSharedReference(size);
        }
    }

    /// <summary>
    /// Same zeroing as ConstructStringPairListPair; the overloads differ only in the allocator type
    /// they accept.
    /// </summary>
    internal static unsafe std.StringPairListPair* ConstructStringPairListPairAlt(std.StringPairListPair* a, std._One_then_variadic_args_t __unnamed000, std.StringPairListNodeAllocator* _Val1)
    {
        *(std.StringPairListPair**)a = null;
        *(std.KeyedRefListConstIterator**)((byte*)a + 4) = null;
        return a;
    }

    internal static unsafe std.StringPairListPair* ConstructStringPairListPairAlt(std.StringPairListPair* a, std._One_then_variadic_args_t __unnamed000, std.StringPairAllocator* _Val1)
    {
        *(std.StringPairListPair**)a = null;
        *(std.AmountAdjustmentRefVectorPair**)((byte*)a + 4) = null;
        return a;
    }

    /// <summary>
    /// Destroys the element in place through DestructDynamicCurrencyConversion. No memory is freed
    /// here.
    /// </summary>
    internal static unsafe void DestroyDynamicCurrencyConversion(std.DynamicCurrencyConversionAllocator* __unnamed000, fenlezo.DynamicCurrencyConversion* _Ptr)
    {
        DestructDynamicCurrencyConversion(_Ptr);
    }

    internal static unsafe fenlezo.PaymentOperationHistory* IdentityPaymentOperationHistoryPtr(fenlezo.PaymentOperationHistory* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Destroys in place through DestructPaymentOperationHistory. The allocator is not used.
    /// </summary>
    internal static unsafe void DestroyPaymentOperationHistory(std.PaymentOperationHistoryAllocator* __unnamed000, fenlezo.PaymentOperationHistory* _Ptr)
    {
        DestructPaymentOperationHistory(_Ptr);
    }

    internal static unsafe fenlezo.DeliveryMethod* IdentityDeliveryMethodPtr(fenlezo.DeliveryMethod* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// The int argument only selects the overload. The source pointer is returned as is.
    /// </summary>
    internal static unsafe fenlezo.DeliveryMethod* IdentityDeliveryMethodSrc(fenlezo.DeliveryMethod* _Src, int __unnamed001)
    {
        return _Src;
    }

    /// <summary>
    /// The element type is treated as trivially copyable, so the whole range moves as raw bytes
    /// with one memmove. The return value is the end of the written range.
    /// </summary>
    internal static unsafe fenlezo.DeliveryMethod* CopyDeliveryMethodRange(fenlezo.DeliveryMethod* _First, fenlezo.DeliveryMethod* _Last, fenlezo.DeliveryMethod* _Dest, std.DeliveryMethodAllocator* __unnamed003, std._Really_trivial_ptr_iterator_tag __unnamed004, std.TrueType __unnamed005)
    {
        // Byte distance between the ends. Example: three 4-byte values give 12, and the call
        // returns _Dest + 12. An empty range gives 0 and returns _Dest.
        var _Size = unchecked((uint)(((byte*)_Last) - ((byte*)_First)));
        memmove(_Dest, _First, _Size);
        return (fenlezo.DeliveryMethod*)((byte*)_Dest + _Size);
    }

    /// <summary>
    /// Writes the new position through the iterator slot, updating the caller's pointer.
    /// </summary>
    internal static unsafe void SetDeliveryMethodIterator(fenlezo.DeliveryMethod** _It, fenlezo.DeliveryMethod* _UIt)
    {
        *_It = _UIt;
    }

    internal static unsafe int* IdentityIntPtr(int* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe int* IdentityIntSrc(int* _Src, int __unnamed001)
    {
        return _Src;
    }

    /// <summary>
    /// Same single-memmove copy as CopyDeliveryMethodRange. Overlapping ranges are allowed because
    /// memmove is used.
    /// </summary>
    internal static unsafe int* CopyIntRange(int* _First, int* _Last, int* _Dest, std.IntAllocator* __unnamed003, std._Really_trivial_ptr_iterator_tag __unnamed004, std.TrueType __unnamed005)
    {
        var _Size = unchecked((uint)(((byte*)_Last) - ((byte*)_First)));
        memmove(_Dest, _First, _Size);
        return (int*)((byte*)_Dest + _Size);
    }

    internal static unsafe void SetIntIterator(int** _It, int* _UIt)
    {
        *_It = _UIt;
    }

    internal static unsafe std.MenuEntryRef* IdentityMenuEntryRefPtr(std.MenuEntryRef* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.MenuEntryRef* IdentityMenuEntryRefSrc(std.MenuEntryRef* _Src, int __unnamed001)
    {
        return _Src;
    }

    internal static unsafe void SetMenuEntryRefIterator(std.MenuEntryRef** _It, std.MenuEntryRef* _UIt)
    {
        *_It = _UIt;
    }

    internal static unsafe std.NativeString* IdentityNativeStringPtr(std.NativeString* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.NativeString* IdentityNativeStringSrc(std.NativeString* _Src, int __unnamed001)
    {
        return _Src;
    }

    internal static unsafe void SetNativeStringIterator(std.NativeString** _It, std.NativeString* _UIt)
    {
        *_It = _UIt;
    }

    internal static unsafe std.LoyaltyIdentifierRef* IdentityLoyaltyIdentifierRefPtr(std.LoyaltyIdentifierRef* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.LoyaltyIdentifierRef* IdentityLoyaltyIdentifierRefSrc(std.LoyaltyIdentifierRef* _Src, int __unnamed001)
    {
        return _Src;
    }

    internal static unsafe void SetLoyaltyIdentifierRefIterator(std.LoyaltyIdentifierRef** _It, std.LoyaltyIdentifierRef* _UIt)
    {
        *_It = _UIt;
    }

    internal static unsafe std.DonationRef* IdentityDonationRefPtr(std.DonationRef* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.DonationRef* IdentityDonationRefSrc(std.DonationRef* _Src, int __unnamed001)
    {
        return _Src;
    }

    internal static unsafe void SetDonationRefIterator(std.DonationRef** _It, std.DonationRef* _UIt)
    {
        *_It = _UIt;
    }

    internal static unsafe std.OfferRef* IdentityOfferRefPtr(std.OfferRef* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.OfferRef* IdentityOfferRefSrc(std.OfferRef* _Src, int __unnamed001)
    {
        return _Src;
    }

    internal static unsafe void SetOfferRefIterator(std.OfferRef** _It, std.OfferRef* _UIt)
    {
        *_It = _UIt;
    }

    internal static unsafe std.MerchandiseRef* IdentityMerchandiseRefPtr(std.MerchandiseRef* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.MerchandiseRef* IdentityMerchandiseRefSrc(std.MerchandiseRef* _Src, int __unnamed001)
    {
        return _Src;
    }

    internal static unsafe void SetMerchandiseRefIterator(std.MerchandiseRef** _It, std.MerchandiseRef* _UIt)
    {
        *_It = _UIt;
    }

    internal static unsafe fenlezo.KeyedEntryPromptOption* IdentityKeyedEntryPromptOptionPtr(fenlezo.KeyedEntryPromptOption* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe fenlezo.KeyedEntryPromptOption* IdentityKeyedEntryPromptOptionSrc(fenlezo.KeyedEntryPromptOption* _Src, int __unnamed001)
    {
        return _Src;
    }

    /// <summary>
    /// Raw byte copy of prompt options. The returned pointer sits just past the last byte written.
    /// </summary>
    internal static unsafe fenlezo.KeyedEntryPromptOption* CopyKeyedEntryPromptOptionRange(fenlezo.KeyedEntryPromptOption* _First, fenlezo.KeyedEntryPromptOption* _Last, fenlezo.KeyedEntryPromptOption* _Dest, std.KeyedEntryPromptOptionAllocator* __unnamed003, std._Really_trivial_ptr_iterator_tag __unnamed004, std.TrueType __unnamed005)
    {
        var _Size = unchecked((uint)(((byte*)_Last) - ((byte*)_First)));
        memmove(_Dest, _First, _Size);
        return (fenlezo.KeyedEntryPromptOption*)((byte*)_Dest + _Size);
    }

    internal static unsafe void SetKeyedEntryPromptOptionIterator(fenlezo.KeyedEntryPromptOption** _It, fenlezo.KeyedEntryPromptOption* _UIt)
    {
        *_It = _UIt;
    }

    internal static unsafe std.PaymentRef* IdentityPaymentRefPtr(std.PaymentRef* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.PaymentRef* IdentityPaymentRefSrc(std.PaymentRef* _Src, int __unnamed001)
    {
        return _Src;
    }

    internal static unsafe void SetPaymentRefIterator(std.PaymentRef** _It, std.PaymentRef* _UIt)
    {
        *_It = _UIt;
    }

    internal static unsafe std.DynamicCurrencyConversionAllocator* IdentityDynamicCurrencyConversionAllocatorArg(std.DynamicCurrencyConversionAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Empty state: null first, last and end pointers.
    /// </summary>
    internal static unsafe std.DynamicCurrencyConversionVectorPair* ConstructDynamicCurrencyConversionVectorPair(std.DynamicCurrencyConversionVectorPair* a, std._One_then_variadic_args_t __unnamed000, std.DynamicCurrencyConversionAllocator* _Val1)
    {
        *(int*)a = 0;
        *(fenlezo.DynamicCurrencyConversion**)((byte*)a + 4) = null;
        *(uint*)((byte*)a + 8) = 0u;
        return a;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe fenlezo.PresentationMethod* IdentityPresentationMethodPtr(fenlezo.PresentationMethod* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe fenlezo.PresentationMethod* IdentityPresentationMethodSrc(fenlezo.PresentationMethod* _Src, int __unnamed001)
    {
        return _Src;
    }
}
