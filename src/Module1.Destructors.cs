internal partial class Module1
{
    /// <summary>
    /// Frees the heap buffer only when capacity (at +20) is 16 or more, because a capacity of 15 or
    /// less means the text sits inline in the 24-byte object. The block size passed back is
    /// capacity + 1 for the terminator, matching GrowNativeString's allocation: capacity 31 frees
    /// 32 bytes at the pointer held in the first word. The string is then re-initialised with
    /// InitEmptyString.
    /// </summary>
    private static unsafe void DestroyNativeString(byte* text)
    {
        uint capacity = *(uint*)(text + 20);
        if (capacity >= 16u)
        {
            DeallocateAligned(*(void**)text, capacity + 1u);
        }
        InitEmptyString((std.NativeString*)text);
    }

    /// <summary>
    /// Destroys count optional strings laid out 28 bytes apart, each with its has-value byte at +24.
    /// </summary>
    private static unsafe void DestroyOptionalStrings(byte* first, int count)
    {
        // The end is computed from count, so a count of 0 visits nothing. With count 7 from offset
        // 0, the slots start at 0, 28, …, 168, and the last has-value byte read is at 192.
        for (byte* slot = first; slot != first + count * 28; slot += 28)
        {
            // An absent optional's 24 string bytes hold no live string, so it is skipped rather
            // than destroyed.
            if (slot[24] != 0)
            {
                DestroyNativeString(slot);
            }
        }
    }

    /// <summary>
    /// Frees a vector's buffer (first +0, end of storage +8) and leaves it empty. The elements must
    /// already be destroyed.
    /// </summary>
    private static unsafe void FreeVectorStorage(void* vector)
    {
        // Word 0 is the first element, word 1 the end of the elements, and word 2 the end of
        // storage. The freed size is the whole capacity in bytes, the same span MoveAroundGap
        // frees.
        var words = (int*)vector;
        // A null first word means nothing was ever allocated. Zeroing all three words afterwards
        // makes a second call do nothing.
        if (words[0] != 0)
        {
            DeallocateAligned((void*)words[0], (uint)(words[2] - words[0]));
            words[0] = 0;
            words[1] = 0;
            words[2] = 0;
        }
    }

    /// <summary>
    /// Empties a list (head node +0, size +4) and returns its first node; the detached nodes are
    /// linked through their first word up to the head node.
    /// </summary>
    private static unsafe byte* DetachListNodes(void* list)
    {
        // The head node's first word is its next link, and its second word (+4) is its previous
        // link.
        byte* head = *(byte**)list;
        // The first real node is read before the head is relinked. The detached chain still ends
        // at the head, because the last node's next link is unchanged. On an empty list this
        // returns the head itself, so callers' loops run zero times.
        byte* node = *(byte**)head;
        *(byte**)head = head;
        *(byte**)(head + 4) = head;
        *((int*)list + 1) = 0;
        return node;
    }

    /// <summary>
    /// Clears a list of 56-byte nodes holding a pair of strings at +8 and +32.
    /// </summary>
    private static unsafe void ClearStringPairList(void* list)
    {
        // The head pointer is read before detaching because it is the loop's stop marker.
        // DetachListNodes relinks the head but does not replace it.
        byte* head = *(byte**)list;
        for (byte* node = DetachListNodes(list); node != head;)
        {
            // The next link must be read before delete releases this node's memory.
            byte* next = *(byte**)node;
            // The value at +32 is destroyed before the key at +8, the reverse of
            // CopyConstructStringPair's construction order.
            DestroyNativeString(node + 32);
            DestroyNativeString(node + 8);
            // 56 bytes: 8 bytes of next and previous links plus two 24-byte strings.
            delete(node, 56u);
            node = next;
        }
    }

    // Vectors whose elements need no destruction.
    internal static unsafe void DestructIntVector(std.IntVector* a) => FreeVectorStorage(a);
    internal static unsafe void DestructStringPairListUncheckedIteratorVectorAlt(std.StringPairListUncheckedIteratorVector* a) => FreeVectorStorage(a);
    internal static unsafe void DestructDeliveryMethodVector(DeliveryMethodVector* a) => FreeVectorStorage(a);
    internal static unsafe void DestructRolesVector(std.RolesVector* a) => FreeVectorStorage(a);
    internal static unsafe void DestructKeyedEntryPromptOptionVector(std.KeyedEntryPromptOptionVector* a) => FreeVectorStorage(a);
    internal static unsafe void DestructPresentationMethodVector(std.PresentationMethodVector* a) => FreeVectorStorage(a);
    internal static unsafe void DestructByteBuffer(std.ByteBuffer* a) => FreeVectorStorage(a);
    internal static unsafe void DestructPaymentOperationVector(std.PaymentOperationVector* a) => FreeVectorStorage(a);
    internal static unsafe void DestructStringPairListUncheckedIteratorVector(std.StringPairListUncheckedIteratorVector* a) => FreeVectorStorage(a);
    internal static unsafe void cfm(NativeXiHandle* a) => FreeVectorStorage(a);

    // Vectors of shared pointers (8-byte elements, control block at +4).
    internal static unsafe void DestructMenuEntryRefVector(std.MenuEntryRefVector* a) { ReleaseMenuEntryRefRange(*(std.MenuEntryRef**)a, *(std.MenuEntryRef**)((byte*)a + 4), (std.MenuEntryRefAllocator*)a); FreeVectorStorage(a); }
    /// <summary>
    /// In each of these, the elements in [first, end) give back their references before
    /// FreeVectorStorage frees the buffer that holds them.
    /// </summary>
    internal static unsafe void DestructReconciliationRefVector(std.ReconciliationRefVector* a) { ReleaseReconciliationRefRange(*(std.ReconciliationRef**)a, *(std.ReconciliationRef**)((byte*)a + 4), (std.ReconciliationRefAllocator*)a); FreeVectorStorage(a); }
    internal static unsafe void DestructLoyaltyIdentifierRefVector(std.LoyaltyIdentifierRefVector* a) { ReleaseLoyaltyIdentifierRefRange(*(std.LoyaltyIdentifierRef**)a, *(std.LoyaltyIdentifierRef**)((byte*)a + 4), (std.LoyaltyIdentifierRefAllocator*)a); FreeVectorStorage(a); }
    internal static unsafe void DestructLoyaltyAdjustmentRefVector(std.LoyaltyAdjustmentRefVector* a) { ReleaseLoyaltyAdjustmentRefRange(*(std.LoyaltyAdjustmentRef**)a, *(std.LoyaltyAdjustmentRef**)((byte*)a + 4), (std.LoyaltyAdjustmentRefAllocator*)a); FreeVectorStorage(a); }
    internal static unsafe void DestructBasketItemRefVector(std.BasketItemRefVector* a) { ReleaseBasketItemRefRange(*(std.BasketItemRef**)a, *(std.BasketItemRef**)((byte*)a + 4), (std.BasketItemRefAllocator*)a); FreeVectorStorage(a); }
    internal static unsafe void DestructModifierRefVector(std.ModifierRefVector* a) { ReleaseModifierRefRange(*(std.ModifierRef**)a, *(std.ModifierRef**)((byte*)a + 4), (std.ModifierRefAllocator*)a); FreeVectorStorage(a); }
    internal static unsafe void DestructDonationRefVector(std.DonationRefVector* a) { ReleaseDonationRefRange(*(std.DonationRef**)a, *(std.DonationRef**)((byte*)a + 4), (std.DonationRefAllocator*)a); FreeVectorStorage(a); }
    internal static unsafe void DestructOfferRefVector(std.OfferRefVector* a) { ReleaseOfferRefRange(*(std.OfferRef**)a, *(std.OfferRef**)((byte*)a + 4), (std.OfferRefAllocator*)a); FreeVectorStorage(a); }
    internal static unsafe void DestructMerchandiseRefVector(std.MerchandiseRefVector* a) { ReleaseMerchandiseRefRange(*(std.MerchandiseRef**)a, *(std.MerchandiseRef**)((byte*)a + 4), (std.MerchandiseRefAllocator*)a); FreeVectorStorage(a); }
    internal static unsafe void DestructPaymentRefVector(std.PaymentRefVector* a) { ReleasePaymentRefRange(*(std.PaymentRef**)a, *(std.PaymentRef**)((byte*)a + 4), (std.PaymentRefAllocator*)a); FreeVectorStorage(a); }
    internal static unsafe void DestructAmountAdjustmentRefVector(std.AmountAdjustmentRefVector* a) { ReleaseAmountAdjustmentRefRange(*(std.AmountAdjustmentRef**)a, *(std.AmountAdjustmentRef**)((byte*)a + 4), (std.AmountAdjustmentRefAllocator*)a); FreeVectorStorage(a); }
    internal static unsafe void DestructReconciliationTotalRefVector(std.ReconciliationTotalRefVector* a) { DestroyReconciliationTotalRefVectorRange(a, *(std.ReconciliationTotalRef**)a, *(std.ReconciliationTotalRef**)((byte*)a + 4)); FreeVectorStorage(a); }

    // Vectors of records.
    internal static unsafe void DestructPaymentOperationHistoryVector(std.PaymentOperationHistoryVector* a) { DestroyHistoryRange(a, *(fenlezo.PaymentOperationHistory**)a, *(fenlezo.PaymentOperationHistory**)((byte*)a + 4)); FreeVectorStorage(a); }
    /// <summary>
    /// The element range is destroyed before the storage is freed, as in the shared-pointer vectors
    /// above.
    /// </summary>
    internal static unsafe void DestructDynamicCurrencyConversionVector(std.DynamicCurrencyConversionVector* a) { DestroyDccRange(a, *(fenlezo.DynamicCurrencyConversion**)a, *(fenlezo.DynamicCurrencyConversion**)((byte*)a + 4)); FreeVectorStorage(a); }

    internal static unsafe void DestructStringVector(std.StringVector* a)
    {
        // The end pointer at +4 is re-read on every pass and the stride is the 24-byte string
        // size. An empty vector, or a null one with both words zero, loops zero times.
        for (byte* text = *(byte**)a; text != *(byte**)((byte*)a + 4); text += 24)
        {
            DestroyNativeString(text);
        }
        FreeVectorStorage(a);
    }

    internal static unsafe void DestructMerchantVector(std.MerchantVector* a)
    {
        // The 320-byte stride is the Merchant layout described at DestructMerchantBase.
        for (byte* merchant = *(byte**)a; merchant != *(byte**)((byte*)a + 4); merchant += 320)
        {
            ReleaseMerchant((fenlezo.Merchant*)merchant);
        }
        FreeVectorStorage(a);
    }

    internal static unsafe void DestructAcquirerVector(std.AcquirerVector* a)
    {
        // Acquirer elements are 116 bytes apart.
        for (byte* acquirer = *(byte**)a; acquirer != *(byte**)((byte*)a + 4); acquirer += 116)
        {
            ReleaseAcquirer((fenlezo.Acquirer*)acquirer);
        }
        FreeVectorStorage(a);
    }

    // list::clear: frees every node and keeps the head node.
    internal static unsafe void ClearStringPairListNodes(std.StringPairList* a) => ClearStringPairList(a);
    internal static unsafe void ClearStringPairListNodesAlt(std.StringPairList* a) => ClearStringPairList(a);

    /// <summary>
    /// Same detach-then-walk pattern as ClearStringPairList, except that ReleaseListNode, given the
    /// list's allocator, disposes of each node's contents and memory. The head node is kept.
    /// </summary>
    internal static unsafe void ClearKeyedRefList(std.KeyedRefList* a)
    {
        byte* head = *(byte**)a;
        for (byte* node = DetachListNodes(a); node != head;)
        {
            byte* next = *(byte**)node;
            ReleaseListNode((std.KeyedRefListBuy*)a, (std.KeyedRefListNode*)node);
            node = next;
        }
    }

    /// <summary>
    /// Destroys the 32-byte unordered_map of strings: the bucket vector at +12, then the node list at
    /// +4 with its head node. Bit 0 of flags also frees the map itself.
    /// </summary>
    internal static unsafe void DeleteStringMap(std.StringMap* a, uint flags)
    {
        // The bucket vector goes first; its entries point at list nodes, and only its storage is
        // freed here.
        DestructStringPairListUncheckedIteratorVector((std.StringPairListUncheckedIteratorVector*)((byte*)a + 12));
        // ClearStringPairListNodes frees every node but leaves the head node allocated, so
        // FreeFiftySixByteBlock then releases that head.
        ClearStringPairListNodes((std.StringPairList*)((byte*)a + 4));
        FreeFiftySixByteBlock((std.StringPairListAlloc*)((byte*)a + 4));
        // Flags 0 tears the map down in place. DestructMerchantBase passes 0 because the map is
        // embedded in a larger record.
        if ((flags & 1u) != 0u)
        {
            delete(a, 32u);
        }
    }

    // Records: each non-trivial field destroyed in place; the record's memory stays with the caller.
    internal static unsafe void DestructHostPaymentContext(fenlezo.HostPaymentContext* a) => DestroyOptionalStrings((byte*)a + 44, 1);

    /// <summary>
    /// Seven consecutive optional strings cover bytes 0 through 195.
    /// </summary>
    internal static unsafe void DestructHostSalesData(fenlezo.HostSalesData* a) => DestroyOptionalStrings((byte*)a, 7);

    internal static unsafe void DestructHostTransaction(fenlezo.HostTransaction* a)
    {
        // Fields are destroyed from the highest offset down. The twelve slots at +36 end at byte
        // 372, then the single slot at +0 is destroyed.
        DestroyOptionalStrings((byte*)a + 36, 12);
        DestroyOptionalStrings((byte*)a, 1);
    }

    internal static unsafe void DestructHostPaymentData(fenlezo.HostPaymentData* a)
    {
        var raw = (byte*)a;
        // Same descending order: ten slots from +304 up to byte 584, then +268, the optional map
        // at +232, +204, and finally the seven slots starting at 0.
        DestroyOptionalStrings(raw + 304, 10);
        DestroyOptionalStrings(raw + 268, 1);
        ReleaseOptionalStringMapA((std.OptionalStringMap*)(raw + 232));
        DestroyOptionalStrings(raw + 204, 1);
        DestroyOptionalStrings(raw, 7);
    }

    internal static unsafe void DestructAcquirerBase(fenlezo.AcquirerBase* a) => DestroyOptionalStrings((byte*)a + 4, 4);

    internal static unsafe void DestructDeviceBase(fenlezo.DeviceBase* a) => DestroyOptionalStrings((byte*)a + 4, 2);

    /// <summary>
    /// Merchant (320 bytes): the string map at +288, the acquirers at +276 and the optional strings
    /// at +236 and +8..+120; the decimals and optional bools need nothing.
    /// </summary>
    internal static unsafe void DestructMerchantBase(fenlezo.MerchantBase* a)
    {
        var raw = (byte*)a;
        // The map lives inside the merchant, so flags 0 releases its contents but not its 32
        // bytes.
        DeleteStringMap((std.StringMap*)(raw + 288), 0u);
        DestructAcquirerVector((std.AcquirerVector*)(raw + 276));
        DestroyOptionalStrings(raw + 236, 1);
        // Five optional strings starting at +8, the last one starting at +120 and ending at byte
        // 148.
        DestroyOptionalStrings(raw + 8, 5);
    }

    internal static unsafe void DestructDynamicCurrencyConversion(fenlezo.DynamicCurrencyConversion* a) => DestroyOptionalStrings((byte*)a + 136, 2);

    /// <summary>
    /// The only field here that needs destruction is the plain string at +36, which has no
    /// has-value flag.
    /// </summary>
    internal static unsafe void DestructPaymentOperationHistory(fenlezo.PaymentOperationHistory* a) => DestroyNativeString((byte*)a + 36);

    /// <summary>
    /// PsdkDeviceInformation (216 bytes): the merchants at +204 and the strings at +172..+100 and
    /// +72..+0; the optional bool at +96, the state at +196 and the bool at +200 need nothing.
    /// </summary>
    internal static unsafe void DestructDeviceInformation(fenlezo.PsdkDeviceInformation* a)
    {
        var raw = (byte*)a;
        // The merchant vector at the highest offset is destroyed first.
        DestructMerchantVector((std.MerchantVector*)(raw + 204));
        // Four strings at 172, 148, 124 and 100, destroyed downward.
        for (int offset = 172; offset >= 100; offset -= 24)
        {
            DestroyNativeString(raw + offset);
        }
        // Four strings at 72, 48, 24 and 0, destroyed downward.
        for (int offset = 72; offset >= 0; offset -= 24)
        {
            DestroyNativeString(raw + offset);
        }
    }
}
