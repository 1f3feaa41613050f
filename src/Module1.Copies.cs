using System;
using System.Collections.Generic;

internal partial class Module1
{
    /// <summary>
    /// marshal_as&lt;String^&gt; of _count bytes in the thread's ANSI code page: measures, converts
    /// into a terminated UTF-16 buffer and keeps the characters before the terminator.
    /// </summary>
    internal static unsafe string ToManagedStringFromAnsi(sbyte* _str, uint _count)
    {
        uint size = GetWideCharCount(_str, _count);
        var buffer = new char[size];
        fixed (char* dest = buffer)
        {
            ConvertMultiByteToWide(dest, size, _str, _count);
            return new string(dest, 0, (int)size - 1);
        }
    }

    /// <summary>
    /// Moves the string's text into a new block for at least _Newsize characters. The capacity grows
    /// as MSVC's does: _Newsize | 15, at least half again the old capacity, at most 2147483647.
    /// </summary>
    private static unsafe void GrowNativeString(std.NativeString* a, uint _Newsize)
    {
        uint oldCapacity = *(uint*)((byte*)a + 20);
        uint newCapacity = _Newsize | 15u;
        if (newCapacity > 2147483647u || oldCapacity > 2147483647u - oldCapacity / 2u)
        {
            newCapacity = 2147483647u;
        }
        else if (newCapacity < oldCapacity + oldCapacity / 2u)
        {
            newCapacity = oldCapacity + oldCapacity / 2u;
        }
        sbyte* block = AllocateBuffer((Allocator*)a, newCapacity + 1u);
        memmove(block, GetData(a), GetLength(a) + 1u);
        if (oldCapacity >= 16u)
        {
            DeallocateAligned((void*)*(int*)a, oldCapacity + 1u);
        }
        *(int*)a = (int)block;
        *(int*)((byte*)a + 20) = (int)newCapacity;
    }

    /// <summary>
    /// string::assign(_Ptr, _Count): the text goes into the present storage when it fits.
    /// </summary>
    private static unsafe void AssignNativeChars(std.NativeString* a, sbyte* _Ptr, uint _Count)
    {
        if (_Count > *(uint*)((byte*)a + 20))
        {
            GrowNativeString(a, _Count);
        }
        memmove(GetData(a), _Ptr, _Count);
        SetLength(a, _Count);
    }

    /// <summary>
    /// Copy-constructs a string in raw memory: inline when the text fits in 15 characters, else in
    /// a heap block of its own.
    /// </summary>
    internal static unsafe void CopyNativeString(std.NativeString* a, std.NativeString* _Right)
    {
        InitEmptyString(a);
        AssignNativeChars(a, GetData(_Right), GetLength(_Right));
    }

    /// <summary>
    /// string::append(_Count, _Ch).
    /// </summary>
    internal static unsafe std.NativeString* AppendRepeatedNativeChar(std.NativeString* a, uint _Count, sbyte _Ch)
    {
        uint size = GetLength(a);
        if (_Count > 2147483647u - size)
        {
            throw new InvalidOperationException("string too long");
        }
        if (size + _Count > *(uint*)((byte*)a + 20))
        {
            GrowNativeString(a, size + _Count);
        }
        sbyte* data = GetData(a);
        for (uint i = 0; i < _Count; i++)
        {
            data[size + i] = _Ch;
        }
        SetLength(a, size + _Count);
        return a;
    }

    /// <summary>
    /// optional&lt;string&gt; copy assignment (has-value byte at +24): assigns, constructs or
    /// resets the left string to match the right one.
    /// </summary>
    internal static unsafe void AssignOptionalString(std.NativeOptionalString* a, std.NativeOptionalString* _Right)
    {
        if (*((byte*)_Right + 24) != 0)
        {
            if (*((byte*)a + 24) != 0)
            {
                AssignNativeChars((std.NativeString*)a, GetData((std.NativeString*)_Right), GetLength((std.NativeString*)_Right));
            }
            else
            {
                CopyNativeString((std.NativeString*)a, (std.NativeString*)_Right);
                *((byte*)a + 24) = 1;
            }
        }
        else if (*((byte*)a + 24) != 0)
        {
            DestroyNativeString((byte*)a);
            *((byte*)a + 24) = 0;
        }
    }

    /// <summary>
    /// Copies all 24 bytes of the decimal: the vtable word, the value at +8 and the scale at +16.
    /// </summary>
    internal static unsafe void CopyConstructDecimal(fenlezo.Decimal* a, fenlezo.Decimal* _Right)
    {
        ((long*)a)[0] = ((long*)_Right)[0];
        ((long*)a)[1] = ((long*)_Right)[1];
        ((long*)a)[2] = ((long*)_Right)[2];
    }

    /// <summary>
    /// The key and value strings of a map node (pair&lt;const string, string&gt;, 48 bytes).
    /// </summary>
    internal static unsafe void CopyConstructStringPair(std.StringPair* target, std.StringPair* source)
    {
        CopyNativeString((std.NativeString*)target, (std.NativeString*)source);
        CopyNativeString((std.NativeString*)((byte*)target + 24), (std.NativeString*)((byte*)source + 24));
    }

    /// <summary>
    /// vector&lt;PresentationMethod&gt; copy constructor: room for the source's count, then the
    /// 4-byte values copied over.
    /// </summary>
    internal static unsafe void CopyConstructPresentationMethodVector(std.PresentationMethodVector* a, std.PresentationMethodVector* _Right)
    {
        var first = (fenlezo.PresentationMethod*)*(int*)_Right;
        var last = (fenlezo.PresentationMethod*)*(int*)((byte*)_Right + 4);
        if (ReserveBuffer(a, (uint)((byte*)last - (byte*)first) >> 2))
        {
            *(int*)((byte*)a + 4) = (int)CopyRange(first, last, (fenlezo.PresentationMethod*)*(int*)a, (std.PresentationMethodAllocator*)a, default, default);
        }
    }

    /// <summary>
    /// vector&lt;string&gt; copy constructor: room for the source's count, then each 24-byte string
    /// copy-constructed.
    /// </summary>
    internal static unsafe void CopyConstructStringVector(std.StringVector* a, std.StringVector* _Right)
    {
        var first = (std.NativeString*)*(int*)_Right;
        var last = (std.NativeString*)*(int*)((byte*)_Right + 4);
        if (ReserveBuffer(a, (uint)((byte*)last - (byte*)first) / 24u))
        {
            *(int*)((byte*)a + 4) = (int)CopyRangeAllocating(a, first, last, (std.NativeString*)*(int*)a);
        }
    }

    /// <summary>
    /// Copy-constructs the 32-byte unordered_map of strings in raw memory: same load factor and
    /// bucket count, the nodes copied in list order, each bucket's low and high entries pointing at
    /// its first and last node.
    /// </summary>
    internal static unsafe void CopyDictionary(std.StringMapHash* a, std.StringMapHash* _Right)
    {
        *(float*)a = *(float*)_Right;
        ConstructStringPairList((std.StringPairList*)((byte*)a + 4), null);
        ConstructStringPairListUncheckedIteratorVector((std.StringPairListUncheckedIteratorVector*)((byte*)a + 12), null);
        InitStringMapBuckets(a, *(uint*)((byte*)_Right + 28));
        byte* head = (byte*)*(int*)((byte*)a + 4);
        byte* sourceHead = (byte*)*(int*)((byte*)_Right + 4);
        for (byte* from = (byte*)*(int*)sourceHead; from != sourceHead; from = (byte*)*(int*)from)
        {
            byte* node = (byte*)AllocateStringPairListNode((std.StringPairListAlloc*)((byte*)a + 4), (std.StringPairListNode*)head, (std.StringPairListNode*)*(int*)(head + 4));
            CopyConstructStringPair((std.StringPair*)(node + 8), (std.StringPair*)(from + 8));
            *(int*)*(int*)(head + 4) = (int)node;
            *(int*)(head + 4) = (int)node;
            *(int*)((byte*)a + 8) += 1;
            int* bucket = (int*)GetBucketLow(a, GetBucketIndex(a, (std.NativeString*)(node + 8)));
            if (bucket[0] == (int)head)
            {
                bucket[0] = (int)node;
            }
            bucket[1] = (int)node;
        }
    }

    /// <summary>
    /// Move-constructs the unordered_map: a takes all 32 bytes, and _Right is left a valid empty map
    /// with a new head node and 8 empty buckets.
    /// </summary>
    internal static unsafe void MoveConstructStringMapHash(std.StringMapHash* a, std.StringMapHash* _Right)
    {
        Buffer.MemoryCopy(_Right, a, 32, 32);
        ConstructStringPairList((std.StringPairList*)((byte*)_Right + 4), null);
        ConstructStringPairListUncheckedIteratorVector((std.StringPairListUncheckedIteratorVector*)((byte*)_Right + 12), null);
        InitStringMapBuckets(_Right, 8u);
    }

    /// <summary>
    /// Reads the map's nodes in list order (key string at +8, value at +32).
    /// </summary>
    internal static unsafe IDictionary<string, string> ToManagedDictionary(std.StringMap* native)
    {
        var result = new Dictionary<string, string>();
        byte* head = (byte*)*(int*)((byte*)native + 4);
        for (byte* node = (byte*)*(int*)head; node != head; node = (byte*)*(int*)node)
        {
            result.Add(ReadNativeString((std.NativeString*)(node + 8)), ReadNativeString((std.NativeString*)(node + 32)));
        }
        return result;
    }

    /// <summary>
    /// DynamicCurrencyConversion (192 bytes) copy constructor: the optional bool at 0, the optional
    /// decimals at 8, 40, 72 and 104 and the optional strings at 136 and 164.
    /// </summary>
    internal static unsafe void CopyConstructConversion(fenlezo.DynamicCurrencyConversion* target, fenlezo.DynamicCurrencyConversion* source)
    {
        *(short*)target = *(short*)source;
        for (int offset = 8; offset < 136; offset += 32)
        {
            *((byte*)target + offset + 24) = 0;
            CopyOptionalDecimal((std.OptionalDecimal*)((byte*)target + offset), (std.OptionalDecimal*)((byte*)source + offset));
        }
        for (int offset = 136; offset < 192; offset += 28)
        {
            CopyConstructOptionalString((byte*)target + offset, (byte*)source + offset);
        }
    }

    /// <summary>
    /// The move takes every byte, and the source's present strings are reset to empty so their
    /// buffers have one owner.
    /// </summary>
    internal static unsafe void MoveConstructConversion(fenlezo.DynamicCurrencyConversion* target, fenlezo.DynamicCurrencyConversion* source)
    {
        Buffer.MemoryCopy(source, target, 192, 192);
        for (int offset = 136; offset < 192; offset += 28)
        {
            if (*((byte*)source + offset + 24) != 0)
            {
                InitEmptyString((std.NativeString*)((byte*)source + offset));
            }
        }
    }

    /// <summary>
    /// Moves the elements of vector v into newVec around a one-element gap at _Whereptr, frees the
    /// old storage and points v at newVec.
    /// </summary>
    private static unsafe void MoveAroundGap(int* v, int _Whereptr, byte* newVec, uint elementSize, uint newCapacity)
    {
        uint before = (uint)(_Whereptr - v[0]);
        uint after = (uint)(v[1] - _Whereptr);
        memmove(newVec, (void*)v[0], before);
        memmove(newVec + before + elementSize, (void*)_Whereptr, after);
        if (v[0] != 0)
        {
            DeallocateAligned((void*)v[0], (uint)(v[2] - v[0]));
        }
        v[0] = (int)newVec;
        v[1] = (int)(newVec + before + elementSize + after);
        v[2] = (int)(newVec + newCapacity * elementSize);
    }

    /// <summary>
    /// vector::_Emplace_reallocate for the 8-byte two-word elements: grows by half, moves value into
    /// slot _Whereptr (zeroing the source) and returns the new element.
    /// </summary>
    internal static unsafe std.DonationRef* EmplaceReallocateDonationRef(std.DonationRefVector* a, int _Whereptr, std.DonationRef* value)
    {
        int* v = (int*)a;
        uint size = (uint)(v[1] - v[0]) >> 3;
        if (size == 536870911u)
        {
            ThrowVectorLengthError();
        }
        uint newCapacity = CalculateGrowCapacity((std.AmountAdjustmentRefVector*)a, size + 1u);
        byte* newVec = (byte*)AllocateAmountAdjustmentRefBuffer((std.AmountAdjustmentRefAllocator*)a, newCapacity);
        int* slot = (int*)(newVec + (_Whereptr - v[0]));
        slot[0] = ((int*)value)[0];
        slot[1] = ((int*)value)[1];
        ((int*)value)[0] = 0;
        ((int*)value)[1] = 0;
        MoveAroundGap(v, _Whereptr, newVec, 8u, newCapacity);
        return (std.DonationRef*)slot;
    }

    /// <summary>
    /// vector::_Emplace_reallocate for 4-byte enum elements.
    /// </summary>
    internal static unsafe fenlezo.PresentationMethod* EmplaceReallocatePresentationMethod(std.PresentationMethodVector* a, int _Whereptr, fenlezo.PresentationMethod* value)
    {
        int* v = (int*)a;
        uint size = (uint)(v[1] - v[0]) >> 2;
        if (size == 1073741823u)
        {
            ThrowVectorLengthError();
        }
        uint newCapacity = GrowVectorCapacity((std.StringPairListUncheckedIteratorVector*)a, size + 1u);
        byte* newVec = (byte*)AllocateNativeBuffer((std.StringPairListUncheckedIteratorAllocator*)a, newCapacity);
        int* slot = (int*)(newVec + (_Whereptr - v[0]));
        *slot = *(int*)value;
        MoveAroundGap(v, _Whereptr, newVec, 4u, newCapacity);
        return (fenlezo.PresentationMethod*)slot;
    }

    /// <summary>
    /// emplace_back with spare room: the 4-byte value goes at the end, which moves up by 4.
    /// </summary>
    internal static unsafe fenlezo.PresentationMethod* AppendPresentationMethod(std.PresentationMethodVector* a, fenlezo.PresentationMethod* value)
    {
        var last = (fenlezo.PresentationMethod*)((int*)a)[1];
        *(int*)last = *(int*)value;
        ((int*)a)[1] += 4;
        return last;
    }

    /// <summary>
    /// _Make_iter: the iterator takes the node pointer of the unchecked one.
    /// </summary>
    internal static unsafe std.StringPairListIterator* MakeStringMapIterator(std.StringMapHash* a, std.StringPairListIterator* e, std.StringPairListUncheckedConstIterator _Where)
    {
        *(int*)e = *(int*)&_Where;
        return e;
    }

    internal static unsafe std.StringPairListIterator* MakeStringMapIteratorAlt(std.StringMapHash* a, std.StringPairListIterator* e, std.StringPairListUncheckedConstIterator _Where)
    {
        *(int*)e = *(int*)&_Where;
        return e;
    }
}
