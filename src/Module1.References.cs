internal partial class Module1
{
    #region MSIL 
    #region MSIL 
    #region MSIL Functions

    /// <summary>
    /// The second 32-bit word holds the control block. When it is zero there is nothing to hand
    /// to ReleaseSharedReference. Bit 0 of flags also deletes the 8-byte object itself. The pointer is returned either
    /// way, and after deletion the caller must not use it.
    /// </summary>
    internal unsafe static void* DeleteStoredValueCardInformationRef(
        std.StoredValueCardInformationRef* target,
        uint flags)
    {
        // The word is read as a signed int and then reinterpreted as unsigned, so every bit
        // pattern other than zero counts as a held reference. Nothing is cleared here, and the
        // first word at offset 0 is never read.
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
        // Only bit 0 of flags is tested. For example, flags 1 or 3 free the holder, while flags 0
        // or 2 only drop the reference and leave the 8 bytes allocated.
        if ((flags & 1) != 0)
        {
            // The size 8 is the two 32-bit words of the holder. The release above must already
            // have run, because it reads offset 4 from the memory freed here.
            delete(target, 8u);
        }
        return target;
    }
    /// <summary>
    /// Same layout and flag rule as DeleteStoredValueCardInformationRef: the word at offset 4 goes to ReleaseSharedReference when
    /// nonzero, and flag bit 0 deletes the 8 bytes.
    /// </summary>
    internal unsafe static void* DeleteReceiptRef(
        std.ReceiptRef* target,
        uint flags)
    {
        // This reads the same offset-4 word as every other holder in this region, so a ReceiptRef
        // holder has the same 8-byte, two-word layout.
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
        if ((flags & 1) != 0)
        {
            delete(target, 8u);
        }
        return target;
    }
    /// <summary>
    /// This follows the same steps as DeleteReceiptRef on a MerchantAccountRef holder. It drops the
    /// reference at offset 4 if that word is nonzero, and frees the 8-byte holder when flag bit 0
    /// is set.
    /// </summary>
    internal unsafe static void* DeleteMerchantAccountRef(
        std.MerchantAccountRef* target,
        uint flags)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
        // The release comes before the optional delete. Reversing the two would read the offset-4
        // word from memory that has just been freed.
        if ((flags & 1) != 0)
        {
            delete(target, 8u);
        }
        return target;
    }
    /// <summary>
    /// This has the same release-then-optional-free sequence as the other Delete helpers here.
    /// Callers that need only the reference dropped use ReleaseInstallmentRef, which never frees
    /// the holder.
    /// </summary>
    internal unsafe static void* DeleteInstallmentRef(
        std.InstallmentRef* target,
        uint flags)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
        if ((flags & 1) != 0)
        {
            delete(target, 8u);
        }
        return target;
    }
    /// <summary>
    /// This uses the same two-word holder rule as ReleaseImageRef, with the added bit-0 delete. The
    /// returned pointer equals the input whether or not the memory was freed.
    /// </summary>
    internal unsafe static void* DeleteImageRef(
        std.ImageRef* target,
        uint flags)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
        if ((flags & 1) != 0)
        {
            delete(target, 8u);
        }
        return target;
    }
    /// <summary>
    /// The holder address is reinterpreted as a StringPairListAlloc, so FreeFiftySixByteBlock reads
    /// the block pointer from the holder's first word and frees 56 bytes there. The holder itself
    /// is not freed.
    /// </summary>
    internal unsafe static void DestroyStringPairListBuy(
        std.StringPairListBuy* target)
    {
        FreeFiftySixByteBlock((std.StringPairListAlloc*)target);
    }
    /// <summary>
    /// Flag bit 0 decides whether the 8 bytes at target are freed, after any nonzero word at offset
    /// 4 has been passed to ReleaseSharedReference.
    /// </summary>
    internal unsafe static void* DeleteCardInformationRef(
        std.CardInformationRef* target,
        uint flags)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
        if ((flags & 1) != 0)
        {
            delete(target, 8u);
        }
        return target;
    }
    /// <summary>
    /// This differs from DestroyStringPairListBuy only in going through FreeFiftySixByteBuffer.
    /// Both paths end in delete of the first-word pointer with size 56.
    /// </summary>
    internal unsafe static void DestroyStringPairListBuyAlt(
        std.StringPairListBuy* target)
    {
        FreeFiftySixByteBuffer((std.StringPairListAlloc*)target);
    }
    /// <summary>
    /// This is the same pattern as the other Delete helpers, for AmountTotalsRef. A holder set up
    /// by InitAmountTotalsRef and never filled has a zero second word, so only the optional delete
    /// happens.
    /// </summary>
    internal unsafe static void* DeleteAmountTotalsRef(
        std.AmountTotalsRef* target,
        uint flags)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
        if ((flags & 1) != 0)
        {
            delete(target, 8u);
        }
        return target;
    }
    /// <summary>
    /// The returned value is target itself. When flag bit 0 was set, it points at freed memory and
    /// must not be dereferenced.
    /// </summary>
    internal unsafe static void* DeleteCommerceResponseRef(
        std.CommerceResponseRef* target,
        uint flags)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
        if ((flags & 1) != 0)
        {
            delete(target, 8u);
        }
        return target;
    }
    /// <summary>
    /// Only bytes 0 and 24 are written, and the bytes between them keep whatever they held. The
    /// object is therefore not fully zeroed, only marked through these two bytes.
    /// </summary>
    internal unsafe static std.OptionalDecimal* InitEmptyOptionalDecimalConstructBase(
        std.OptionalDecimal* target)
    {
        *(sbyte*)target = 0;
        *((sbyte*)target + 24) = 0;
        // Returning target lets a caller chain this onto the allocation that produced the pointer.
        return target;
    }
    /// <summary>
    /// The body matches InitEmptyOptionalDecimalConstructBase exactly. No source object is taken or
    /// read, so nothing is copied despite the name.
    /// </summary>
    internal unsafe static std.OptionalDecimal* InitEmptyOptionalDecimalNonTrivialCopy(
        std.OptionalDecimal* target)
    {
        *(sbyte*)target = 0;
        *((sbyte*)target + 24) = 0;
        return target;
    }
    /// <summary>
    /// The layout is the same as the other 8-byte holders. A zero second word skips
    /// ReleaseSharedReference, and flag bit 0 alone triggers the delete of 8 bytes.
    /// </summary>
    internal unsafe static void* DeleteAmountAdjustmentRef(
        std.AmountAdjustmentRef* target,
        uint flags)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
        if ((flags & 1) != 0)
        {
            delete(target, 8u);
        }
        return target;
    }
    /// <summary>
    /// This is the deleting counterpart of ReleaseNativeAccessibilityManager. It performs the same
    /// offset-4 release and then frees the 8 bytes when flag bit 0 is set.
    /// </summary>
    internal unsafe static void* DeleteNativeAccessibilityManager(
        std.NativeAccessibilityManager* target,
        uint flags)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
        if ((flags & 1) != 0)
        {
            delete(target, 8u);
        }
        return target;
    }
    /// <summary>
    /// The same two bytes, offsets 0 and 24, are cleared here as in the OptionalDecimal
    /// initializers, so the two types share where these markers sit.
    /// </summary>
    internal unsafe static std.NativeOptionalString* InitEmptyNativeOptionalStringDestructBase(
        std.NativeOptionalString* target)
    {
        *(sbyte*)target = 0;
        *((sbyte*)target + 24) = 0;
        return target;
    }
    /// <summary>
    /// This is identical to InitEmptyNativeOptionalStringDestructBase. Either one may be used to
    /// reset the two marker bytes, and both leave the rest of the object untouched.
    /// </summary>
    internal unsafe static std.NativeOptionalString* InitEmptyNativeOptionalStringConstructBase(
        std.NativeOptionalString* target)
    {
        *(sbyte*)target = 0;
        *((sbyte*)target + 24) = 0;
        return target;
    }
    /// <summary>
    /// The release is skipped when offset 4 is zero, and the 8-byte free happens only for odd
    /// flags, for example flags 1 but not flags 0.
    /// </summary>
    internal unsafe static void* DeleteAccessibilityModeStatusRef(
        std.AccessibilityModeStatusRef* target,
        uint flags)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
        if ((flags & 1) != 0)
        {
            delete(target, 8u);
        }
        return target;
    }
    /// <summary>
    /// This releases only the reference in the word at offset 4. A zero word is skipped, which
    /// makes this a no-op on a freshly initialised holder. The word is not cleared afterwards, so
    /// calling this twice passes the same value to ReleaseSharedReference again.
    /// </summary>
    internal unsafe static void ReleaseYgRef(
        std.yg* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    /// <summary>
    /// This performs the same conditional release as ReleaseYgRef. After InitYnRef has zeroed the
    /// holder, calling it does nothing.
    /// </summary>
    internal unsafe static void ReleaseYnRef(
        std.yn* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    /// <summary>
    /// The second cleared byte is at offset 12 rather than 24. That is 12 bytes in, the same span
    /// as the three 32-bit words the vector helpers below use.
    /// </summary>
    internal unsafe static std.OptionalStringVector* InitEmptyOptionalStringVectorDestructBase(
        std.OptionalStringVector* target)
    {
        *(sbyte*)target = 0;
        *((sbyte*)target + 12) = 0;
        return target;
    }
    /// <summary>
    /// This uses the same offsets, 0 and 12, as InitEmptyOptionalStringVectorDestructBase. Nothing
    /// else in the object is written.
    /// </summary>
    internal unsafe static std.OptionalPresentationMethodVector* InitEmptyOptionalPresentationMethodVectorDestructBase(
        std.OptionalPresentationMethodVector* target)
    {
        *(sbyte*)target = 0;
        *((sbyte*)target + 12) = 0;
        return target;
    }
    /// <summary>
    /// The offset-4 word is read once and passed on only when nonzero. The holder is left unchanged
    /// afterwards.
    /// </summary>
    internal unsafe static void ReleaseYoRef(
        std.yo* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseYpRef(
        std.yp* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseYqRef(
        std.yq* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    /// <summary>
    /// Only the reference word is handled here. The holder's own memory is not freed, unlike the
    /// Delete helpers above, which take a flags argument.
    /// </summary>
    internal unsafe static void ReleaseScannerConfigurationRef(
        std.ScannerConfigurationRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseYrRef(
        std.yr* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseYsRef(
        std.ys* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    /// <summary>
    /// Neither allocator is read or written. _Al is ignored and target comes back unchanged, so the
    /// allocator carries no state to copy.
    /// </summary>
    internal unsafe static std.MerchantAllocator* CopyMerchantAllocator(
        std.MerchantAllocator* target,
        std.MerchantAllocator* _Al)
    {
        return target;
    }
    /// <summary>
    /// last is the second 32-bit word of the three-word vector, and first is at offset 0.
    /// </summary>
    internal unsafe static fenlezo.Merchant** GetMerchantStorageLast(
        std.MerchantVectorAlloc* target)
    {
        return (fenlezo.Merchant**)((byte*)target + 4);
    }
    /// <summary>
    /// This returns the same address as GetMerchantStorageLast. The Const variant differs only in
    /// name.
    /// </summary>
    internal unsafe static fenlezo.Merchant** GetMerchantStorageLastConst(
        std.MerchantVectorAlloc* target)
    {
        return (fenlezo.Merchant**)((byte*)target + 4);
    }
    internal unsafe static fenlezo.Merchant** GetMerchantStorageFirst(
        std.MerchantVectorAlloc* target)
    {
        // The first pointer sits at offset 0, so the vector's own address doubles as the address
        // of that word.
        return (fenlezo.Merchant**)target;
    }
    internal unsafe static fenlezo.Merchant** GetMerchantStorageFirstConst(
        std.MerchantVectorAlloc* target)
    {
        return (fenlezo.Merchant**)target;
    }
    /// <summary>
    /// The allocator shares its address with the vector itself. It occupies no separate storage.
    /// </summary>
    internal unsafe static std.MerchantAllocator* GetMerchantStorageAllocator(
        std.MerchantVectorAlloc* target)
    {
        return (std.MerchantAllocator*)target;
    }
    internal unsafe static std.MerchantAllocator* GetMerchantStorageAllocatorConst(
        std.MerchantVectorAlloc* target)
    {
        return (std.MerchantAllocator*)target;
    }

    /// <summary>
    /// The vector is three 32-bit words: first, last and end of capacity. All three are zeroed first,
    /// so a zero capacity leaves a valid empty vector and returns false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool AllocateMerchantVector(
        std.MerchantVector* target,
        uint _Newcapacity)
    {
        *(ulong*)target = 0;
        *((int*)target + 2) = 0;
        // A zero request returns false with all three words left at zero, so both the count and
        // the capacity read as empty.
        if (_Newcapacity != 0)
        {
            // The limit keeps the byte count inside 32 bits. 13421772 * 320 = 4294967040 still
            // fits, while 13421773 * 320 = 4294967360 would wrap and make the end pointer lie
            // below the start. Larger requests go to ThrowVectorLengthError before any allocation.
            if (_Newcapacity > 13421772)
            {
                ThrowVectorLengthError();
            }
            // The allocation size comes from ComputeMerchantByteSize, while the end pointer below
            // is computed directly as capacity times 320.
            fenlezo.Merchant* ptr = (fenlezo.Merchant*)AllocateAligned(ComputeMerchantByteSize(_Newcapacity));
            *(int*)target = (int)ptr;
            *((int*)target + 1) = (int)ptr;
            *((int*)target + 2) = (int)(_Newcapacity * 320 + (int)ptr);
            // first and last both start at ptr, so GetMerchantVectorCount gives 0 until elements
            // are appended. For example, capacity 3 at address 5000 gives end = 5000 + 960 = 5960.
            return true;
        }
        return false;
    }
    internal unsafe static uint GetMerchantVectorCount(
        std.MerchantVector* target)
    {
        // The count is the byte distance between last and first divided by the 320-byte element
        // size. For example, first 5000 and last 5640 give 640 / 320 = 2. An empty vector, with
        // both words zero, gives 0.
        return (uint)((*((int*)target + 1) - *(int*)target) / 320);
    }
    /// <summary>
    /// All three words are taken from _Right and then zeroed there, so ownership of the buffer
    /// passes to target. Whatever target held before is overwritten without being freed. If target
    /// and _Right are the same address, the result is an empty vector. The tag argument is not
    /// read.
    /// </summary>
    internal unsafe static void MoveMerchantVector(
        std.MerchantVector* target,
        std.MerchantVector* _Right,
        std.TrueType tag)
    {
        *(int*)target = *(int*)_Right;
        *((int*)target + 1) = *((int*)_Right + 1);
        *((int*)target + 2) = *((int*)_Right + 2);
        *(int*)_Right = 0;
        *((int*)_Right + 1) = 0;
        *((int*)_Right + 2) = 0;
    }
    internal unsafe static std.AcquirerAllocator* CopyAcquirerAllocator(
        std.AcquirerAllocator* target,
        std.AcquirerAllocator* _Al)
    {
        // _Al is never read, and the returned pointer is target unchanged.
        return target;
    }
    internal unsafe static fenlezo.Acquirer** GetAcquirerStorageLast(
        std.AcquirerVectorAlloc* target)
    {
        // The Acquirer vector uses the Merchant layout: first at offset 0, last at offset 4, and
        // end at offset 8.
        return (fenlezo.Acquirer**)((byte*)target + 4);
    }
    internal unsafe static fenlezo.Acquirer** GetAcquirerStorageLastConst(
        std.AcquirerVectorAlloc* target)
    {
        return (fenlezo.Acquirer**)((byte*)target + 4);
    }
    internal unsafe static fenlezo.Acquirer** GetAcquirerStorageFirst(
        std.AcquirerVectorAlloc* target)
    {
        return (fenlezo.Acquirer**)target;
    }
    internal unsafe static fenlezo.Acquirer** GetAcquirerStorageFirstConst(
        std.AcquirerVectorAlloc* target)
    {
        return (fenlezo.Acquirer**)target;
    }
    internal unsafe static std.AcquirerAllocator* GetAcquirerStorageAllocator(
        std.AcquirerVectorAlloc* target)
    {
        // The allocator is the vector's own address reinterpreted, as with the Merchant and Byte
        // storage accessors.
        return (std.AcquirerAllocator*)target;
    }
    internal unsafe static std.AcquirerAllocator* GetAcquirerStorageAllocatorConst(
        std.AcquirerVectorAlloc* target)
    {
        return (std.AcquirerAllocator*)target;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool AllocateAcquirerVector(
        std.AcquirerVector* target,
        uint _Newcapacity)
    {
        *(ulong*)target = 0;
        *((int*)target + 2) = 0;
        // Zero capacity leaves first, last and end all zero and returns false, without calling
        // AllocateAligned.
        if (_Newcapacity != 0)
        {
            // The limit keeps the byte count inside 32 bits. 37025580 * 116 = 4294967280 fits,
            // while 37025581 * 116 = 4294967396 would wrap. Larger requests go to ThrowVectorLengthError before any
            // allocation.
            if (_Newcapacity > 37025580)
            {
                ThrowVectorLengthError();
            }
            // ComputeAcquirerByteSize supplies the allocation size, while the end pointer below
            // uses the element size of 116 directly.
            fenlezo.Acquirer* ptr = (fenlezo.Acquirer*)AllocateAligned(ComputeAcquirerByteSize(_Newcapacity));
            *(int*)target = (int)ptr;
            *((int*)target + 1) = (int)ptr;
            *((int*)target + 2) = (int)(_Newcapacity * 116 + (int)ptr);
            // The vector starts empty with spare capacity. For example, capacity 2 at address 8000
            // gives first = last = 8000 and end = 8000 + 232 = 8232.
            return true;
        }
        return false;
    }
    internal unsafe static uint GetAcquirerVectorCount(
        std.AcquirerVector* target)
    {
        // The count is the difference between last and first divided by 116. For example, a
        // 348-byte difference gives 3 elements, and a zeroed vector gives 0.
        return (uint)((*((int*)target + 1) - *(int*)target) / 116);
    }
    /// <summary>
    /// This is a three-word steal identical to MoveMerchantVector. _Right ends with all words zero,
    /// and target's previous contents are overwritten without any release.
    /// </summary>
    internal unsafe static void MoveAcquirerVector(
        std.AcquirerVector* target,
        std.AcquirerVector* _Right,
        std.TrueType tag)
    {
        *(int*)target = *(int*)_Right;
        *((int*)target + 1) = *((int*)_Right + 1);
        *((int*)target + 2) = *((int*)_Right + 2);
        *(int*)_Right = 0;
        *((int*)_Right + 1) = 0;
        *((int*)_Right + 2) = 0;
    }
    internal unsafe static void ReleaseTransactionManagerRef(
        std.TransactionManagerRef* target)
    {
        // A zero word means nothing is held, for example right after
        // InitTransactionManagerRef-style zeroing, and the call then does nothing.
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleasePaymentSdkInterfaceRef(
        std.PaymentSdkInterfaceRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    /// <summary>
    /// ReleaseSharedReference gets the raw offset-4 value. The holder keeps that value afterwards,
    /// so a second call would pass it again.
    /// </summary>
    internal unsafe static void ReleaseConnectionCallbackRef(
        std.ConnectionCallbackRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    /// <summary>
    /// This method's body is identical to the other Release helpers; only the pointer type differs.
    /// </summary>
    internal unsafe static void ReleaseAacRef(
        std.aac* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseAadRef(
        std.aad* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseAaeRef(
        std.aae* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseAafRef(
        std.aaf* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseAagRef(
        std.aag* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseAahRef(
        std.aah* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    /// <summary>
    /// This drops the reference at offset 4 when nonzero and leaves the 8-byte holder in place for
    /// its owner to free.
    /// </summary>
    internal unsafe static void ReleaseReconciliationRef(
        std.ReconciliationRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseReconciliationTotalRef(
        std.ReconciliationTotalRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseAaiRef(
        std.aai* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseAajRef(
        std.aaj* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseAakRef(
        std.aak* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    /// <summary>
    /// The second marker byte here is at offset 32, further than the 24 and 12 used by the other
    /// optional initializers, so the payload before it is larger.
    /// </summary>
    internal unsafe static std.OptionalStringMap* InitEmptyOptionalStringMapDestructBase(
        std.OptionalStringMap* target)
    {
        *(sbyte*)target = 0;
        *((sbyte*)target + 32) = 0;
        return target;
    }
    /// <summary>
    /// Only the second word is consulted. The first word at offset 0 is neither read nor cleared.
    /// </summary>
    internal unsafe static void ReleaseBasketEventRef(
        std.BasketEventRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseBasketItemRef(
        std.BasketItemRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseBasketAdjustedEventResponseRef(
        std.BasketAdjustedEventResponseRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseBasketAdjustmentRef(
        std.BasketAdjustmentRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseAmountAdjustedEventResponseRef(
        std.AmountAdjustedEventResponseRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseTransactionEventResponseRef(
        std.TransactionEventResponseRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    /// <summary>
    /// This is the paired release for InitTransactionRef. A holder zeroed there and never assigned
    /// passes through without calling ReleaseSharedReference.
    /// </summary>
    internal unsafe static void ReleaseTransactionRef(
        std.TransactionRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseBasketRef(
        std.BasketRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseOfferRef(
        std.OfferRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseMerchandiseRef(
        std.MerchandiseRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseModifierRef(
        std.ModifierRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseDonationRef(
        std.DonationRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    /// <summary>
    /// The block freed is the one whose address is stored in target's first word, not target
    /// itself. The stored pointer is not cleared afterwards.
    /// </summary>
    internal unsafe static void FreeTwentyByteBlock(
        std.KeyedRefListAlloc* target)
    {
        uint num = 20u;
        delete(*(void**)target, num);
    }

    /// <summary>
    /// Cleanup is delegated entirely to ClearKeyedRefList. This method does not call
    /// FreeTwentyByteBlock itself.
    /// </summary>
    internal unsafe static void DestroyKeyedRefList(
        std.KeyedRefList* target)
    {
        ClearKeyedRefList(target);
    }

    internal unsafe static void ReleasePaymentRef(
        std.PaymentRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseStoredValueCardInformationRef(
        std.StoredValueCardInformationRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseReceiptRef(
        std.ReceiptRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseMerchantAccountRef(
        std.MerchantAccountRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseInstallmentRef(
        std.InstallmentRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseImageRef(
        std.ImageRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    /// <summary>
    /// Returns target unchanged. The allocator has no fields to copy, and _Al is ignored.
    /// </summary>
    internal unsafe static std.StringPairListNodeAllocator* CopyStringPairListNodeAllocator(
        std.StringPairListNodeAllocator* target,
        std.StringPairListNodeAllocator* _Al)
    {
        return target;
    }
    internal unsafe static std.StringPairListNodeAllocator* GetStringPairListNodeAllocator(
        std.StringPairListAlloc* target)
    {
        // The node allocator shares its address with the list allocation object, so no offset is
        // added.
        return (std.StringPairListNodeAllocator*)target;
    }
    internal unsafe static void FreeFiftySixByteBlock(
        std.StringPairListAlloc* target)
    {
        uint num = 56u;
        // The size passed to delete is fixed at 56 bytes, whatever the list holds. The address
        // comes from the first word of target.
        delete(*(void**)target, num);
    }
    internal unsafe static void DestroyStringPairList(
        std.StringPairList* target)
    {
        // All node cleanup happens in ClearStringPairListNodes. Nothing is freed directly here.
        ClearStringPairListNodes(target);
    }
    internal unsafe static void ReleaseCardInformationRef(
        std.CardInformationRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    /// <summary>
    /// This has the same body as FreeFiftySixByteBlock: the first-word pointer is freed with size
    /// 56, and target is not modified.
    /// </summary>
    internal unsafe static void FreeFiftySixByteBuffer(
        std.StringPairListAlloc* target)
    {
        uint num = 56u;
        delete(*(void**)target, num);
    }
    internal unsafe static void DestroyStringPairListAlt(
        std.StringPairList* target)
    {
        // This goes through ClearStringPairListNodesAlt rather than ClearStringPairListNodes. The
        // list pointer is passed on unchanged.
        ClearStringPairListNodesAlt(target);
    }
    internal unsafe static void ReleaseAmountTotalsRef(
        std.AmountTotalsRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseAbkRef(
        std.abk* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    /// <summary>
    /// Bytes 0 and 24 are cleared, matching the Construct and NonTrivialCopy variants of the same
    /// type.
    /// </summary>
    internal unsafe static std.OptionalDecimal* InitEmptyOptionalDecimalDestructBase(
        std.OptionalDecimal* target)
    {
        *(sbyte*)target = 0;
        *((sbyte*)target + 24) = 0;
        return target;
    }
    /// <summary>
    /// InitBufferState zeroes the same 8 bytes, so a state that was initialised but never given a
    /// reference releases nothing here.
    /// </summary>
    internal unsafe static void ReleaseBufferState(
        std.BufferState* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleasePrintEventRef(
        std.PrintEventRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseNotificationEventRef(
        std.NotificationEventRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    /// <summary>
    /// This is the conditional offset-4 release shared by every event holder in this region.
    /// </summary>
    internal unsafe static void ReleaseHostFinalizeTransactionEventRef(
        std.HostFinalizeTransactionEventRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseHostAuthorizationEventRef(
        std.HostAuthorizationEventRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseTransactionQueryEventRef(
        std.TransactionQueryEventRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseReconciliationsListEventRef(
        std.ReconciliationsListEventRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseReconciliationEventRef(
        std.ReconciliationEventRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseUserInputEventRef(
        std.UserInputEventRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseStoredValueCardEventRef(
        std.StoredValueCardEventRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseReceiptDeliveryMethodEventRef(
        std.ReceiptDeliveryMethodEventRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleasePaymentCompletedEventRef(
        std.PaymentCompletedEventRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseLoyaltyReceivedEventRef(
        std.LoyaltyReceivedEventRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseDeviceManagementEventRef(
        std.DeviceManagementEventRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseCardInformationReceivedEventRef(
        std.CardInformationReceivedEventRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseBasketAdjustedEventRef(
        std.BasketAdjustedEventRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseAmountAdjustedEventRef(
        std.AmountAdjustedEventRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseTransactionEventRef(
        std.TransactionEventRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    /// <summary>
    /// A zero second word is the only case that skips ReleaseSharedReference. Any other value is
    /// passed through as an unsigned number.
    /// </summary>
    internal unsafe static void ReleaseCommerceEventRef(
        std.CommerceEventRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    /// <summary>
    /// A zero word at offset 4 means no reference is held, and ReleaseSharedReference is skipped.
    /// </summary>
    internal unsafe static void ReleaseNativeAccessibilityManager(
        std.NativeAccessibilityManager* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    /// <summary>
    /// This has the same body as the other Release helpers, applied to a ListenerRefHandle. The
    /// handle's memory is not freed.
    /// </summary>
    internal unsafe static void ReleaseListenerRefHandle(
        std.ListenerRefHandle* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    internal unsafe static void ReleaseAbnRef(
        std.abn* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    /// <summary>
    /// The holder's first word is treated as a GCHandle value and turned back into the managed
    /// delegate it refers to.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal unsafe static FenleZo.AccessibilityListenerConverterHandleEventDelegate ResolveListenerDelegate(
        GCHandleHolder* target)
    {
        // The stored word is wrapped unchanged as an IntPtr. No null or zero check is made before
        // the conversion.
        System.IntPtr intPtr = new System.IntPtr(*(void**)target);
        // GCHandle.FromIntPtr throws InvalidOperationException when the value is IntPtr.Zero, so a
        // holder whose first word is zero makes this method throw.
        System.Runtime.InteropServices.GCHandle gchandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(intPtr);
        // A null handle target casts to null. A target of any other type throws
        // InvalidCastException.
        return (FenleZo.AccessibilityListenerConverterHandleEventDelegate)gchandle.Target;
    }
    /// <summary>
    /// The delegate is stored through SetAccessibilityHandleTarget, and target is returned for chaining.
    /// </summary>
    internal unsafe static msclr.ListenerHandleHolder* SetListenerDelegate(
        msclr.ListenerHandleHolder* target,
        FenleZo.AccessibilityListenerConverterHandleEventDelegate _right)
    {
        SetAccessibilityHandleTarget((GCHandleHolder*)target, _right);
        return target;
    }
    /// <summary>
    /// The converter is stored through SetAccessibilityListenerConverter, and target is returned for
    /// chaining.
    /// </summary>
    internal unsafe static msclr.AccessibilityListenerConverterHolder* InitListenerConverterHolder(
        msclr.AccessibilityListenerConverterHolder* target,
        FenleZo.AccessibilityListenerConverter _right)
    {
        // The holder pointer is passed straight to SetAccessibilityListenerConverter without a
        // cast, unlike SetListenerDelegate, which casts to GCHandleHolder.
        SetAccessibilityListenerConverter(target, _right);
        return target;
    }
    /// <summary>
    /// This writes zero to bytes 0 and 24, the same two offsets as the OptionalDecimal and
    /// NativeOptionalString initializers. No other byte changes.
    /// </summary>
    internal unsafe static std.ya* ClearYaValue(
        std.ya* target)
    {
        *(sbyte*)target = 0;
        *((sbyte*)target + 24) = 0;
        return target;
    }
    internal unsafe static void ReleaseAccessibilityModeStatusRef(
        std.AccessibilityModeStatusRef* target)
    {
        uint num = (uint)(*((int*)target + 1));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }
    /// <summary>
    /// Byte vector layout: first pointer at offset 0, last at offset 4.
    /// </summary>
    internal unsafe static byte** GetByteStorageLast(
        std.ByteVectorAlloc* target)
    {
        return (byte**)((byte*)target + 4);
    }
    internal unsafe static byte** GetByteStorageLastConst(
        std.ByteVectorAlloc* target)
    {
        // This returns the same address as GetByteStorageLast: offset 4 from the vector.
        return (byte**)((byte*)target + 4);
    }
    internal unsafe static byte** GetByteStorageFirst(
        std.ByteVectorAlloc* target)
    {
        return (byte**)target;
    }
    internal unsafe static byte** GetByteStorageFirstConst(
        std.ByteVectorAlloc* target)
    {
        // The first pointer is at offset 0, so the vector address is returned unchanged.
        return (byte**)target;
    }
    /// <summary>
    /// The allocator aliases the vector's own address.
    /// </summary>
    internal unsafe static std.ByteAllocator* GetByteStorageAllocator(
        std.ByteVectorAlloc* target)
    {
        return (std.ByteAllocator*)target;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool AllocateByteBuffer(
        std.ByteBuffer* target,
        uint _Newcapacity)
    {
        *(ulong*)target = 0;
        *((int*)target + 2) = 0;
        // A zero capacity keeps the three zeroed words and returns false, and no allocator is
        // called.
        if (_Newcapacity != 0)
        {
            // One byte per element, so the cap is the largest signed 32-bit size. Requests above
            // it go to ThrowVectorLengthError before any allocation.
            if (_Newcapacity > int.MaxValue)
            {
                ThrowVectorLengthError();
            }
            void* ptr;
            // Requests of 4096 bytes or more go to AllocateAlignedBlock, and smaller ones go to
            // @new. For example, 4095 takes @new and 4096 takes AllocateAlignedBlock.
            if (_Newcapacity >= 4096u)
            {
                ptr = AllocateAlignedBlock(_Newcapacity);
            }
            else
            {
                ptr = @new(_Newcapacity);
            }
            *(int*)target = (int)ptr;
            *((int*)target + 1) = (int)ptr;
            *((int*)target + 2) = (int)((int)ptr + _Newcapacity);
            return true;
        }
        return false;
    }
    /// <summary>
    /// All three words move from _Right to target, and _Right is then zeroed. target's old buffer
    /// is overwritten without being freed, and the same address passed twice yields an empty
    /// buffer.
    /// </summary>
    internal unsafe static void MoveByteBuffer(
        std.ByteBuffer* target,
        std.ByteBuffer* _Right,
        std.TrueType tag)
    {
        *(int*)target = *(int*)_Right;
        *((int*)target + 1) = *((int*)_Right + 1);
        *((int*)target + 2) = *((int*)_Right + 2);
        *(int*)_Right = 0;
        *((int*)_Right + 1) = 0;
        *((int*)_Right + 2) = 0;
    }
    /// <summary>
    /// All 8 bytes are zeroed, both words together. A later release reads a zero second word and
    /// skips ReleaseSharedReference.
    /// </summary>
    internal unsafe static std.yg* InitYgRef(
        std.yg* target)
    {
        *(long*)target = 0;
        return target;
    }
    /// <summary>
    /// Both words are zeroed in one 64-bit store, so a following ReleaseYnRef finds offset 4 zero
    /// and does nothing.
    /// </summary>
    internal unsafe static std.yn* InitYnRef(
        std.yn* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.yo* InitYoRef(
        std.yo* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.yp* InitYpRef(
        std.yp* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.yq* InitYqRef(
        std.yq* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.abp* InitAbpRef(
        std.abp* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.yr* InitYrRef(
        std.yr* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.ys* InitYsRef(
        std.ys* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.abq* InitAbqRef(
        std.abq* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.abr* InitAbrRef(
        std.abr* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.aaf* InitAafRef(
        std.aaf* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.aac* InitAacRef(
        std.aac* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.aad* InitAadRef(
        std.aad* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.aae* InitAaeRef(
        std.aae* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.aag* InitAagRef(
        std.aag* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.abs* InitAbsRef(
        std.abs* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.abt* InitAbtRef(
        std.abt* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.aak* InitAakRef(
        std.aak* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.aai* InitAaiRef(
        std.aai* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.aaj* InitAajRef(
        std.aaj* target)
    {
        *(long*)target = 0;
        return target;
    }
    /// <summary>
    /// The 64-bit zero store covers both 32-bit words, which leaves ReleaseBasketItemRef nothing to
    /// release until a reference is stored.
    /// </summary>
    internal unsafe static std.BasketItemRef* InitBasketItemRef(
        std.BasketItemRef* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.BasketAdjustedEventResponseRef* InitBasketAdjustedEventResponseRef(
        std.BasketAdjustedEventResponseRef* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.BasketAdjustmentRef* InitBasketAdjustmentRef(
        std.BasketAdjustmentRef* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.ModifierRef* InitModifierRef(
        std.ModifierRef* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.DonationRef* InitDonationRef(
        std.DonationRef* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.OfferRef* InitOfferRef(
        std.OfferRef* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.MerchandiseRef* InitMerchandiseRef(
        std.MerchandiseRef* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.BasketRef* InitBasketRef(
        std.BasketRef* target)
    {
        *(long*)target = 0;
        return target;
    }
    /// <summary>
    /// This zeroes the same 8 bytes that DeleteMerchantAccountRef and ReleaseMerchantAccountRef
    /// read, so either call on a fresh holder skips ReleaseSharedReference.
    /// </summary>
    internal unsafe static std.MerchantAccountRef* InitMerchantAccountRef(
        std.MerchantAccountRef* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.InstallmentRef* InitInstallmentRef(
        std.InstallmentRef* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.AmountTotalsRef* InitAmountTotalsRef(
        std.AmountTotalsRef* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.ImageRef* InitImageRef(
        std.ImageRef* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.ReceiptRef* InitReceiptRef(
        std.ReceiptRef* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.StoredValueCardInformationRef* InitStoredValueCardInformationRef(
        std.StoredValueCardInformationRef* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.CardInformationRef* InitCardInformationRef(
        std.CardInformationRef* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.abk* InitAbkRef(
        std.abk* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.TransactionEventResponseRef* InitTransactionEventResponseRef(
        std.TransactionEventResponseRef* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.AmountAdjustedEventResponseRef* InitAmountAdjustedEventResponseRef(
        std.AmountAdjustedEventResponseRef* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.PaymentRef* InitPaymentRef(
        std.PaymentRef* target)
    {
        *(long*)target = 0;
        return target;
    }
    /// <summary>
    /// This clears both words of the buffer state in one store. ReleaseBufferState then treats the
    /// state as holding no reference.
    /// </summary>
    internal unsafe static std.BufferState* InitBufferState(
        std.BufferState* target)
    {
        *(long*)target = 0;
        return target;
    }
    /// <summary>
    /// This pairs with ReleaseTransactionRef. The offset-4 word starts at zero, so release is a
    /// no-op until it is set.
    /// </summary>
    internal unsafe static std.TransactionRef* InitTransactionRef(
        std.TransactionRef* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.aah* InitAahRef(
        std.aah* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.abu* InitAbuRef(
        std.abu* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.abv* InitAbvRef(
        std.abv* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.abw* InitAbwRef(
        std.abw* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.abx* InitAbxRef(
        std.abx* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.aby* InitAbyRef(
        std.aby* target)
    {
        *(long*)target = 0;
        return target;
    }
    internal unsafe static std.abz* InitAbzRef(
        std.abz* target)
    {
        *(long*)target = 0;
        return target;
    }
    /// <summary>
    /// This applies the same single 64-bit zero store as every Init helper above, and returns
    /// target for chaining.
    /// </summary>
    internal unsafe static std.aca* InitAcaRef(
        std.aca* target)
    {
        *(long*)target = 0;
        return target;
    }
    #endregion MSIL Functions
    #endregion MSIL 
    #endregion MSIL 
}
