/*
 * Gives raw access to native memory laid out in 32-bit words, with every address stored and read
 * as an int. Two-word handles keep an object address in word 0: Get readers return that word, Has
 * checks test it for nonzero, and InitEmpty writers zero both words. Optional values keep a
 * presence byte right after their payload. Three-word buffers track start, used end and allocated
 * end. Appends either move an 8-byte handle into spare room and advance the used end, or pass the
 * current end to a reallocation routine. Move routines copy all three words and then zero the
 * source.
 */
using System.Runtime.InteropServices;

internal partial class Module1 {
    /// <summary>
    /// Returns word 0 of the two-word handle as the object address without checking it, so a zeroed
    /// handle yields a null pointer; every Get...Event and Get... handle reader below works the
    /// same way.
    /// </summary>
    internal static unsafe fenlezo.DeviceManagementEvent* GetDeviceManagementEvent(std.DeviceManagementEventRef* self) { return (fenlezo.DeviceManagementEvent*)*(int*)self; }
    internal static unsafe fenlezo.CommerceEvent* GetCommerceEvent(std.CommerceEventRef* self) { return (fenlezo.CommerceEvent*)*(int*)self; }
    internal static unsafe fenlezo.CardInformationReceivedEvent* GetCardInformationReceivedEvent(std.CardInformationReceivedEventRef* self) { return (fenlezo.CardInformationReceivedEvent*)*(int*)self; }
    internal static unsafe fenlezo.BasketEvent* GetBasketEvent(std.BasketEventRef* self) { return (fenlezo.BasketEvent*)*(int*)self; }
    /// <summary>
    /// Word 1 of the handle is never read here, so only the address in word 0 decides which object
    /// is reached.
    /// </summary>
    internal static unsafe fenlezo.BasketItem* GetBasketItem(std.BasketItemRef* self) { return (fenlezo.BasketItem*)*(int*)self; }
    /// <summary>
    /// Reads word 1 (byte offset 4) of the vector: the last pointer, the end of the used part.
    /// </summary>
    internal static unsafe std.BasketItemRef* ReadBasketItemRefVectorLast(std.BasketItemRefVector* self) { return (std.BasketItemRef*)((int*)self)[1]; }
    /// <summary>
    /// Word 0 is the start of the storage. Walking from First up to, but not including, Last visits
    /// the used elements, and First equal to Last means the buffer holds nothing.
    /// </summary>
    internal static unsafe std.BasketItemRef* ReadBasketItemRefVectorFirst(std.BasketItemRefVector* self) { return (std.BasketItemRef*)*(int*)self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasBasketItem(std.BasketItemRef* self) { return *(int*)self != 0; }
    internal static unsafe fenlezo.BasketAdjustedEvent* GetBasketAdjustedEvent(std.BasketAdjustedEventRef* self) { return (fenlezo.BasketAdjustedEvent*)*(int*)self; }
    internal static unsafe fenlezo.BasketAdjustedEventResponse* GetBasketAdjustedEventResponse(std.BasketAdjustedEventResponseRef* self) { return (fenlezo.BasketAdjustedEventResponse*)*(int*)self; }
    internal static unsafe fenlezo.BasketAdjustment* GetBasketAdjustment(std.BasketAdjustmentRef* self) { return (fenlezo.BasketAdjustment*)*(int*)self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasBasketAdjustedEventResponse(std.BasketAdjustedEventResponseRef* self) { return *(int*)self != 0; }
    /// <summary>
    /// The second parameter is ignored. Both words are zeroed, which is the state the matching
    /// Has... check reports as unset.
    /// </summary>
    internal static unsafe std.BasketAdjustedEventResponseRef* InitEmptyBasketAdjustedEventResponseRef(std.BasketAdjustedEventResponseRef* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasBasketAdjustment(std.BasketAdjustmentRef* self) { return *(int*)self != 0; }
    /// <summary>
    /// After this call HasBasketAdjustment on the same handle returns false, and
    /// GetBasketAdjustment would return a null address.
    /// </summary>
    internal static unsafe std.BasketAdjustmentRef* InitEmptyBasketAdjustmentRef(std.BasketAdjustmentRef* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    internal static unsafe fenlezo.AmountAdjustedEvent* GetAmountAdjustedEvent(std.AmountAdjustedEventRef* self) { return (fenlezo.AmountAdjustedEvent*)*(int*)self; }
    internal static unsafe fenlezo.AmountAdjustedEventResponse* GetAmountAdjustedEventResponse(std.AmountAdjustedEventResponseRef* self) { return (fenlezo.AmountAdjustedEventResponse*)*(int*)self; }
    internal static unsafe fenlezo.TransactionEventResponse* GetTransactionEventResponse(std.TransactionEventResponseRef* self) { return (fenlezo.TransactionEventResponse*)*(int*)self; }
    /// <summary>
    /// No presence check is made, so callers pair this with HasBasketAdjustment-style checks only
    /// where such a check exists for the handle type.
    /// </summary>
    internal static unsafe fenlezo.Transaction* GetTransaction(std.TransactionRef* self) { return (fenlezo.Transaction*)*(int*)self; }
    internal static unsafe fenlezo.Basket* GetBasket(std.BasketRef* self) { return (fenlezo.Basket*)*(int*)self; }
    internal static unsafe fenlezo.Offer* GetOffer(std.OfferRef* self) { return (fenlezo.Offer*)*(int*)self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasOfferTypeFlag(std.OptionalOfferType* self) { return ((byte*)self)[4] != 0; }
    /// <summary>
    /// This returns the address of the stored value without checking the presence byte. Call
    /// HasOfferTypeFlag first.
    /// </summary>
    internal static unsafe fenlezo.OfferType* ReadOfferType(std.OptionalOfferType* self) { return (fenlezo.OfferType*)self; }
    /// <summary>
    /// Only the lowest payload byte and the presence byte are cleared, so bytes 1 to 3 keep their
    /// old contents. HasOfferTypeFlag then returns false, and that flag, not the payload, tells
    /// whether a value is held.
    /// </summary>
    internal static unsafe std.OptionalOfferType* InitEmptyOptionalOfferTypeAlt(std.OptionalOfferType* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    internal static unsafe fenlezo.Merchandise* GetMerchandise(std.MerchandiseRef* self) { return (fenlezo.Merchandise*)*(int*)self; }
    internal static unsafe fenlezo.Modifier* GetModifier(std.ModifierRef* self) { return (fenlezo.Modifier*)*(int*)self; }
    /// <summary>
    /// This reads word 1, the used end, in the same way as the BasketItemRef reader. The gap
    /// between Last and First covers all stored modifier handles.
    /// </summary>
    internal static unsafe std.ModifierRef* ReadModifierRefVectorLast(std.ModifierRefVector* self) { return (std.ModifierRef*)((int*)self)[1]; }
    internal static unsafe std.ModifierRef* ReadModifierRefVectorFirst(std.ModifierRefVector* self) { return (std.ModifierRef*)*(int*)self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasModifier(std.ModifierRef* self) { return *(int*)self != 0; }
    /// <summary>
    /// Self is returned so that a call can be used directly where a handle pointer is expected.
    /// </summary>
    internal static unsafe std.ModifierRef* InitEmptyModifierRef(std.ModifierRef* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    internal static unsafe fenlezo.Donation* GetDonation(std.DonationRef* self) { return (fenlezo.Donation*)*(int*)self; }
    internal static unsafe std.DonationRef* ReadDonationRefVectorLast(std.DonationRefVector* self) { return (std.DonationRef*)((int*)self)[1]; }
    /// <summary>
    /// If the buffer was never given storage, both First and Last read zero, and a loop from First
    /// to Last runs no times.
    /// </summary>
    internal static unsafe std.DonationRef* ReadDonationRefVectorFirst(std.DonationRefVector* self) { return (std.DonationRef*)*(int*)self; }
    /// <summary>
    /// The address returned by EmplaceBackDonationRef is discarded.
    /// </summary>
    internal static unsafe void PushBackDonationRef(std.DonationRefVector* self, std.DonationRef* value) { EmplaceBackDonationRef(self, value); }
    /// <summary>
    /// Buffers of this kind hold three 32-bit words: word 0 is the start of the storage, word 1 is
    /// the end of the used part and word 2 is the end of the allocated storage. When word 1 differs
    /// from word 2 there is spare room, so the value is added in place. When they are equal the
    /// buffer is full and the work goes to EmplaceReallocateDonationRef, which receives the current end address.
    /// </summary>
    internal static unsafe std.DonationRef* EmplaceBackDonationRef(std.DonationRefVector* self, std.DonationRef* value) {
        // Word 1 is read once. The same value serves both the room check and the insert position
        // passed to the reallocation path.
        uint temp = (uint)(((int*)self)[1]);
        // Unequal words mean at least one free slot. For example, with start 1000, used end 1016
        // and allocated end 1024 there are two elements and one free 8-byte slot, so the in-place
        // path runs.
        if (((int*)self)[2] != (int)temp) return EmplaceBackDonationRefWithUnusedCapacity(self, value);
        int temp2 = (int)temp;
        // Equal words mean the storage is full. This includes a freshly initialised buffer whose
        // three words are all zero, so the very first append always goes through
        // EmplaceReallocateDonationRef.
        return EmplaceReallocateDonationRef(self, temp2, value);
    }
    internal static unsafe std.DonationRef* EmplaceBackDonationRefWithUnusedCapacity(std.DonationRefVector* self, std.DonationRef* value) {
        // The new slot is the current used end, which is only writable because the caller saw word
        // 1 differ from word 2. The slot is zeroed and then given both words of value, and value
        // is zeroed last, so the handle is moved rather than shared and HasDonation on value
        // afterwards returns false.
        std.DonationRef* temp = (std.DonationRef*)((int*)self)[1];
        *(int*)temp = 0; ((int*)temp)[1] = 0;
        *(int*)temp = *(int*)value; ((int*)temp)[1] = ((int*)value)[1];
        *(int*)value = 0; ((int*)value)[1] = 0;
        // Word 1 is reread and advanced by 8 bytes, the size of one two-word handle. For example,
        // a used end of 1008 becomes 1016, and 1008 is returned as the address of the new element.
        int temp2 = ((int*)self)[1];
        std.DonationRef* temp3 = (std.DonationRef*)temp2;
        ((int*)self)[1] = temp2 + 8;
        return temp3;
    }
    /// <summary>
    /// This does a move: self first gets zeros, then the three words of other, and other is then
    /// zeroed. Any storage address self held before is overwritten, not released. Afterwards other
    /// is in the same all-zero state InitEmptyDonationRefVector produces.
    /// </summary>
    internal static unsafe std.DonationRefVector* MoveDonationRefVector(std.DonationRefVector* self, std.DonationRefVector* other) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; *(int*)self = *(int*)other; ((int*)self)[1] = ((int*)other)[1]; ((int*)self)[2] = ((int*)other)[2]; *(int*)other = 0; ((int*)other)[1] = 0; ((int*)other)[2] = 0; return self; }
    /// <summary>
    /// With three zero words, First equals Last, so the buffer is empty. The used end also equals
    /// the allocated end, so the next append takes the reallocation path.
    /// </summary>
    internal static unsafe std.DonationRefVector* InitEmptyDonationRefVector(std.DonationRefVector* self) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasDonation(std.DonationRef* self) { return *(int*)self != 0; }
    internal static unsafe std.DonationRef* InitEmptyDonationRef(std.DonationRef* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    internal static unsafe std.OfferRef* ReadOfferRefVectorLast(std.OfferRefVector* self) { return (std.OfferRef*)((int*)self)[1]; }
    internal static unsafe std.OfferRef* ReadOfferRefVectorFirst(std.OfferRefVector* self) { return (std.OfferRef*)*(int*)self; }
    /// <summary>
    /// Value is left zeroed by the emplace it calls, so the caller must not expect value to still
    /// hold the handle afterwards.
    /// </summary>
    internal static unsafe void PushBackOfferRef(std.OfferRefVector* self, std.OfferRef* value) { EmplaceBackOfferRef(self, value); }
    /// <summary>
    /// This is the same three-word layout and room check as EmplaceBackDonationRef. A full buffer is handled
    /// by EmplaceReallocateDonationRef.
    /// </summary>
    internal static unsafe std.OfferRef* EmplaceBackOfferRef(std.OfferRefVector* self, std.OfferRef* value) {
        // Word 1 is read once and reused as both the compare value and the insert position,
        // exactly as in the Donation version.
        uint temp = (uint)(((int*)self)[1]);
        if (((int*)self)[2] != (int)temp) return EmplaceBackOfferRefWithUnusedCapacity(self, value);
        int temp2 = (int)temp;
        // Both the buffer and value are reinterpreted as their Donation counterparts, and the
        // returned address is cast back. This relies on both buffers sharing the three-word header
        // and the 8-byte element size.
        return (std.OfferRef*)EmplaceReallocateDonationRef((std.DonationRefVector*)self, temp2, (std.DonationRef*)value);
    }
    /// <summary>
    /// This is the same in-place move as EmplaceBackDonationRefWithUnusedCapacity, using 8-byte elements. The caller must make
    /// sure there is room first.
    /// </summary>
    internal static unsafe std.OfferRef* EmplaceBackOfferRefWithUnusedCapacity(std.OfferRefVector* self, std.OfferRef* value) {
        // This writes at the current used end. If word 1 equalled word 2 this address would lie
        // past the allocated storage, which is why only EmplaceBackOfferRef, after its room check,
        // calls this.
        std.OfferRef* temp = (std.OfferRef*)((int*)self)[1];
        *(int*)temp = 0; ((int*)temp)[1] = 0;
        *(int*)temp = *(int*)value; ((int*)temp)[1] = ((int*)value)[1];
        *(int*)value = 0; ((int*)value)[1] = 0;
        // For example, a used end of 2000 becomes 2008, and the returned 2000 points at the moved
        // handle. HasOffer on value now returns false.
        int temp2 = ((int*)self)[1];
        std.OfferRef* temp3 = (std.OfferRef*)temp2;
        ((int*)self)[1] = temp2 + 8;
        return temp3;
    }
    /// <summary>
    /// This leaves other as three zeros, so a later PushBackOfferRef on it goes straight to
    /// reallocation.
    /// </summary>
    internal static unsafe std.OfferRefVector* MoveOfferRefVector(std.OfferRefVector* self, std.OfferRefVector* other) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; *(int*)self = *(int*)other; ((int*)self)[1] = ((int*)other)[1]; ((int*)self)[2] = ((int*)other)[2]; *(int*)other = 0; ((int*)other)[1] = 0; ((int*)other)[2] = 0; return self; }
    internal static unsafe std.OfferRefVector* InitEmptyOfferRefVector(std.OfferRefVector* self) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasOffer(std.OfferRef* self) { return *(int*)self != 0; }
    internal static unsafe std.OfferRef* InitEmptyOfferRef(std.OfferRef* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    internal static unsafe std.MerchandiseRef* ReadMerchandiseRefVectorLast(std.MerchandiseRefVector* self) { return (std.MerchandiseRef*)((int*)self)[1]; }
    internal static unsafe std.MerchandiseRef* ReadMerchandiseRefVectorFirst(std.MerchandiseRefVector* self) { return (std.MerchandiseRef*)*(int*)self; }
    /// <summary>
    /// The result of the emplace is discarded. The caller gets no address for the stored element
    /// and would use ReadMerchandiseRefVectorLast minus one element to reach it.
    /// </summary>
    internal static unsafe void PushBackMerchandiseRef(std.MerchandiseRefVector* self, std.MerchandiseRef* value) { EmplaceBackMerchandiseRef(self, value); }
    /// <summary>
    /// This is the same three-word layout and room check as EmplaceBackDonationRef. A full buffer is handled
    /// by EmplaceReallocateDonationRef.
    /// </summary>
    internal static unsafe std.MerchandiseRef* EmplaceBackMerchandiseRef(std.MerchandiseRefVector* self, std.MerchandiseRef* value) {
        // Word 1 is read once and reused, as in EmplaceBackDonationRef.
        uint temp = (uint)(((int*)self)[1]);
        if (((int*)self)[2] != (int)temp) return EmplaceBackMerchandiseRefWithUnusedCapacity(self, value);
        int temp2 = (int)temp;
        // The reallocation goes through the Donation routine via casts, so that routine's 8-byte
        // element handling applies here too.
        return (std.MerchandiseRef*)EmplaceReallocateDonationRef((std.DonationRefVector*)self, temp2, (std.DonationRef*)value);
    }
    /// <summary>
    /// This is the same in-place move as EmplaceBackDonationRefWithUnusedCapacity, using 8-byte elements. The caller must make
    /// sure there is room first.
    /// </summary>
    internal static unsafe std.MerchandiseRef* EmplaceBackMerchandiseRefWithUnusedCapacity(std.MerchandiseRefVector* self, std.MerchandiseRef* value) {
        // Here too the write lands at word 1 without its own room check, so
        // EmplaceBackMerchandiseRef's comparison must come first.
        std.MerchandiseRef* temp = (std.MerchandiseRef*)((int*)self)[1];
        *(int*)temp = 0; ((int*)temp)[1] = 0;
        *(int*)temp = *(int*)value; ((int*)temp)[1] = ((int*)value)[1];
        *(int*)value = 0; ((int*)value)[1] = 0;
        // Word 1 advances by 8 bytes per append. Three appends into storage starting at 3000 leave
        // the used end at 3024.
        int temp2 = ((int*)self)[1];
        std.MerchandiseRef* temp3 = (std.MerchandiseRef*)temp2;
        ((int*)self)[1] = temp2 + 8;
        return temp3;
    }
    /// <summary>
    /// The copy of all three words, followed by zeroing the source, transfers the storage in one
    /// step without allocating.
    /// </summary>
    internal static unsafe std.MerchandiseRefVector* MoveMerchandiseRefVector(std.MerchandiseRefVector* self, std.MerchandiseRefVector* other) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; *(int*)self = *(int*)other; ((int*)self)[1] = ((int*)other)[1]; ((int*)self)[2] = ((int*)other)[2]; *(int*)other = 0; ((int*)other)[1] = 0; ((int*)other)[2] = 0; return self; }
    internal static unsafe std.MerchandiseRefVector* InitEmptyMerchandiseRefVector(std.MerchandiseRefVector* self) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasMerchandise(std.MerchandiseRef* self) { return *(int*)self != 0; }
    internal static unsafe std.MerchandiseRef* InitEmptyMerchandiseRef(std.MerchandiseRef* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasBasket(std.BasketRef* self) { return *(int*)self != 0; }
    internal static unsafe std.BasketRef* InitEmptyBasketRef(std.BasketRef* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    /// <summary>
    /// This reads word 1, the used end, as a KeyedEntryPromptOption address.
    /// </summary>
    internal static unsafe fenlezo.KeyedEntryPromptOption* ReadKeyedEntryPromptOptionVectorLast(std.KeyedEntryPromptOptionVector* self) { return (fenlezo.KeyedEntryPromptOption*)((int*)self)[1]; }
    internal static unsafe fenlezo.KeyedEntryPromptOption* ReadKeyedEntryPromptOptionVectorFirst(std.KeyedEntryPromptOptionVector* self) { return (fenlezo.KeyedEntryPromptOption*)*(int*)self; }
    /// <summary>
    /// The returned element address is dropped.
    /// </summary>
    internal static unsafe void PushBackKeyedEntryPromptOption(std.KeyedEntryPromptOptionVector* self, fenlezo.KeyedEntryPromptOption* value) { EmplaceBackKeyedEntryPromptOption(self, value); }
    /// <summary>
    /// This buffer uses the same room check, but when there is room the add goes through AppendPresentationMethod
    /// instead of an in-place two-word copy. When full it goes through EmplaceReallocatePresentationMethod.
    /// </summary>
    internal static unsafe fenlezo.KeyedEntryPromptOption* EmplaceBackKeyedEntryPromptOption(std.KeyedEntryPromptOptionVector* self, fenlezo.KeyedEntryPromptOption* value) {
        uint temp = (uint)(((int*)self)[1]);
        // When there is room, the buffer and value are reinterpreted as PresentationMethod ones
        // and added through AppendPresentationMethod. This depends on KeyedEntryPromptOption and
        // PresentationMethod sharing element layout.
        if (((int*)self)[2] != (int)temp) return (fenlezo.KeyedEntryPromptOption*)AppendPresentationMethod((std.PresentationMethodVector*)self, (fenlezo.PresentationMethod*)value);
        int temp2 = (int)temp;
        // When full, the current end is passed to EmplaceReallocatePresentationMethod under the
        // same reinterpretation, and the result is cast back to KeyedEntryPromptOption.
        return (fenlezo.KeyedEntryPromptOption*)EmplaceReallocatePresentationMethod((std.PresentationMethodVector*)self, temp2, (fenlezo.PresentationMethod*)value);
    }
    /// <summary>
    /// This has the same move semantics as the other buffer moves: self takes all three words and
    /// other is left empty.
    /// </summary>
    internal static unsafe std.KeyedEntryPromptOptionVector* MoveKeyedEntryPromptOptionVector(std.KeyedEntryPromptOptionVector* self, std.KeyedEntryPromptOptionVector* other) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; *(int*)self = *(int*)other; ((int*)self)[1] = ((int*)other)[1]; ((int*)self)[2] = ((int*)other)[2]; *(int*)other = 0; ((int*)other)[1] = 0; ((int*)other)[2] = 0; return self; }
    /// <summary>
    /// Zeroing all three words makes both the emptiness test and the full test true at once.
    /// </summary>
    internal static unsafe std.KeyedEntryPromptOptionVector* InitEmptyKeyedEntryPromptOptionVector(std.KeyedEntryPromptOptionVector* self) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; return self; }
    internal static unsafe std.PaymentRef* ReadPaymentRefVectorLast(std.PaymentRefVector* self) { return (std.PaymentRef*)((int*)self)[1]; }
    internal static unsafe std.PaymentRef* ReadPaymentRefVectorFirst(std.PaymentRefVector* self) { return (std.PaymentRef*)*(int*)self; }
    /// <summary>
    /// Value is zeroed by the move inside the emplace.
    /// </summary>
    internal static unsafe void PushBackPaymentRef(std.PaymentRefVector* self, std.PaymentRef* value) { EmplaceBackPaymentRef(self, value); }
    /// <summary>
    /// This is the same three-word layout and room check as EmplaceBackDonationRef. A full buffer is handled
    /// by EmplaceReallocateDonationRef.
    /// </summary>
    internal static unsafe std.PaymentRef* EmplaceBackPaymentRef(std.PaymentRefVector* self, std.PaymentRef* value) {
        // Word 1 is read once and reused for both the room check and the insert position.
        uint temp = (uint)(((int*)self)[1]);
        if (((int*)self)[2] != (int)temp) return EmplaceBackPaymentRefWithUnusedCapacity(self, value);
        int temp2 = (int)temp;
        // A full Payment buffer is grown by the Donation routine through casts, so its element
        // size must stay 8 bytes.
        return (std.PaymentRef*)EmplaceReallocateDonationRef((std.DonationRefVector*)self, temp2, (std.DonationRef*)value);
    }
    /// <summary>
    /// This is the same in-place move as EmplaceBackDonationRefWithUnusedCapacity, using 8-byte elements. The caller must make
    /// sure there is room first.
    /// </summary>
    internal static unsafe std.PaymentRef* EmplaceBackPaymentRefWithUnusedCapacity(std.PaymentRefVector* self, std.PaymentRef* value) {
        // The slot at the used end is filled by moving both words out of value.
        std.PaymentRef* temp = (std.PaymentRef*)((int*)self)[1];
        *(int*)temp = 0; ((int*)temp)[1] = 0;
        *(int*)temp = *(int*)value; ((int*)temp)[1] = ((int*)value)[1];
        *(int*)value = 0; ((int*)value)[1] = 0;
        // For example, a used end of 4016 becomes 4024, and 4016 is returned.
        int temp2 = ((int*)self)[1];
        std.PaymentRef* temp3 = (std.PaymentRef*)temp2;
        ((int*)self)[1] = temp2 + 8;
        return temp3;
    }
    /// <summary>
    /// After this call PaymentRef handles stored in other are reachable only through self.
    /// </summary>
    internal static unsafe std.PaymentRefVector* MovePaymentRefVector(std.PaymentRefVector* self, std.PaymentRefVector* other) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; *(int*)self = *(int*)other; ((int*)self)[1] = ((int*)other)[1]; ((int*)self)[2] = ((int*)other)[2]; *(int*)other = 0; ((int*)other)[1] = 0; ((int*)other)[2] = 0; return self; }
    internal static unsafe std.PaymentRefVector* InitEmptyPaymentRefVector(std.PaymentRefVector* self) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasOriginatorFlag(std.OptionalOriginatorType* self) { return ((byte*)self)[4] != 0; }
    /// <summary>
    /// The payload address is returned without checking the presence byte, so HasOriginatorFlag has
    /// to be called first.
    /// </summary>
    internal static unsafe fenlezo.OriginatorType* ReadOriginatorType(std.OptionalOriginatorType* self) { return (fenlezo.OriginatorType*)self; }
    /// <summary>
    /// Only the first payload byte and the presence byte are zeroed.
    /// </summary>
    internal static unsafe std.OptionalOriginatorType* InitEmptyOptionalOriginatorTypeAlt(std.OptionalOriginatorType* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsKeyedRefListConstIteratorDifferent(std.KeyedRefListConstIterator* self, std.KeyedRefListConstIterator* other) { return ((*(int*)self == *(int*)other ? 1 : 0) == 0 ? 1 : 0) != 0; }
    /// <summary>
    /// The stored value sits 8 bytes past the node address. For example, a node at 5000 gives the
    /// value at 5008.
    /// </summary>
    internal static unsafe std.KeyedRef* GetKeyedRefListConstIteratorValue(std.KeyedRefListConstIterator* self) { return (std.KeyedRef*)(*(int*)self + 8); }
    /// <summary>
    /// Word 1 of the source is copied into word 0 of target as the end position. Target is returned
    /// so it can be passed straight to IsKeyedRefListConstIteratorDifferent.
    /// </summary>
    internal static unsafe std.KeyedRefListConstIterator* GetKeyOffsetSourceEndIterator(std.KeyOffsetSource* self, std.KeyedRefListConstIterator* target) { *(int*)target = ((int*)self)[1]; return target; }
    internal static unsafe fenlezo.Payment* GetPayment(std.PaymentRef* self) { return (fenlezo.Payment*)*(int*)self; }
    /// <summary>
    /// No presence check is made on the handle, so a zeroed handle yields null.
    /// </summary>
    internal static unsafe fenlezo.StoredValueCardInformation* GetStoredValueCardInformation(std.StoredValueCardInformationRef* self) { return (fenlezo.StoredValueCardInformation*)*(int*)self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasCardTypeFlag(std.OptionalCardType* self) { return ((byte*)self)[4] != 0; }
    /// <summary>
    /// The payload address is returned without checking the presence byte, so HasCardTypeFlag has
    /// to be called first.
    /// </summary>
    internal static unsafe fenlezo.CardType* ReadCardType(std.OptionalCardType* self) { return (fenlezo.CardType*)self; }
    /// <summary>
    /// After this call HasCardTypeFlag returns false.
    /// </summary>
    internal static unsafe std.OptionalCardType* InitEmptyOptionalCardTypeAlt(std.OptionalCardType* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    internal static unsafe fenlezo.Receipt* GetReceipt(std.ReceiptRef* self) { return (fenlezo.Receipt*)*(int*)self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasReceiptTypeFlag(std.OptionalReceiptType* self) { return ((byte*)self)[4] != 0; }
    internal static unsafe fenlezo.ReceiptType* ReadReceiptType(std.OptionalReceiptType* self) { return (fenlezo.ReceiptType*)self; }
    /// <summary>
    /// Bytes 1 to 3 of the payload keep their old contents, and only the presence byte decides
    /// whether a value is held.
    /// </summary>
    internal static unsafe std.OptionalReceiptType* InitEmptyOptionalReceiptTypeAlt(std.OptionalReceiptType* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    internal static unsafe fenlezo.MerchantAccount* GetMerchantAccount(std.MerchantAccountRef* self) { return (fenlezo.MerchantAccount*)*(int*)self; }
    /// <summary>
    /// This reads word 0 of the handle with no check.
    /// </summary>
    internal static unsafe fenlezo.Installment* GetInstallment(std.InstallmentRef* self) { return (fenlezo.Installment*)*(int*)self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasInstallmentTypeFlag(std.OptionalInstallmentType* self) { return ((byte*)self)[4] != 0; }
    internal static unsafe fenlezo.InstallmentType* ReadInstallmentType(std.OptionalInstallmentType* self) { return (fenlezo.InstallmentType*)self; }
    /// <summary>
    /// Only the first payload byte and the presence byte are zeroed.
    /// </summary>
    internal static unsafe std.OptionalInstallmentType* InitEmptyOptionalInstallmentTypeAlt(std.OptionalInstallmentType* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasIntFlag(std.OptionalInt* self) { return ((byte*)self)[4] != 0; }
    /// <summary>
    /// This returns the payload address unchecked. After InitEmptyOptionalIntAlt the upper three
    /// bytes of the int may still be nonzero, so HasIntFlag is the test to use.
    /// </summary>
    internal static unsafe int* ReadInt(std.OptionalInt* self) { return (int*)self; }
    internal static unsafe std.OptionalInt* InitEmptyOptionalIntAlt(std.OptionalInt* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    internal static unsafe fenlezo.Image* GetImage(std.ImageRef* self) { return (fenlezo.Image*)*(int*)self; }
    /// <summary>
    /// The allocator argument is not read. The three words are zeroed, giving a buffer with no
    /// storage.
    /// </summary>
    internal static unsafe std.StringPairListUncheckedIteratorVector* ConstructStringPairListUncheckedIteratorVector(std.StringPairListUncheckedIteratorVector* self, std.StringPairListUncheckedIteratorAllocator* allocator) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStringPairListConstIteratorDifferent(std.StringPairListConstIterator* self, std.StringPairListConstIterator* other) { return ((*(int*)self == *(int*)other ? 1 : 0) == 0 ? 1 : 0) != 0; }
    /// <summary>
    /// The StringPair value is found 8 bytes past the node address held in word 0.
    /// </summary>
    internal static unsafe std.StringPair* GetStringPairListConstIteratorValue(std.StringPairListConstIterator* self) { return (std.StringPair*)(*(int*)self + 8); }
    /// <summary>
    /// The allocator argument is ignored. Both words are cleared first so that the second word ends
    /// up zero, and only the first word receives the result of AllocateStringPairListNode.
    /// </summary>
    internal static unsafe std.StringPairList* ConstructStringPairList(std.StringPairList* self, std.StringPairAllocator* allocator) {
        *(int*)self = 0;
        ((int*)self)[1] = 0;
        *(int*)self = (int)AllocateStringPairListNode((std.StringPairListAlloc*)self, null, null);
        // Self is returned with word 0 holding whatever address AllocateStringPairListNode gave
        // back for self with two null arguments.
        return self;
    }
    /// <summary>
    /// Word 1 of the hash map is used as the end position for loops that compare with
    /// IsStringPairListConstIteratorDifferent.
    /// </summary>
    internal static unsafe std.StringPairListConstIterator* GetStringMapHashEndIterator(std.StringMapHash* self, std.StringPairListConstIterator* target) { *(int*)target = ((int*)self)[1]; return target; }
    internal static unsafe fenlezo.CardInformation* GetCardInformation(std.CardInformationRef* self) { return (fenlezo.CardInformation*)*(int*)self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPresentationFlag(std.OptionalPresentationMethod* self) { return ((byte*)self)[4] != 0; }
    /// <summary>
    /// The payload address is returned without checking the presence byte, so HasPresentationFlag
    /// has to be called first.
    /// </summary>
    internal static unsafe fenlezo.PresentationMethod* ReadPresentationMethod(std.OptionalPresentationMethod* self) { return (fenlezo.PresentationMethod*)self; }
    internal static unsafe std.OptionalPresentationMethod* InitEmptyOptionalPresentationMethodAlt(std.OptionalPresentationMethod* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStringPairListConstIteratorDifferentAlt(std.StringPairListConstIterator* self, std.StringPairListConstIterator* other) { return ((*(int*)self == *(int*)other ? 1 : 0) == 0 ? 1 : 0) != 0; }
    /// <summary>
    /// The value is found at node address plus 8, identical to GetStringPairListConstIteratorValue.
    /// </summary>
    internal static unsafe std.StringPair* GetStringPairListConstIteratorValueAlt(std.StringPairListConstIterator* self) { return (std.StringPair*)(*(int*)self + 8); }
    /// <summary>
    /// This copies word 1 of the map into target, the same as GetStringMapHashEndIterator.
    /// </summary>
    internal static unsafe std.StringPairListConstIterator* GetStringMapHashEndIteratorAlt(std.StringMapHash* self, std.StringPairListConstIterator* target) { *(int*)target = ((int*)self)[1]; return target; }
    internal static unsafe fenlezo.AmountTotals* GetAmountTotals(std.AmountTotalsRef* self) { return (fenlezo.AmountTotals*)*(int*)self; }
    /// <summary>
    /// Both handles are reinterpreted as StringMapHash and the copy is done by CopyDictionary. Self is returned
    /// so calls can be chained.
    /// </summary>
    internal static unsafe std.StringMap* CopyStringMap(std.StringMap* self, std.StringMap* other) { std.StringMapHash* temp1 = (std.StringMapHash*)self; std.StringMapHash* temp2 = (std.StringMapHash*)other; CopyDictionary(temp1, temp2); return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasTokenizationFlag(std.OptionalTokenizationMethod* self) { return ((byte*)self)[4] != 0; }
    internal static unsafe fenlezo.TokenizationMethod* ReadTokenizationMethod(std.OptionalTokenizationMethod* self) { return (fenlezo.TokenizationMethod*)self; }
    /// <summary>
    /// After this call HasTokenizationFlag returns false.
    /// </summary>
    internal static unsafe std.OptionalTokenizationMethod* InitEmptyOptionalTokenizationMethodAlt(std.OptionalTokenizationMethod* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasDynamicCurrencyConversionVectorFlag(std.OptionalDynamicCurrencyConversionVector* self) { return ((byte*)self)[12] != 0; }
    /// <summary>
    /// This returns the payload address without checking the presence byte. Call HasDynamicCurrencyConversionVectorFlag first.
    /// </summary>
    internal static unsafe std.DynamicCurrencyConversionVector* AsDynamicCurrencyConversionVector(std.OptionalDynamicCurrencyConversionVector* self) { return (std.DynamicCurrencyConversionVector*)self; }
    /// <summary>
    /// This takes the buffer itself, not the optional, so the presence byte at offset 12 of any
    /// enclosing optional is left unchanged by this call.
    /// </summary>
    internal static unsafe void ReleaseDynamicCurrencyConversionVectorAlt(std.DynamicCurrencyConversionVector* self) { DestructDynamicCurrencyConversionVector(self); }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasStoredValueActionFlag(std.OptionalStoredValueAction* self) { return ((byte*)self)[4] != 0; }
    internal static unsafe fenlezo.StoredValueAction* ReadStoredValueAction(std.OptionalStoredValueAction* self) { return (fenlezo.StoredValueAction*)self; }
    /// <summary>
    /// Only the first payload byte and the presence byte are zeroed.
    /// </summary>
    internal static unsafe std.OptionalStoredValueAction* InitEmptyOptionalStoredValueActionAlt(std.OptionalStoredValueAction* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasBoolFlag(std.OptionalBool* self) { return ((byte*)self)[1] != 0; }
    /// <summary>
    /// The value byte is returned without checking presence.
    /// </summary>
    internal static unsafe bool* AsBoolPointer(std.OptionalBool* self) { return (bool*)self; }
    /// <summary>
    /// This works on the base type. Both the value byte and the presence byte are cleared, so no
    /// stale payload remains.
    /// </summary>
    internal static unsafe std.OptionalBoolBase* InitEmptyOptionalBoolBase(std.OptionalBoolBase* self) { *(sbyte*)self = 0; ((sbyte*)self)[1] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasOrderTypeFlag(std.OptionalOrderType* self) { return ((byte*)self)[4] != 0; }
    internal static unsafe fenlezo.OrderType* ReadOrderType(std.OptionalOrderType* self) { return (fenlezo.OrderType*)self; }
    /// <summary>
    /// After this call HasOrderTypeFlag returns false.
    /// </summary>
    internal static unsafe std.OptionalOrderType* InitEmptyOptionalOrderTypeAlt(std.OptionalOrderType* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPaymentOperationHistoryVectorFlag(std.OptionalPaymentOperationHistoryVector* self) { return ((byte*)self)[12] != 0; }
    /// <summary>
    /// The buffer address is returned without checking the flag at offset 12.
    /// </summary>
    internal static unsafe std.PaymentOperationHistoryVector* AsPaymentOperationHistoryVector(std.OptionalPaymentOperationHistoryVector* self) { return (std.PaymentOperationHistoryVector*)self; }
    /// <summary>
    /// Destruction forwards to DestructPaymentOperationHistoryVector and leaves any enclosing
    /// presence byte alone.
    /// </summary>
    internal static unsafe void ReleasePaymentOperationHistoryVectorAlt(std.PaymentOperationHistoryVector* self) { DestructPaymentOperationHistoryVector(self); }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasPaymentOperationVectorFlag(std.OptionalPaymentOperationVector* self) { return ((byte*)self)[12] != 0; }
    internal static unsafe std.PaymentOperationVector* AsPaymentOperationVector(std.OptionalPaymentOperationVector* self) { return (std.PaymentOperationVector*)self; }
    /// <summary>
    /// This forwards to DestructPaymentOperationVector on the buffer itself.
    /// </summary>
    internal static unsafe void ReleasePaymentOperationVectorAlt(std.PaymentOperationVector* self) { DestructPaymentOperationVector(self); }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasTransactionTypeFlag(std.OptionalTransactionType* self) { return ((byte*)self)[4] != 0; }
    internal static unsafe fenlezo.TransactionType* ReadTransactionType(std.OptionalTransactionType* self) { return (fenlezo.TransactionType*)self; }
    /// <summary>
    /// After this call HasTransactionTypeFlag returns false.
    /// </summary>
    internal static unsafe std.OptionalTransactionType* InitEmptyOptionalTransactionTypeAlt(std.OptionalTransactionType* self) { *(sbyte*)self = 0; ((sbyte*)self)[4] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasMerchantAccount(std.MerchantAccountRef* self) { return *(int*)self != 0; }
    internal static unsafe std.MerchantAccountRef* InitEmptyMerchantAccountRef(std.MerchantAccountRef* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasInstallment(std.InstallmentRef* self) { return *(int*)self != 0; }
    /// <summary>
    /// The second argument is not read.
    /// </summary>
    internal static unsafe std.InstallmentRef* InitEmptyInstallmentRef(std.InstallmentRef* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasAmountTotals(std.AmountTotalsRef* self) { return *(int*)self != 0; }
    internal static unsafe std.AmountTotalsRef* InitEmptyAmountTotalsRef(std.AmountTotalsRef* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasImage(std.ImageRef* self) { return *(int*)self != 0; }
    /// <summary>
    /// After this call HasImage returns false and GetImage would return null.
    /// </summary>
    internal static unsafe std.ImageRef* InitEmptyImageRef(std.ImageRef* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasReceipt(std.ReceiptRef* self) { return *(int*)self != 0; }
    internal static unsafe std.ReceiptRef* InitEmptyReceiptRef(std.ReceiptRef* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasStoredValueCardInformation(std.StoredValueCardInformationRef* self) { return *(int*)self != 0; }
    /// <summary>
    /// Both words are zeroed, leaving no address behind.
    /// </summary>
    internal static unsafe std.StoredValueCardInformationRef* InitEmptyStoredValueCardInformationRef(std.StoredValueCardInformationRef* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasCardInformation(std.CardInformationRef* self) { return *(int*)self != 0; }
    internal static unsafe std.CardInformationRef* InitEmptyCardInformationRef(std.CardInformationRef* self, void* unused) { *(int*)self = 0; ((int*)self)[1] = 0; return self; }
    /// <summary>
    /// This reads word 1, the used end, as a PresentationMethod address.
    /// </summary>
    internal static unsafe fenlezo.PresentationMethod* ReadPresentationMethodVectorLast(std.PresentationMethodVector* self) { return (fenlezo.PresentationMethod*)((int*)self)[1]; }
    internal static unsafe fenlezo.PresentationMethod* ReadPresentationMethodVectorFirst(std.PresentationMethodVector* self) { return (fenlezo.PresentationMethod*)*(int*)self; }
    /// <summary>
    /// The emplace result is dropped.
    /// </summary>
    internal static unsafe void PushBackPresentationMethod(std.PresentationMethodVector* self, fenlezo.PresentationMethod* value) { EmplaceBackPresentationMethod(self, value); }
    /// <summary>
    /// This is the same room check as the other buffers. When there is room the add goes through
    /// AppendPresentationMethod, and when full it goes through EmplaceReallocatePresentationMethod.
    /// </summary>
    internal static unsafe fenlezo.PresentationMethod* EmplaceBackPresentationMethod(std.PresentationMethodVector* self, fenlezo.PresentationMethod* value) {
        // Word 1 is read once for both the room check and the reallocation position.
        uint temp = (uint)(((int*)self)[1]);
        // Unequal used end and allocated end mean a free slot, so AppendPresentationMethod adds
        // the value in place.
        if (((int*)self)[2] != (int)temp) return AppendPresentationMethod(self, value);
        int temp2 = (int)temp;
        // Equal words, including a freshly zeroed buffer, send the add to
        // EmplaceReallocatePresentationMethod along with the current end address.
        return EmplaceReallocatePresentationMethod(self, temp2, value);
    }
    /// <summary>
    /// Self receives the three words and other is zeroed, so other afterwards reads as an empty
    /// buffer.
    /// </summary>
    internal static unsafe std.PresentationMethodVector* MovePresentationMethodVector(std.PresentationMethodVector* self, std.PresentationMethodVector* other) { *(int*)self = 0; ((int*)self)[1] = 0; ((int*)self)[2] = 0; *(int*)self = *(int*)other; ((int*)self)[1] = ((int*)other)[1]; ((int*)self)[2] = ((int*)other)[2]; *(int*)other = 0; ((int*)other)[1] = 0; ((int*)other)[2] = 0; return self; }
}
