using System.Runtime.InteropServices;

internal partial class Module1 {
    /// <summary>
    /// Every handle read in this class treats the stored address as a 32-bit int. It is only
    /// correct while pointers are 4 bytes wide, as in a 32-bit process.
    /// </summary>
    internal static unsafe fenlezo.DeviceManagementEvent* ReadDeviceManagementEvent(std.DeviceManagementEventRef* self) { return (fenlezo.DeviceManagementEvent*)*(int*)self; }
    internal static unsafe fenlezo.CommerceEvent* ReadCommerceEvent(std.CommerceEventRef* self) { return (fenlezo.CommerceEvent*)*(int*)self; }
    internal static unsafe fenlezo.CardInformationReceivedEvent* ReadCardInformationReceivedEvent(std.CardInformationReceivedEventRef* self) { return (fenlezo.CardInformationReceivedEvent*)*(int*)self; }
    internal static unsafe fenlezo.BasketEvent* ReadBasketEvent(std.BasketEventRef* self) { return (fenlezo.BasketEvent*)*(int*)self; }
    internal static unsafe fenlezo.BasketItem* ReadBasketItem(std.BasketItemRef* self) { return (fenlezo.BasketItem*)*(int*)self; }
    /// <summary>
    /// In a pointer pair the second word is read at byte offset 4, right after the first word.
    /// </summary>
    internal static unsafe std.ItemPointer* ReadSecondPointer(std.BasketItemRefVector* self) { return (std.ItemPointer*)((int*)self)[1]; }
    internal static unsafe std.ItemPointer* ReadFirstPointer(std.BasketItemRefVector* self) { return (std.ItemPointer*)*(int*)self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPointerSet(std.ItemPointer* self) { return *(int*)self != 0; }
    internal static unsafe fenlezo.BasketAdjustedEvent* ReadBasketAdjustedEvent(std.BasketAdjustedEventRef* self) { return (fenlezo.BasketAdjustedEvent*)*(int*)self; }
    internal static unsafe fenlezo.BasketAdjustedEventResponse* ReadBasketAdjustedEventResponse(std.BasketAdjustedEventResponseRef* self) { return (fenlezo.BasketAdjustedEventResponse*)*(int*)self; }
    internal static unsafe fenlezo.BasketAdjustment* ReadBasketAdjustment(std.BasketAdjustmentRef* self) { return (fenlezo.BasketAdjustment*)*(int*)self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHandleSet(std.HandleSlot* self) { return *(int*)self != 0; }
    /// <summary>
    /// The second parameter is ignored. Both words are zeroed, which is the state the matching
    /// Is...Set check reports as unset.
    /// </summary>
    internal static unsafe std.HandleSlot* InitEmptyHandle(std.HandleSlot* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSlotSet(std.NativeBufferNe* self) { return *(int*)self != 0; }
    internal static unsafe std.NativeBufferNe* InitEmptySlot(std.NativeBufferNe* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    internal static unsafe fenlezo.AmountAdjustedEvent* ReadAmountAdjustedEvent(std.AmountAdjustedEventRef* self) { return (fenlezo.AmountAdjustedEvent*)*(int*)self; }
    internal static unsafe fenlezo.AmountAdjustedEventResponse* ReadAmountAdjustedEventResponse(std.AmountAdjustedEventResponseRef* self) { return (fenlezo.AmountAdjustedEventResponse*)*(int*)self; }
    internal static unsafe fenlezo.TransactionEventResponse* ReadTransactionEventResponse(std.TransactionEventResponseRef* self) { return (fenlezo.TransactionEventResponse*)*(int*)self; }
    internal static unsafe fenlezo.Transaction* ReadTransaction(std.TransactionRef* self) { return (fenlezo.Transaction*)*(int*)self; }
    internal static unsafe fenlezo.Basket* ReadBasket(std.BasketRef* self) { return (fenlezo.Basket*)*(int*)self; }
    internal static unsafe fenlezo.Offer* ReadOffer(std.OfferRef* self) { return (fenlezo.Offer*)*(int*)self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlagSet(std.OptionalOfferType* self) { return ((byte*)self)[4] != 0; }
    /// <summary>
    /// This returns the address of the stored value without checking the presence byte. Call
    /// IsFlagSet first.
    /// </summary>
    internal static unsafe fenlezo.OfferType* ReadOfferType(std.OptionalOfferType* self) { return (fenlezo.OfferType*)self; }
    /// <summary>
    /// Only the low byte of the value and the presence byte are cleared. The cleared presence byte
    /// is what marks the holder as empty, and the rest of the value's bytes are left as they were.
    /// </summary>
    internal static unsafe std.OptionalOfferType* ClearFlagPair(std.OptionalOfferType* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    internal static unsafe fenlezo.Merchandise* ReadMerchandise(std.MerchandiseRef* self) { return (fenlezo.Merchandise*)*(int*)self; }
    internal static unsafe fenlezo.Modifier* ReadModifier(std.ModifierRef* self) { return (fenlezo.Modifier*)*(int*)self; }
    internal static unsafe std.MtHandle* ReadSecondMtPointer(std.ModifierRefVector* self) { return (std.MtHandle*)((int*)self)[1]; }
    internal static unsafe std.MtHandle* ReadFirstMtPointer(std.ModifierRefVector* self) { return (std.MtHandle*)*(int*)self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMtPointerSet(std.MtHandle* self) { return *(int*)self != 0; }
    internal static unsafe std.MtHandle* InitEmptyMt(std.MtHandle* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    internal static unsafe fenlezo.Donation* ReadDonation(std.DonationRef* self) { return (fenlezo.Donation*)*(int*)self; }
    /// <summary>
    /// The second word is the end of the used part. The element count is (end - start) / 8.
    /// </summary>
    internal static unsafe std.MsElement* ReadSecondXdPointer(std.DonationRefVector* self) { return (std.MsElement*)((int*)self)[1]; }
    internal static unsafe std.MsElement* ReadFirstXdPointer(std.DonationRefVector* self) { return (std.MsElement*)*(int*)self; }
    /// <summary>
    /// The address returned by the insert is discarded.
    /// </summary>
    internal static unsafe void PushXdValue(std.DonationRefVector* self, std.MsElement* value) { InsertXdValue(self, value); }
    /// <summary>
    /// Buffers of this kind hold three 32-bit words: word 0 is the start of the storage, word 1 is
    /// the end of the used part and word 2 is the end of the allocated storage. When word 1 differs
    /// from word 2 there is spare room, so the value is added in place. When they are equal the
    /// buffer is full and the work goes to exa, which receives the current end address.
    /// </summary>
    internal static unsafe std.MsElement* InsertXdValue(std.DonationRefVector* self, std.MsElement* value) {
        uint temp = (uint)(((int*)self)[1]);
        if (((int*)self)[2] != (int)temp) return AppendXdValue(self, value);
        int temp2 = (int)temp;
        return exa(self, temp2, value);
    }
    /// <summary>
    /// Only call this when there is spare room. It writes at the current end without checking
    /// capacity. Each element is two 32-bit words (8 bytes), so the end moves forward by 8. For
    /// example, an end of 0x1000 becomes 0x1008 and the new element sits at 0x1000.
    /// </summary>
    internal static unsafe std.MsElement* AppendXdValue(std.DonationRefVector* self, std.MsElement* value) {
        std.MsElement* temp = (std.MsElement*)((int*)self)[1];
        *(int*)temp = 0; ((int*)temp)[1] = 0;
        *(int*)temp = *(int*)value; ((int*)temp)[1] = ((int*)value)[1];
        *(int*)value = 0; ((int*)value)[1] = 0;
        // The end is read again after the element is written, and the address of the new element
        // is returned to the caller. Push ignores that return value.
        int temp2 = ((int*)self)[1];
        std.MsElement* temp3 = (std.MsElement*)temp2;
        ((int*)self)[1] = temp2 + 8;
        return temp3;
    }
    /// <summary>
    /// This is a move, not a copy. Afterwards self holds the other buffer's three words and other
    /// is reset to empty (all zero). Whatever self held before is overwritten, not released, so
    /// self should already be empty when this is called.
    /// </summary>
    internal static unsafe std.DonationRefVector* MoveXdFrom(std.DonationRefVector* self, std.DonationRefVector* other) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; *(int*)self = *(int*)other; ((int*)self)[1] = ((int*)other)[1]; ((int*)self)[2] = ((int*)other)[2]; *(int*)other = 0; ((int*)other)[1] = 0; ((int*)other)[2] = 0; return self; }
    /// <summary>
    /// All three words set to zero is the empty state: start, end and capacity are equal, so the
    /// next insert takes the full-buffer path.
    /// </summary>
    internal static unsafe std.DonationRefVector* ResetXd(std.DonationRefVector* self) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMsSet(std.MsElement* self) { return *(int*)self != 0; }
    internal static unsafe std.MsElement* InitEmptyMs(std.MsElement* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    internal static unsafe std.MvElement* ReadSecondXePointer(std.OfferRefVector* self) { return (std.MvElement*)((int*)self)[1]; }
    internal static unsafe std.MvElement* ReadFirstXePointer(std.OfferRefVector* self) { return (std.MvElement*)*(int*)self; }
    internal static unsafe void PushXeValue(std.OfferRefVector* self, std.MvElement* value) { InsertXeValue(self, value); }
    /// <summary>
    /// This is the same three-word layout and room check as InsertXdValue. A full buffer is handled
    /// by exa.
    /// </summary>
    internal static unsafe std.MvElement* InsertXeValue(std.OfferRefVector* self, std.MvElement* value) {
        uint temp = (uint)(((int*)self)[1]);
        if (((int*)self)[2] != (int)temp) return AppendXeValue(self, value);
        int temp2 = (int)temp;
        return (std.MvElement*)exa((std.DonationRefVector*)self, temp2, (std.MsElement*)value);
    }
    /// <summary>
    /// This is the same in-place move as AppendXdValue, using 8-byte elements. The caller must make
    /// sure there is room first.
    /// </summary>
    internal static unsafe std.MvElement* AppendXeValue(std.OfferRefVector* self, std.MvElement* value) {
        std.MvElement* temp = (std.MvElement*)((int*)self)[1];
        *(int*)temp = 0; ((int*)temp)[1] = 0;
        *(int*)temp = *(int*)value; ((int*)temp)[1] = ((int*)value)[1];
        *(int*)value = 0; ((int*)value)[1] = 0;
        int temp2 = ((int*)self)[1];
        std.MvElement* temp3 = (std.MvElement*)temp2;
        ((int*)self)[1] = temp2 + 8;
        return temp3;
    }
    internal static unsafe std.OfferRefVector* MoveXeFrom(std.OfferRefVector* self, std.OfferRefVector* other) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; *(int*)self = *(int*)other; ((int*)self)[1] = ((int*)other)[1]; ((int*)self)[2] = ((int*)other)[2]; *(int*)other = 0; ((int*)other)[1] = 0; ((int*)other)[2] = 0; return self; }
    internal static unsafe std.OfferRefVector* ResetXe(std.OfferRefVector* self) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMvSet(std.MvElement* self) { return *(int*)self != 0; }
    internal static unsafe std.MvElement* InitEmptyMv(std.MvElement* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    internal static unsafe std.EntryPair* ReadSecondXfPointer(std.MerchandiseRefVector* self) { return (std.EntryPair*)((int*)self)[1]; }
    internal static unsafe std.EntryPair* ReadFirstXfPointer(std.MerchandiseRefVector* self) { return (std.EntryPair*)*(int*)self; }
    internal static unsafe void PushXfValue(std.MerchandiseRefVector* self, std.EntryPair* value) { InsertXfValue(self, value); }
    /// <summary>
    /// This is the same three-word layout and room check as InsertXdValue. A full buffer is handled
    /// by exa.
    /// </summary>
    internal static unsafe std.EntryPair* InsertXfValue(std.MerchandiseRefVector* self, std.EntryPair* value) {
        uint temp = (uint)(((int*)self)[1]);
        if (((int*)self)[2] != (int)temp) return AppendXfValue(self, value);
        int temp2 = (int)temp;
        return (std.EntryPair*)exa((std.DonationRefVector*)self, temp2, (std.MsElement*)value);
    }
    /// <summary>
    /// This is the same in-place move as AppendXdValue, using 8-byte elements. The caller must make
    /// sure there is room first.
    /// </summary>
    internal static unsafe std.EntryPair* AppendXfValue(std.MerchandiseRefVector* self, std.EntryPair* value) {
        std.EntryPair* temp = (std.EntryPair*)((int*)self)[1];
        *(int*)temp = 0; ((int*)temp)[1] = 0;
        *(int*)temp = *(int*)value; ((int*)temp)[1] = ((int*)value)[1];
        *(int*)value = 0; ((int*)value)[1] = 0;
        int temp2 = ((int*)self)[1];
        std.EntryPair* temp3 = (std.EntryPair*)temp2;
        ((int*)self)[1] = temp2 + 8;
        return temp3;
    }
    internal static unsafe std.MerchandiseRefVector* MoveXfFrom(std.MerchandiseRefVector* self, std.MerchandiseRefVector* other) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; *(int*)self = *(int*)other; ((int*)self)[1] = ((int*)other)[1]; ((int*)self)[2] = ((int*)other)[2]; *(int*)other = 0; ((int*)other)[1] = 0; ((int*)other)[2] = 0; return self; }
    internal static unsafe std.MerchandiseRefVector* ResetXf(std.MerchandiseRefVector* self) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMuSet(std.EntryPair* self) { return *(int*)self != 0; }
    internal static unsafe std.EntryPair* InitEmptyMu(std.EntryPair* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMxSet(std.MxHandle* self) { return *(int*)self != 0; }
    internal static unsafe std.MxHandle* InitEmptyMx(std.MxHandle* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    internal static unsafe fenlezo.KeyedEntryPromptOption* ReadSecondXgPointer(std.KeyedEntryPromptOptionVector* self) { return (fenlezo.KeyedEntryPromptOption*)((int*)self)[1]; }
    internal static unsafe fenlezo.KeyedEntryPromptOption* ReadFirstXgPointer(std.KeyedEntryPromptOptionVector* self) { return (fenlezo.KeyedEntryPromptOption*)*(int*)self; }
    internal static unsafe void PushXgValue(std.KeyedEntryPromptOptionVector* self, fenlezo.KeyedEntryPromptOption* value) { InsertXgValue(self, value); }
    /// <summary>
    /// This buffer uses the same room check, but when there is room the add goes through eci
    /// instead of an in-place two-word copy. When full it goes through eyt.
    /// </summary>
    internal static unsafe fenlezo.KeyedEntryPromptOption* InsertXgValue(std.KeyedEntryPromptOptionVector* self, fenlezo.KeyedEntryPromptOption* value) {
        uint temp = (uint)(((int*)self)[1]);
        if (((int*)self)[2] != (int)temp) return (fenlezo.KeyedEntryPromptOption*)eci((std.PresentationMethodVector*)self, (fenlezo.PresentationMethod*)value);
        int temp2 = (int)temp;
        return (fenlezo.KeyedEntryPromptOption*)eyt((std.PresentationMethodVector*)self, temp2, (fenlezo.PresentationMethod*)value);
    }
    internal static unsafe std.KeyedEntryPromptOptionVector* MoveXgFrom(std.KeyedEntryPromptOptionVector* self, std.KeyedEntryPromptOptionVector* other) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; *(int*)self = *(int*)other; ((int*)self)[1] = ((int*)other)[1]; ((int*)self)[2] = ((int*)other)[2]; *(int*)other = 0; ((int*)other)[1] = 0; ((int*)other)[2] = 0; return self; }
    internal static unsafe std.KeyedEntryPromptOptionVector* ResetXg(std.KeyedEntryPromptOptionVector* self) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; return self; }
    internal static unsafe std.BufferItemValue* ReadSecondXhPointer(std.PaymentRefVector* self) { return (std.BufferItemValue*)((int*)self)[1]; }
    internal static unsafe std.BufferItemValue* ReadFirstXhPointer(std.PaymentRefVector* self) { return (std.BufferItemValue*)*(int*)self; }
    internal static unsafe void PushXhValue(std.PaymentRefVector* self, std.BufferItemValue* value) { InsertXhValue(self, value); }
    /// <summary>
    /// This is the same three-word layout and room check as InsertXdValue. A full buffer is handled
    /// by exa.
    /// </summary>
    internal static unsafe std.BufferItemValue* InsertXhValue(std.PaymentRefVector* self, std.BufferItemValue* value) {
        uint temp = (uint)(((int*)self)[1]);
        if (((int*)self)[2] != (int)temp) return AppendXhValue(self, value);
        int temp2 = (int)temp;
        return (std.BufferItemValue*)exa((std.DonationRefVector*)self, temp2, (std.MsElement*)value);
    }
    /// <summary>
    /// This is the same in-place move as AppendXdValue, using 8-byte elements. The caller must make
    /// sure there is room first.
    /// </summary>
    internal static unsafe std.BufferItemValue* AppendXhValue(std.PaymentRefVector* self, std.BufferItemValue* value) {
        std.BufferItemValue* temp = (std.BufferItemValue*)((int*)self)[1];
        *(int*)temp = 0; ((int*)temp)[1] = 0;
        *(int*)temp = *(int*)value; ((int*)temp)[1] = ((int*)value)[1];
        *(int*)value = 0; ((int*)value)[1] = 0;
        int temp2 = ((int*)self)[1];
        std.BufferItemValue* temp3 = (std.BufferItemValue*)temp2;
        ((int*)self)[1] = temp2 + 8;
        return temp3;
    }
    internal static unsafe std.PaymentRefVector* MoveXhFrom(std.PaymentRefVector* self, std.PaymentRefVector* other) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; *(int*)self = *(int*)other; ((int*)self)[1] = ((int*)other)[1]; ((int*)self)[2] = ((int*)other)[2]; *(int*)other = 0; ((int*)other)[1] = 0; ((int*)other)[2] = 0; return self; }
    internal static unsafe std.PaymentRefVector* ResetXh(std.PaymentRefVector* self) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasOriginatorFlag(std.OptionalOriginatorType* self) { return ((byte*)self)[4] != 0; }
    internal static unsafe fenlezo.OriginatorType* ReadOriginatorType(std.OptionalOriginatorType* self) { return (fenlezo.OriginatorType*)self; }
    internal static unsafe std.OptionalOriginatorType* ClearPairJ(std.OptionalOriginatorType* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDifferentKey(std.KeyedRefListConstIterator* self, std.KeyedRefListConstIterator* other) { return ((*(int*)self == *(int*)other ? 1 : 0) == 0 ? 1 : 0) != 0; }
    /// <summary>
    /// The result is the address 8 bytes past the node the iterator points at. For example, a node
    /// at 0x2000 gives 0x2008.
    /// </summary>
    internal static unsafe std.KeyedRef* GetNextKeyAddress(std.KeyedRefListConstIterator* self) { return (std.KeyedRef*)(*(int*)self + 8); }
    /// <summary>
    /// The iterator is taken from the second word of the source, at byte offset 4, not the first.
    /// </summary>
    internal static unsafe std.KeyedRefListConstIterator* CopyRiOffsetToKey(std.KeyOffsetSource* self, std.KeyedRefListConstIterator* target) { *(int*)target = ((int*)self)[1]; return target; }
    internal static unsafe fenlezo.Payment* ReadPayment(std.PaymentRef* self) { return (fenlezo.Payment*)*(int*)self; }
    internal static unsafe fenlezo.StoredValueCardInformation* ReadStoredValueCardInformation(std.StoredValueCardInformationRef* self) { return (fenlezo.StoredValueCardInformation*)*(int*)self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasCardTypeFlag(std.OptionalCardType* self) { return ((byte*)self)[4] != 0; }
    internal static unsafe fenlezo.CardType* ReadCardType(std.OptionalCardType* self) { return (fenlezo.CardType*)self; }
    internal static unsafe std.OptionalCardType* ClearPairL(std.OptionalCardType* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    internal static unsafe fenlezo.Receipt* ReadReceipt(std.ReceiptRef* self) { return (fenlezo.Receipt*)*(int*)self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasReceiptTypeFlag(std.OptionalReceiptType* self) { return ((byte*)self)[4] != 0; }
    internal static unsafe fenlezo.ReceiptType* ReadReceiptType(std.OptionalReceiptType* self) { return (fenlezo.ReceiptType*)self; }
    internal static unsafe std.OptionalReceiptType* ClearPairM(std.OptionalReceiptType* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    internal static unsafe fenlezo.MerchantAccount* ReadMerchantAccount(std.MerchantAccountRef* self) { return (fenlezo.MerchantAccount*)*(int*)self; }
    internal static unsafe fenlezo.Installment* ReadInstallment(std.InstallmentRef* self) { return (fenlezo.Installment*)*(int*)self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasInstallmentTypeFlag(std.OptionalInstallmentType* self) { return ((byte*)self)[4] != 0; }
    internal static unsafe fenlezo.InstallmentType* ReadInstallmentType(std.OptionalInstallmentType* self) { return (fenlezo.InstallmentType*)self; }
    internal static unsafe std.OptionalInstallmentType* ClearPairN(std.OptionalInstallmentType* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasMaFlag(std.OptionalInt* self) { return ((byte*)self)[4] != 0; }
    /// <summary>
    /// This returns the raw value address and does not check the presence byte at offset 4.
    /// </summary>
    internal static unsafe int* ReadMaPointer(std.OptionalInt* self) { return (int*)self; }
    internal static unsafe std.OptionalInt* ClearPairO(std.OptionalInt* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    internal static unsafe fenlezo.Image* ReadImage(std.ImageRef* self) { return (fenlezo.Image*)*(int*)self; }
    /// <summary>
    /// The allocator argument is ignored. All three words are zeroed, leaving an empty buffer.
    /// </summary>
    internal static unsafe std.StringPairListUncheckedIteratorVector* InitEmptyXq(std.StringPairListUncheckedIteratorVector* self, std.StringPairListUncheckedIteratorAllocator* allocator) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsQfDifferent(std.StringPairListConstIterator* self, std.StringPairListConstIterator* other) { return ((*(int*)self == *(int*)other ? 1 : 0) == 0 ? 1 : 0) != 0; }
    /// <summary>
    /// The result is the address 8 bytes past the node the handle points at.
    /// </summary>
    internal static unsafe std.StringPair* ReadQfNextAddress(std.StringPairListConstIterator* self) { return (std.StringPair*)(*(int*)self + 8); }
    /// <summary>
    /// The allocator argument is ignored. Both words are cleared first so that the second word ends
    /// up zero, and only the first word receives the result of AllocateHeadNode.
    /// </summary>
    internal static unsafe std.StringPairList* InitXrFromHash(std.StringPairList* self, std.StringPairAllocator* allocator) {
        *(int*)self = 0;
        ((int*)self)[1] = 0;
        *(int*)self = (int)AllocateHeadNode((std.StringPairListAlloc*)self, null, null);
        return self;
    }
    /// <summary>
    /// The target gets the second word of the source.
    /// </summary>
    internal static unsafe std.StringPairListConstIterator* CopyRaToQf(std.StringMapHash* self, std.StringPairListConstIterator* target) { *(int*)target = ((int*)self)[1]; return target; }
    internal static unsafe fenlezo.CardInformation* ReadCardInformation(std.CardInformationRef* self) { return (fenlezo.CardInformation*)*(int*)self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPresentationFlag(std.OptionalPresentationMethod* self) { return ((byte*)self)[4] != 0; }
    internal static unsafe fenlezo.PresentationMethod* ReadPresentationMethod(std.OptionalPresentationMethod* self) { return (fenlezo.PresentationMethod*)self; }
    internal static unsafe std.OptionalPresentationMethod* ClearPairQ(std.OptionalPresentationMethod* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsQdDifferent(std.StringPairListConstIterator* self, std.StringPairListConstIterator* other) { return ((*(int*)self == *(int*)other ? 1 : 0) == 0 ? 1 : 0) != 0; }
    /// <summary>
    /// The result is the address 8 bytes past the node the handle points at.
    /// </summary>
    internal static unsafe std.StringPair* ReadQdNextAddress(std.StringPairListConstIterator* self) { return (std.StringPair*)(*(int*)self + 8); }
    /// <summary>
    /// The target gets the second word of the source.
    /// </summary>
    internal static unsafe std.StringPairListConstIterator* CopyQyToQd(std.StringMapHash* self, std.StringPairListConstIterator* target) { *(int*)target = ((int*)self)[1]; return target; }
    internal static unsafe fenlezo.AmountTotals* ReadAmountTotals(std.AmountTotalsRef* self) { return (fenlezo.AmountTotals*)*(int*)self; }
    /// <summary>
    /// Both handles are reinterpreted as StringMapHash and the copy is done by CopyDictionary. Self is returned
    /// so calls can be chained.
    /// </summary>
    internal static unsafe std.StringMap* CopyQxFrom(std.StringMap* self, std.StringMap* other) { std.StringMapHash* temp1 = (std.StringMapHash*)self; std.StringMapHash* temp2 = (std.StringMapHash*)other; CopyDictionary((std.StringMapHash*)temp1, (std.StringMapHash*)temp2); return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasTokenizationFlag(std.OptionalTokenizationMethod* self) { return ((byte*)self)[4] != 0; }
    internal static unsafe fenlezo.TokenizationMethod* ReadTokenizationMethod(std.OptionalTokenizationMethod* self) { return (fenlezo.TokenizationMethod*)self; }
    internal static unsafe std.OptionalTokenizationMethod* ClearPairR(std.OptionalTokenizationMethod* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasRcFlag(std.OptionalDynamicCurrencyConversionVector* self) { return ((byte*)self)[12] != 0; }
    /// <summary>
    /// This returns the payload address without checking the presence byte. Call HasRcFlag first.
    /// </summary>
    internal static unsafe std.DynamicCurrencyConversionVector* AsAgpHandle(std.OptionalDynamicCurrencyConversionVector* self) { return (std.DynamicCurrencyConversionVector*)self; }
    internal static unsafe void ReleaseAgp2(std.DynamicCurrencyConversionVector* self) { ekj(self); }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasMqFlag(std.OptionalStoredValueAction* self) { return ((byte*)self)[4] != 0; }
    internal static unsafe fenlezo.StoredValueAction* ReadStoredValueAction(std.OptionalStoredValueAction* self) { return (fenlezo.StoredValueAction*)self; }
    internal static unsafe std.OptionalStoredValueAction* ClearPairS(std.OptionalStoredValueAction* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasLuFlag(std.OptionalBool* self) { return ((byte*)self)[1] != 0; }
    internal static unsafe bool* AsBoolPointer(std.OptionalBool* self) { return (bool*)self; }
    /// <summary>
    /// Both the value byte and the presence byte are cleared, which leaves the holder empty and
    /// false.
    /// </summary>
    internal static unsafe std.OptionalBoolBase* ClearPairT(std.OptionalBoolBase* self) { *(sbyte*)self = 0; ((sbyte*)self)[1] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasMoFlag(std.OptionalOrderType* self) { return ((byte*)self)[4] != 0; }
    internal static unsafe fenlezo.OrderType* ReadOrderType(std.OptionalOrderType* self) { return (fenlezo.OrderType*)self; }
    internal static unsafe std.OptionalOrderType* ClearPairU(std.OptionalOrderType* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasRdFlag(std.OptionalPaymentOperationHistoryVector* self) { return ((byte*)self)[12] != 0; }
    internal static unsafe std.PaymentOperationHistoryVector* AsAgoHandle(std.OptionalPaymentOperationHistoryVector* self) { return (std.PaymentOperationHistoryVector*)self; }
    internal static unsafe void ReleaseAgo2(std.PaymentOperationHistoryVector* self) { ekk(self); }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasRbFlag(std.OptionalPaymentOperationVector* self) { return ((byte*)self)[12] != 0; }
    internal static unsafe std.PaymentOperationVector* AsAgqHandle(std.OptionalPaymentOperationVector* self) { return (std.PaymentOperationVector*)self; }
    internal static unsafe void ReleaseAgq2(std.PaymentOperationVector* self) { ekl(self); }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasMrFlag(std.OptionalTransactionType* self) { return ((byte*)self)[4] != 0; }
    internal static unsafe fenlezo.TransactionType* ReadTransactionType(std.OptionalTransactionType* self) { return (fenlezo.TransactionType*)self; }
    internal static unsafe std.OptionalTransactionType* ClearPairV(std.OptionalTransactionType* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMbSet(std.MbHandle* self) { return *(int*)self != 0; }
    internal static unsafe std.MbHandle* InitEmptyMb(std.MbHandle* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLySet(std.LyHandle* self) { return *(int*)self != 0; }
    internal static unsafe std.LyHandle* InitEmptyLy(std.LyHandle* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLlSet(std.LlHandle* self) { return *(int*)self != 0; }
    internal static unsafe std.LlHandle* InitEmptyLl(std.LlHandle* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLwSet(std.LwHandle* self) { return *(int*)self != 0; }
    internal static unsafe std.LwHandle* InitEmptyLw(std.LwHandle* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMhSet(std.MhHandle* self) { return *(int*)self != 0; }
    internal static unsafe std.MhHandle* InitEmptyMh(std.MhHandle* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMjSet(std.MjHandle* self) { return *(int*)self != 0; }
    internal static unsafe std.MjHandle* InitEmptyMj(std.MjHandle* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLqSet(std.LqHandle* self) { return *(int*)self != 0; }
    internal static unsafe std.LqHandle* InitEmptyLq(std.LqHandle* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    /// <summary>
    /// The second word is the end of the used part of the buffer.
    /// </summary>
    internal static unsafe fenlezo.PresentationMethod* ReadSecondXuPresentation(std.PresentationMethodVector* self) { return (fenlezo.PresentationMethod*)((int*)self)[1]; }
    internal static unsafe fenlezo.PresentationMethod* ReadFirstXuPresentation(std.PresentationMethodVector* self) { return (fenlezo.PresentationMethod*)*(int*)self; }
    internal static unsafe void PushXuValue(std.PresentationMethodVector* self, fenlezo.PresentationMethod* value) { InsertXuValue(self, value); }
    /// <summary>
    /// This is the same room check as the other buffers. When there is room the add goes through
    /// eci, and when full it goes through eyt.
    /// </summary>
    internal static unsafe fenlezo.PresentationMethod* InsertXuValue(std.PresentationMethodVector* self, fenlezo.PresentationMethod* value) {
        uint temp = (uint)(((int*)self)[1]);
        if (((int*)self)[2] != (int)temp) return eci(self, value);
        int temp2 = (int)temp;
        return eyt(self, temp2, value);
    }
    internal static unsafe std.PresentationMethodVector* MoveXuFrom(std.PresentationMethodVector* self, std.PresentationMethodVector* other) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; *(int*)self = *(int*)other; ((int*)self)[1] = ((int*)other)[1]; ((int*)self)[2] = ((int*)other)[2]; *(int*)other = 0; ((int*)other)[1] = 0; ((int*)other)[2] = 0; return self; }
}
