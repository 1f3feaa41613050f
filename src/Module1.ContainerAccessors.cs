/*
 * Gives managed code typed views into the raw memory of native containers and value holders, using
 * a 32-bit layout in which each pointer is stored as a 4-byte int word. Vectors are read as three
 * words: first at offset 0, last at 4 and end of capacity at 8. Linked lists are read as a
 * head-node word at 0 and a count at 4, and most accessors just reinterpret the container's
 * address or add one of these offsets. A vector of 4-byte list iterators has its own capacity
 * logic: InitializeVectorCapacity and ReserveVectorCapacity check the count limit,
 * AllocateNativeBuffer picks an allocation route by byte size, and GrowVectorCapacity computes
 * 1.5x growth. Native references and optional values become managed objects or Nullable values by
 * testing a pointer word or a has-value flag byte, and a zero word or flag gives null. A few
 * helpers read or retarget GCHandles kept in holder structs to reach managed delegates and
 * converters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;

using std;
using msclr;

#pragma warning disable 1591

internal unsafe partial class Module1
{
/// <summary>
/// Each vector allocation block here is three 32-bit words: the first element pointer at offset 0,
/// the one-past-last pointer at 4 and the end of capacity at 8. The End accessors add 8 bytes,
/// while the First and Storage accessors return the block's own address. Changing that layout means
/// changing each +8 in this run together.
/// </summary>
internal static std.LoyaltyIdentifierRef** GetLoyaltyIdentifierRefVectorEnd(std.LoyaltyIdentifierRefVectorAlloc* a) { return (std.LoyaltyIdentifierRef**)( ((sbyte*)a) + 8 ); }
internal static std.LoyaltyIdentifierRef** GetLoyaltyIdentifierRefVectorFirst(std.LoyaltyIdentifierRefVectorAlloc* a) { return (std.LoyaltyIdentifierRef**)( a ); }
internal static std.LoyaltyIdentifierRefVectorStorage* GetLoyaltyIdentifierRefVectorStorage(std.LoyaltyIdentifierRefVectorAlloc* a) { return (std.LoyaltyIdentifierRefVectorStorage*)( a ); }
/// <summary>
/// The allocator view and the storage view of a pair share one address, offset 0, so writes made
/// through one view are seen through the other.
/// </summary>
internal static std.StringAllocator* GetStringVectorAllocator(std.StringVectorPair* a) { return (std.StringAllocator*)( a ); }
internal static std.NativeString** GetStringVectorEnd(std.StringVectorAlloc* a) { return (std.NativeString**)( ((sbyte*)a) + 8 ); }
internal static std.NativeString** GetStringVectorFirst(std.StringVectorAlloc* a) { return (std.NativeString**)( a ); }
internal static std.StringVectorStorage* GetStringVectorStorage(std.StringVectorAlloc* a) { return (std.StringVectorStorage*)( a ); }
internal static std.BasketItemRefAllocator* GetBasketItemRefVectorAllocator(std.BasketItemRefVectorPair* a) { return (std.BasketItemRefAllocator*)( a ); }
internal static std.BasketItemRef** GetBasketItemRefVectorEnd(std.BasketItemRefVectorAlloc* a) { return (std.BasketItemRef**)( ((sbyte*)a) + 8 ); }
internal static std.BasketItemRef** GetBasketItemRefVectorFirst(std.BasketItemRefVectorAlloc* a) { return (std.BasketItemRef**)( a ); }
internal static std.BasketItemRefVectorStorage* GetBasketItemRefVectorStorage(std.BasketItemRefVectorAlloc* a) { return (std.BasketItemRefVectorStorage*)( a ); }
internal static std.AmountAdjustmentRefAllocator* GetAmountAdjustmentRefVectorAllocator(std.AmountAdjustmentRefVectorPair* a) { return (std.AmountAdjustmentRefAllocator*)( a ); }
internal static std.AmountAdjustmentRef** GetAmountAdjustmentRefVectorEnd(std.AmountAdjustmentRefVectorAlloc* a) { return (std.AmountAdjustmentRef**)( ((sbyte*)a) + 8 ); }
internal static std.AmountAdjustmentRef** GetAmountAdjustmentRefVectorFirst(std.AmountAdjustmentRefVectorAlloc* a) { return (std.AmountAdjustmentRef**)( a ); }
internal static std.AmountAdjustmentRefVectorStorage* GetAmountAdjustmentRefVectorStorage(std.AmountAdjustmentRefVectorAlloc* a) { return (std.AmountAdjustmentRefVectorStorage*)( a ); }
internal static std.PaymentRefAllocator* GetPaymentRefVectorAllocator(std.PaymentRefVectorPair* a) { return (std.PaymentRefAllocator*)( a ); }
internal static std.PaymentRef** GetPaymentRefVectorEnd(std.PaymentRefVectorAlloc* a) { return (std.PaymentRef**)( ((sbyte*)a) + 8 ); }
internal static std.PaymentRef** GetPaymentRefVectorFirst(std.PaymentRefVectorAlloc* a) { return (std.PaymentRef**)( a ); }
internal static std.PaymentRefVectorStorage* GetPaymentRefVectorStorage(std.PaymentRefVectorAlloc* a) { return (std.PaymentRefVectorStorage*)( a ); }
internal static std.KeyedEntryPromptOptionAllocator* GetKeyedEntryPromptOptionVectorAllocator(std.KeyedEntryPromptOptionVectorPair* a) { return (std.KeyedEntryPromptOptionAllocator*)( a ); }
internal static fenlezo.KeyedEntryPromptOption** GetKeyedEntryPromptOptionVectorEnd(std.KeyedEntryPromptOptionVectorAlloc* a) { return (fenlezo.KeyedEntryPromptOption**)( ((sbyte*)a) + 8 ); }
internal static fenlezo.KeyedEntryPromptOption** GetKeyedEntryPromptOptionVectorFirst(std.KeyedEntryPromptOptionVectorAlloc* a) { return (fenlezo.KeyedEntryPromptOption**)( a ); }
internal static std.KeyedEntryPromptOptionVectorStorage* GetKeyedEntryPromptOptionVectorStorage(std.KeyedEntryPromptOptionVectorAlloc* a) { return (std.KeyedEntryPromptOptionVectorStorage*)( a ); }
internal static std.OfferRefAllocator* GetOfferRefVectorAllocator(std.OfferRefVectorPair* a) { return (std.OfferRefAllocator*)( a ); }
internal static std.OfferRef** GetOfferRefVectorEnd(std.OfferRefVectorAlloc* a) { return (std.OfferRef**)( ((sbyte*)a) + 8 ); }
internal static std.OfferRef** GetOfferRefVectorFirst(std.OfferRefVectorAlloc* a) { return (std.OfferRef**)( a ); }
internal static std.OfferRefVectorStorage* GetOfferRefVectorStorage(std.OfferRefVectorAlloc* a) { return (std.OfferRefVectorStorage*)( a ); }
internal static std.MerchandiseRefAllocator* GetMerchandiseRefVectorAllocator(std.MerchandiseRefVectorPair* a) { return (std.MerchandiseRefAllocator*)( a ); }
internal static std.MerchandiseRef** GetMerchandiseRefVectorEnd(std.MerchandiseRefVectorAlloc* a) { return (std.MerchandiseRef**)( ((sbyte*)a) + 8 ); }
internal static std.MerchandiseRef** GetMerchandiseRefVectorFirst(std.MerchandiseRefVectorAlloc* a) { return (std.MerchandiseRef**)( a ); }
internal static std.MerchandiseRefVectorStorage* GetMerchandiseRefVectorStorage(std.MerchandiseRefVectorAlloc* a) { return (std.MerchandiseRefVectorStorage*)( a ); }
internal static std.DonationRefAllocator* GetDonationRefVectorAllocator(std.DonationRefVectorPair* a) { return (std.DonationRefAllocator*)( a ); }
internal static std.DonationRef** GetDonationRefVectorEnd(std.DonationRefVectorAlloc* a) { return (std.DonationRef**)( ((sbyte*)a) + 8 ); }
internal static std.DonationRef** GetDonationRefVectorFirst(std.DonationRefVectorAlloc* a) { return (std.DonationRef**)( a ); }
internal static std.DonationRefVectorStorage* GetDonationRefVectorStorage(std.DonationRefVectorAlloc* a) { return (std.DonationRefVectorStorage*)( a ); }
internal static std.ModifierRefAllocator* GetModifierRefVectorAllocator(std.ModifierRefVectorPair* a) { return (std.ModifierRefAllocator*)( a ); }
internal static std.ModifierRef** GetModifierRefVectorEnd(std.ModifierRefVectorAlloc* a) { return (std.ModifierRef**)( ((sbyte*)a) + 8 ); }
internal static std.ModifierRef** GetModifierRefVectorFirst(std.ModifierRefVectorAlloc* a) { return (std.ModifierRef**)( a ); }
internal static std.ModifierRefVectorStorage* GetModifierRefVectorStorage(std.ModifierRefVectorAlloc* a) { return (std.ModifierRefVectorStorage*)( a ); }
internal static std.PresentationMethodAllocator* GetPresentationMethodVectorAllocator(std.PresentationMethodVectorPair* a) { return (std.PresentationMethodAllocator*)( a ); }
internal static fenlezo.PresentationMethod** GetPresentationMethodVectorEnd(std.PresentationMethodVectorAlloc* a) { return (fenlezo.PresentationMethod**)( ((sbyte*)a) + 8 ); }
internal static fenlezo.PresentationMethod** GetPresentationMethodVectorFirst(std.PresentationMethodVectorAlloc* a) { return (fenlezo.PresentationMethod**)( a ); }
internal static std.PresentationMethodVectorStorage* GetPresentationMethodVectorStorage(std.PresentationMethodVectorAlloc* a) { return (std.PresentationMethodVectorStorage*)( a ); }
internal static std.KeyedRefListUncheckedIteratorAllocator* GetKeyedRefListUncheckedIteratorVectorAllocator(std.KeyedRefListUncheckedIteratorVectorPair* a) { return (std.KeyedRefListUncheckedIteratorAllocator*)( a ); }
internal static std.KeyedRefListUncheckedIterator** GetKeyedRefListUncheckedIteratorVectorEnd(std.KeyedRefListUncheckedIteratorVectorAlloc* a) { return (std.KeyedRefListUncheckedIterator**)( ((sbyte*)a) + 8 ); }
internal static std.KeyedRefListUncheckedIterator** GetKeyedRefListUncheckedIteratorVectorFirst(std.KeyedRefListUncheckedIteratorVectorAlloc* a) { return (std.KeyedRefListUncheckedIterator**)( a ); }
internal static std.KeyedRefListUncheckedIteratorVectorStorage* GetKeyedRefListUncheckedIteratorVectorStorage(std.KeyedRefListUncheckedIteratorVectorAlloc* a) { return (std.KeyedRefListUncheckedIteratorVectorStorage*)( a ); }
/// <summary>
/// A list allocation block holds the head-node pointer at offset 0 and the element count at offset
/// 4, so the count is reached by adding 4 bytes. The Storage and NodeAllocator views that follow
/// both return offset 0.
/// </summary>
internal static uint* GetSizeFieldPointer(std.KeyedRefListAlloc* a) { return (uint*)( ((sbyte*)a) + 4 ); }
internal static std.KeyedRefListStorage* GetKeyedRefListStorage(std.KeyedRefListAlloc* a) { return (std.KeyedRefListStorage*)( a ); }
internal static std.KeyedRefListNodeAllocator* GetKeyedRefListNodeAllocator(std.KeyedRefListAlloc* a) { return (std.KeyedRefListNodeAllocator*)( a ); }
/// <summary>
/// Reads the control block of the shared pointer in the node's value pair (key at +8, shared pointer
/// at +12), which is 16 bytes into the node. It releases that reference only when it is nonzero, then
/// frees the node as a 20-byte block. The reference must be released before the delete, because the delete takes the slot with it.
/// </summary>
internal static void ReleaseListNode(std.KeyedRefListBuy* a,std.KeyedRefListNode* _Pnode) { uint _Value;  std.KeyedRef* _S=(std.KeyedRef*)( ((sbyte*)_Pnode) + 8 );
_Value=(uint)( *(int*)( ((sbyte*)_S) + 4 + 4) ); if( _Value != 0u ) { ReleaseSharedReference(_Value); }
delete(_Pnode, 20u); }
internal static std.StringPairListUncheckedIteratorAllocator* GetStringPairListUncheckedIteratorVectorAllocator(std.StringPairListUncheckedIteratorVectorPair* a) { return (std.StringPairListUncheckedIteratorAllocator*)( a ); }
internal static std.StringPairListUncheckedIterator** GetStringPairListUncheckedIteratorVectorEnd(std.StringPairListUncheckedIteratorVectorAlloc* a) { return (std.StringPairListUncheckedIterator**)( ((sbyte*)a) + 8 ); }
internal static std.StringPairListUncheckedIterator** GetStringPairListUncheckedIteratorVectorFirst(std.StringPairListUncheckedIteratorVectorAlloc* a) { return (std.StringPairListUncheckedIterator**)( a ); }
internal static std.StringPairListUncheckedIteratorVectorStorage* GetStringPairListUncheckedIteratorVectorStorage(std.StringPairListUncheckedIteratorVectorAlloc* a) { return (std.StringPairListUncheckedIteratorVectorStorage*)( a ); }
/// <summary>
/// Transfers the three vector words (first, last, end) from _Right into a, then zeroes _Right so
/// that only a refers to the buffer. The copies must come before the zeroing, or a would receive
/// zeros. Whatever a pointed to before is overwritten without being released, so a is expected to
/// hold no buffer on entry. Afterwards _Right reports count 0 and capacity 0.
/// </summary>
internal static void MoveVectorState(std.StringPairListUncheckedIteratorVector* a,std.StringPairListUncheckedIteratorVector* _Right,std.TrueType tag)
{ *(int*)a=*(int*)_Right;*(int*)( ((sbyte*)a) + 4 )=*(int*)( ((sbyte*)_Right) + 4 );*(int*)( ((sbyte*)a) + 8 )=*(int*)( ((sbyte*)_Right) + 8 );*(int*)_Right=0;*(int*)( ((sbyte*)_Right) + 4 )=0;*(int*)( ((sbyte*)_Right) + 8 )=0; }
internal static uint* GetStringPairListSize(std.StringPairListAlloc* a) { return (uint*)( ((sbyte*)a) + 4 ); }
internal static std.StringPairListStorage* GetStringPairListStorage(std.StringPairListAlloc* a) { return (std.StringPairListStorage*)( a ); }
internal static std.StringPairListNodeAllocator* GetStringPairListNodeAllocatorAlt(std.StringPairListAlloc* a) { return (std.StringPairListNodeAllocator*)( a ); }
/// <summary>
/// Exchanges the head-node pointer at offset 0 and the count at offset 4 between two lists, each
/// through a temporary. Only these two words move, so after the call each list owns the other's
/// nodes. Example: a = (head H1, count 3) and _Right = (head H2, count 5) become a = (H2, 5) and
/// _Right = (H1, 3).
/// </summary>
internal static void SwapNodeState(std.StringPairList* a,std.StringPairList* _Right,std.TrueType tag) { std.StringPairListNode* _Ptr=(std.StringPairListNode*)( *(int*)a );*(int*)a=*(int*)_Right;*(int*)_Right=(int)_Ptr;uint _Other=(uint)( *(int*)( ((sbyte*)a) + 4 ) );*(int*)( ((sbyte*)a) + 4 )=*(int*)( ((sbyte*)_Right) + 4 );*(int*)( ((sbyte*)_Right) + 4 )=(int)_Other; }
/// <summary>
/// These Alt variants repeat the accessors above with the same offsets: allocator and storage at 0,
/// count at 4 and capacity end at 8. Either name yields the same address for the same argument.
/// </summary>
internal static std.StringPairListUncheckedIteratorAllocator* GetStringPairListUncheckedIteratorVectorAllocatorAlt2(std.StringPairListUncheckedIteratorVectorPair* a) { return (std.StringPairListUncheckedIteratorAllocator*)( a ); }
internal static std.StringPairListUncheckedIterator** GetStringPairListUncheckedIteratorVectorEndAlt(std.StringPairListUncheckedIteratorVectorAlloc* a) { return (std.StringPairListUncheckedIterator**)( ((sbyte*)a) + 8 ); }
internal static std.StringPairListUncheckedIterator** GetStringPairListUncheckedIteratorVectorFirstAlt(std.StringPairListUncheckedIteratorVectorAlloc* a) { return (std.StringPairListUncheckedIterator**)( a ); }
internal static std.StringPairListUncheckedIteratorVectorStorage* GetStringPairListUncheckedIteratorVectorStorageAlt2(std.StringPairListUncheckedIteratorVectorAlloc* a) { return (std.StringPairListUncheckedIteratorVectorStorage*)( a ); }
internal static uint* GetStringPairListSizeAlt(std.StringPairListAlloc* a) { return (uint*)( ((sbyte*)a) + 4 ); }
internal static std.StringPairListStorage* GetStringPairListStorageAlt(std.StringPairListAlloc* a) { return (std.StringPairListStorage*)( a ); }
internal static std.StringPairListNodeAllocator* GetStringPairListNodeAllocatorAlt2(std.StringPairListAlloc* a) { return (std.StringPairListNodeAllocator*)( a ); }
/// <summary>
/// The holder's first 32-bit word is the handle's IntPtr value. Converting it to a GCHandle gives a
/// view of that same handle, and setting Target repoints the handle at t without allocating or
/// freeing a handle. The holder must already contain an allocated handle. The holder pointer is
/// returned unchanged so calls can chain.
/// </summary>
[System.Security.SecurityCritical]
[System.Diagnostics.DebuggerStepThrough]
internal static GCHandleHolder* SetAccessibilityHandleTarget(GCHandleHolder* a,FenleZo.AccessibilityListenerConverterHandleEventDelegate t) { System.IntPtr _Handle=new System.IntPtr(*(int*)a);System.Runtime.InteropServices.GCHandle _Wrapper=(System.Runtime.InteropServices.GCHandle)_Handle;_Wrapper.Target= t; return a; }
/// <summary>
/// True when ResolveListenerDelegate, given this holder read as a GCHandleHolder, yields a non-null
/// delegate; both holder types keep the handle in their first word. The U1 marshalling hands the
/// result to native callers as a single byte.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static bool HasDelegateTarget(msclr.ListenerHandleHolder* a) { return ResolveListenerDelegate((GCHandleHolder*)( a )) != null; }
/// <summary>
/// Reads the handle from the holder's first word and casts its Target to the converter type. A
/// handle whose target is null gives null, and a target of any other type makes the cast throw
/// InvalidCastException.
/// </summary>
[System.Security.SecuritySafeCritical]
internal static FenleZo.AccessibilityListenerConverter GetAccessibilityListenerConverter(AccessibilityListenerConverterHolder* a) { System.IntPtr _Handle=new System.IntPtr(*(int*)a);System.Runtime.InteropServices.GCHandle _Wrapper=(System.Runtime.InteropServices.GCHandle)_Handle;return (FenleZo.AccessibilityListenerConverter)_Wrapper.Target; }
/// <summary>
/// Counterpart to GetAccessibilityListenerConverter: it retargets the handle in the holder's first
/// word to t, so later reads through this holder return t. Passing null clears the target, after
/// which HasAccessibilityListenerConverter returns false.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
[System.Security.SecurityCritical]
internal static AccessibilityListenerConverterHolder* SetAccessibilityListenerConverter(AccessibilityListenerConverterHolder* a,FenleZo.AccessibilityListenerConverter t) { System.IntPtr _Handle=new System.IntPtr(*(int*)a);System.Runtime.InteropServices.GCHandle _Wrapper=(System.Runtime.InteropServices.GCHandle)_Handle;_Wrapper.Target= t; return a; }
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static bool HasAccessibilityListenerConverter(msclr.AccessibilityListenerConverterHolder* a) { return GetAccessibilityListenerConverter(a) !=null; }
/// <summary>
/// Vector pairs and allocation blocks keep their storage at offset 0, so each Storage accessor in
/// this run is a plain reinterpretation of its argument. The overloads differ only in the container
/// type they accept.
/// </summary>
internal static std.ByteVectorStorage* GetByteVectorStorage(std.ByteVectorPair* a) { return (std.ByteVectorStorage*)( a ); }
internal static std.ByteVectorStorage* GetByteVectorStorageAlt(std.ByteVectorPair* a) { return (std.ByteVectorStorage*)( a ); }
/// <summary>
/// For one-byte elements the element limit is the whole 32-bit range, 4294967295. The allocator
/// argument is never read.
/// </summary>
internal static uint GetMaxSizeUnsigned(std.ByteAllocator* value) { return uint.MaxValue; }
/// <summary>
/// For the byte vector the word at offset 8 is also a byte pointer, the end of capacity.
/// </summary>
internal static byte** GetByteStorageEnd(std.ByteVectorAlloc* a) { return (byte**)( ((sbyte*)a) + 8 ); }
internal static std.ByteAllocator* GetByteStorageAllocatorAlt(std.ByteVectorAlloc* a) { return (std.ByteAllocator*)( a ); }
internal static std.DeliveryMethodVectorStorage* GetDeliveryMethodVectorStorage(std.DeliveryMethodVectorPair* a) { return (std.DeliveryMethodVectorStorage*)( a ); }
internal static std.DeliveryMethodVectorStorage* GetDeliveryMethodVectorStorage(std.DeliveryMethodVectorAlloc* a) { return (std.DeliveryMethodVectorStorage*)( a ); }
internal static std.RolesVectorStorage* GetRolesVectorStorage(std.RolesVectorPair* a) { return (std.RolesVectorStorage*)( a ); }
internal static std.RolesVectorStorage* GetRolesVectorStorage(std.RolesVectorAlloc* a) { return (std.RolesVectorStorage*)( a ); }
internal static std.IntVectorStorage* GetIntVectorStorage(std.IntVectorPair* a) { return (std.IntVectorStorage*)( a ); }
internal static std.IntVectorStorage* GetIntVectorStorage(std.IntVectorAlloc* a) { return (std.IntVectorStorage*)( a ); }
internal static std.MenuEntryRefVectorStorage* GetMenuEntryRefVectorStorage(std.MenuEntryRefVectorPair* a) { return (std.MenuEntryRefVectorStorage*)( a ); }
internal static std.MenuEntryRefVectorStorage* GetMenuEntryRefVectorStorage(std.MenuEntryRefVectorAlloc* a) { return (std.MenuEntryRefVectorStorage*)( a ); }
internal static std.ReconciliationRefVectorStorage* GetReconciliationRefVectorStorage(std.ReconciliationRefVectorPair* a) { return (std.ReconciliationRefVectorStorage*)( a ); }
internal static std.ReconciliationRefVectorStorage* GetReconciliationRefVectorStorage(std.ReconciliationRefVectorAlloc* a) { return (std.ReconciliationRefVectorStorage*)( a ); }
internal static std.LoyaltyAdjustmentRefVectorStorage* GetLoyaltyAdjustmentRefVectorStorage(std.LoyaltyAdjustmentRefVectorPair* a) { return (std.LoyaltyAdjustmentRefVectorStorage*)( a ); }
internal static std.LoyaltyAdjustmentRefVectorStorage* GetLoyaltyAdjustmentRefVectorStorage(std.LoyaltyAdjustmentRefVectorAlloc* a) { return (std.LoyaltyAdjustmentRefVectorStorage*)( a ); }
internal static std.LoyaltyIdentifierRefVectorStorage* GetLoyaltyIdentifierRefVectorStorage(std.LoyaltyIdentifierRefVectorPair* a) { return (std.LoyaltyIdentifierRefVectorStorage*)( a ); }
/// <summary>
/// The Alt suffix marks no different behavior; both forms return the argument's address as the
/// storage type.
/// </summary>
internal static std.LoyaltyIdentifierRefVectorStorage* GetLoyaltyIdentifierRefVectorStorageAlt(std.LoyaltyIdentifierRefVectorAlloc* a) { return (std.LoyaltyIdentifierRefVectorStorage*)( a ); }
internal static std.StringVectorStorage* GetStringVectorStorage(std.StringVectorPair* a) { return (std.StringVectorStorage*)( a ); }
internal static std.StringVectorStorage* GetStringVectorStorageAlt(std.StringVectorAlloc* a) { return (std.StringVectorStorage*)( a ); }
internal static std.BasketItemRefVectorStorage* GetBasketItemRefVectorStorage(std.BasketItemRefVectorPair* a) { return (std.BasketItemRefVectorStorage*)( a ); }
internal static std.BasketItemRefVectorStorage* GetBasketItemRefVectorStorageAlt(std.BasketItemRefVectorAlloc* a) { return (std.BasketItemRefVectorStorage*)( a ); }
internal static std.AmountAdjustmentRefVectorStorage* GetAmountAdjustmentRefVectorStorage(std.AmountAdjustmentRefVectorPair* a) { return (std.AmountAdjustmentRefVectorStorage*)( a ); }
internal static std.AmountAdjustmentRefVectorStorage* GetAmountAdjustmentRefVectorStorageAlt(std.AmountAdjustmentRefVectorAlloc* a) { return (std.AmountAdjustmentRefVectorStorage*)( a ); }
internal static std.PaymentRefVectorStorage* GetPaymentRefVectorStorage(std.PaymentRefVectorPair* a) { return (std.PaymentRefVectorStorage*)( a ); }
internal static std.PaymentRefVectorStorage* GetPaymentRefVectorStorageAlt(std.PaymentRefVectorAlloc* a) { return (std.PaymentRefVectorStorage*)( a ); }
internal static std.KeyedEntryPromptOptionVectorStorage* GetKeyedEntryPromptOptionVectorStorage(std.KeyedEntryPromptOptionVectorPair* a) { return (std.KeyedEntryPromptOptionVectorStorage*)( a ); }
internal static std.KeyedEntryPromptOptionVectorStorage* GetKeyedEntryPromptOptionVectorStorageAlt(std.KeyedEntryPromptOptionVectorAlloc* a) { return (std.KeyedEntryPromptOptionVectorStorage*)( a ); }
internal static std.OfferRefVectorStorage* GetOfferRefVectorStorage(std.OfferRefVectorPair* a) { return (std.OfferRefVectorStorage*)( a ); }
internal static std.OfferRefVectorStorage* GetOfferRefVectorStorageAlt(std.OfferRefVectorAlloc* a) { return (std.OfferRefVectorStorage*)( a ); }
internal static std.MerchandiseRefVectorStorage* GetMerchandiseRefVectorStorage(std.MerchandiseRefVectorPair* a) { return (std.MerchandiseRefVectorStorage*)( a ); }
internal static std.MerchandiseRefVectorStorage* GetMerchandiseRefVectorStorageAlt(std.MerchandiseRefVectorAlloc* a) { return (std.MerchandiseRefVectorStorage*)( a ); }
internal static std.DonationRefVectorStorage* GetDonationRefVectorStorage(std.DonationRefVectorPair* a) { return (std.DonationRefVectorStorage*)( a ); }
internal static std.DonationRefVectorStorage* GetDonationRefVectorStorageAlt(std.DonationRefVectorAlloc* a) { return (std.DonationRefVectorStorage*)( a ); }
internal static std.ModifierRefVectorStorage* GetModifierRefVectorStorage(std.ModifierRefVectorPair* a) { return (std.ModifierRefVectorStorage*)( a ); }
internal static std.ModifierRefVectorStorage* GetModifierRefVectorStorageAlt(std.ModifierRefVectorAlloc* a) { return (std.ModifierRefVectorStorage*)( a ); }
internal static std.PresentationMethodVectorStorage* GetPresentationMethodVectorStorage(std.PresentationMethodVectorPair* a) { return (std.PresentationMethodVectorStorage*)( a ); }
internal static std.PresentationMethodVectorStorage* GetPresentationMethodVectorStorageAlt(std.PresentationMethodVectorAlloc* a) { return (std.PresentationMethodVectorStorage*)( a ); }
internal static std.KeyedRefListUncheckedIteratorVectorStorage* GetKeyedRefListUncheckedIteratorVectorStorage(std.KeyedRefListUncheckedIteratorVectorPair* a) { return (std.KeyedRefListUncheckedIteratorVectorStorage*)( a ); }
internal static std.KeyedRefListUncheckedIteratorVectorStorage* GetKeyedRefListUncheckedIteratorVectorStorageAlt(std.KeyedRefListUncheckedIteratorVectorAlloc* a) { return (std.KeyedRefListUncheckedIteratorVectorStorage*)( a ); }
internal static std.KeyedRefListStorage* GetKeyedRefListStorage(std.KeyedRefListPair* a) { return (std.KeyedRefListStorage*)( a ); }
internal static std.KeyedRefListNodeAllocator* GetKeyedRefListNodeAllocator(std.KeyedRefListPair* a) { return (std.KeyedRefListNodeAllocator*)( a ); }
internal static std.StringPairListUncheckedIteratorVectorStorage* GetStringPairListUncheckedIteratorVectorStorage(std.StringPairListUncheckedIteratorVectorPair* a) { return (std.StringPairListUncheckedIteratorVectorStorage*)( a ); }
internal static std.StringPairListUncheckedIteratorVectorStorage* GetStringPairListUncheckedIteratorVectorStorageAlt(std.StringPairListUncheckedIteratorVectorAlloc* a) { return (std.StringPairListUncheckedIteratorVectorStorage*)( a ); }
/// <summary>
/// Intentionally empty: swapping these containers (_Swap_all) needs no work without iterator debugging.
/// </summary>
internal static void NoOpSwapAllStringPairListUncheckedIteratorVectorAlloc(std.StringPairListUncheckedIteratorVectorAlloc* a,std.StringPairListUncheckedIteratorVectorAlloc* _Right) { }
/// <summary>
/// Grows capacity only when _Newcapacity exceeds the current capacity, which is (end - first) / 4
/// elements; equal or smaller requests do nothing, so this never shrinks the vector. Example: first
/// 0x1000 and end 0x1028 give capacity 10, so a request for 8 returns at once and a request for 16
/// goes on to the limit check. Requests above 1073741823 reach ThrowVectorLengthError before
/// ReallocateVector is called.
/// </summary>
internal static void ReserveVectorCapacity(std.StringPairListUncheckedIteratorVector* a,uint _Newcapacity)
{ if( _Newcapacity>(uint)((*(int*)( ((sbyte*)a) + 8 ))-*(int*)a>>2) )
{ if( 1073741823u<_Newcapacity ) { ThrowVectorLengthError(); }ReallocateVector(a,_Newcapacity); } }
internal static std.StringPairListStorage* GetStringPairListStorage(std.StringPairListPair* a) { return (std.StringPairListStorage*)( a ); }
internal static std.StringPairListNodeAllocator* GetStringPairListNodeAllocator(std.StringPairListPair* a) { return (std.StringPairListNodeAllocator*)( a ); }
internal static void NoOpSwapAllStringPairListAlloc(std.StringPairListAlloc* a,std.StringPairListAlloc* _Right) { }
/// <summary>
/// Copies the 32-bit word at offset 4 of the map into the iterator's node-pointer slot. It returns
/// the caller's own result buffer, not new storage.
/// </summary>
internal static std.StringPairListUncheckedIterator* GetStringMapUncheckedEnd(std.StringMapHash* a,std.StringPairListUncheckedIterator* result) { *(int*)result=*(int*)( ((sbyte*)a) + 4 );return result; }
internal static std.StringPairListUncheckedIteratorVectorStorage* GetStringPairListUncheckedIteratorVectorStorageAlt2(std.StringPairListUncheckedIteratorVectorPair* a) { return (std.StringPairListUncheckedIteratorVectorStorage*)( a ); }
internal static std.StringPairListUncheckedIteratorVectorStorage* GetStringPairListUncheckedIteratorVectorStorageAlt3(std.StringPairListUncheckedIteratorVectorAlloc* a) { return (std.StringPairListUncheckedIteratorVectorStorage*)( a ); }
internal static std.StringPairListStorage* GetStringPairListStorageAlt(std.StringPairListPair* a) { return (std.StringPairListStorage*)( a ); }
internal static std.StringPairListNodeAllocator* GetStringPairListNodeAllocatorAlt2(std.StringPairListPair* a) { return (std.StringPairListNodeAllocator*)( a ); }
internal static std.ByteAllocator* GetByteVectorAllocator(std.ByteVectorPair* a) { return (std.ByteAllocator*)( a ); }
/// <summary>
/// This second run of Alt accessors on the Pair types duplicates the Storage accessors earlier in
/// the file, and each one returns offset 0.
/// </summary>
internal static std.DeliveryMethodVectorStorage* GetDeliveryMethodVectorStorageAlt(std.DeliveryMethodVectorPair* a) { return (std.DeliveryMethodVectorStorage*)( a ); }
internal static std.RolesVectorStorage* GetRolesVectorStorageAlt(std.RolesVectorPair* a) { return (std.RolesVectorStorage*)( a ); }
internal static std.IntVectorStorage* GetIntVectorStorageAlt(std.IntVectorPair* a) { return (std.IntVectorStorage*)( a ); }
internal static std.MenuEntryRefVectorStorage* GetMenuEntryRefVectorStorageAlt(std.MenuEntryRefVectorPair* a) { return (std.MenuEntryRefVectorStorage*)( a ); }
internal static std.ReconciliationRefVectorStorage* GetReconciliationRefVectorStorageAlt(std.ReconciliationRefVectorPair* a) { return (std.ReconciliationRefVectorStorage*)( a ); }
internal static std.LoyaltyAdjustmentRefVectorStorage* GetLoyaltyAdjustmentRefVectorStorageAlt(std.LoyaltyAdjustmentRefVectorPair* a) { return (std.LoyaltyAdjustmentRefVectorStorage*)( a ); }
internal static std.LoyaltyIdentifierRefVectorStorage* GetLoyaltyIdentifierRefVectorStorageAlt(std.LoyaltyIdentifierRefVectorPair* a) { return (std.LoyaltyIdentifierRefVectorStorage*)( a ); }
internal static std.StringVectorStorage* GetStringVectorStorageAlt(std.StringVectorPair* a) { return (std.StringVectorStorage*)( a ); }
internal static std.BasketItemRefVectorStorage* GetBasketItemRefVectorStorageAlt(std.BasketItemRefVectorPair* a) { return (std.BasketItemRefVectorStorage*)( a ); }
internal static std.AmountAdjustmentRefVectorStorage* GetAmountAdjustmentRefVectorStorageAlt(std.AmountAdjustmentRefVectorPair* a) { return (std.AmountAdjustmentRefVectorStorage*)( a ); }
internal static std.PaymentRefVectorStorage* GetPaymentRefVectorStorageAlt(std.PaymentRefVectorPair* a) { return (std.PaymentRefVectorStorage*)( a ); }
internal static std.KeyedEntryPromptOptionVectorStorage* GetKeyedEntryPromptOptionVectorStorageAlt(std.KeyedEntryPromptOptionVectorPair* a) { return (std.KeyedEntryPromptOptionVectorStorage*)( a ); }
internal static std.OfferRefVectorStorage* GetOfferRefVectorStorageAlt(std.OfferRefVectorPair* a) { return (std.OfferRefVectorStorage*)( a ); }
internal static std.MerchandiseRefVectorStorage* GetMerchandiseRefVectorStorageAlt(std.MerchandiseRefVectorPair* a) { return (std.MerchandiseRefVectorStorage*)( a ); }
internal static std.DonationRefVectorStorage* GetDonationRefVectorStorageAlt(std.DonationRefVectorPair* a) { return (std.DonationRefVectorStorage*)( a ); }
internal static std.ModifierRefVectorStorage* GetModifierRefVectorStorageAlt(std.ModifierRefVectorPair* a) { return (std.ModifierRefVectorStorage*)( a ); }
internal static std.PresentationMethodVectorStorage* GetPresentationMethodVectorStorageAlt(std.PresentationMethodVectorPair* a) { return (std.PresentationMethodVectorStorage*)( a ); }
internal static std.KeyedRefListUncheckedIteratorVectorStorage* GetKeyedRefListUncheckedIteratorVectorStorageAlt(std.KeyedRefListUncheckedIteratorVectorPair* a) { return (std.KeyedRefListUncheckedIteratorVectorStorage*)( a ); }
internal static std.StringPairListUncheckedIteratorVectorStorage* GetStringPairListUncheckedIteratorVectorStorageAlt(std.StringPairListUncheckedIteratorVectorPair* a) { return (std.StringPairListUncheckedIteratorVectorStorage*)( a ); }
/// <summary>
/// Zeroes first, last and end before anything else, so the vector is a valid empty vector on every
/// exit, including the zero-capacity return and a throw from the limit check. It returns false for
/// a capacity of 0 without allocating, and true once a buffer exists. On success, first and last
/// both point at the new buffer (count 0) and end sits _Newcapacity * 4 bytes later; for 3 elements
/// that is buffer + 12.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static bool InitializeVectorCapacity(std.StringPairListUncheckedIteratorVector* a,uint _Newcapacity)
{ *(int*)a=0;*(int*)( ((sbyte*)a) + 4 )=0;*(int*)( ((sbyte*)a) + 8 )=0;if( _Newcapacity==0 ) { return false; }
// The vector's own address doubles as its allocator (offset 0), which is why a is passed to
// AllocateNativeBuffer after a cast.
if( 1073741823u<_Newcapacity ) { ThrowVectorLengthError(); }std.StringPairListUncheckedIterator* _Ptr;_Ptr=AllocateNativeBuffer((std.StringPairListUncheckedIteratorAllocator*)( a ),_Newcapacity);
*(int*)a=(int)_Ptr;*(int*)( ((sbyte*)a) + 4 )=(int)_Ptr;*(int*)( ((sbyte*)a) + 8 )=(int)( ((sbyte*)_Ptr)+(_Newcapacity<<2) );return true; }
/// <summary>
/// Computes a 1.5x capacity, old capacity plus half of it rounded down, but never less than
/// _Newsize. Example: capacity 10 gives half 5 and geometric 15, so a request of 12 yields 15 and a
/// request of 20 yields 20. Capacity is measured from first to the end word at offset 8, not to
/// last, so unused slots count toward it.
/// </summary>
internal static uint GrowVectorCapacity(std.StringPairListUncheckedIteratorVector* a,uint _Newsize) { uint _Oldcapacity=(uint)((*(int*)( ((sbyte*)a) + 8 ))-*(int*)a>>2);uint _Geometric;uint _Half=_Oldcapacity>>1;
// Comparing old against max - half avoids computing old + half, which could pass the limit.
// Example: with capacity 1000000000, half is 500000000 and the bound is 573741823. The old
// capacity exceeds it, so growth is skipped and _Newsize is returned as is.
if( _Oldcapacity>1073741823u-_Half ) { return _Newsize; }_Geometric=_Half+_Oldcapacity;return _Geometric>=_Newsize?_Geometric:_Newsize; }
/// <summary>
/// 1073741823 is uint.MaxValue / 4 rounded down: the largest count of 4-byte iterators whose byte
/// total still fits in a uint. The same constant is written out in ReserveVectorCapacity,
/// InitializeVectorCapacity, GrowVectorCapacity, GetMaxAllocationCount and AllocateNativeBuffer,
/// and all of these must agree.
/// </summary>
internal static uint GetMaxVectorSize(std.StringPairListUncheckedIteratorVector* a) { return 1073741823u; }
/// <summary>
/// Count is (last - first) / 4, the size of one iterator; for example, first 0x2000 and last 0x200C
/// give 3. Subtraction binds tighter than the shift, so the whole difference is divided.
/// </summary>
internal static uint GetVectorCount(std.StringPairListUncheckedIteratorVector* a) { return (uint)((*(int*)( ((sbyte*)a) + 4 ))-*(int*)a>>2); }
/// <summary>
/// Stores the list's head-node pointer into the iterator's single word and returns the caller's
/// iterator.
/// </summary>
internal static std.StringPairListUncheckedIterator* ReadNodeHead(std.StringPairList* a,std.StringPairListUncheckedIterator* result) { *(int*)result=*(int*)a;return result; }
internal static std.StringPairListUncheckedIteratorVectorStorage* GetStringPairListUncheckedIteratorVectorStorageAlt3(std.StringPairListUncheckedIteratorVectorPair* a) { return (std.StringPairListUncheckedIteratorVectorStorage*)( a ); }
internal static uint GetMaxAllocationCount(std.StringPairListUncheckedIteratorAllocator* allocator) { return 1073741823u; }
/// <summary>
/// The last (one-past-used) pointer is the middle word at offset 4, between first at 0 and the end
/// of capacity at 8.
/// </summary>
internal static std.StringPairListUncheckedIterator** GetStringPairListUncheckedIteratorVectorLast(std.StringPairListUncheckedIteratorVectorAlloc* a) { return (std.StringPairListUncheckedIterator**)( ((sbyte*)a) + 4 ); }
internal static std.StringPairListUncheckedIteratorAllocator* GetStringPairListUncheckedIteratorVectorAllocator(std.StringPairListUncheckedIteratorVectorAlloc* a) { return (std.StringPairListUncheckedIteratorAllocator*)( a ); }
/// <summary>
/// The move is one memmove of [_First, _Last) to _Dest; the vector argument is not used. Source and destination must not overlap.
/// </summary>
internal static void MoveRangeToDestination(std.StringPairListUncheckedIteratorVector* a,std.StringPairListUncheckedIterator* _First,std.StringPairListUncheckedIterator* _Last,std.StringPairListUncheckedIterator* _Dest) { memmove(_Dest,_First,(uint)((byte*)_Last-(byte*)_First)); }
internal static std.StringPairListUncheckedIterator* AllocateNativeBuffer(std.StringPairListUncheckedIteratorAllocator* a,uint _Count) { uint _Size=_Count<<2;void* p;
// This branch is tested first because the shift wraps: a count of 1073741825 shifted left by 2
// gives 4. Without the check, that count would take the small @new route and get a 4-byte buffer.
if( 1073741823u<_Count ) { _Size=uint.MaxValue;p=AllocateAlignedBlock(_Size); }
else if( _Size>=4096u ) { p=AllocateAlignedBlock(_Size); }
else if( _Size!=0 ) { p=@new(_Size); }
else { p=null; }
return (std.StringPairListUncheckedIterator*)p; }
/// <summary>
/// An unchecked iterator is only the node pointer, so only _Pnode is stored; _Plist is ignored.
/// </summary>
internal static std.StringPairListUncheckedIterator* InitializeNodeIterator(std.StringPairListUncheckedIterator* a,std.StringPairListNode* _Pnode,std.StringPairListStorage* _Plist) { *(int*)a=(int)_Pnode;return a; }
internal static std.StringPairListUncheckedIteratorAllocator* GetStringPairListUncheckedIteratorVectorAllocatorAlt(std.StringPairListUncheckedIteratorVectorPair* a) { return (std.StringPairListUncheckedIteratorAllocator*)( a ); }
/// <summary>
/// Performs the same memmove as MoveRangeToDestination, and the TrueType tag only selects this
/// overload. The byte count is _Last - _First, so an empty range copies nothing.
/// </summary>
internal static void MoveRangeToDestinationWithTag(std.StringPairListUncheckedIteratorVector* a,std.StringPairListUncheckedIterator* _First,std.StringPairListUncheckedIterator* _Last,std.StringPairListUncheckedIterator* _Dest,std.TrueType tag) { memmove(_Dest,_First,(uint)((byte*)_Last-(byte*)_First)); }
/// <summary>
/// Const iterators share the one-word layout: only the node pointer is written, and _Plist is not
/// recorded.
/// </summary>
internal static std.StringPairListConstIterator* ConstructStringPairListConstIterator(std.StringPairListConstIterator* a,std.StringPairListNode* _Pnode,std.StringPairListStorage* _Plist) { *(int*)( a )=(int)_Pnode;return a; }
/// <summary>
/// Computes 32-bit FNV-1a: it starts from the offset basis 2166136261, and for each of _Count bytes
/// it XORs the byte into the hash and then multiplies by 16777619, wrapping modulo 2^32. Bytes are
/// read through a byte pointer, so values above 127 mix in as 128 to 255, not as negatives. A
/// _Count of 0 returns the basis unchanged, and zero bytes are hashed like any other because the
/// length comes only from _Count.
/// </summary>
internal static uint ComputeFnvHash(sbyte* _First,uint _Count) { uint index;uint _Val=2166136261u;
for( index=0; index<_Count; index=( index+1u )) { _Val=(((byte*)_First)[index]^_Val)*16777619u; }return _Val; }
/// <summary>
/// The Ref's first word is the raw object pointer. It is returned without a check, so a zero word
/// gives a null pointer.
/// </summary>
internal static fenlezo.AccessibilityModeStatus* GetAccessibilityModeStatusPointer(std.AccessibilityModeStatusRef* a) { return (fenlezo.AccessibilityModeStatus*)( *(int*)a ); }
/// <summary>
/// An optional string keeps the string at offset 0 and its has-value flag in the byte at offset 24.
/// A zero flag gives null without reading the string bytes; otherwise the same address is read as a
/// NativeString.
/// </summary>
internal static string ReadOptionalString(std.NativeOptionalString* native)
{
    if (*(byte*)((sbyte*)native + 24) == 0)
        return null;
    return ReadNativeString((std.NativeString*)native);
}
/// <summary>
/// Each Ref reader in this file has this shape: a zero first word, meaning no object, maps to null.
/// Otherwise the managed wrapper is built around the Ref's address, not around the raw pointer
/// inside it.
/// </summary>
internal static FenleZo.AccessibilityModeStatus ReadAccessibilityModeStatus(std.AccessibilityModeStatusRef* native)
{
    return (*(int*)native == 0) ? null : new FenleZo.AccessibilityModeStatus(native);
}
internal static FenleZo.AccessibilityListenerAdapter* GetAccessibilityListenerAdapterPointer(std.AccessibilityListenerAdapterRef* a) { return (FenleZo.AccessibilityListenerAdapter*)( *(int*)a ); }
/// <summary>
/// Moves a two-word shared reference (object pointer at 0, control block at 4) from _Right into a,
/// then zeroes _Right. No count is added or dropped, because ownership of the one reference simply
/// changes place. The words a held before are overwritten without a release.
/// </summary>
internal static std.NativeQvHandle* MoveAccessibilityListenerAdapter(std.NativeQvHandle* a,std.AccessibilityListenerAdapterRef* _Right) { *(int*)a=*(int*)_Right;*(int*)( ((sbyte*)a) + 4 )=*(int*)( ((sbyte*)_Right) + 4 );*(int*)_Right=0;*(int*)( ((sbyte*)_Right) + 4 )=0;return a; }
internal static fenlezo.AccessibilityManager* GetAccessibilityManagerPointer(std.NativeAccessibilityManager* a) { return (fenlezo.AccessibilityManager*)( *(int*)a ); }
/// <summary>
/// This helper, like the Return*Pointer helpers further down, hands back its argument unchanged.
/// </summary>
internal static int* ReturnIntPointer(int* _Arg) { return _Arg; }
internal static FenleZo.AmountAdjustment ReadAmountAdjustment(std.AmountAdjustmentRef* native)
{
    return (*(int*)native == 0) ? null : new FenleZo.AmountAdjustment(native);
}
internal static fenlezo.AmountAdjustment* GetAmountAdjustmentPointer(std.AmountAdjustmentRef* a) { return (fenlezo.AmountAdjustment*)( *(int*)a ); }
internal static fenlezo.CommerceResponse* GetCommerceResponsePointer(std.CommerceResponseRef* a) { return (fenlezo.CommerceResponse*)( *(int*)a ); }
internal static FenleZo.AmountTotals ReadAmountTotals(std.AmountTotalsRef* native)
{
    return (*(int*)native == 0) ? null : new FenleZo.AmountTotals(native);
}
internal static fenlezo.AmountTotals* GetAmountTotalsPointer(std.AmountTotalsRef* a) { return (fenlezo.AmountTotals*)( *(int*)a ); }
internal static FenleZo.CardInformation ReadCardInformation(std.CardInformationRef* native)
{
    return (*(int*)native == 0) ? null : new FenleZo.CardInformation(native);
}
internal static fenlezo.CardInformation* GetCardInformationPointer(std.CardInformationRef* a) { return (fenlezo.CardInformation*)( *(int*)a ); }
/// <summary>
/// An optional enum is a 4-byte value at offset 0 and a has-value byte at offset 4. A zero flag
/// gives an empty Nullable; otherwise the int is cast to the enum with no range check, so numbers
/// with no named member pass through as they are.
/// </summary>
internal static System.Nullable<FenleZo.AccountType> ReadNullableAccountType(std.OptionalAccountType* native) { return (*(byte*)( ((sbyte*)native) + 4 ) != 0) ? (FenleZo.AccountType)( *(int*)native ) : new System.Nullable<FenleZo.AccountType>(); }
internal static System.Nullable<FenleZo.TokenizationMethod> ReadNullableTokenizationMethod(std.OptionalTokenizationMethod* native) { return (*(byte*)( ((sbyte*)native) + 4 ) != 0) ? (FenleZo.TokenizationMethod)( *(int*)native ) : new System.Nullable<FenleZo.TokenizationMethod>(); }
internal static System.Nullable<FenleZo.PresentationMethod> ReadNullablePresentationMethod(std.OptionalPresentationMethod* native) { return (*(byte*)( ((sbyte*)native) + 4 ) != 0) ? (FenleZo.PresentationMethod)( *(int*)native ) : new System.Nullable<FenleZo.PresentationMethod>(); }
internal static std.OptionalBool* ReturnOptionalBoolPointer(std.OptionalBool* _Arg) { return _Arg; }
internal static std.OptionalDecimal* ReturnOptionalDecimalPointer(std.OptionalDecimal* _Arg) { return _Arg; }
internal static std.NativeOptionalString* ReturnOptionalStringPointer(std.NativeOptionalString* _Arg) { return _Arg; }
/// <summary>
/// Copies only when _Right holds a value: the decimal is copy-constructed at offset 0 and a's flag
/// byte at 24 is set to 1. When _Right is empty, a is left untouched, including its flag, so an a
/// that was empty stays empty and an a that held a value keeps it.
/// </summary>
internal static void CopyOptionalDecimal(std.OptionalDecimal* a,std.OptionalDecimal* _Right) { if( *(byte*)( ((sbyte*)_Right) + 24 ) != 0 ) { CopyConstructDecimal((fenlezo.Decimal*)a,(fenlezo.Decimal*)( _Right ));*(((sbyte*)a) + 24) = 1; } }
/// <summary>
/// Follows the same rule for strings: CopyNativeString runs and the flag at offset 24 is set only
/// when _Right's flag byte there is nonzero.
/// </summary>
internal static void CopyOptionalString(std.NativeOptionalString* a,std.NativeOptionalString* _Right) { if( *(byte*)( ((sbyte*)_Right) + 24 ) != 0 ) { CopyNativeString((std.NativeString*)a,(std.NativeString*)( _Right ));*(((sbyte*)a) + 24) = 1; } }
/// <summary>
/// An optional bool is two bytes, the value at 0 and the has-value flag at 1. Any nonzero value
/// byte reads as true.
/// </summary>
internal static System.Nullable<bool> ReadNullableBool(std.OptionalBool* native) { return (*(byte*)( ((sbyte*)native) + 1 ) != 0) ? (*(byte*)native != 0) : new System.Nullable<bool>(); }
/// <summary>
/// Has the same body as CopyOptionalDecimal, with the same flag offset and copy rule.
/// </summary>
internal static void CopyOptionalDecimalAlt(std.OptionalDecimal* a,std.OptionalDecimal* _Right) { if( *(byte*)( ((sbyte*)_Right) + 24 ) != 0 ) { CopyConstructDecimal((fenlezo.Decimal*)a,(fenlezo.Decimal*)( _Right ));*(((sbyte*)a) + 24) = 1; } }
internal static FenleZo.Image ReadImage(std.ImageRef* native)
{
    return (*(int*)native == 0) ? null : new FenleZo.Image(native);
}
internal static fenlezo.Image* GetImagePointer(std.ImageRef* a) { return (fenlezo.Image*)( *(int*)a ); }
internal static FenleZo.Installment ReadInstallment(std.InstallmentRef* native)
{
    return (*(int*)native == 0) ? null : new FenleZo.Installment(native);
}
internal static fenlezo.Installment* GetInstallmentPointer(std.InstallmentRef* a) { return (fenlezo.Installment*)( *(int*)a ); }
internal static System.Nullable<FenleZo.InstallmentType> ReadNullableInstallmentType(std.OptionalInstallmentType* native) { return (*(byte*)( ((sbyte*)native) + 4 ) != 0) ? (FenleZo.InstallmentType)( *(int*)native ) : new System.Nullable<FenleZo.InstallmentType>(); }
/// <summary>
/// An optional int follows the enum layout: the value at offset 0 and the flag at offset 4.
/// </summary>
internal static System.Nullable<int> ReadNullableInt(std.OptionalInt* native) { return (*(byte*)( ((sbyte*)native) + 4 ) != 0) ? *(int*)native : new System.Nullable<int>(); }
internal static FenleZo.MerchantAccount ReadMerchantAccount(std.MerchantAccountRef* native)
{
    return (*(int*)native == 0) ? null : new FenleZo.MerchantAccount(native);
}
internal static fenlezo.MerchantAccount* GetMerchantAccountPointer(std.MerchantAccountRef* a) { return (fenlezo.MerchantAccount*)( *(int*)a ); }
internal static fenlezo.PaymentOperation* ReturnPaymentOperationPointer(fenlezo.PaymentOperation* _Arg) { return _Arg; }
/// <summary>
/// Both conversions cast through the underlying integer, so native and managed PaymentOperation
/// members correspond by number, not by name. A value with no matching member is carried across
/// unchanged.
/// </summary>
internal static FenleZo.PaymentOperation ToManagedPaymentOperation(fenlezo.PaymentOperation managed) { return (FenleZo.PaymentOperation)managed; }
internal static fenlezo.PaymentOperation ToNativePaymentOperation(FenleZo.PaymentOperation managed) { return (fenlezo.PaymentOperation)managed; }
internal static FenleZo.Receipt ReadReceipt(std.ReceiptRef* native) {
    return (*(int*)native == 0) ? null : new FenleZo.Receipt(native);
}
internal static fenlezo.Receipt* GetReceiptPointer(std.ReceiptRef* a) { return (fenlezo.Receipt*)( *(int*)a ); }
/// <summary>
/// Converts by number, like the PaymentOperation casts above.
/// </summary>
internal static fenlezo.ReceiptSection ToNativeReceiptSection(FenleZo.ReceiptSection managed) { return (fenlezo.ReceiptSection)managed; }
internal static System.Nullable<FenleZo.ReceiptType> ReadNullableReceiptType(std.OptionalReceiptType* native) { return (*(byte*)( ((sbyte*)native) + 4 ) != 0) ? (FenleZo.ReceiptType)( *(int*)native ) : new System.Nullable<FenleZo.ReceiptType>(); }
internal static FenleZo.StoredValueCardInformation ReadStoredValueCardInformation(std.StoredValueCardInformationRef* native)
{
    return (*(int*)native == 0) ? null : new FenleZo.StoredValueCardInformation(native);
}
internal static fenlezo.StoredValueCardInformation* GetStoredValueCardInformationPointer(std.StoredValueCardInformationRef* a) { return (fenlezo.StoredValueCardInformation*)( *(int*)a ); }
internal static System.Nullable<FenleZo.CardType> ReadNullableCardType(std.OptionalCardType* native) { return (*(byte*)( ((sbyte*)native) + 4 ) != 0) ? (FenleZo.CardType)( *(int*)native ) : new System.Nullable<FenleZo.CardType>(); }
internal static FenleZo.Payment ReadPayment(std.PaymentRef* native)
{
    return (*(int*)native == 0) ? null : new FenleZo.Payment(native);
}
internal static fenlezo.Payment* GetPaymentPointer(std.PaymentRef* a) { return (fenlezo.Payment*)( *(int*)a ); }
/// <summary>
/// The optional vector is the three-word vector (12 bytes) followed by a has-value byte at offset
/// 12. A zero flag yields null; otherwise ToManagedPaymentOperations converts the vector at the
/// same address, so a present but empty vector still reaches the conversion.
/// </summary>
internal static System.Collections.Generic.IList<FenleZo.PaymentOperation> ReadPaymentOperationList(std.OptionalPaymentOperationVector* native) {
    return (*(byte*)( ((sbyte*)native) + 12 ) == 0) ? null : ToManagedPaymentOperations((std.PaymentOperationVector*)( native )); 
}
}
