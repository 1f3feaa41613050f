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
/// The pointer-slot helpers below assume a three-pointer layout on 32-bit: first at offset 0, last
/// at 4, end-of-storage at 8. They read whichever word they name without copying it.
/// </summary>
internal static std.BufferHandle** GetSecondPointerSlot(std.AdgHandle* a) { return (std.BufferHandle**)( ((sbyte*)a) + 8 ); }
internal static std.BufferHandle** GetFirstPointerSlot(std.AdgHandle* a) { return (std.BufferHandle**)( a ); }
internal static std.NzProxyHandle* AsNativeNodeHeader(std.AdgHandle* a) { return (std.NzProxyHandle*)( a ); }
internal static std.CoAllocator* AsNativeListHeader(std.CoCastB* a) { return (std.CoAllocator*)( a ); }
internal static std.NativeString** GetSecondCoPointerSlot(std.AdiHandle* a) { return (std.NativeString**)( ((sbyte*)a) + 8 ); }
internal static std.NativeString** GetFirstCoPointerSlot(std.AdiHandle* a) { return (std.NativeString**)( a ); }
internal static std.CoProxyHandle* AsNativeAffHeader(std.AdiHandle* a) { return (std.CoProxyHandle*)( a ); }
internal static std.NiAllocator* AsNativeAdlHeader(std.NiCastB* a) { return (std.NiAllocator*)( a ); }
internal static std.ItemPointer** GetSecondNiPointerSlot(std.NiHolder* a) { return (std.ItemPointer**)( ((sbyte*)a) + 8 ); }
internal static std.ItemPointer** GetFirstNiPointerSlot(std.NiHolder* a) { return (std.ItemPointer**)( a ); }
internal static std.NiProxyHandle* AsNativeAfhHeader(std.NiHolder* a) { return (std.NiProxyHandle*)( a ); }
internal static std.LhAllocator* AsNativeAdnHeader(std.LhCastB* a) { return (std.LhAllocator*)( a ); }
internal static std.LhElement** GetSecondLhPointerSlot(std.LhHolder* a) { return (std.LhElement**)( ((sbyte*)a) + 8 ); }
internal static std.LhElement** GetFirstLhPointerSlot(std.LhHolder* a) { return (std.LhElement**)( a ); }
internal static std.LhProxyHandle* AsNativeAfjHeader(std.LhHolder* a) { return (std.LhProxyHandle*)( a ); }
internal static std.DelegateAllocator* AsNativeAdpHeader(std.ProxyCastO* a) { return (std.DelegateAllocator*)( a ); }
internal static std.BufferItemValue** GetSecondMlPointerSlot(std.AdoPointers* a) { return (std.BufferItemValue**)( ((sbyte*)a) + 8 ); }
internal static std.BufferItemValue** GetFirstMlPointerSlot(std.AdoPointers* a) { return (std.BufferItemValue**)( a ); }
internal static std.ProxyHandleA* AsNativeAflHeader(std.AdoPointers* a) { return (std.ProxyHandleA*)( a ); }
internal static std.KeyedPromptAllocator* AsNativeAdrHeader(std.ProxyCastP* a) { return (std.KeyedPromptAllocator*)( a ); }
internal static fenlezo.KeyedEntryPromptOption** GetSecondKeyedOptionPointerSlot(std.AdqPointers* a) { return (fenlezo.KeyedEntryPromptOption**)( ((sbyte*)a) + 8 ); }
internal static fenlezo.KeyedEntryPromptOption** GetFirstKeyedOptionPointerSlot(std.AdqPointers* a) { return (fenlezo.KeyedEntryPromptOption**)( a ); }
internal static std.ProxyHandleB* AsNativeAfnHeader(std.AdqPointers* a) { return (std.ProxyHandleB*)( a ); }
internal static std.MvAllocator* AsNativeAdtHeader(std.ProxyCastQ* a) { return (std.MvAllocator*)( a ); }
internal static std.MvElement** GetSecondMvPointerSlot(std.AdsPointers* a) { return (std.MvElement**)( ((sbyte*)a) + 8 ); }
internal static std.MvElement** GetFirstMvPointerSlot(std.AdsPointers* a) { return (std.MvElement**)( a ); }
internal static std.ProxyHandleC* AsNativeAfpHeader(std.AdsPointers* a) { return (std.ProxyHandleC*)( a ); }
internal static std.EntryAllocator* AsNativeAdvHeader(std.ProxyCastR* a) { return (std.EntryAllocator*)( a ); }
internal static std.EntryPair** GetSecondMuPointerSlot(std.AduPointers* a) { return (std.EntryPair**)( ((sbyte*)a) + 8 ); }
internal static std.EntryPair** GetFirstMuPointerSlot(std.AduPointers* a) { return (std.EntryPair**)( a ); }
internal static std.ProxyHandleD* AsNativeAfrHeader(std.AduPointers* a) { return (std.ProxyHandleD*)( a ); }
internal static std.MsAllocator* AsNativeAdxHeader(std.ProxyCastS* a) { return (std.MsAllocator*)( a ); }
internal static std.MsElement** GetSecondMsPointerSlot(std.AdwPointers* a) { return (std.MsElement**)( ((sbyte*)a) + 8 ); }
internal static std.MsElement** GetFirstMsPointerSlot(std.AdwPointers* a) { return (std.MsElement**)( a ); }
internal static std.ProxyHandleE* AsNativeAftHeader(std.AdwPointers* a) { return (std.ProxyHandleE*)( a ); }
internal static std.MtAllocator* AsNativeAdzHeader(std.MtCastB* a) { return (std.MtAllocator*)( a ); }
internal static std.MtHandle** GetSecondMtPointerSlot(std.MtHolder* a) { return (std.MtHandle**)( ((sbyte*)a) + 8 ); }
internal static std.MtHandle** GetFirstMtPointerSlot(std.MtHolder* a) { return (std.MtHandle**)( a ); }
internal static std.MtProxyHandle* AsNativeAfvHeader(std.MtHolder* a) { return (std.MtProxyHandle*)( a ); }
internal static std.PresentationAllocator* AsNativeAebHeader(std.ProxyCastT* a) { return (std.PresentationAllocator*)( a ); }
internal static fenlezo.PresentationMethod** GetSecondPresentationPointerSlot(std.AeaPointers* a) { return (fenlezo.PresentationMethod**)( ((sbyte*)a) + 8 ); }
internal static fenlezo.PresentationMethod** GetFirstPresentationPointerSlot(std.AeaPointers* a) { return (fenlezo.PresentationMethod**)( a ); }
internal static std.ProxyHandleF* AsNativeAfxHeader(std.AeaPointers* a) { return (std.ProxyHandleF*)( a ); }
internal static std.AedAllocator* AsNativeAeeHeader(std.AedCastB* a) { return (std.AedAllocator*)( a ); }
internal static std.AedElement** GetSecondAedPointerSlot(std.AedPointers* a) { return (std.AedElement**)( ((sbyte*)a) + 8 ); }
internal static std.AedElement** GetFirstAedPointerSlot(std.AedPointers* a) { return (std.AedElement**)( a ); }
internal static std.AedProxyHandle* AsNativeAfzHeader(std.AedPointers* a) { return (std.AedProxyHandle*)( a ); }
/// <summary>
/// The size field sits 4 bytes after the head pointer.
/// </summary>
internal static uint* GetSizeFieldPointer(std.AaxHandle* a) { return (uint*)( ((sbyte*)a) + 4 ); }
internal static std.AgaNode* AsNativeAgaHeader(std.AaxHandle* a) { return (std.AgaNode*)( a ); }
internal static std.AgaNodeSet* AsNativeAgbHeader(std.AaxHandle* a) { return (std.AgaNodeSet*)( a ); }
/// <summary>
/// Reads the value slot 8 bytes into the key/next area, which is 16 bytes into the node. It
/// releases that value only when it is nonzero, then frees the node as a 20-byte block. The value
/// must be released before the delete, because the delete takes the slot with it.
/// </summary>
internal static void ReleaseListNode(std.NativeYdHandle* a,std.AefNode* _Pnode) { uint _Value;  std.KeyNextAddress* _S=(std.KeyNextAddress*)( ((sbyte*)_Pnode) + 8 );
_Value=(uint)( *(int*)( ((sbyte*)_S) + 4 + 4) ); if( _Value != 0u ) { bpa(_Value); }
delete((void*)( _Pnode ),20u); }
internal static std.XqAllocator* AsNativeAehHeader(std.XqCastB* a) { return (std.XqAllocator*)( a ); }
internal static std.NodeIteratorRef** GetSecondQgPointerSlot(std.QgPointers* a) { return (std.NodeIteratorRef**)( ((sbyte*)a) + 8 ); }
internal static std.NodeIteratorRef** GetFirstQgPointerSlot(std.QgPointers* a) { return (std.NodeIteratorRef**)( a ); }
internal static std.ProxyHandleG* AsNativeAgdHeader(std.QgPointers* a) { return (std.ProxyHandleG*)( a ); }
/// <summary>
/// Moves the three pointer words (first, last, end-of-storage) from _Right into a, then zeroes
/// _Right. Zeroing is what stops both vectors from later freeing the same buffer. Nothing that a
/// held before is released here, so the caller must have emptied it first.
/// </summary>
internal static void MoveVectorState(std.NativeXqHandle* a,std.NativeXqHandle* _Right,std.AllocatorTag tag)
{ *(int*)a=*(int*)_Right;*(int*)( ((sbyte*)a) + 4 )=*(int*)( ((sbyte*)_Right) + 4 );*(int*)( ((sbyte*)a) + 8 )=*(int*)( ((sbyte*)_Right) + 8 );*(int*)_Right=0;*(int*)( ((sbyte*)_Right) + 4 )=0;*(int*)( ((sbyte*)_Right) + 8 )=0; }
internal static uint* GetSizeFieldPointerAbg(std.AejHolder* a) { return (uint*)( ((sbyte*)a) + 4 ); }
internal static std.NodeListB* AsNativeAgeHeader(std.AejHolder* a) { return (std.NodeListB*)( a ); }
internal static std.PaymentNodeAllocator* AsNativeAbfHeader(std.AejHolder* a) { return (std.PaymentNodeAllocator*)( a ); }
/// <summary>
/// Swaps only the head-node pointer (offset 0) and the size word (offset 4) of the two lists. Nodes
/// are not copied, so existing node pointers stay valid and now belong to the other list.
/// </summary>
internal static void SwapNodeState(std.XrHandle* a,std.XrHandle* _Right,std.AllocatorTag tag) { std.AejNode* _Ptr=(std.AejNode*)( *(int*)a );*(int*)a=*(int*)_Right;*(int*)_Right=(int)_Ptr;uint _Other=(uint)( *(int*)( ((sbyte*)a) + 4 ) );*(int*)( ((sbyte*)a) + 4 )=*(int*)( ((sbyte*)_Right) + 4 );*(int*)( ((sbyte*)_Right) + 4 )=(int)_Other; }
internal static std.AelAllocator* AsNativeAelHeader(std.QeCastB* a) { return (std.AelAllocator*)( a ); }
internal static std.QeNode** GetSecondQePointerSlot(std.AekHandle* a) { return (std.QeNode**)( ((sbyte*)a) + 8 ); }
internal static std.QeNode** GetFirstQePointerSlot(std.AekHandle* a) { return (std.QeNode**)( a ); }
internal static std.QeProxyHandle* AsNativeAggHeader(std.AekHandle* a) { return (std.QeProxyHandle*)( a ); }
internal static uint* GetSizeFieldPointerAbi(std.AemHolder* a) { return (uint*)( ((sbyte*)a) + 4 ); }
internal static std.AghNode* AsNativeAghHeader(std.AemHolder* a) { return (std.AghNode*)( a ); }
internal static std.AgiNodeSet* AsNativeAgiHeader(std.AemHolder* a) { return (std.AgiNodeSet*)( a ); }
/// <summary>
/// The first word of the holder is a GCHandle stored as an int. This swaps the managed target in
/// place, so native code holding the same handle sees the new delegate without the handle being
/// reallocated.
/// </summary>
[System.Security.SecurityCritical]
[System.Diagnostics.DebuggerStepThrough]
internal static GCHandleHolder* SetAccessibilityHandleTarget(GCHandleHolder* a,FenleZo.AccessibilityListenerConverterHandleEventDelegate t) { System.IntPtr _Handle=new System.IntPtr(*(int*)a);System.Runtime.InteropServices.GCHandle _Wrapper=(System.Runtime.InteropServices.GCHandle)_Handle;_Wrapper.Target=(object)t;return a; }
/// <summary>
/// True only while the listener handle still has a delegate target, so callers can skip forwarding
/// once the target is cleared.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static bool HasDelegateTarget(msclr.ListenerHandleHolder* a) { return ResolveListenerDelegate((GCHandleHolder*)( a )) != null; }
/// <summary>
/// Returns null when the handle's target is null. The cast throws if the target is some other type.
/// </summary>
[System.Security.SecuritySafeCritical]
internal static FenleZo.AccessibilityListenerConverter GetAccessibilityListenerConverter(GCHandleWrapper* a) { System.IntPtr _Handle=new System.IntPtr(*(int*)a);System.Runtime.InteropServices.GCHandle _Wrapper=(System.Runtime.InteropServices.GCHandle)_Handle;return (FenleZo.AccessibilityListenerConverter)_Wrapper.Target; }
[System.Diagnostics.DebuggerStepThrough]
[System.Security.SecurityCritical]
internal static GCHandleWrapper* SetAccessibilityListenerConverter(GCHandleWrapper* a,FenleZo.AccessibilityListenerConverter t) { System.IntPtr _Handle=new System.IntPtr(*(int*)a);System.Runtime.InteropServices.GCHandle _Wrapper=(System.Runtime.InteropServices.GCHandle)_Handle;_Wrapper.Target=(object)t;return a; }
/// <summary>
/// Same null check for the converter handle, which shares the one-int GCHandle layout.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static bool HasAccessibilityListenerConverter(msclr.ListenerConverterHolder2* a) { return GetAccessibilityListenerConverter((GCHandleWrapper*)( a ))!=null; }
internal static std.ProxyHandleH* AsNativeFiHeader(std.DnCastB* a) { return (std.ProxyHandleH*)( a ); }
internal static std.ProxyHandleH* AsNativeFiHeaderAlt(std.DnCastB* a) { return (std.ProxyHandleH*)( a ); }
/// <summary>
/// Reports uint.MaxValue as the size limit, so this buffer imposes no count check of its own.
/// </summary>
internal static uint GetMaxSizeUnsigned(std.NativeDnValue* value) { return uint.MaxValue; }
internal static byte** GetBytePointerSlot(std.DnPointers* a) { return (byte**)( ((sbyte*)a) + 8 ); }
internal static std.NativeDnValue* AsNativeDnHeader(std.DnPointers* a) { return (std.NativeDnValue*)( a ); }
internal static std.DeliveryProxyHandle* AsNativeAepHeader(std.DeliveryCastB* a) { return (std.DeliveryProxyHandle*)( a ); }
internal static std.DeliveryProxyHandle* AsNativeAepHeaderAlt(std.AcpHandle* a) { return (std.DeliveryProxyHandle*)( a ); }
internal static std.AerProxyHandle* AsNativeAerHeader(std.AerCastB* a) { return (std.AerProxyHandle*)( a ); }
internal static std.AerProxyHandle* AsNativeAerHeaderAlt(std.AcrHandle* a) { return (std.AerProxyHandle*)( a ); }
internal static std.IntProxyHandle* AsNativeAevHeader(std.IntCastB* a) { return (std.IntProxyHandle*)( a ); }
internal static std.IntProxyHandle* AsNativeAevHeaderAlt(std.AcxHandle* a) { return (std.IntProxyHandle*)( a ); }
internal static std.OtProxyHandle* AsNativeAexHeader(std.OtCastB* a) { return (std.OtProxyHandle*)( a ); }
internal static std.OtProxyHandle* AsNativeAexHeaderAlt(std.AczHandle* a) { return (std.OtProxyHandle*)( a ); }
internal static std.AezProxyHandle* AsNativeAezHeader(std.AezCastB* a) { return (std.AezProxyHandle*)( a ); }
internal static std.AezProxyHandle* AsNativeAezHeaderAlt(std.AdbHandle* a) { return (std.AezProxyHandle*)( a ); }
internal static std.AfbProxyHandle* AsNativeAfbHeader(std.AfbCastB* a) { return (std.AfbProxyHandle*)( a ); }
internal static std.AfbProxyHandle* AsNativeAfbHeaderAlt(std.AdeHandle* a) { return (std.AfbProxyHandle*)( a ); }
internal static std.NzProxyHandle* AsNativeAfdHeader(std.NzCastB* a) { return (std.NzProxyHandle*)( a ); }
internal static std.NzProxyHandle* AsNativeAfdHeaderAlt(std.AdgHandle* a) { return (std.NzProxyHandle*)( a ); }
internal static std.CoProxyHandle* AsNativeAffHeader(std.CoCastB* a) { return (std.CoProxyHandle*)( a ); }
internal static std.CoProxyHandle* AsNativeAffHeaderAlt(std.AdiHandle* a) { return (std.CoProxyHandle*)( a ); }
internal static std.NiProxyHandle* AsNativeAfhHeader(std.NiCastB* a) { return (std.NiProxyHandle*)( a ); }
internal static std.NiProxyHandle* AsNativeAfhHeaderAlt(std.NiHolder* a) { return (std.NiProxyHandle*)( a ); }
internal static std.LhProxyHandle* AsNativeAfjHeader(std.LhCastB* a) { return (std.LhProxyHandle*)( a ); }
internal static std.LhProxyHandle* AsNativeAfjHeaderAlt(std.LhHolder* a) { return (std.LhProxyHandle*)( a ); }
internal static std.ProxyHandleA* AsNativeAflHeader(std.ProxyCastO* a) { return (std.ProxyHandleA*)( a ); }
internal static std.ProxyHandleA* AsNativeAflHeaderAlt(std.AdoPointers* a) { return (std.ProxyHandleA*)( a ); }
internal static std.ProxyHandleB* AsNativeAfnHeader(std.ProxyCastP* a) { return (std.ProxyHandleB*)( a ); }
internal static std.ProxyHandleB* AsNativeAfnHeaderAlt(std.AdqPointers* a) { return (std.ProxyHandleB*)( a ); }
internal static std.ProxyHandleC* AsNativeAfpHeader(std.ProxyCastQ* a) { return (std.ProxyHandleC*)( a ); }
internal static std.ProxyHandleC* AsNativeAfpHeaderAlt(std.AdsPointers* a) { return (std.ProxyHandleC*)( a ); }
internal static std.ProxyHandleD* AsNativeAfrHeader(std.ProxyCastR* a) { return (std.ProxyHandleD*)( a ); }
internal static std.ProxyHandleD* AsNativeAfrHeaderAlt(std.AduPointers* a) { return (std.ProxyHandleD*)( a ); }
internal static std.ProxyHandleE* AsNativeAftHeader(std.ProxyCastS* a) { return (std.ProxyHandleE*)( a ); }
internal static std.ProxyHandleE* AsNativeAftHeaderAlt(std.AdwPointers* a) { return (std.ProxyHandleE*)( a ); }
internal static std.MtProxyHandle* AsNativeAfvHeader(std.MtCastB* a) { return (std.MtProxyHandle*)( a ); }
internal static std.MtProxyHandle* AsNativeAfvHeaderAlt(std.MtHolder* a) { return (std.MtProxyHandle*)( a ); }
internal static std.ProxyHandleF* AsNativeAfxHeader(std.ProxyCastT* a) { return (std.ProxyHandleF*)( a ); }
internal static std.ProxyHandleF* AsNativeAfxHeaderAlt(std.AeaPointers* a) { return (std.ProxyHandleF*)( a ); }
internal static std.AedProxyHandle* AsNativeAfzHeader(std.AedCastB* a) { return (std.AedProxyHandle*)( a ); }
internal static std.AedProxyHandle* AsNativeAfzHeaderAlt(std.AedPointers* a) { return (std.AedProxyHandle*)( a ); }
internal static std.AgaNode* AsNativeAgaHeaderAlt(std.AgkHandle* a) { return (std.AgaNode*)( a ); }
internal static std.AgaNodeSet* AsNativeAgbHeaderAlt(std.AgkHandle* a) { return (std.AgaNodeSet*)( a ); }
internal static std.ProxyHandleG* AsNativeAgdHeader(std.XqCastB* a) { return (std.ProxyHandleG*)( a ); }
internal static std.ProxyHandleG* AsNativeAgdHeaderAlt(std.QgPointers* a) { return (std.ProxyHandleG*)( a ); }
/// <summary>
/// Intentionally empty: copying these containers carries no allocator state over.
/// </summary>
internal static void NoOpCopyQgContainer(std.QgPointers* a,std.QgPointers* _Right) { }
/// <summary>
/// Reserving only grows: if the requested count fits in the current capacity, the buffer is left
/// untouched. Capacity is (end-of-storage minus start) shifted right by 2, because each element is
/// a 4-byte pointer. For example, a 40-byte span holds 10 elements. The length check runs before
/// reallocation, so an oversized request throws instead of allocating.
/// </summary>
internal static void ReserveVectorCapacity(std.NativeXqHandle* a,uint _Newcapacity)
{ if( _Newcapacity>(uint)((*(int*)( ((sbyte*)a) + 8 ))-*(int*)a>>2) )
{ if( 1073741823u<_Newcapacity ) { ThrowVectorLengthError(); }ReallocateVector(a,_Newcapacity); } }
internal static std.NodeListB* AsNativeAgeHeaderAlt(std.AeiHandle* a) { return (std.NodeListB*)( a ); }
internal static std.PaymentNodeAllocator* AsNativeAbfHeaderAlt(std.AeiHandle* a) { return (std.PaymentNodeAllocator*)( a ); }
internal static void NoOpCopyAbgContainer(std.AejHolder* a,std.AejHolder* _Right) { }
/// <summary>
/// Copies the node pointer kept at offset 4 into result and returns result, so the call can be
/// chained.
/// </summary>
internal static std.NodeIteratorRef* ReadNodeValue(std.FloatHandle* a,std.NodeIteratorRef* result) { *(int*)result=*(int*)( ((sbyte*)a) + 4 );return result; }
internal static std.QeProxyHandle* AsNativeAggHeaderAlt(std.QeCastB* a) { return (std.QeProxyHandle*)( a ); }
internal static std.QeProxyHandle* AsNativeAggHeaderAltTwo(std.AekHandle* a) { return (std.QeProxyHandle*)( a ); }
internal static std.AghNode* AsNativeAghHeaderAlt(std.AghHolder* a) { return (std.AghNode*)( a ); }
internal static std.AgiNodeSet* AsNativeAgiHeaderAlt(std.AghHolder* a) { return (std.AgiNodeSet*)( a ); }
internal static std.NativeDnValue* GetDnPointerSlot(std.DnCastB* a) { return (std.NativeDnValue*)( a ); }
internal static std.DeliveryProxyHandle* AsNativeAepHeaderAltTwo(std.DeliveryCastB* a) { return (std.DeliveryProxyHandle*)( a ); }
internal static std.AerProxyHandle* AsNativeAerHeaderAltTwo(std.AerCastB* a) { return (std.AerProxyHandle*)( a ); }
internal static std.IntProxyHandle* AsNativeAevHeaderAltTwo(std.IntCastB* a) { return (std.IntProxyHandle*)( a ); }
internal static std.OtProxyHandle* AsNativeAexHeaderAltTwo(std.OtCastB* a) { return (std.OtProxyHandle*)( a ); }
internal static std.AezProxyHandle* AsNativeAezHeaderAltTwo(std.AezCastB* a) { return (std.AezProxyHandle*)( a ); }
internal static std.AfbProxyHandle* AsNativeAfbHeaderAltTwo(std.AfbCastB* a) { return (std.AfbProxyHandle*)( a ); }
internal static std.NzProxyHandle* AsNativeAfdHeaderAltTwo(std.NzCastB* a) { return (std.NzProxyHandle*)( a ); }
internal static std.CoProxyHandle* AsNativeAffHeaderAltTwo(std.CoCastB* a) { return (std.CoProxyHandle*)( a ); }
internal static std.NiProxyHandle* AsNativeAfhHeaderAltTwo(std.NiCastB* a) { return (std.NiProxyHandle*)( a ); }
internal static std.LhProxyHandle* AsNativeAfjHeaderAltTwo(std.LhCastB* a) { return (std.LhProxyHandle*)( a ); }
internal static std.ProxyHandleA* AsNativeAflHeaderAltTwo(std.ProxyCastO* a) { return (std.ProxyHandleA*)( a ); }
internal static std.ProxyHandleB* AsNativeAfnHeaderAltTwo(std.ProxyCastP* a) { return (std.ProxyHandleB*)( a ); }
internal static std.ProxyHandleC* AsNativeAfpHeaderAltTwo(std.ProxyCastQ* a) { return (std.ProxyHandleC*)( a ); }
internal static std.ProxyHandleD* AsNativeAfrHeaderAltTwo(std.ProxyCastR* a) { return (std.ProxyHandleD*)( a ); }
internal static std.ProxyHandleE* AsNativeAftHeaderAltTwo(std.ProxyCastS* a) { return (std.ProxyHandleE*)( a ); }
internal static std.MtProxyHandle* AsNativeAfvHeaderAltTwo(std.MtCastB* a) { return (std.MtProxyHandle*)( a ); }
internal static std.ProxyHandleF* AsNativeAfxHeaderAltTwo(std.ProxyCastT* a) { return (std.ProxyHandleF*)( a ); }
internal static std.AedProxyHandle* AsNativeAfzHeaderAltTwo(std.AedCastB* a) { return (std.AedProxyHandle*)( a ); }
internal static std.ProxyHandleG* AsNativeAgdHeaderAltTwo(std.XqCastB* a) { return (std.ProxyHandleG*)( a ); }
/// <summary>
/// Clears all three pointers first, so the vector is a valid empty one even when it returns false
/// for zero or throws on an oversized count. When it succeeds, first and last point to the same
/// place (size 0), and end-of-storage sits capacity * 4 bytes past first.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static bool InitializeVectorCapacity(std.NativeXqHandle* a,uint _Newcapacity)
{ *(int*)a=0;*(int*)( ((sbyte*)a) + 4 )=0;*(int*)( ((sbyte*)a) + 8 )=0;if( _Newcapacity==0 ) { return false; }
if( 1073741823u<_Newcapacity ) { ThrowVectorLengthError(); }std.NodeIteratorRef* _Ptr;_Ptr=AllocateNativeBuffer((std.XqAllocator*)( a ),_Newcapacity);
*(int*)a=(int)_Ptr;*(int*)( ((sbyte*)a) + 4 )=(int)_Ptr;*(int*)( ((sbyte*)a) + 8 )=(int)( ((sbyte*)_Ptr)+(_Newcapacity<<2) );return true; }
/// <summary>
/// Grows capacity by half again. For example, an old capacity of 10 gives 15, and an old capacity
/// of 1 gives 1, because 1 &gt;&gt; 1 is 0. The requested size wins when it is larger. If adding
/// the half would pass 1073741823, the requested size is returned as is. That limit is
/// uint.MaxValue / 4, the most 4-byte elements a 32-bit address space can hold.
/// </summary>
internal static uint GrowVectorCapacity(std.NativeXqHandle* a,uint _Newsize) { uint _Oldcapacity=(uint)((*(int*)( ((sbyte*)a) + 8 ))-*(int*)a>>2);uint _Geometric;uint _Half=_Oldcapacity>>1;
if( _Oldcapacity>1073741823u-_Half ) { return _Newsize; }_Geometric=_Half+_Oldcapacity;return _Geometric>=_Newsize?_Geometric:_Newsize; }
/// <summary>
/// 1073741823 is uint.MaxValue / 4, the largest count of 4-byte pointers that fits a 32-bit address
/// space. The growth and allocation checks above use the same limit.
/// </summary>
internal static uint GetMaxVectorSize(std.NativeXqHandle* a) { return 1073741823u; }
/// <summary>
/// Element count is (last minus first) / 4. Both are zero on an empty vector, so the count is 0.
/// </summary>
internal static uint GetVectorCount(std.NativeXqHandle* a) { return (uint)((*(int*)( ((sbyte*)a) + 4 ))-*(int*)a>>2); }
internal static std.NodeIteratorRef* ReadNodeHead(std.XrHandle* a,std.NodeIteratorRef* result) { *(int*)result=*(int*)a;return result; }
internal static std.QeProxyHandle* AsNativeAggHeaderAltThree(std.QeCastB* a) { return (std.QeProxyHandle*)( a ); }
internal static uint GetMaxAllocationCount(std.XqAllocator* allocator) { return 1073741823u; }
internal static std.NodeIteratorRef** GetQgPointerSlotAtFour(std.QgPointers* a) { return (std.NodeIteratorRef**)( ((sbyte*)a) + 4 ); }
internal static std.XqAllocator* AsNativeAehHeaderAlt(std.QgPointers* a) { return (std.XqAllocator*)( a ); }
/// <summary>
/// The move runs through the vector's own allocator so that the destination elements are built the
/// same way the vector builds them. Source and destination must not overlap.
/// </summary>
internal static void MoveRangeToDestination(std.NativeXqHandle* a,std.NodeIteratorRef* _First,std.NodeIteratorRef* _Last,std.NodeIteratorRef* _Dest) { memmove(_Dest,_First,(uint)((byte*)_Last-(byte*)_First)); }
/// <summary>
/// The byte size is the count times 4. A count above 1073741823 would overflow that multiply, so
/// the size is forced to uint.MaxValue and the allocation is expected to fail rather than return a
/// short block. Blocks of 4096 bytes or more take the aligned path, smaller nonzero blocks use
/// plain new, and a zero count yields null.
/// </summary>
internal static std.NodeIteratorRef* AllocateNativeBuffer(std.XqAllocator* a,uint _Count) { uint _Size=_Count<<2;void* p;
if( 1073741823u<_Count ) { _Size=uint.MaxValue;p=AllocateAlignedBlock(_Size); }
else if( _Size>=4096u ) { p=AllocateAlignedBlock(_Size); }
else if( _Size!=0 ) { p=@new(_Size); }
else { p=null; }
return (std.NodeIteratorRef*)p; }
/// <summary>
/// Only the node pointer is stored. The list argument is not recorded, so the iterator cannot be
/// checked against its list.
/// </summary>
internal static std.NodeIteratorRef* InitializeNodeIterator(std.NodeIteratorRef* a,std.AejNode* _Pnode,std.NodeListB* _Plist) { *(int*)a=(int)_Pnode;return a; }
internal static std.XqAllocator* AsNativeAehHeaderAltTwo(std.XqCastB* a) { return (std.XqAllocator*)( a ); }
internal static void MoveRangeToDestinationWithTag(std.NativeXqHandle* a,std.NodeIteratorRef* _First,std.NodeIteratorRef* _Last,std.NodeIteratorRef* _Dest,std.AllocatorTag tag) { memmove(_Dest,_First,(uint)((byte*)_Last-(byte*)_First)); }
internal static std.QfHandle* InitializeQfIterator(std.QfHandle* a,std.AejNode* _Pnode,std.NodeListB* _Plist) { *(int*)( a )=(int)_Pnode;return a; }
/// <summary>
/// FNV-1a over raw bytes: it starts from the standard offset basis, and for each byte it XORs first
/// and then multiplies by the FNV prime, with 32-bit wraparound. A zero count returns the offset
/// basis unchanged. Bytes are read as unsigned, so sbyte input hashes the same as its byte form.
/// </summary>
internal static uint ComputeFnvHash(sbyte* _First,uint _Count) { uint index;uint _Val=2166136261u;
for( index=0; index<_Count; index=( index+1u )) { _Val=(((byte*)_First)[index]^_Val)*16777619u; }return _Val; }
internal static fenlezo.AccessibilityModeStatus* GetAccessibilityModeStatusPointer(std.NativeAccessibilityMode* a) { return (fenlezo.AccessibilityModeStatus*)( *(int*)a ); }
internal static string ReadOptionalString(std.NativeOptionalString* native)
{
    // The optional string keeps its has-value flag at byte 24, just past the string storage. The
    // string itself begins at offset 0, which is why the same pointer is reinterpreted as a
    // NativeString.
    if (*(byte*)((sbyte*)native + 24) == 0)
        return null;
    return ReadStringFromCo((std.NativeString*)native);
}
internal static FenleZo.AccessibilityModeStatus ReadAccessibilityModeStatus(std.NativeAccessibilityMode* native)
{
    // The first word is the native object pointer. Zero maps to a null managed wrapper, so callers
    // never build a wrapper around a null native object.
    return (*(int*)native == 0) ? null : new FenleZo.AccessibilityModeStatus(native);
}
internal static FenleZo.AccessibilityListenerAdapter* GetAccessibilityListenerAdapterPointer(std.ListenerHolderBase* a) { return (FenleZo.AccessibilityListenerAdapter*)( *(int*)a ); }
/// <summary>
/// Moves the two-word holder: a takes both words from _Right, and _Right is zeroed so that only one
/// holder owns the adapter afterwards. Whatever a held before is overwritten, not released.
/// </summary>
internal static std.NativeQvHandle* MoveAccessibilityListenerAdapter(std.NativeQvHandle* a,std.ListenerHolderBase* _Right) { *(int*)a=*(int*)_Right;*(int*)( ((sbyte*)a) + 4 )=*(int*)( ((sbyte*)_Right) + 4 );*(int*)_Right=0;*(int*)( ((sbyte*)_Right) + 4 )=0;return a; }
internal static fenlezo.AccessibilityManager* GetAccessibilityManagerPointer(std.NativeAccessibilityManager* a) { return (fenlezo.AccessibilityManager*)( *(int*)a ); }
internal static int* ReturnIntPointer(int* _Arg) { return _Arg; }
/// <summary>
/// A zero first word yields null. Otherwise the wrapper is built over this native slot.
/// </summary>
internal static FenleZo.AmountAdjustment ReadAmountAdjustment(std.LhElement* native)
{
    return (*(int*)native == 0) ? null : new FenleZo.AmountAdjustment(native);
}
internal static fenlezo.AmountAdjustment* GetAmountAdjustmentPointer(std.LhElement* a) { return (fenlezo.AmountAdjustment*)( *(int*)a ); }
internal static fenlezo.CommerceResponse* GetCommerceResponsePointer(std.NativeBufferLi* a) { return (fenlezo.CommerceResponse*)( *(int*)a ); }
internal static FenleZo.AmountTotals ReadAmountTotals(std.LlHandle* native)
{
    return (*(int*)native == 0) ? null : new FenleZo.AmountTotals(native);
}
internal static fenlezo.AmountTotals* GetAmountTotalsPointer(std.LlHandle* a) { return (fenlezo.AmountTotals*)( *(int*)a ); }
internal static FenleZo.CardInformation ReadCardInformation(std.LqHandle* native)
{
    return (*(int*)native == 0) ? null : new FenleZo.CardInformation(native);
}
internal static fenlezo.CardInformation* GetCardInformationPointer(std.LqHandle* a) { return (fenlezo.CardInformation*)( *(int*)a ); }
/// <summary>
/// Optional enums store the value as an int at offset 0 and a has-value byte at offset 4. A zero
/// flag yields null no matter what the int holds. The int is cast directly, so it is not checked
/// against the defined members.
/// </summary>
internal static System.Nullable<FenleZo.AccountType> ReadNullableAccountType(std.AccountTypeHolder* native) { return (*(byte*)( ((sbyte*)native) + 4 ) != 0) ? (FenleZo.AccountType)( *(int*)native ) : new System.Nullable<FenleZo.AccountType>(); }
internal static System.Nullable<FenleZo.TokenizationMethod> ReadNullableTokenizationMethod(std.TokenizationHolder* native) { return (*(byte*)( ((sbyte*)native) + 4 ) != 0) ? (FenleZo.TokenizationMethod)( *(int*)native ) : new System.Nullable<FenleZo.TokenizationMethod>(); }
internal static System.Nullable<FenleZo.PresentationMethod> ReadNullablePresentationMethod(std.PresentationHolder* native) { return (*(byte*)( ((sbyte*)native) + 4 ) != 0) ? (FenleZo.PresentationMethod)( *(int*)native ) : new System.Nullable<FenleZo.PresentationMethod>(); }
internal static std.BoolHolder* ReturnLuPointer(std.BoolHolder* _Arg) { return _Arg; }
internal static std.NativeDecimal* ReturnDePointer(std.NativeDecimal* _Arg) { return _Arg; }
internal static std.NativeOptionalString* ReturnQoPointer(std.NativeOptionalString* _Arg) { return _Arg; }
/// <summary>
/// Copies only when the source has a value, then sets the flag at byte 24. When the source is
/// empty, the destination is left exactly as it was, and not cleared.
/// </summary>
internal static void CopyOptionalDecimal(std.DecimalHolder* a,std.DecimalHolder* _Right) { if( *(byte*)( ((sbyte*)_Right) + 24 ) != 0 ) { CopyDecimal2((fenlezo.Decimal*)a,(fenlezo.Decimal*)( _Right ));*(sbyte*)( ((sbyte*)a) + 24 )=1; } }
/// <summary>
/// Same rule for an optional string: the copy and the flag are set only when the source flag at
/// byte 24 is nonzero, and an empty source leaves the destination untouched.
/// </summary>
internal static void CopyOptionalCo(std.QuHandle* a,std.QuHandle* _Right) { if( *(byte*)( ((sbyte*)_Right) + 24 ) != 0 ) { CopyNativeString((std.NativeString*)a,(std.NativeString*)( _Right ));*(sbyte*)( ((sbyte*)a) + 24 )=1; } }
/// <summary>
/// Layout is a value byte at offset 0 and a has-value byte at offset 1. Any nonzero value byte
/// reads as true.
/// </summary>
internal static System.Nullable<bool> ReadNullableBool(std.BoolHolder* native) { return (*(byte*)( ((sbyte*)native) + 1 ) != 0) ? (*(byte*)native != 0) : new System.Nullable<bool>(); }
internal static void CopyOptionalDecimalAlt(std.DecimalHolder* a,std.DecimalHolder* _Right) { if( *(byte*)( ((sbyte*)_Right) + 24 ) != 0 ) { CopyDecimal2((fenlezo.Decimal*)a,(fenlezo.Decimal*)( _Right ));*(sbyte*)( ((sbyte*)a) + 24 )=1; } }
internal static FenleZo.Image ReadImage(std.LwHandle* native)
{
    return (*(int*)native == 0) ? null : new FenleZo.Image(native);
}
internal static fenlezo.Image* GetImagePointer(std.LwHandle* a) { return (fenlezo.Image*)( *(int*)a ); }
internal static FenleZo.Installment ReadInstallment(std.LyHandle* native)
{
    return (*(int*)native == 0) ? null : new FenleZo.Installment(native);
}
internal static fenlezo.Installment* GetInstallmentPointer(std.LyHandle* a) { return (fenlezo.Installment*)( *(int*)a ); }
internal static System.Nullable<FenleZo.InstallmentType> ReadNullableInstallmentType(std.InstallmentTypeHolder* native) { return (*(byte*)( ((sbyte*)native) + 4 ) != 0) ? (FenleZo.InstallmentType)( *(int*)native ) : new System.Nullable<FenleZo.InstallmentType>(); }
/// <summary>
/// Same layout as the optional enums: an int at offset 0 and the flag at offset 4.
/// </summary>
internal static System.Nullable<int> ReadNullableInt(std.MaHolder* native) { return (*(byte*)( ((sbyte*)native) + 4 ) != 0) ? *(int*)native : new System.Nullable<int>(); }
internal static FenleZo.MerchantAccount ReadMerchantAccount(std.MbHandle* native)
{
    return (*(int*)native == 0) ? null : new FenleZo.MerchantAccount(native);
}
internal static fenlezo.MerchantAccount* GetMerchantAccountPointer(std.MbHandle* a) { return (fenlezo.MerchantAccount*)( *(int*)a ); }
internal static fenlezo.PaymentOperation* ReturnPaymentOperationPointer(fenlezo.PaymentOperation* _Arg) { return _Arg; }
/// <summary>
/// These conversions cast the underlying integer directly, so both enums must keep the same numeric
/// values for every member.
/// </summary>
internal static FenleZo.PaymentOperation ToManagedPaymentOperation(fenlezo.PaymentOperation managed) { return (FenleZo.PaymentOperation)managed; }
internal static fenlezo.PaymentOperation ToNativePaymentOperation(FenleZo.PaymentOperation managed) { return (fenlezo.PaymentOperation)managed; }
/// <summary>
/// A zero receipt pointer gives null.
/// </summary>
internal static FenleZo.Receipt ReadReceipt(std.MhHandle* native) {
    return (*(int*)native == 0) ? null : new FenleZo.Receipt(native);
}
internal static fenlezo.Receipt* GetReceiptPointer(std.MhHandle* a) { return (fenlezo.Receipt*)( *(int*)a ); }
/// <summary>
/// Same direct cast for receipt sections. A managed value with no native counterpart passes through
/// unchanged.
/// </summary>
internal static fenlezo.ReceiptSection ToNativeReceiptSection(FenleZo.ReceiptSection managed) { return (fenlezo.ReceiptSection)managed; }
internal static System.Nullable<FenleZo.ReceiptType> ReadNullableReceiptType(std.ReceiptTypeHolder* native) { return (*(byte*)( ((sbyte*)native) + 4 ) != 0) ? (FenleZo.ReceiptType)( *(int*)native ) : new System.Nullable<FenleZo.ReceiptType>(); }
internal static FenleZo.StoredValueCardInformation ReadStoredValueCardInformation(std.MjHandle* native)
{
    return (*(int*)native == 0) ? null : new FenleZo.StoredValueCardInformation(native);
}
internal static fenlezo.StoredValueCardInformation* GetStoredValueCardInformationPointer(std.MjHandle* a) { return (fenlezo.StoredValueCardInformation*)( *(int*)a ); }
internal static System.Nullable<FenleZo.CardType> ReadNullableCardType(std.CardTypeHolder* native) { return (*(byte*)( ((sbyte*)native) + 4 ) != 0) ? (FenleZo.CardType)( *(int*)native ) : new System.Nullable<FenleZo.CardType>(); }
/// <summary>
/// A zero native payment pointer gives null, and no wrapper is created.
/// </summary>
internal static FenleZo.Payment ReadPayment(std.BufferItemValue* native)
{
    return (*(int*)native == 0) ? null : new FenleZo.Payment(native);
}
internal static fenlezo.Payment* GetPaymentPointer(std.BufferItemValue* a) { return (fenlezo.Payment*)( *(int*)a ); }
/// <summary>
/// The list is present only when the flag at byte 12 is set. An absent list gives null, not an
/// empty list, so callers must handle null separately.
/// </summary>
internal static System.Collections.Generic.IList<FenleZo.PaymentOperation> ReadPaymentOperationList(std.RbHolder* native) {
    return (*(byte*)( ((sbyte*)native) + 12 ) == 0) ? null : ToManagedPaymentOperations((std.AgqHandle*)( native )); 
}
}
