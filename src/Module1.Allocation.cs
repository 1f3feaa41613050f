using System;
using System.Threading;

internal partial class Module1
{
    /// <summary>
    /// std::length_error raised when a vector is asked for more elements than its max_size.
    /// </summary>
    internal static void ThrowVectorLengthError()
    {
        throw new InvalidOperationException("vector too long");
    }

    /// <summary>
    /// Frees a block from AllocateAligned: blocks of 4096 bytes or more keep the raw pointer in the
    /// word just below them.
    /// </summary>
    internal static unsafe void DeallocateAligned(void* _Ptr, uint _Bytes)
    {
        if (_Bytes >= 4096u)
        {
            _Ptr = *(void**)((byte*)_Ptr - 4);
        }
        delete(_Ptr, _Bytes);
    }

    /// <summary>
    /// Moves a vector of 4-byte elements into a new block of exactly _Newcapacity slots and frees
    /// the old block; the size is kept.
    /// </summary>
    internal static unsafe void ReallocateVector(std.StringPairListUncheckedIteratorVector* a, uint _Newcapacity)
    {
        byte* first = *(byte**)a;
        uint used = (uint)(*(byte**)((byte*)a + 4) - first);
        byte* block = (byte*)AllocateNativeBuffer((std.StringPairListUncheckedIteratorAllocator*)a, _Newcapacity);
        memmove(block, first, used);
        if (first != null)
        {
            DeallocateAligned(first, (uint)(*(byte**)((byte*)a + 8) - first));
        }
        *(byte**)a = block;
        *(byte**)((byte*)a + 4) = block + used;
        *(byte**)((byte*)a + 8) = block + _Newcapacity * 4u;
    }

    /// <summary>
    /// Buys a 56-byte list node and sets its links (next +0, prev +4); with a null _Next the node
    /// links to itself, which makes it the head (end) node of an empty list.
    /// </summary>
    internal static unsafe std.StringPairListNode* AllocateStringPairListNode(std.StringPairListAlloc* list, std.StringPairListNode* _Next, std.StringPairListNode* _Prev)
    {
        std.StringPairListNode* node = (std.StringPairListNode*)@new(56u);
        if (_Next == null)
        {
            _Next = node;
            _Prev = node;
        }
        *(std.StringPairListNode**)node = _Next;
        *(std.StringPairListNode**)((byte*)node + 4) = _Prev;
        return node;
    }

    /// <summary>
    /// Resets the hash table to _Buckets empty buckets: the bucket vector at +12 gets 2 * _Buckets
    /// slots that all hold the list head, the mask at +24 becomes _Buckets - 1 and the bucket count
    /// at +28 becomes _Buckets. The element list at +4 is left alone.
    /// </summary>
    internal static unsafe void InitStringMapBuckets(std.StringMapHash* a, uint _Buckets)
    {
        std.StringPairListUncheckedIteratorVector* vec = (std.StringPairListUncheckedIteratorVector*)((byte*)a + 12);
        uint slots = _Buckets * 2u;
        ReserveVectorCapacity(vec, slots);
        int head = *(int*)((byte*)a + 4);
        int* first = *(int**)vec;
        for (uint i = 0; i < slots; i++)
        {
            first[i] = head;
        }
        *(int**)((byte*)vec + 4) = first + slots;
        *(uint*)((byte*)a + 24) = _Buckets - 1u;
        *(uint*)((byte*)a + 28) = _Buckets;
    }

    /// <summary>
    /// Puts every node of the list back into the freshly reset buckets, taking nodes from the
    /// front until the one that was last. Keys are already unique, so each node is spliced in
    /// front of its bucket's first node (the list end for an empty bucket) and becomes that
    /// bucket's low entry. Nodes are next +0, prev +4, key string +8.
    /// </summary>
    internal static unsafe void ReinsertStringMapNodes(std.StringMapHash* a)
    {
        byte* head = *(byte**)((byte*)a + 4);
        if (*(byte**)head == head)
        {
            return;
        }
        byte* last = *(byte**)(head + 4);
        bool done;
        do
        {
            byte* node = *(byte**)head;
            done = node == last;
            uint bucket = GetBucketIndex(a, (std.NativeString*)(node + 8));
            byte** lo = (byte**)GetBucketLow(a, bucket);
            byte* where = *lo;
            byte* next = *(byte**)node;
            if (where != next)
            {
                byte* prev = *(byte**)(node + 4);
                *(byte**)prev = next;
                *(byte**)(next + 4) = prev;
                prev = *(byte**)(where + 4);
                *(byte**)node = where;
                *(byte**)(node + 4) = prev;
                *(byte**)prev = node;
                *(byte**)(where + 4) = node;
            }
            if (where == head)
            {
                *(byte**)GetBucketHigh(a, bucket) = node;
            }
            *lo = node;
        }
        while (!done);
    }

    /// <summary>
    /// Copy-constructs 24-byte strings into raw memory at _Dest and returns the end of the copies.
    /// </summary>
    internal static unsafe std.NativeString* UninitializedCopyStrings(std.NativeString* _First, std.NativeString* _Last, std.NativeString* _Dest, std.StringAllocator* _Al)
    {
        for (; _First != _Last; _First = (std.NativeString*)((byte*)_First + 24), _Dest = (std.NativeString*)((byte*)_Dest + 24))
        {
            CopyNativeStringInPlace(_Dest, _First);
        }
        return _Dest;
    }

    /// <summary>
    /// Copy-constructs 192-byte conversion records into raw memory and returns the end of the copies.
    /// </summary>
    internal static unsafe fenlezo.DynamicCurrencyConversion* CopyConstructConversions(fenlezo.DynamicCurrencyConversion* _First, fenlezo.DynamicCurrencyConversion* _Last, fenlezo.DynamicCurrencyConversion* _Dest, std.DynamicCurrencyConversionAllocator* _Al)
    {
        for (; _First != _Last; _First = (fenlezo.DynamicCurrencyConversion*)((byte*)_First + 192), _Dest = (fenlezo.DynamicCurrencyConversion*)((byte*)_Dest + 192))
        {
            CopyConversion(_Al, _Dest, _First);
        }
        return _Dest;
    }

    /// <summary>
    /// Copy-constructs 8-byte shared pointers into raw memory: both words are copied and a non-null
    /// control block gains one use at +4. Returns the end of the copies.
    /// </summary>
    internal static unsafe std.AmountAdjustmentRef* CopyConstructAmountAdjustmentRefs(std.AmountAdjustmentRef* _First, std.AmountAdjustmentRef* _Last, std.AmountAdjustmentRef* _Dest, std.AmountAdjustmentRefAllocator* _Al)
    {
        for (; _First != _Last; _First = (std.AmountAdjustmentRef*)((byte*)_First + 8), _Dest = (std.AmountAdjustmentRef*)((byte*)_Dest + 8))
        {
            int* target = (int*)_Dest;
            target[0] = *(int*)_First;
            target[1] = *((int*)_First + 1);
            if (target[1] != 0)
            {
                Interlocked.Increment(ref *((int*)target[1] + 1));
            }
        }
        return _Dest;
    }

    /// <summary>
    /// Copy-constructs an optional string (flag at +24) into raw memory.
    /// </summary>
    internal static unsafe void CopyConstructOptionalString(byte* target, byte* source)
    {
        target[24] = 0;
        if (source[24] != 0)
        {
            CopyConstructNativeOptionalStringValue((std.NativeOptionalString*)target, (std.NativeString*)source);
        }
    }

    /// <summary>
    /// Copy-constructs 116-byte Acquirers (a header word, then optional strings at 4, 32, 60 and
    /// 88) into raw memory and returns the end of the copies.
    /// </summary>
    internal static unsafe fenlezo.Acquirer* CopyConstructAcquirers(fenlezo.Acquirer* _First, fenlezo.Acquirer* _Last, fenlezo.Acquirer* _Dest, std.AcquirerAllocator* _Al)
    {
        for (; _First != _Last; _First = (fenlezo.Acquirer*)((byte*)_First + 116), _Dest = (fenlezo.Acquirer*)((byte*)_Dest + 116))
        {
            *(int*)_Dest = *(int*)_First;
            for (int offset = 4; offset < 116; offset += 28)
            {
                CopyConstructOptionalString((byte*)_Dest + offset, (byte*)_First + offset);
            }
        }
        return _Dest;
    }

    /// <summary>
    /// Copy-constructs 320-byte Merchants into raw memory and returns the end of the copies. The
    /// layout is the one FenleZo.Merchant reads: optional strings at 8, 36, 64, 92, 120 and 236,
    /// optional decimals at 152 and 200, optional bools in 148-152, 184-200, 232-236 and 264-276,
    /// the Acquirer vector at 276 and the dictionary at 288. The first 8 bytes are copied as they are.
    /// </summary>
    internal static unsafe fenlezo.Merchant* CopyConstructMerchants(fenlezo.Merchant* _First, fenlezo.Merchant* _Last, fenlezo.Merchant* _Dest, std.MerchantAllocator* _Al)
    {
        for (; _First != _Last; _First = (fenlezo.Merchant*)((byte*)_First + 320), _Dest = (fenlezo.Merchant*)((byte*)_Dest + 320))
        {
            byte* target = (byte*)_Dest;
            byte* source = (byte*)_First;
            *(long*)target = *(long*)source;
            for (int offset = 8; offset < 148; offset += 28)
            {
                CopyConstructOptionalString(target + offset, source + offset);
            }
            *(int*)(target + 148) = *(int*)(source + 148);
            target[176] = 0;
            CopyOptionalDecimal((std.OptionalDecimal*)(target + 152), (std.OptionalDecimal*)(source + 152));
            *(long*)(target + 184) = *(long*)(source + 184);
            *(long*)(target + 192) = *(long*)(source + 192);
            target[224] = 0;
            CopyOptionalDecimal((std.OptionalDecimal*)(target + 200), (std.OptionalDecimal*)(source + 200));
            *(int*)(target + 232) = *(int*)(source + 232);
            CopyConstructOptionalString(target + 236, source + 236);
            *(long*)(target + 264) = *(long*)(source + 264);
            *(int*)(target + 272) = *(int*)(source + 272);
            std.AcquirerVector* acquirers = (std.AcquirerVector*)(target + 276);
            std.AcquirerVector* sourceAcquirers = (std.AcquirerVector*)(source + 276);
            if (AllocateAcquirerVector(acquirers, GetAcquirerVectorCount(sourceAcquirers)))
            {
                *((int*)acquirers + 1) = (int)UninitializedCopyAcquirers(acquirers, *(fenlezo.Acquirer**)sourceAcquirers, *((fenlezo.Acquirer**)sourceAcquirers + 1), *(fenlezo.Acquirer**)acquirers);
            }
            CopyDictionary((std.StringMapHash*)(target + 288), (std.StringMapHash*)(source + 288));
        }
        return _Dest;
    }
}
