/*
 * Low-level helpers that work on raw native memory laid out with 4-byte pointers, read and written
 * as words at offsets 0, 4 and 8. The range helpers copy elements byte for byte with memmove, and
 * the count helpers divide byte distances by the element size. Each rollback guard records first,
 * last and an allocator, and its EmplaceBack helper builds an element at last and advances last.
 * Destroy passes [first, last) to a release routine, and that range is empty if Release has
 * already set first to last. The native string helpers find a string's bytes inline or through a
 * pointer, depending on a capacity word. The scan-listener helpers keep managed delegates behind
 * GCHandle values stored in native slots, and BindScanListener fills an adapter's four callback
 * slots plus the native function pointer beside each.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using FenleZo;
using fenlezo;
using Acquirer = fenlezo.Acquirer;
using DeliveryMethod = fenlezo.DeliveryMethod;
using DynamicCurrencyConversion = fenlezo.DynamicCurrencyConversion;
using KeyedEntryPromptOption = fenlezo.KeyedEntryPromptOption;
using Merchant = fenlezo.Merchant;
using PaymentOperationHistory = fenlezo.PaymentOperationHistory;
using PresentationMethod = fenlezo.PresentationMethod;

internal partial class Module1
{
    /// <summary>
    /// Copies [first, last) byte for byte and returns the end of the written range; the allocator
    /// and both tag arguments are not read. For a 48-byte source span the result is dest + 48, and
    /// memmove keeps the copy correct when source and destination overlap.
    /// </summary>
    internal static unsafe PresentationMethod* CopyRange(PresentationMethod* first, PresentationMethod* last, PresentationMethod* dest, std.PresentationMethodAllocator* allocator, std._Really_trivial_ptr_iterator_tag iteratorTag, std.TrueType allocatorTag)
    {
        // Only the byte distance drives the copy and no element count is formed; first must not
        // lie after last, or the cast to uint turns the negative distance into a huge size.
        uint byteCount = (uint)((byte*)last - (byte*)first);
        memmove(dest, first, byteCount);
        return (PresentationMethod*)((byte*)dest + byteCount);
    }

    /// <summary>
    /// Stores a raw element pointer into the iterator slot; the iterator holds nothing else.
    /// </summary>
    internal static unsafe void SetIteratorPointer(PresentationMethod** iterator, PresentationMethod* value)
    {
        *iterator = value;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.AmountAdjustmentRefAllocator* ForwardAmountAdjustmentRefAllocator(std.AmountAdjustmentRefAllocator* value)
    {
        return value;
    }

    /// <summary>
    /// Sets the first, last and end pointers to null, which gives an empty vector pair (allocator and vector storage) that owns no
    /// memory.
    /// </summary>
    internal static unsafe std.AmountAdjustmentRefVectorPair* ConstructAmountAdjustmentRefVectorPair(std.AmountAdjustmentRefVectorPair* vector, std._One_then_variadic_args_t tag, std.AmountAdjustmentRefAllocator* allocator)
    {
        // Only three 4-byte words (first, last, end) are written; the tag and allocator arguments
        // are not read.
        int* slots = (int*)vector;
        slots[0] = 0;
        slots[1] = 0;
        slots[2] = 0;
        return vector;
    }

    /// <summary>
    /// Returns the slot pointer unchanged.
    /// </summary>
    internal static unsafe std.StringPairListNode** ForwardPointerSlot(std.StringPairListNode** slot)
    {
        return slot;
    }

    /// <summary>
    /// Copy-constructs each string of [first, last) into uninitialized memory at dest through
    /// UninitializedCopyStrings, passing the vector's own address as the allocator pointer, and
    /// returns that call's result.
    /// </summary>
    internal static unsafe std.NativeString* CopyRangeAllocating(std.StringVector* vector, std.NativeString* first, std.NativeString* last, std.NativeString* dest)
    {
        return UninitializedCopyStrings(first, last, dest, (std.StringAllocator*)vector);
    }

    internal static unsafe int CountConversions(DynamicCurrencyConversion** first, DynamicCurrencyConversion** last)
    {
        // Both arguments point to element pointers, so both are dereferenced before the byte
        // distance is divided by the 192-byte element size used by the disposal and rollback
        // routines below; a 576-byte span gives 3.
        return (int)((byte*)*last - (byte*)*first) / 192;
    }

    internal static uint ComputeConversionByteSize(uint count)
    {
        // Saturating multiply: the count is scaled by 192 only when the product fits in 32 bits. A
        // count of 22369621 gives 4294967232, while 22369622 or more returns uint.MaxValue instead
        // of wrapping around to a small size.
        return count <= uint.MaxValue / 192u ? count * 192u : uint.MaxValue;
    }

    internal static unsafe PresentationMethod* MoveRangeAllocating(std.PresentationMethodVector* buffer, PresentationMethod* first, PresentationMethod* last, PresentationMethod* dest)
    {
        // Passes the vector's address as the allocator argument, which CopyRange does not read,
        // along with default tags.
        return CopyRange(first, last, dest, (std.PresentationMethodAllocator*)buffer, default, default);
    }

    internal static unsafe int CountAmountAdjustmentRefs(std.AmountAdjustmentRef** first, std.AmountAdjustmentRef** last)
    {
        // Elements are 8 bytes (two words, matching the 8-byte advance in
        // EmplaceBackAmountAdjustmentRefBackout), so shifting right by 3 divides by 8; a 24-byte
        // span gives 3.
        return (int)((byte*)*last - (byte*)*first) >> 3;
    }

    /// <summary>
    /// Moves two words of state from source to target and then zeroes the source, so only the
    /// target refers to the moved state; the target's old words are overwritten without being
    /// released.
    /// </summary>
    internal static unsafe void TransferBufferState(std.BufferState* target, std.BufferState* source)
    {
        int* targetSlots = (int*)target;
        int* sourceSlots = (int*)source;
        targetSlots[0] = sourceSlots[0];
        targetSlots[1] = sourceSlots[1];
        sourceSlots[0] = 0;
        sourceSlots[1] = 0;
    }

    /// <summary>
    /// Copies the node pointer itself; the allocator argument is not read.
    /// </summary>
    internal static unsafe void CopyPointerValue(std.StringPairListNodeAllocator* nodeSet, std.StringPairListNode** target, std.StringPairListNode** source)
    {
        *target = *source;
    }

    internal static unsafe std.StringPairListStorage* ReturnStringPairListStorage(std.StringPairListStorage* value)
    {
        return value;
    }

    /// <summary>
    /// Forwards to EqualsNativeString, which compares lengths first and then bytes.
    /// </summary>
    internal static unsafe bool AreNativeStringsEqual(std.NativeString* left, std.NativeString* right)
    {
        return EqualsNativeString(left, right);
    }

    /// <summary>
    /// Always runs the destructor, but frees the 192-byte block only when bit 0 of flags is set.
    /// With flags 0 the object is torn down in place and its storage stays with the caller. The
    /// address passed in is returned in both cases.
    /// </summary>
    internal static unsafe void* DisposeCurrencyConversion(DynamicCurrencyConversion* conversion, uint flags)
    {
        DestructDynamicCurrencyConversion(conversion);
        if ((flags & 1u) != 0u)
        {
            delete(conversion, 192u);
        }
        return conversion;
    }

    /// <summary>
    /// Uses the same flag scheme as DisposeCurrencyConversion for a 64-byte object: the destructor
    /// always runs, and delete runs only when bit 0 is set.
    /// </summary>
    internal static unsafe void* DisposePaymentHistory(PaymentOperationHistory* history, uint flags)
    {
        DestructPaymentOperationHistory(history);
        if ((flags & 1u) != 0u)
        {
            delete(history, 64u);
        }
        return history;
    }

    /// <summary>
    /// Backout layout is first at offset 0, last (one past the newest built element) at offset 4,
    /// and the allocator at offset 8. Setting first to last empties the tracked range, so a later
    /// Destroy passes an empty range; call this once every element should be kept.
    /// </summary>
    internal static unsafe std.PaymentRef* ReleasePaymentRefBackout(std.PaymentRefBackout* storage)
    {
        std.PaymentRef* end = *(std.PaymentRef**)((byte*)storage + 4);
        *(std.PaymentRef**)storage = end;
        return end;
    }

    internal static unsafe void DestroyPaymentRefBackout(std.PaymentRefBackout* storage)
    {
        // Passes [first, last) and the stored allocator to the release routine. Before Release the
        // range covers every element added by EmplaceBackPaymentRefBackout; after Release it is
        // empty.
        ReleasePaymentRefRange(*(std.PaymentRef**)storage, *(std.PaymentRef**)((byte*)storage + 4), *(std.PaymentRefAllocator**)((byte*)storage + 8));
    }

    /// <summary>
    /// first and last both start at dest, an empty range, so a Destroy that follows straight after
    /// construction passes nothing to release.
    /// </summary>
    internal static unsafe std.PaymentRefBackout* ConstructPaymentRefBackout(std.PaymentRefBackout* storage, std.PaymentRef* dest, std.PaymentRefAllocator* allocator)
    {
        *(std.PaymentRef**)storage = dest;
        *(std.PaymentRef**)((byte*)storage + 4) = dest;
        *(std.PaymentRefAllocator**)((byte*)storage + 8) = allocator;
        return storage;
    }

    internal static unsafe std.MerchandiseRef* ReleaseMerchandiseRefBackout(std.MerchandiseRefBackout* storage)
    {
        // Same commit step as the payment guard: last is copied over first and returned.
        std.MerchandiseRef* end = *(std.MerchandiseRef**)((byte*)storage + 4);
        *(std.MerchandiseRef**)storage = end;
        return end;
    }

    internal static unsafe void DestroyMerchandiseRefBackout(std.MerchandiseRefBackout* storage)
    {
        // Releases the merchandise elements built between first and last with the stored
        // allocator.
        ReleaseMerchandiseRefRange(*(std.MerchandiseRef**)storage, *(std.MerchandiseRef**)((byte*)storage + 4), *(std.MerchandiseRefAllocator**)((byte*)storage + 8));
    }

    internal static unsafe std.MerchandiseRefBackout* ConstructMerchandiseRefBackout(std.MerchandiseRefBackout* storage, std.MerchandiseRef* dest, std.MerchandiseRefAllocator* allocator)
    {
        *(std.MerchandiseRef**)storage = dest;
        *(std.MerchandiseRef**)((byte*)storage + 4) = dest;
        *(std.MerchandiseRefAllocator**)((byte*)storage + 8) = allocator;
        return storage;
    }

    /// <summary>
    /// Commits the offer guard by collapsing first onto last.
    /// </summary>
    internal static unsafe std.OfferRef* ReleaseOfferRefBackout(std.OfferRefBackout* storage)
    {
        std.OfferRef* end = *(std.OfferRef**)((byte*)storage + 4);
        *(std.OfferRef**)storage = end;
        return end;
    }

    internal static unsafe void DestroyOfferRefBackout(std.OfferRefBackout* storage)
    {
        // Releases the offer elements that are still tracked, from first up to last.
        ReleaseOfferRefRange(*(std.OfferRef**)storage, *(std.OfferRef**)((byte*)storage + 4), *(std.OfferRefAllocator**)((byte*)storage + 8));
    }

    internal static unsafe std.OfferRefBackout* ConstructOfferRefBackout(std.OfferRefBackout* storage, std.OfferRef* dest, std.OfferRefAllocator* allocator)
    {
        *(std.OfferRef**)storage = dest;
        *(std.OfferRef**)((byte*)storage + 4) = dest;
        *(std.OfferRefAllocator**)((byte*)storage + 8) = allocator;
        return storage;
    }

    internal static unsafe std.DonationRef* ReleaseDonationRefBackout(std.DonationRefBackout* storage)
    {
        // Commits the donation guard; a Destroy after this sees first equal to last.
        std.DonationRef* end = *(std.DonationRef**)((byte*)storage + 4);
        *(std.DonationRef**)storage = end;
        return end;
    }

    internal static unsafe void DestroyDonationRefBackout(std.DonationRefBackout* storage)
    {
        ReleaseDonationRefRange(*(std.DonationRef**)storage, *(std.DonationRef**)((byte*)storage + 4), *(std.DonationRefAllocator**)((byte*)storage + 8));
    }

    internal static unsafe std.DonationRefBackout* ConstructDonationRefBackout(std.DonationRefBackout* storage, std.DonationRef* dest, std.DonationRefAllocator* allocator)
    {
        *(std.DonationRef**)storage = dest;
        *(std.DonationRef**)((byte*)storage + 4) = dest;
        *(std.DonationRefAllocator**)((byte*)storage + 8) = allocator;
        return storage;
    }

    /// <summary>
    /// Commits the loyalty identifier guard in the same way.
    /// </summary>
    internal static unsafe std.LoyaltyIdentifierRef* ReleaseLoyaltyIdentifierRefBackout(std.LoyaltyIdentifierRefBackout* storage)
    {
        std.LoyaltyIdentifierRef* end = *(std.LoyaltyIdentifierRef**)((byte*)storage + 4);
        *(std.LoyaltyIdentifierRef**)storage = end;
        return end;
    }

    internal static unsafe void DestroyLoyaltyIdentifierRefBackout(std.LoyaltyIdentifierRefBackout* storage)
    {
        ReleaseLoyaltyIdentifierRefRange(*(std.LoyaltyIdentifierRef**)storage, *(std.LoyaltyIdentifierRef**)((byte*)storage + 4), *(std.LoyaltyIdentifierRefAllocator**)((byte*)storage + 8));
    }

    internal static unsafe std.LoyaltyIdentifierRefBackout* ConstructLoyaltyIdentifierRefBackout(std.LoyaltyIdentifierRefBackout* storage, std.LoyaltyIdentifierRef* dest, std.LoyaltyIdentifierRefAllocator* allocator)
    {
        *(std.LoyaltyIdentifierRef**)storage = dest;
        *(std.LoyaltyIdentifierRef**)((byte*)storage + 4) = dest;
        *(std.LoyaltyIdentifierRefAllocator**)((byte*)storage + 8) = allocator;
        return storage;
    }

    internal static unsafe std.NativeString* ReleaseStringBackout(std.StringBackout* storage)
    {
        // Commits the string guard; the strings built so far stay in place at [old first, end).
        std.NativeString* end = *(std.NativeString**)((byte*)storage + 4);
        *(std.NativeString**)storage = end;
        return end;
    }

    /// <summary>
    /// Elements are 24-byte native strings, the step EmplaceBackStringBackout advances last by.
    /// </summary>
    internal static unsafe std.StringBackout* ConstructStringBackout(std.StringBackout* storage, std.NativeString* dest, std.StringAllocator* allocator)
    {
        *(std.NativeString**)storage = dest;
        *(std.NativeString**)((byte*)storage + 4) = dest;
        *(std.StringAllocator**)((byte*)storage + 8) = allocator;
        return storage;
    }

    internal static unsafe std.MenuEntryRef* ReleaseMenuEntryRefBackout(std.MenuEntryRefBackout* storage)
    {
        // Commits the menu entry guard by moving first up to last.
        std.MenuEntryRef* end = *(std.MenuEntryRef**)((byte*)storage + 4);
        *(std.MenuEntryRef**)storage = end;
        return end;
    }

    internal static unsafe void DestroyMenuEntryRefBackout(std.MenuEntryRefBackout* storage)
    {
        ReleaseMenuEntryRefRange(*(std.MenuEntryRef**)storage, *(std.MenuEntryRef**)((byte*)storage + 4), *(std.MenuEntryRefAllocator**)((byte*)storage + 8));
    }

    internal static unsafe std.MenuEntryRefBackout* ConstructMenuEntryRefBackout(std.MenuEntryRefBackout* storage, std.MenuEntryRef* dest, std.MenuEntryRefAllocator* allocator)
    {
        *(std.MenuEntryRef**)storage = dest;
        *(std.MenuEntryRef**)((byte*)storage + 4) = dest;
        *(std.MenuEntryRefAllocator**)((byte*)storage + 8) = allocator;
        return storage;
    }

    /// <summary>
    /// Zeroes the first two words of the storage and returns it.
    /// </summary>
    internal static unsafe std.StringPairListStorage* InitStringPairListStorageAlt(std.StringPairListStorage* node)
    {
        int* slots = (int*)node;
        slots[0] = 0;
        slots[1] = 0;
        return node;
    }

    /// <summary>
    /// Reads the native string layout: the byte length is at offset 16 and the capacity at offset
    /// 20. When the capacity is below 16 the bytes sit inline at offset 0; otherwise offset 0 holds
    /// a pointer to them. A 5-byte string with capacity 15 is read in place, and one with capacity
    /// 31 is read through its pointer.
    /// </summary>
    internal static unsafe bool EqualsNativeString(std.NativeString* left, std.NativeString* right)
    {
        uint rightSize = *(uint*)((byte*)right + 16);
        byte* rightData = (byte*)right;
        if (*(uint*)((byte*)right + 20) >= 16u)
        {
            rightData = *(byte**)right;
        }
        uint leftSize = *(uint*)((byte*)left + 16);
        byte* leftData = (byte*)left;
        if (*(uint*)((byte*)left + 20) >= 16u)
        {
            leftData = *(byte**)left;
        }
        // Strings of different lengths are unequal before any data is read. Two empty strings are
        // equal, because the loop below never runs.
        if (leftSize != rightSize)
        {
            return false;
        }
        for (uint index = 0u; index < leftSize; index++)
        {
            if (leftData[index] != rightData[index])
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Copies the single node pointer from the checked iterator into the unchecked one and returns
    /// the target.
    /// </summary>
    internal static unsafe std.StringPairListUncheckedIterator* ToUncheckedStringPairListIterator(std.StringPairListIterator* source, std.StringPairListUncheckedIterator* target)
    {
        *(void**)target = *(void**)source;
        return target;
    }

    /// <summary>
    /// Does the same one-word copy as ToUncheckedStringPairListIterator.
    /// </summary>
    internal static unsafe std.StringPairListUncheckedIterator* ToUncheckedStringPairListIteratorAlt(std.StringPairListIterator* source, std.StringPairListUncheckedIterator* target)
    {
        *(void**)target = *(void**)source;
        return target;
    }

    internal static unsafe std.StringPairListUncheckedIterator* ReturnStringPairListUncheckedIterator(std.StringPairListUncheckedIterator* node)
    {
        return node;
    }

    internal static unsafe std.StringPairListIterator* ReturnStringPairListIteratorAlt(std.StringPairListIterator* iterator)
    {
        return iterator;
    }

    internal static unsafe std.StringPairListIterator* ReturnStringPairListIterator(std.StringPairListIterator* iterator)
    {
        return iterator;
    }

    internal static unsafe Merchant* ReturnMerchant(Merchant* merchant)
    {
        return merchant;
    }

    internal static unsafe Acquirer* ReturnAcquirer(Acquirer* acquirer)
    {
        return acquirer;
    }

    /// <summary>
    /// Returns the allocator pointer unchanged; the handle argument is not read.
    /// </summary>
    internal static unsafe std.StringPairListNodeAllocator* ConstructStringPairListNodeAllocator(std.StringPairListNodeAllocator* allocator, std.StringPairAllocator* handle)
    {
        return allocator;
    }

    internal static unsafe std.StringPairListNodeAllocator* ConstructStringPairListNodeAllocatorAlt(std.StringPairListNodeAllocator* nodeSet, std.StringPairAllocator* handle)
    {
        return nodeSet;
    }

    internal static unsafe std.StringPairListUncheckedIterator* ReturnStringPairListUncheckedIteratorAlt(std.StringPairListUncheckedIterator* node)
    {
        return node;
    }

    internal static unsafe std.StringPairListUncheckedIterator* ReturnStringPairListUncheckedIteratorAlt2(std.StringPairListUncheckedIterator* node)
    {
        return node;
    }

    /// <summary>
    /// Uses the same byte-wise move as CopyRange, with no allocator or tags; it returns dest plus
    /// the byte span.
    /// </summary>
    internal static unsafe DeliveryMethod* MoveDeliveryMethods(DeliveryMethod* first, DeliveryMethod* last, DeliveryMethod* dest)
    {
        uint byteCount = (uint)((byte*)last - (byte*)first);
        memmove(dest, first, byteCount);
        return (DeliveryMethod*)((byte*)dest + byteCount);
    }

    /// <summary>
    /// Moves raw ints; for 3 ints (12 bytes) the result is dest + 3.
    /// </summary>
    internal static unsafe int* MoveInts(int* first, int* last, int* dest)
    {
        uint byteCount = (uint)((byte*)last - (byte*)first);
        memmove(dest, first, byteCount);
        return (int*)((byte*)dest + byteCount);
    }

    /// <summary>
    /// Moves a two-word shared pointer element to the end slot. The target is zeroed, then filled from the source,
    /// and then the source is zeroed. The source ends up empty, so destroying it later releases
    /// nothing twice.
    /// </summary>
    internal static unsafe void EmplaceBackMenuEntryRefBackout(std.MenuEntryRefBackout* storage, std.MenuEntryRef* source)
    {
        // The end slot is raw storage at last, so its two words are written directly and nothing
        // that was there is released.
        int* targetSlots = (int*)*(std.MenuEntryRef**)((byte*)storage + 4);
        int* sourceSlots = (int*)source;
        targetSlots[0] = 0;
        targetSlots[1] = 0;
        targetSlots[0] = sourceSlots[0];
        targetSlots[1] = sourceSlots[1];
        sourceSlots[0] = 0;
        sourceSlots[1] = 0;
        *(byte**)((byte*)storage + 4) += 8;
    }

    internal static unsafe void EmplaceBackStringBackout(std.StringBackout* storage, std.NativeString* source)
    {
        // Copy-constructs the string at last and then advances last by the 24-byte string size;
        // the source keeps its contents.
        CopyNativeString(*(std.NativeString**)((byte*)storage + 4), source);
        *(byte**)((byte*)storage + 4) += 24;
    }

    internal static unsafe void EmplaceBackLoyaltyIdentifierRefBackout(std.LoyaltyIdentifierRefBackout* storage, std.LoyaltyIdentifierRef* source)
    {
        // Moves two words into the slot at last, zeroes the source so it owns nothing, then
        // advances last by 8.
        int* targetSlots = (int*)*(std.LoyaltyIdentifierRef**)((byte*)storage + 4);
        int* sourceSlots = (int*)source;
        targetSlots[0] = 0;
        targetSlots[1] = 0;
        targetSlots[0] = sourceSlots[0];
        targetSlots[1] = sourceSlots[1];
        sourceSlots[0] = 0;
        sourceSlots[1] = 0;
        *(byte**)((byte*)storage + 4) += 8;
    }

    internal static unsafe void EmplaceBackDonationRefBackout(std.DonationRefBackout* storage, std.DonationRef* source)
    {
        // Moves the donation reference the same way: copy two words, zero the source, advance last
        // by 8.
        int* targetSlots = (int*)*(std.DonationRef**)((byte*)storage + 4);
        int* sourceSlots = (int*)source;
        targetSlots[0] = 0;
        targetSlots[1] = 0;
        targetSlots[0] = sourceSlots[0];
        targetSlots[1] = sourceSlots[1];
        sourceSlots[0] = 0;
        sourceSlots[1] = 0;
        *(byte**)((byte*)storage + 4) += 8;
    }

    internal static unsafe void EmplaceBackOfferRefBackout(std.OfferRefBackout* storage, std.OfferRef* source)
    {
        // Moves an offer reference into the guard's end slot and clears the source.
        int* targetSlots = (int*)*(std.OfferRef**)((byte*)storage + 4);
        int* sourceSlots = (int*)source;
        targetSlots[0] = 0;
        targetSlots[1] = 0;
        targetSlots[0] = sourceSlots[0];
        targetSlots[1] = sourceSlots[1];
        sourceSlots[0] = 0;
        sourceSlots[1] = 0;
        *(byte**)((byte*)storage + 4) += 8;
    }

    internal static unsafe void EmplaceBackMerchandiseRefBackout(std.MerchandiseRefBackout* storage, std.MerchandiseRef* source)
    {
        // Moves a merchandise reference into the guard's end slot and clears the source.
        int* targetSlots = (int*)*(std.MerchandiseRef**)((byte*)storage + 4);
        int* sourceSlots = (int*)source;
        targetSlots[0] = 0;
        targetSlots[1] = 0;
        targetSlots[0] = sourceSlots[0];
        targetSlots[1] = sourceSlots[1];
        sourceSlots[0] = 0;
        sourceSlots[1] = 0;
        *(byte**)((byte*)storage + 4) += 8;
    }

    internal static unsafe KeyedEntryPromptOption* MoveKeyedEntryOptions(KeyedEntryPromptOption* first, KeyedEntryPromptOption* last, KeyedEntryPromptOption* dest)
    {
        // Byte-wise move of keyed-entry options; the return value is one past the last byte
        // written.
        uint byteCount = (uint)((byte*)last - (byte*)first);
        memmove(dest, first, byteCount);
        return (KeyedEntryPromptOption*)((byte*)dest + byteCount);
    }

    internal static unsafe void EmplaceBackPaymentRefBackout(std.PaymentRefBackout* storage, std.PaymentRef* source)
    {
        // Moves a payment reference into the slot at last; after this the source's destruction
        // releases nothing.
        int* targetSlots = (int*)*(std.PaymentRef**)((byte*)storage + 4);
        int* sourceSlots = (int*)source;
        targetSlots[0] = 0;
        targetSlots[1] = 0;
        targetSlots[0] = sourceSlots[0];
        targetSlots[1] = sourceSlots[1];
        sourceSlots[0] = 0;
        sourceSlots[1] = 0;
        *(byte**)((byte*)storage + 4) += 8;
    }

    internal static unsafe PresentationMethod* MovePresentationMethods(PresentationMethod* first, PresentationMethod* last, PresentationMethod* dest)
    {
        // Byte-wise move of presentation methods with no allocator or tag arguments.
        uint byteCount = (uint)((byte*)last - (byte*)first);
        memmove(dest, first, byteCount);
        return (PresentationMethod*)((byte*)dest + byteCount);
    }

    internal static unsafe DynamicCurrencyConversion* ReturnConversion(DynamicCurrencyConversion* conversion)
    {
        return conversion;
    }

    /// <summary>
    /// Returns the source; the int argument is not read.
    /// </summary>
    internal static unsafe DynamicCurrencyConversion* ReturnConversionSource(DynamicCurrencyConversion* source, int unused)
    {
        return source;
    }

    /// <summary>
    /// Stores a raw element pointer into the conversion iterator slot.
    /// </summary>
    internal static unsafe void AssignConversionIterator(DynamicCurrencyConversion** iterator, DynamicCurrencyConversion* value)
    {
        *iterator = value;
    }

    internal static unsafe std.AmountAdjustmentRef* ReturnAmountAdjustmentRef(std.AmountAdjustmentRef* node)
    {
        return node;
    }

    /// <summary>
    /// Returns the source; the int argument is not read.
    /// </summary>
    internal static unsafe std.AmountAdjustmentRef* ReturnAmountAdjustmentRefSource(std.AmountAdjustmentRef* source, int unused)
    {
        return source;
    }

    internal static unsafe void AssignAmountAdjustmentRefIterator(std.AmountAdjustmentRef** iterator, std.AmountAdjustmentRef* value)
    {
        *iterator = value;
    }

    internal static unsafe std.StringPairListNode** ReturnPointerSlot(std.StringPairListNode** slot)
    {
        return slot;
    }

    /// <summary>
    /// Compares lengths first, then the bytes one by one. Reading the sbytes as bytes does not
    /// change equality. Zero lengths return true without touching either pointer.
    /// </summary>
    internal static unsafe bool AreBytesEqual(sbyte* left, uint leftSize, sbyte* right, uint rightSize)
    {
        if (leftSize != rightSize)
        {
            return false;
        }
        byte* leftBytes = (byte*)left;
        byte* rightBytes = (byte*)right;
        for (uint index = 0u; index < leftSize; index++)
        {
            if (leftBytes[index] != rightBytes[index])
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Commits the amount adjustment guard by moving first up to last.
    /// </summary>
    internal static unsafe std.AmountAdjustmentRef* ReleaseAmountAdjustmentRefBackout(std.AmountAdjustmentRefBackout* storage)
    {
        std.AmountAdjustmentRef* end = *(std.AmountAdjustmentRef**)((byte*)storage + 4);
        *(std.AmountAdjustmentRef**)storage = end;
        return end;
    }

    internal static unsafe void DestroyAmountAdjustmentRefBackout(std.AmountAdjustmentRefBackout* storage)
    {
        // Releases the amount adjustment elements still tracked, from first to last, with the
        // stored allocator.
        ReleaseAmountAdjustmentRefRange(*(std.AmountAdjustmentRef**)storage, *(std.AmountAdjustmentRef**)((byte*)storage + 4), *(std.AmountAdjustmentRefAllocator**)((byte*)storage + 8));
    }

    internal static unsafe std.AmountAdjustmentRefBackout* ConstructAmountAdjustmentRefBackout(std.AmountAdjustmentRefBackout* storage, std.AmountAdjustmentRef* dest, std.AmountAdjustmentRefAllocator* allocator)
    {
        *(std.AmountAdjustmentRef**)storage = dest;
        *(std.AmountAdjustmentRef**)((byte*)storage + 4) = dest;
        *(std.AmountAdjustmentRefAllocator**)((byte*)storage + 8) = allocator;
        return storage;
    }

    /// <summary>
    /// Commits the conversion guard; after this the destroy loop below has no elements to visit.
    /// </summary>
    internal static unsafe DynamicCurrencyConversion* ReleaseDynamicCurrencyConversionBackout(std.DynamicCurrencyConversionBackout* storage)
    {
        DynamicCurrencyConversion* end = *(DynamicCurrencyConversion**)((byte*)storage + 4);
        *(DynamicCurrencyConversion**)storage = end;
        return end;
    }

    internal static unsafe void DestroyDynamicCurrencyConversionBackout(std.DynamicCurrencyConversionBackout* storage)
    {
        // This guard runs each element's destructor itself, stepping 192 bytes from first to last;
        // the allocator is not read and no memory is freed. The walk only ends if last - first is
        // a multiple of 192, which the 192-byte EmplaceBack steps keep.
        DynamicCurrencyConversion* end = *(DynamicCurrencyConversion**)((byte*)storage + 4);
        for (DynamicCurrencyConversion* current = *(DynamicCurrencyConversion**)storage; current != end; current = (DynamicCurrencyConversion*)((byte*)current + 192))
        {
            DestructDynamicCurrencyConversion(current);
        }
    }

    /// <summary>
    /// Starts with an empty range at dest and records the allocator, which Destroy for this guard
    /// does not use.
    /// </summary>
    internal static unsafe std.DynamicCurrencyConversionBackout* ConstructDynamicCurrencyConversionBackout(std.DynamicCurrencyConversionBackout* storage, DynamicCurrencyConversion* dest, std.DynamicCurrencyConversionAllocator* allocator)
    {
        *(DynamicCurrencyConversion**)storage = dest;
        *(DynamicCurrencyConversion**)((byte*)storage + 4) = dest;
        *(std.DynamicCurrencyConversionAllocator**)((byte*)storage + 8) = allocator;
        return storage;
    }

    /// <summary>
    /// Copy-constructs the pair into target; the allocator argument is not read.
    /// </summary>
    internal static unsafe void CopyStringPair(std.StringPairListNodeAllocator* allocator, std.StringPair* target, std.StringPair* source)
    {
        CopyConstructStringPair(target, source);
    }

    internal static unsafe void EmplaceBackDynamicCurrencyConversionBackout(std.DynamicCurrencyConversionBackout* storage, DynamicCurrencyConversion* source)
    {
        // Move-constructs the conversion into the slot at last, then advances last by one 192-byte
        // element.
        MoveConstructConversion(*(DynamicCurrencyConversion**)((byte*)storage + 4), source);
        *(byte**)((byte*)storage + 4) += 192;
    }

    /// <summary>
    /// Byte-wise move; the allocator and tag arguments are not read.
    /// </summary>
    internal static unsafe PresentationMethod* UninitializedMovePresentationMethods(PresentationMethod* first, PresentationMethod* last, PresentationMethod* dest, std.PresentationMethodAllocator* allocator, std._Really_trivial_ptr_iterator_tag iteratorTag, std.TrueType allocatorTag)
    {
        uint byteCount = (uint)((byte*)last - (byte*)first);
        memmove(dest, first, byteCount);
        return (PresentationMethod*)((byte*)dest + byteCount);
    }

    internal static unsafe void EmplaceBackAmountAdjustmentRefBackout(std.AmountAdjustmentRefBackout* storage, std.AmountAdjustmentRef* source)
    {
        // Moves an amount adjustment reference into the slot at last, zeroes the source and steps
        // last by 8.
        int* targetSlots = (int*)*(std.AmountAdjustmentRef**)((byte*)storage + 4);
        int* sourceSlots = (int*)source;
        targetSlots[0] = 0;
        targetSlots[1] = 0;
        targetSlots[0] = sourceSlots[0];
        targetSlots[1] = sourceSlots[1];
        sourceSlots[0] = 0;
        sourceSlots[1] = 0;
        *(byte**)((byte*)storage + 4) += 8;
    }

    internal static unsafe void EmplaceBackDynamicCurrencyConversionBackoutCopy(std.DynamicCurrencyConversionBackout* storage, DynamicCurrencyConversion* source)
    {
        // Copy-constructs at last, so unlike the move variant the source is left unchanged, then
        // advances last by 192.
        CopyConstructConversion(*(DynamicCurrencyConversion**)((byte*)storage + 4), source);
        *(byte**)((byte*)storage + 4) += 192;
    }

    internal static unsafe DynamicCurrencyConversion* ReturnConversionAlt(DynamicCurrencyConversion* conversion)
    {
        return conversion;
    }

    /// <summary>
    /// Copy-constructs into target; the allocator argument is not read.
    /// </summary>
    internal static unsafe void CopyConversion(std.DynamicCurrencyConversionAllocator* allocator, DynamicCurrencyConversion* target, DynamicCurrencyConversion* source)
    {
        CopyConstructConversion(target, source);
    }

    internal static unsafe std.NativeString* ReturnNativeString(std.NativeString* value)
    {
        return value;
    }

    /// <summary>
    /// Adapter layout: the listener converter sits at offset 4, followed by four pairs of words at
    /// 8/12, 16/20, 24/28 and 32/36. In each pair the first word is a delegate handle slot and the
    /// second is the native function pointer built from that delegate. Every handle slot must
    /// already hold an allocated GCHandle, because the Store helpers only replace its Target.
    /// </summary>
    internal static unsafe void BindScanListener(DeviceScanListenerInterfaceAdapter* adapter, DeviceScanListenerInterfaceConverter converter)
    {
        byte* self = (byte*)adapter;
        // Attaches the converter at offset 4; BindListenerConverter skips the write if the same
        // converter is already held.
        BindListenerConverter((msclr.ListenerConverterHolder*)(self + 4), converter);

        // Each delegate wraps one of the converter's instance methods, so a native call through
        // the stored pointer runs on this converter object.
        var deviceFound = new DeviceScanListenerInterfaceConverterDeviceFoundDelegate(converter.DeviceFound);
        byte* deviceFoundSlot = self + 8;
        // The delegate is stored in the slot first and then read back, so the function pointer is
        // built from the delegate the slot holds.
        AssignDeviceFoundHandle((DeviceFoundHandle*)deviceFoundSlot, deviceFound);
        // The pointer is narrowed to a 32-bit int and written to the word after the slot, matching
        // the 4-byte pointer layout used throughout.
        IntPtr deviceFoundPointer = Marshal.GetFunctionPointerForDelegate<DeviceScanListenerInterfaceConverterDeviceFoundDelegate>(GetDeviceFoundDelegate((DeviceFoundHandle*)deviceFoundSlot));
        *(int*)(self + 12) = (int)deviceFoundPointer.ToPointer();

        // The device-lost callback follows the same store, read back and write pointer sequence,
        // at offsets 16 and 20.
        var deviceLost = new DeviceScanListenerInterfaceConverterDeviceLostDelegate(converter.DeviceLost);
        byte* deviceLostSlot = self + 16;
        StoreDeviceLostDelegate((DeviceLostHandle*)deviceLostSlot, deviceLost);
        IntPtr deviceLostPointer = Marshal.GetFunctionPointerForDelegate<DeviceScanListenerInterfaceConverterDeviceLostDelegate>(GetDeviceLostDelegate((DeviceLostHandle*)deviceLostSlot));
        *(int*)(self + 20) = (int)deviceLostPointer.ToPointer();

        // The scan-ended callback uses offsets 24 and 28.
        var scanEnded = new DeviceScanListenerInterfaceConverterScanEndedDelegate(converter.ScanEnded);
        byte* scanEndedSlot = self + 24;
        StoreScanEndedDelegate((ScanEndedHandle*)scanEndedSlot, scanEnded);
        IntPtr scanEndedPointer = Marshal.GetFunctionPointerForDelegate<DeviceScanListenerInterfaceConverterScanEndedDelegate>(GetScanEndedDelegate((ScanEndedHandle*)scanEndedSlot));
        *(int*)(self + 28) = (int)scanEndedPointer.ToPointer();

        // The scan-started callback uses offsets 32 and 36.
        var scanStarted = new DeviceScanListenerInterfaceConverterScanStartedDelegate(converter.ScanStarted);
        byte* scanStartedSlot = self + 32;
        StoreScanStartedDelegate((ScanStartedHandle*)scanStartedSlot, scanStarted);
        IntPtr scanStartedPointer = Marshal.GetFunctionPointerForDelegate<DeviceScanListenerInterfaceConverterScanStartedDelegate>(GetScanStartedDelegate((ScanStartedHandle*)scanStartedSlot));
        *(int*)(self + 36) = (int)scanStartedPointer.ToPointer();
    }

    internal static unsafe void ReleaseScanHandle(std.ScanHandleSlot* slot)
    {
        // The reference handle is the word at offset 4. Zero means nothing is held and the release
        // is skipped. The word is not cleared afterwards.
        uint handle = *(uint*)((byte*)slot + 4);
        if (handle != 0u)
        {
            ReleaseSharedReference(handle);
        }
    }

    /// <summary>
    /// Reads the delegate held by the holder's GCHandle.
    /// </summary>
    internal static unsafe DeviceScanListenerInterfaceConverterScanStartedDelegate GetScanStartedHandler(msclr.ScanStartedDelegateHolder* holder)
    {
        return GetScanStartedDelegate((ScanStartedHandle*)holder);
    }

    /// <summary>
    /// Replaces the handle's Target and returns the same holder.
    /// </summary>
    internal static unsafe msclr.ScanStartedDelegateHolder* SetScanStartedHandler(msclr.ScanStartedDelegateHolder* holder, DeviceScanListenerInterfaceConverterScanStartedDelegate handler)
    {
        StoreScanStartedDelegate((ScanStartedHandle*)holder, handler);
        return holder;
    }

    internal static unsafe DeviceScanListenerInterfaceConverterScanEndedDelegate GetScanEndedHandler(msclr.ScanEndedDelegateHolder* holder)
    {
        return GetScanEndedDelegate((ScanEndedHandle*)holder);
    }

    internal static unsafe msclr.ScanEndedDelegateHolder* SetScanEndedHandler(msclr.ScanEndedDelegateHolder* holder, DeviceScanListenerInterfaceConverterScanEndedDelegate handler)
    {
        StoreScanEndedDelegate((ScanEndedHandle*)holder, handler);
        return holder;
    }

    /// <summary>
    /// Reads the device-lost delegate held behind the holder's handle.
    /// </summary>
    internal static unsafe DeviceScanListenerInterfaceConverterDeviceLostDelegate GetDeviceLostHandler(msclr.DeviceLostDelegateHolder* holder)
    {
        return GetDeviceLostDelegate((DeviceLostHandle*)holder);
    }

    internal static unsafe msclr.DeviceLostDelegateHolder* SetDeviceLostHandler(msclr.DeviceLostDelegateHolder* holder, DeviceScanListenerInterfaceConverterDeviceLostDelegate handler)
    {
        StoreDeviceLostDelegate((DeviceLostHandle*)holder, handler);
        return holder;
    }

    internal static unsafe DeviceScanListenerInterfaceConverterDeviceFoundDelegate GetDeviceFoundHandler(msclr.DeviceFoundDelegateHolder* holder)
    {
        return GetDeviceFoundDelegate((DeviceFoundHandle*)holder);
    }

    internal static unsafe msclr.DeviceFoundDelegateHolder* SetDeviceFoundHandler(msclr.DeviceFoundDelegateHolder* holder, DeviceScanListenerInterfaceConverterDeviceFoundDelegate handler)
    {
        AssignDeviceFoundHandle((DeviceFoundHandle*)holder, handler);
        return holder;
    }

    /// <summary>
    /// Binds the converter and returns the same holder.
    /// </summary>
    internal static unsafe msclr.ListenerConverterHolder* SetListenerConverter(msclr.ListenerConverterHolder* holder, DeviceScanListenerInterfaceConverter converter)
    {
        BindListenerConverter(holder, converter);
        return holder;
    }

    internal static unsafe void ReleaseConverterHandleSlot(std.ConverterHandleSlot* slot)
    {
        // Releases the shared reference at offset 4 only when that word is nonzero.
        uint handle = *(uint*)((byte*)slot + 4);
        if (handle != 0u)
        {
            ReleaseSharedReference(handle);
        }
    }

    internal static unsafe void ReleaseDelegateHandleSlot(std.DelegateHandleSlot* slot)
    {
        uint handle = *(uint*)((byte*)slot + 4);
        if (handle != 0u)
        {
            ReleaseSharedReference(handle);
        }
    }

    internal static unsafe void ReleaseCallbackHandleSlot(std.CallbackHandleSlot* slot)
    {
        uint handle = *(uint*)((byte*)slot + 4);
        if (handle != 0u)
        {
            ReleaseSharedReference(handle);
        }
    }

    [SecuritySafeCritical]
    internal static unsafe DeviceScanListenerInterfaceConverterScanStartedDelegate GetScanStartedDelegate(ScanStartedHandle* handle)
    {
        // The slot's first word is the handle's IntPtr value, read as 32 bits. The Target is cast
        // to the scan-started delegate type, so an empty Target yields null and any other object
        // type throws InvalidCastException.
        GCHandle gcHandle = (GCHandle)new IntPtr(*(int*)handle);
        return (DeviceScanListenerInterfaceConverterScanStartedDelegate)gcHandle.Target;
    }

    /// <summary>
    /// Performs the same Target replacement as SetScanStartedHandler.
    /// </summary>
    internal static unsafe msclr.ScanStartedDelegateHolder* AssignScanStartedHandler(msclr.ScanStartedDelegateHolder* holder, DeviceScanListenerInterfaceConverterScanStartedDelegate handler)
    {
        StoreScanStartedDelegate((ScanStartedHandle*)holder, handler);
        return holder;
    }

    [SecuritySafeCritical]
    internal static unsafe DeviceScanListenerInterfaceConverterScanEndedDelegate GetScanEndedDelegate(ScanEndedHandle* handle)
    {
        // Rebuilds the handle from the slot's first word and casts its Target to the scan-ended
        // delegate type.
        GCHandle gcHandle = (GCHandle)new IntPtr(*(int*)handle);
        return (DeviceScanListenerInterfaceConverterScanEndedDelegate)gcHandle.Target;
    }

    internal static unsafe msclr.ScanEndedDelegateHolder* AssignScanEndedHandler(msclr.ScanEndedDelegateHolder* holder, DeviceScanListenerInterfaceConverterScanEndedDelegate handler)
    {
        StoreScanEndedDelegate((ScanEndedHandle*)holder, handler);
        return holder;
    }

    [SecuritySafeCritical]
    internal static unsafe DeviceScanListenerInterfaceConverterDeviceLostDelegate GetDeviceLostDelegate(DeviceLostHandle* handle)
    {
        // Rebuilds the handle from the slot's first word and casts its Target to the device-lost
        // delegate type.
        GCHandle gcHandle = (GCHandle)new IntPtr(*(int*)handle);
        return (DeviceScanListenerInterfaceConverterDeviceLostDelegate)gcHandle.Target;
    }

    internal static unsafe msclr.DeviceLostDelegateHolder* AssignDeviceLostHandler(msclr.DeviceLostDelegateHolder* holder, DeviceScanListenerInterfaceConverterDeviceLostDelegate handler)
    {
        StoreDeviceLostDelegate((DeviceLostHandle*)holder, handler);
        return holder;
    }

    [SecuritySafeCritical]
    internal static unsafe DeviceScanListenerInterfaceConverterDeviceFoundDelegate GetDeviceFoundDelegate(DeviceFoundHandle* handle)
    {
        // Rebuilds the handle from the slot's first word and casts its Target to the device-found
        // delegate type.
        GCHandle gcHandle = (GCHandle)new IntPtr(*(int*)handle);
        return (DeviceScanListenerInterfaceConverterDeviceFoundDelegate)gcHandle.Target;
    }

    internal static unsafe msclr.DeviceFoundDelegateHolder* AssignDeviceFoundHandler(msclr.DeviceFoundDelegateHolder* holder, DeviceScanListenerInterfaceConverterDeviceFoundDelegate handler)
    {
        AssignDeviceFoundHandle((DeviceFoundHandle*)holder, handler);
        return holder;
    }

    internal static unsafe msclr.ListenerConverterHolder* AssignListenerConverter(msclr.ListenerConverterHolder* holder, DeviceScanListenerInterfaceConverter converter)
    {
        BindListenerConverter(holder, converter);
        return holder;
    }

    internal static unsafe void BindListenerConverter(msclr.ListenerConverterHolder* holder, DeviceScanListenerInterfaceConverter converter)
    {
        // Writes only when the held converter differs from the new one, so binding the same
        // converter again leaves the handle as it is.
        if (GetListenerConverter((ListenerHandle*)holder) != converter)
        {
            GetListenerConverter((ListenerHandle*)holder);
            AssignListenerHandle((ListenerHandle*)holder, converter);
        }
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ScanStartedHandle* StoreScanStartedDelegate(ScanStartedHandle* handle, DeviceScanListenerInterfaceConverterScanStartedDelegate handler)
    {
        // The slot must already hold an allocated GCHandle value. Only the handle's Target is
        // replaced, so the IntPtr in the slot stays the same and later reads through it see the
        // new delegate.
        GCHandle gcHandle = (GCHandle)new IntPtr(*(int*)handle);
        gcHandle.Target = handler;
        return handle;
    }

    internal static unsafe bool HasScanStartedHandler(msclr.ScanStartedDelegateHolder* holder)
    {
        // True when the handle's Target is a non-null delegate; a slot whose Target was set to
        // null reports no handler.
        return GetScanStartedDelegate((ScanStartedHandle*)holder) != null;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ScanEndedHandle* StoreScanEndedDelegate(ScanEndedHandle* handle, DeviceScanListenerInterfaceConverterScanEndedDelegate handler)
    {
        // Replaces the Target of the handle already in the slot; no handle is allocated.
        GCHandle gcHandle = (GCHandle)new IntPtr(*(int*)handle);
        gcHandle.Target = handler;
        return handle;
    }

    internal static unsafe bool HasScanEndedHandler(msclr.ScanEndedDelegateHolder* holder)
    {
        // Reports whether a scan-ended delegate is currently set in the handle.
        return GetScanEndedDelegate((ScanEndedHandle*)holder) != null;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe DeviceLostHandle* StoreDeviceLostDelegate(DeviceLostHandle* handle, DeviceScanListenerInterfaceConverterDeviceLostDelegate handler)
    {
        // Replaces the device-lost Target in place; the handle value in the slot does not change.
        GCHandle gcHandle = (GCHandle)new IntPtr(*(int*)handle);
        gcHandle.Target = handler;
        return handle;
    }

    internal static unsafe bool HasDeviceLostHandler(msclr.DeviceLostDelegateHolder* holder)
    {
        // Returns false when the device-lost handle's Target is null.
        return GetDeviceLostDelegate((DeviceLostHandle*)holder) != null;
    }
}
