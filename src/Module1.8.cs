using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// This only reinterprets the pointer; no data is copied, and the caller keeps ownership.
	/// </summary>
	internal static unsafe fenlezo.MerchantPresent* AsMerchantPresent(std.MerchantPresentHandle* handle)
	{
		return (fenlezo.MerchantPresent*)handle;
	}

	/// <summary>
	/// Returns the address of the pointer field at offset 4, so writes through it change the holder
	/// itself.
	/// </summary>
	internal static unsafe std.ItemPointer** GetNiPointerAtOffset4(std.NiHolder* holder)
	{
		return (std.ItemPointer**)((byte*)holder + 4);
	}

	/// <summary>
	/// Clears the bytes at offsets 0 and 12 and leaves every other byte as it was.
	/// </summary>
	internal static unsafe std.NativeXaHandle* ResetXaFlags(std.NativeXaHandle* handle)
	{
		*(sbyte*)handle = 0;
		*(sbyte*)((byte*)handle + 12) = 0;
		return handle;
	}

	internal static unsafe std.LhElement** GetLhPointerAtOffset4(std.LhHolder* holder)
	{
		return (std.LhElement**)((byte*)holder + 4);
	}

	internal static unsafe std.BufferItemValue** GetMlPointerAtOffset4(std.AdoPointers* pointers)
	{
		return (std.BufferItemValue**)((byte*)pointers + 4);
	}

	/// <summary>
	/// Zeroes all three pointer words, which leaves the record in its empty state with no storage
	/// owned. Any old buffer is not released here.
	/// </summary>
	internal static unsafe std.AdoPointers* ResetAdoPointers(std.AdoPointers* pointers)
	{
		*(int*)pointers = 0;
		*(int*)((byte*)pointers + 4) = 0;
		*(int*)((byte*)pointers + 8) = 0;
		return pointers;
	}

	internal static unsafe std.AitFlags* ResetAitFlags(std.AitFlags* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	internal static unsafe fenlezo.OriginatorType* AsOriginatorType(std.ClearablePairJ* pair)
	{
		return (fenlezo.OriginatorType*)pair;
	}

	internal static unsafe fenlezo.KeyedEntryPromptOption** GetKeyedEntryPromptOptionPointerAtOffset4(std.AdqPointers* pointers)
	{
		return (fenlezo.KeyedEntryPromptOption**)((byte*)pointers + 4);
	}

	internal static unsafe std.AdqPointers* ResetAdqPointers(std.AdqPointers* pointers)
	{
		*(int*)pointers = 0;
		*(int*)((byte*)pointers + 4) = 0;
		*(int*)((byte*)pointers + 8) = 0;
		return pointers;
	}

	internal static unsafe std.MvElement** GetMvPointerAtOffset4(std.AdsPointers* pointers)
	{
		return (std.MvElement**)((byte*)pointers + 4);
	}

	internal static unsafe std.AdsPointers* ResetAdsPointers(std.AdsPointers* pointers)
	{
		*(int*)pointers = 0;
		*(int*)((byte*)pointers + 4) = 0;
		*(int*)((byte*)pointers + 8) = 0;
		return pointers;
	}

	internal static unsafe std.EntryPair** GetMuPointerAtOffset4(std.AduPointers* pointers)
	{
		return (std.EntryPair**)((byte*)pointers + 4);
	}

	internal static unsafe std.AduPointers* ResetAduPointers(std.AduPointers* pointers)
	{
		*(int*)pointers = 0;
		*(int*)((byte*)pointers + 4) = 0;
		*(int*)((byte*)pointers + 8) = 0;
		return pointers;
	}

	internal static unsafe std.MsElement** GetMsPointerAtOffset4(std.AdwPointers* pointers)
	{
		return (std.MsElement**)((byte*)pointers + 4);
	}

	internal static unsafe std.AdwPointers* ResetAdwPointers(std.AdwPointers* pointers)
	{
		*(int*)pointers = 0;
		*(int*)((byte*)pointers + 4) = 0;
		*(int*)((byte*)pointers + 8) = 0;
		return pointers;
	}

	internal static unsafe std.AivFlags* ResetAivFlags(std.AivFlags* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	internal static unsafe fenlezo.OfferType* AsOfferType(std.FlagPair* pair)
	{
		return (fenlezo.OfferType*)pair;
	}

	internal static unsafe std.MtHandle** GetMtPointerAtOffset4(std.MtHolder* holder)
	{
		return (std.MtHandle**)((byte*)holder + 4);
	}

	/// <summary>
	/// A range assign for this element type needs no extra work, so the body is empty on purpose.
	/// </summary>
	internal static unsafe void NoOpRangeAssignHook(std.MsVectorBase* vector, std.MsElement* first, std.MsElement* last)
	{
	}

	/// <summary>
	/// This compares the words at offsets 8 and 4, and returns true when they differ.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasElementsXd(std.MsVectorBase* vector)
	{
		return *(int*)((byte*)vector + 8) != *(int*)((byte*)vector + 4);
	}

	/// <summary>
	/// Moves the three words (first, last, end) from _Right and then zeroes _Right. This way, only
	/// one vector owns the buffer afterwards. The tag is not read.
	/// </summary>
	internal static unsafe void MoveAssignXd(std.MsVectorBase* vector, std.MsVectorBase* _Right, std.AllocatorTag tag)
	{
		*(int*)vector = *(int*)_Right;
		*(int*)((byte*)vector + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)vector + 8) = *(int*)((byte*)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((byte*)_Right + 4) = 0;
		*(int*)((byte*)_Right + 8) = 0;
	}

	internal static unsafe void NoOpRangeAssignHookE(std.MvVectorBase* vector, std.MvElement* first, std.MvElement* last)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasElementsXe(std.MvVectorBase* vector)
	{
		return *(int*)((byte*)vector + 8) != *(int*)((byte*)vector + 4);
	}

	internal static unsafe void MoveAssignXe(std.MvVectorBase* vector, std.MvVectorBase* _Right, std.AllocatorTag tag)
	{
		*(int*)vector = *(int*)_Right;
		*(int*)((byte*)vector + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)vector + 8) = *(int*)((byte*)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((byte*)_Right + 4) = 0;
		*(int*)((byte*)_Right + 8) = 0;
	}

	internal static unsafe void NoOpRangeAssignHookF(std.MuVectorBase* vector, std.EntryPair* first, std.EntryPair* last)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasElementsXf(std.MuVectorBase* vector)
	{
		return *(int*)((byte*)vector + 8) != *(int*)((byte*)vector + 4);
	}

	internal static unsafe void MoveAssignXf(std.MuVectorBase* vector, std.MuVectorBase* _Right, std.AllocatorTag tag)
	{
		*(int*)vector = *(int*)_Right;
		*(int*)((byte*)vector + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)vector + 8) = *(int*)((byte*)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((byte*)_Right + 4) = 0;
		*(int*)((byte*)_Right + 8) = 0;
	}

	internal static unsafe void NoOpRangeAssignHookG(std.KeyedPromptVectorBase* vector, fenlezo.KeyedEntryPromptOption* first, fenlezo.KeyedEntryPromptOption* last)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasElementsXg(std.KeyedPromptVectorBase* vector)
	{
		return *(int*)((byte*)vector + 8) != *(int*)((byte*)vector + 4);
	}

	internal static unsafe void MoveAssignXg(std.KeyedPromptVectorBase* vector, std.KeyedPromptVectorBase* _Right, std.AllocatorTag tag)
	{
		*(int*)vector = *(int*)_Right;
		*(int*)((byte*)vector + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)vector + 8) = *(int*)((byte*)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((byte*)_Right + 4) = 0;
		*(int*)((byte*)_Right + 8) = 0;
	}

	internal static unsafe void NoOpRangeAssignHookH(std.MlVectorBase* vector, std.BufferItemValue* first, std.BufferItemValue* last)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasElementsXh(std.MlVectorBase* vector)
	{
		return *(int*)((byte*)vector + 8) != *(int*)((byte*)vector + 4);
	}

	internal static unsafe void MoveAssignXh(std.MlVectorBase* vector, std.MlVectorBase* _Right, std.AllocatorTag tag)
	{
		*(int*)vector = *(int*)_Right;
		*(int*)((byte*)vector + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)vector + 8) = *(int*)((byte*)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((byte*)_Right + 4) = 0;
		*(int*)((byte*)_Right + 8) = 0;
	}

	internal static unsafe std.AixFlags* ResetAixFlags(std.AixFlags* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	internal static unsafe fenlezo.TransactionType* AsTransactionType(std.ClearablePairV* pair)
	{
		return (fenlezo.TransactionType*)pair;
	}

	internal static unsafe std.AizFlags* ResetAizFlags(std.AizFlags* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	internal static unsafe fenlezo.StoredValueAction* AsStoredValueAction(std.ClearablePairS* pair)
	{
		return (fenlezo.StoredValueAction*)pair;
	}

	internal static unsafe fenlezo.PresentationMethod** GetPresentationMethodPointerAtOffset4(std.AeaPointers* pointers)
	{
		return (fenlezo.PresentationMethod**)((byte*)pointers + 4);
	}

	internal static unsafe std.AeaPointers* ResetAeaPointers(std.AeaPointers* pointers)
	{
		*(int*)pointers = 0;
		*(int*)((byte*)pointers + 4) = 0;
		*(int*)((byte*)pointers + 8) = 0;
		return pointers;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreEqualAhk(std.IteratorHandle* iterator, std.IteratorHandle* _Right)
	{
		// Two iterators are equal only when they hold the same node address.
		return *(int*)iterator == *(int*)_Right;
	}

	internal static unsafe std.IteratorHandle* CopyXjToAhk(std.SourceNodeHandle* source, std.IteratorHandle* result)
	{
		*(int*)result = *(int*)source;
		return result;
	}

	internal static unsafe std.AjbFlags* ResetAjbFlags(std.AjbFlags* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	internal static unsafe fenlezo.PaymentType* AsPaymentType(std.PaymentTypeHandle* handle)
	{
		return (fenlezo.PaymentType*)handle;
	}

	internal static unsafe std.AjdFlags* ResetAjdFlags(std.AjdFlags* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	internal static unsafe fenlezo.OrderType* AsOrderType(std.ClearablePairU* pair)
	{
		return (fenlezo.OrderType*)pair;
	}

	internal static unsafe std.AgoHandle* AsAgoPointer(std.RuHandle* handle)
	{
		return (std.AgoHandle*)handle;
	}

	internal static unsafe std.NativeXmHandle* ResetXmFlags(std.NativeXmHandle* handle)
	{
		*(sbyte*)handle = 0;
		*(sbyte*)((byte*)handle + 12) = 0;
		return handle;
	}

	internal static unsafe std.AgpHandle* AsAgpPointer(std.RtHandle* handle)
	{
		return (std.AgpHandle*)handle;
	}

	internal static unsafe std.AjfFlags* ResetAjfFlags(std.AjfFlags* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	internal static unsafe fenlezo.AuthorizationMethod* AsAuthorizationMethod(std.AuthorizationMethodHandle* handle)
	{
		return (fenlezo.AuthorizationMethod*)handle;
	}

	internal static unsafe std.AjhFlags* ResetAjhFlags(std.AjhFlags* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	internal static unsafe fenlezo.AuthorizationResult* AsAuthorizationResult(std.AuthorizationResultHandle* handle)
	{
		return (fenlezo.AuthorizationResult*)handle;
	}

	internal static unsafe std.AgqHandle* AsAgqPointer(std.RsHandle* handle)
	{
		return (std.AgqHandle*)handle;
	}

	internal static unsafe std.AjjFlags* ResetAjjFlags(std.AjjFlags* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	internal static unsafe fenlezo.CardType* AsCardType(std.CardTypeHandle* handle)
	{
		return (fenlezo.CardType*)handle;
	}

	internal static unsafe std.AjlFlags* ResetAjlFlags(std.AjlFlags* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	internal static unsafe fenlezo.ReceiptType* AsReceiptType(std.ClearablePairM* pair)
	{
		return (fenlezo.ReceiptType*)pair;
	}

	internal static unsafe std.AjnFlags* ResetAjnFlags(std.AjnFlags* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	internal static unsafe int* AsIntPointer(std.ClearablePairO* pair)
	{
		return (int*)pair;
	}

	internal static unsafe std.AjpFlags* ResetAjpFlags(std.AjpFlags* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	internal static unsafe fenlezo.InstallmentType* AsInstallmentType(std.ClearablePairN* pair)
	{
		return (fenlezo.InstallmentType*)pair;
	}

	/// <summary>
	/// Unlike the other flag resets, the second byte cleared here is at offset 1, not offset 4.
	/// </summary>
	internal static unsafe std.AjrFlags* ResetAjrFlags(std.AjrFlags* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 1) = 0;
		return flags;
	}

	internal static unsafe bool* AsBoolPointer(std.BoolHandle* handle)
	{
		return (bool*)handle;
	}

	internal static unsafe std.AjtFlags* ResetAjtFlags(std.AjtFlags* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	internal static unsafe fenlezo.PresentationMethod* AsPresentationMethod(std.ClearablePairQ* pair)
	{
		return (fenlezo.PresentationMethod*)pair;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreEqualQf(std.QfHandle* handle, std.QfHandle* _Right)
	{
		return *(int*)handle == *(int*)_Right;
	}

	internal static unsafe std.QfHandle* CopyXrToQf(std.XrHandle* source, std.QfHandle* result)
	{
		*(int*)result = *(int*)source;
		return result;
	}

	/// <summary>
	/// Reads the word at offset 4 of the source, not offset 0, unlike CopyXrToQa.
	/// </summary>
	internal static unsafe std.ProxySource* CopyRaToQa(std.FloatHandle* source, std.ProxySource* result)
	{
		*(int*)result = *(int*)((byte*)source + 4);
		return result;
	}

	internal static unsafe std.AjwFlags* ResetAjwFlags(std.AjwFlags* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	internal static unsafe fenlezo.TokenizationMethod* AsTokenizationMethod(std.ClearablePairR* pair)
	{
		return (fenlezo.TokenizationMethod*)pair;
	}

	internal static unsafe std.AjyFlags* ResetAjyFlags(std.AjyFlags* flags)
	{
		*(sbyte*)flags = 0;
		*(sbyte*)((byte*)flags + 4) = 0;
		return flags;
	}

	internal static unsafe fenlezo.AccountType* AsAccountType(std.AccountTypeHandle* handle)
	{
		return (fenlezo.AccountType*)handle;
	}

	internal static unsafe std.AhpHandle* AsAhpPointer(std.AhpHandle* handle)
	{
		return handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreEqualQd(std.QdHandle* handle, std.QdHandle* _Right)
	{
		return *(int*)handle == *(int*)_Right;
	}

	internal static unsafe std.QdHandle* CopyXtToQd(std.XtList* list, std.QdHandle* result)
	{
		*(int*)result = *(int*)list;
		return result;
	}

	/// <summary>
	/// Only the float at offset 0 is cleared. The hash and comparer arguments are not used.
	/// </summary>
	internal static unsafe std.FloatValue* ResetAjvToZero(std.FloatValue* value, std.HashArgument _Hasharg, std.KeyComparer _Keyeqarg)
	{
		*(float*)value = 0f;
		return value;
	}

	internal static unsafe std.AkaHandle* AsAkaPointer(std.AkaHandle* handle)
	{
		return handle;
	}

	internal static unsafe void NoOpRangeAssignHookU(std.DynamicBuffer* buffer, fenlezo.PresentationMethod* first, fenlezo.PresentationMethod* last)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasElementsXu(std.DynamicBuffer* buffer)
	{
		return *(int*)((byte*)buffer + 8) != *(int*)((byte*)buffer + 4);
	}

	internal static unsafe void MoveAssignXu(std.DynamicBuffer* buffer, std.DynamicBuffer* _Right, std.AllocatorTag tag)
	{
		*(int*)buffer = *(int*)_Right;
		*(int*)((byte*)buffer + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)buffer + 8) = *(int*)((byte*)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((byte*)_Right + 4) = 0;
		*(int*)((byte*)_Right + 8) = 0;
	}

	internal static unsafe std.NativeString* AsCoPointer(std.QuHandle* handle)
	{
		return (std.NativeString*)handle;
	}

	internal static unsafe fenlezo.DeliveryMethod** GetDeliveryMethodPointerAtOffset4(std.AcpHandle* handle)
	{
		return (fenlezo.DeliveryMethod**)((byte*)handle + 4);
	}

	/// <summary>
	/// Assigning between these handle types copies nothing.
	/// </summary>
	internal static unsafe void NoOpAssignAcp(std.AcpHandle* handle, std.AcpHandle* _Right)
	{
	}

	internal static unsafe void NoOpAssignAcx(std.AcxHandle* handle, std.AcxHandle* _Right)
	{
	}

	internal static unsafe void NoOpAssignAcz(std.AczHandle* handle, std.AczHandle* _Right)
	{
	}

	/// <summary>
	/// The pointer words sit at offsets 0, 4 and 8. The getters that follow each return the address
	/// of one of those fields.
	/// </summary>
	internal static unsafe std.BoolFlag** GetOhPointerAtOffset8(std.OhPointerHolder* holder)
	{
		return (std.BoolFlag**)((byte*)holder + 8);
	}

	internal static unsafe std.BoolFlag** GetOhPointerAtOffset4(std.OhPointerHolder* holder)
	{
		return (std.BoolFlag**)((byte*)holder + 4);
	}

	internal static unsafe std.BoolFlag** GetOhPointerAtOffset0(std.OhPointerHolder* holder)
	{
		return (std.BoolFlag**)holder;
	}

	internal static unsafe std.AkcHandle* AsAkcPointer(std.OhPointerHolder* holder)
	{
		return (std.AkcHandle*)holder;
	}

	internal static unsafe void NoOpResetAkb(std.OhPointerHolder* holder)
	{
	}

	/// <summary>
	/// Passes the range and the holder, viewed as the allocator, on to ReleaseOhRange.
	/// </summary>
	internal static unsafe void AssignRangeAgn(std.NativeAgnHandle* handle, std.BoolFlag* _First, std.BoolFlag* _Last)
	{
		ReleaseOhRange(_First, _Last, (std.AkcHandle*)handle, default);
	}

	/// <summary>
	/// The shift by 3 counts eight-byte elements between the words at offsets 0 and 8. A 64-byte
	/// span gives 8.
	/// </summary>
	internal static unsafe uint CountAgn(std.NativeAgnHandle* handle)
	{
		return (uint)(*(int*)((byte*)handle + 8) - *(int*)handle >> 3);
	}

	internal static unsafe void NoOpAssignAdg(std.AdgHandle* handle, std.AdgHandle* _Right)
	{
	}

	internal static unsafe void NoOpAssignAdi(std.AdiHandle* handle, std.AdiHandle* _Right)
	{
	}

	internal static unsafe void NoOpAssignAdo(std.AdoPointers* pointers, std.AdoPointers* _Right)
	{
	}

	internal static unsafe void NoOpAssignAdq(std.AdqPointers* pointers, std.AdqPointers* _Right)
	{
	}

	internal static unsafe void NoOpAssignAds(std.AdsPointers* pointers, std.AdsPointers* _Right)
	{
	}

	internal static unsafe void NoOpAssignAdu(std.AduPointers* pointers, std.AduPointers* _Right)
	{
	}

	internal static unsafe void NoOpAssignAdw(std.AdwPointers* pointers, std.AdwPointers* _Right)
	{
	}

	internal static unsafe void NoOpAssignAea(std.AeaPointers* pointers, std.AeaPointers* _Right)
	{
	}

	internal static unsafe std.IteratorHandle* InitAhkFromNode(std.IteratorHandle* iterator, std.AefNode* _Pnode, std.AgaNode* _Plist)
	{
		*(int*)iterator = (int)_Pnode;
		return iterator;
	}

	internal static unsafe std.AefNode** AsAefPointerPointer(std.AaxHandle* handle)
	{
		return (std.AefNode**)handle;
	}

	internal static unsafe fenlezo.PaymentOperationHistory** GetPaymentOperationHistoryPointerAtOffset8(std.HistoryPointerHolder* holder)
	{
		return (fenlezo.PaymentOperationHistory**)((byte*)holder + 8);
	}

	internal static unsafe fenlezo.PaymentOperationHistory** GetPaymentOperationHistoryPointerAtOffset4(std.HistoryPointerHolder* holder)
	{
		return (fenlezo.PaymentOperationHistory**)((byte*)holder + 4);
	}

	internal static unsafe fenlezo.PaymentOperationHistory** GetPaymentOperationHistoryPointerAtOffset0(std.HistoryPointerHolder* holder)
	{
		return (fenlezo.PaymentOperationHistory**)holder;
	}

	internal static unsafe std.AkeHandle* AsAkePointer(std.HistoryPointerHolder* holder)
	{
		return (std.AkeHandle*)holder;
	}

	internal static unsafe void NoOpResetAkd(std.HistoryPointerHolder* holder)
	{
	}

	internal static unsafe fenlezo.DynamicCurrencyConversion** GetDynamicCurrencyConversionPointerAtOffset8(std.CurrencyPointerHolder* holder)
	{
		return (fenlezo.DynamicCurrencyConversion**)((byte*)holder + 8);
	}

	internal static unsafe fenlezo.DynamicCurrencyConversion** GetDynamicCurrencyConversionPointerAtOffset4(std.CurrencyPointerHolder* holder)
	{
		return (fenlezo.DynamicCurrencyConversion**)((byte*)holder + 4);
	}

	internal static unsafe fenlezo.DynamicCurrencyConversion** GetDynamicCurrencyConversionPointerAtOffset0(std.CurrencyPointerHolder* holder)
	{
		return (fenlezo.DynamicCurrencyConversion**)holder;
	}

	internal static unsafe std.AkgHandle* AsAkgPointer(std.CurrencyPointerHolder* holder)
	{
		return (std.AkgHandle*)holder;
	}

	internal static unsafe void NoOpResetAkf(std.CurrencyPointerHolder* holder)
	{
	}

	internal static unsafe fenlezo.PaymentOperation** GetPaymentOperationPointerAtOffset8(std.OperationPointerHolder* holder)
	{
		return (fenlezo.PaymentOperation**)((byte*)holder + 8);
	}

	internal static unsafe fenlezo.PaymentOperation** GetPaymentOperationPointerAtOffset4(std.OperationPointerHolder* holder)
	{
		return (fenlezo.PaymentOperation**)((byte*)holder + 4);
	}

	internal static unsafe fenlezo.PaymentOperation** GetPaymentOperationPointerAtOffset0(std.OperationPointerHolder* holder)
	{
		return (fenlezo.PaymentOperation**)holder;
	}

	internal static unsafe std.AkiHandle* AsAkiPointer(std.OperationPointerHolder* holder)
	{
		return (std.AkiHandle*)holder;
	}

	internal static unsafe void NoOpResetAkh(std.OperationPointerHolder* holder)
	{
	}

	internal static unsafe std.AejNode** AsAejPointerPointer(std.AejHolder* holder)
	{
		return (std.AejNode**)holder;
	}

	internal static unsafe std.ProxySource* CopyXrToQa(std.XrHandle* source, std.ProxySource* result)
	{
		*(int*)result = *(int*)source;
		return result;
	}

	internal static unsafe float* AsFloatPointer(std.FloatHandle* handle)
	{
		return (float*)handle;
	}

	/// <summary>
	/// The first three stores are overwritten at once by the copy. The result is the same as a
	/// plain move: the target takes the three words, and _Right is left empty.
	/// </summary>
	internal static unsafe std.IntVector* MoveAssignXs(std.IntVector* vector, std.IntVector* _Right)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		*(int*)vector = *(int*)_Right;
		*(int*)((byte*)vector + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)vector + 8) = *(int*)((byte*)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((byte*)_Right + 4) = 0;
		*(int*)((byte*)_Right + 8) = 0;
		return vector;
	}

	internal static unsafe std.IntVector* InitEmptyXs(std.IntVector* vector, std.AelAllocator* _Al)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	internal static unsafe std.QdHandle* InitQdFromNode(std.QdHandle* handle, std.AemNode* _Pnode, std.AghNode* _Plist)
	{
		*(int*)handle = (int)_Pnode;
		return handle;
	}

	internal static unsafe std.AemNode** AsAemPointerPointer(std.AemHolder* holder)
	{
		return (std.AemNode**)holder;
	}

	/// <summary>
	/// Zeroes both words first, so AllocateHeadNode sees a cleared list. Then the head word is replaced with the
	/// value AllocateHeadNode returns.
	/// </summary>
	internal static unsafe std.XtList* InitXtWithHeadLink(std.XtList* list, std.AkaHandle* _Al)
	{
		*(int*)list = 0;
		*(int*)((byte*)list + 4) = 0;
		*(int*)list = (int)AllocateHeadNode((std.AejHolder*)list, null, null);
		return list;
	}

	internal static unsafe float* AsFloatPointerQy(std.FloatVector* vector)
	{
		return (float*)vector;
	}

	/// <summary>
	/// Calls ctp on the list embedded at offset 4 first, and only then passes the whole object to
	/// cwl with size 8. Reversing these would touch memory after it is handed over.
	/// </summary>
	internal static unsafe void ClearQyAndFree(std.FloatVector* vector)
	{
		ctp((std.XtList*)((byte*)vector + 4));
		cwl((std.FloatHandle*)vector, 8u);
	}

	/// <summary>
	/// Walks [_First, _Last) with a 192-byte stride and calls bqc on each record. If _First equals
	/// _Last, nothing is called. _Last must lie a whole number of strides from _First, or the loop
	/// never stops.
	/// </summary>
	internal static unsafe void DestroyDccRange(std.AgpHandle* handle, fenlezo.DynamicCurrencyConversion* _First, fenlezo.DynamicCurrencyConversion* _Last)
	{
		fenlezo.DynamicCurrencyConversion* current = _First;
		while (current != _Last)
		{
			bqc(current);
			current = (fenlezo.DynamicCurrencyConversion*)((byte*)current + 192);
		}
	}

	/// <summary>
	/// Each currency-conversion record here takes 192 bytes. A span of 384 bytes counts as 2, and
	/// this must match the stride used in DestroyDccRange.
	/// </summary>
	internal static unsafe uint CountAgp(std.AgpHandle* handle)
	{
		return (uint)((*(int*)((byte*)handle + 8) - *(int*)handle) / 192);
	}

	/// <summary>
	/// Walks [_First, _Last) with a 64-byte stride and calls bqh on each history record. The stride
	/// must stay in step with the shift by 6 in CountAgo.
	/// </summary>
	internal static unsafe void DestroyHistoryRange(std.AgoHandle* handle, fenlezo.PaymentOperationHistory* _First, fenlezo.PaymentOperationHistory* _Last)
	{
		fenlezo.PaymentOperationHistory* current = _First;
		while (current != _Last)
		{
			bqh(current);
			current = (fenlezo.PaymentOperationHistory*)((byte*)current + 64);
		}
	}

	/// <summary>
	/// The shift by 6 divides by the 64-byte history record size. A 128-byte span counts as 2.
	/// </summary>
	internal static unsafe uint CountAgo(std.AgoHandle* handle)
	{
		return (uint)(*(int*)((byte*)handle + 8) - *(int*)handle >> 6);
	}

	/// <summary>
	/// Operation entries need no per-item work here, so the range is left as is.
	/// </summary>
	internal static unsafe void NoOpDestroyAgqRange(std.AgqHandle* handle, fenlezo.PaymentOperation* _First, fenlezo.PaymentOperation* _Last)
	{
	}

	internal static unsafe uint CountAgq(std.AgqHandle* handle)
	{
		// The shift by 2 counts four-byte entries, one pointer per operation in this 32-bit
		// layout.
		return (uint)(*(int*)((byte*)handle + 8) - *(int*)handle >> 2);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeGCHandleAbo(GCHandleHolder* holder)
	{
		// The holder stores the handle as a 32-bit int. It is turned back into a GCHandle before
		// it is freed.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)holder));
		handle.Free();
		*(int*)holder = 0;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeGCHandleAgj(GCHandleWrapper* wrapper)
	{
		// The same pattern as FreeGCHandleAbo: rebuild the handle, free it, then zero the slot.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)wrapper));
		handle.Free();
		*(int*)wrapper = 0;
	}

	internal static unsafe std.AkcHandle* AsAkcFromAkl(std.AkmSource* source)
	{
		return (std.AkcHandle*)source;
	}

	internal static unsafe std.BoolFlag** GetOhPointerAtOffset8Alt(std.OhPointerHolder* holder)
	{
		return (std.BoolFlag**)((byte*)holder + 8);
	}

	internal static unsafe std.BoolFlag** GetOhPointerAtOffset0Alt(std.OhPointerHolder* holder)
	{
		return (std.BoolFlag**)holder;
	}

	internal static unsafe std.AkmHandle* AsAkmPointer(std.OhPointerHolder* holder)
	{
		return (std.AkmHandle*)holder;
	}

	internal static unsafe std.AgaNode* AsAgaPointer(std.AaxHandle* handle)
	{
		return (std.AgaNode*)handle;
	}

	internal static unsafe std.AkeHandle* AsAkePointerFromAkn(std.AkoSource* source)
	{
		return (std.AkeHandle*)source;
	}

	internal static unsafe fenlezo.PaymentOperationHistory** GetPaymentOperationHistoryPointerAtOffset8Alt(std.HistoryPointerHolder* holder)
	{
		return (fenlezo.PaymentOperationHistory**)((byte*)holder + 8);
	}

	internal static unsafe fenlezo.PaymentOperationHistory** GetPaymentOperationHistoryPointerAtOffset0Alt(std.HistoryPointerHolder* holder)
	{
		return (fenlezo.PaymentOperationHistory**)holder;
	}

	internal static unsafe std.AkoHandle* AsAkoPointer(std.HistoryPointerHolder* holder)
	{
		return (std.AkoHandle*)holder;
	}

	internal static unsafe std.AkgHandle* AsAkgPointerFromAkp(std.AkqSource* source)
	{
		return (std.AkgHandle*)source;
	}

	internal static unsafe fenlezo.DynamicCurrencyConversion** GetDynamicCurrencyConversionPointerAtOffset8Alt(std.CurrencyPointerHolder* holder)
	{
		return (fenlezo.DynamicCurrencyConversion**)((byte*)holder + 8);
	}

	internal static unsafe fenlezo.DynamicCurrencyConversion** GetDynamicCurrencyConversionPointerAtOffset0Alt(std.CurrencyPointerHolder* holder)
	{
		return (fenlezo.DynamicCurrencyConversion**)holder;
	}

	internal static unsafe std.AkqHandle* AsAkqPointer(std.CurrencyPointerHolder* holder)
	{
		return (std.AkqHandle*)holder;
	}

	internal static unsafe std.AkiHandle* AsAkiPointerFromAkr(std.AksSource* source)
	{
		return (std.AkiHandle*)source;
	}

	internal static unsafe fenlezo.PaymentOperation** GetPaymentOperationPointerAtOffset8Alt(std.OperationPointerHolder* holder)
	{
		return (fenlezo.PaymentOperation**)((byte*)holder + 8);
	}

	internal static unsafe fenlezo.PaymentOperation** GetPaymentOperationPointerAtOffset0Alt(std.OperationPointerHolder* holder)
	{
		return (fenlezo.PaymentOperation**)holder;
	}

	internal static unsafe std.AksHandle* AsAksPointer(std.OperationPointerHolder* holder)
	{
		return (std.AksHandle*)holder;
	}

	internal static unsafe std.ProxySource* InitQaFromNode(std.ProxySource* source, std.AejNode* _Pnode, std.NodeListB* _Plist)
	{
		*(int*)source = (int)_Pnode;
		return source;
	}

	internal static unsafe std.NodeListB* AsAgePointer(std.AejHolder* holder)
	{
		return (std.NodeListB*)holder;
	}

	/// <summary>
	/// Only a request larger than the current capacity does anything; a smaller or equal one leaves
	/// the vector unchanged. The capacity is computed as (word8 - word0) / 4.
	/// </summary>
	internal static unsafe void ReserveXs(std.IntVector* vector, uint _Newcapacity)
	{
		if (_Newcapacity > (uint)(*(int*)((byte*)vector + 8) - *(int*)vector >> 2))
		{
			// This limit matches MaxSizeXs, the largest count whose byte size still fits in 32
			// bits.
			if (_Newcapacity > 1073741823u)
			{
				ThrowVectorLengthError();
			}
			ReallocateVector((std.NativeXqHandle*)vector, _Newcapacity);
		}
	}

	/// <summary>
	/// The same steal-and-zero move as MoveAssignXd, applied to the int vector.
	/// </summary>
	internal static unsafe void MoveAssignXsFromRight(std.IntVector* vector, std.IntVector* _Right, std.AllocatorTag tag)
	{
		*(int*)vector = *(int*)_Right;
		*(int*)((byte*)vector + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)vector + 8) = *(int*)((byte*)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((byte*)_Right + 4) = 0;
		*(int*)((byte*)_Right + 8) = 0;
	}

	internal static unsafe std.AghNode* AsAghPointer(std.AemHolder* holder)
	{
		return (std.AghNode*)holder;
	}

	/// <summary>
	/// Swaps the head pointer (offset 0) and the size (offset 4) of two lists. No nodes are copied
	/// or allocated, and the tag is not used.
	/// </summary>
	internal static unsafe void SwapXt(std.XtList* list, std.XtList* _Right, std.AllocatorTag tag)
	{
		std.AemNode* head = *(std.AemNode**)list;
		*(int*)list = *(int*)_Right;
		*(int*)_Right = (int)head;
		uint size = (uint)(*(int*)((byte*)list + 4));
		*(int*)((byte*)list + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)_Right + 4) = (int)size;
	}

	/// <summary>
	/// Copies the word at offset 4, where the embedded list starts inside the float vector.
	/// </summary>
	internal static unsafe std.QeNode* CopyQyToQe(std.FloatVector* vector, std.QeNode* result)
	{
		*(int*)result = *(int*)((byte*)vector + 4);
		return result;
	}

	internal static unsafe float* AsFloatPointerAjv(std.FloatValue* value)
	{
		return (float*)value;
	}

	internal static unsafe std.AkmHandle* AsAkmFromAkl(std.AkmSource* source)
	{
		return (std.AkmHandle*)source;
	}

	internal static unsafe std.AkmHandle* AsAkmFromAkb(std.OhPointerHolder* holder)
	{
		return (std.AkmHandle*)holder;
	}

	internal static unsafe std.AgaNode* AsAgaFromAgk(std.AgkHandle* handle)
	{
		return (std.AgaNode*)handle;
	}

	internal static unsafe std.AkoHandle* AsAkoFromAkn(std.AkoSource* source)
	{
		return (std.AkoHandle*)source;
	}

	internal static unsafe std.AkoHandle* AsAkoFromAkd(std.HistoryPointerHolder* holder)
	{
		return (std.AkoHandle*)holder;
	}

	internal static unsafe std.AkqHandle* AsAkqFromAkp(std.AkqSource* source)
	{
		return (std.AkqHandle*)source;
	}

	internal static unsafe std.AkqHandle* AsAkqFromAkf(std.CurrencyPointerHolder* holder)
	{
		return (std.AkqHandle*)holder;
	}

	internal static unsafe std.AksHandle* AsAksFromAkr(std.AksSource* source)
	{
		return (std.AksHandle*)source;
	}

	internal static unsafe std.AksHandle* AsAksFromAkh(std.OperationPointerHolder* holder)
	{
		return (std.AksHandle*)holder;
	}

	internal static unsafe std.NodeListB* AsAgePointerFromAei(std.AeiHandle* handle)
	{
		return (std.NodeListB*)handle;
	}

	internal static unsafe void NoOpAssignAek(std.AekHandle* handle, std.AekHandle* _Right)
	{
	}

	/// <summary>
	/// Sets the vector to empty, then allocates room for _Newcapacity ints. It returns false only
	/// for a zero request, and then the three words stay zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AllocateXs(std.IntVector* vector, uint _Newcapacity)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		if (_Newcapacity == 0u)
		{
			return false;
		}
		// Counts above 1073741823 would overflow the four-byte slot arithmetic, so ThrowVectorLengthError is called
		// before any allocation.
		if (_Newcapacity > 1073741823u)
		{
			ThrowVectorLengthError();
		}
		// After this call, first and last both point at the start of the buffer, so the size is 0.
		// The end of capacity is set _Newcapacity * 4 bytes further on.
		std.QeNode* buffer = AllocateNodes((std.AelAllocator*)vector, _Newcapacity);
		*(int*)vector = (int)buffer;
		*(int*)((byte*)vector + 4) = (int)buffer;
		*(int*)((byte*)vector + 8) = (int)_Newcapacity * 4 + (int)buffer;
		return true;
	}

	/// <summary>
	/// Picks the new capacity for a vector that must hold _Newsize ints. It grows by half the
	/// current capacity, or jumps to _Newsize when that is larger.
	/// </summary>
	internal static unsafe uint GrowCapacityXs(std.IntVector* vector, uint _Newsize)
	{
		// The capacity is counted in four-byte slots, from the word at offset 8 less the word at
		// offset 0.
		uint capacity = (uint)(*(int*)((byte*)vector + 8) - *(int*)vector >> 2);
		uint half = capacity >> 1;
		// This comparison is written so the addition cannot overflow. If capacity plus half would
		// pass 1073741823, the method returns _Newsize unchanged.
		if (capacity > 1073741823u - half)
		{
			return _Newsize;
		}
		// Worked example: a capacity of 10 gives a half of 5, so grown is 15. A _Newsize of 12
		// then yields 15, and a _Newsize of 20 yields 20. A capacity of 1 has a half of 0, so
		// grown stays 1.
		uint grown = half + capacity;
		if (grown >= _Newsize)
		{
			return grown;
		}
		return _Newsize;
	}

	/// <summary>
	/// This is the largest int count whose byte size, count * 4, fits in 32 bits.
	/// </summary>
	internal static unsafe uint MaxSizeXs(std.IntVector* vector)
	{
		return 1073741823u;
	}

	/// <summary>
	/// The element count is (word4 - word0) / 4. For example, words 0x1000 and 0x1010 give 4 ints.
	/// </summary>
	internal static unsafe uint CountXs(std.IntVector* vector)
	{
		return (uint)(*(int*)((byte*)vector + 4) - *(int*)vector >> 2);
	}

	internal static unsafe std.AghNode* AsAghFromAgl(std.AghHolder* holder)
	{
		return (std.AghNode*)holder;
	}

	internal static unsafe void NoOpAssignAbi(std.AemHolder* holder, std.AemHolder* _Right)
	{
	}

	internal static unsafe std.QeNode* CopyXtToQe(std.XtList* list, std.QeNode* result)
	{
		*(int*)result = *(int*)list;
		return result;
	}

	internal static unsafe std.AkuHandle* AsAkuPointer(std.AkuSource* source)
	{
		return (std.AkuHandle*)source;
	}

	internal static unsafe float* AsFloatPointerAku(std.AkuHandle* handle)
	{
		return (float*)handle;
	}

	internal static unsafe std.AkmHandle* AsAkmFromAklAlt(std.AkmSource* source)
	{
		return (std.AkmHandle*)source;
	}

	internal static unsafe std.AkoHandle* AsAkoFromAknAlt(std.AkoSource* source)
	{
		return (std.AkoHandle*)source;
	}

	internal static unsafe std.AkqHandle* AsAkqFromAkpAlt(std.AkqSource* source)
	{
		return (std.AkqHandle*)source;
	}

	internal static unsafe std.AksHandle* AsAksFromAkrAlt(std.AksSource* source)
	{
		return (std.AksHandle*)source;
	}

	internal static unsafe uint MaxSizeAel(std.AelAllocator* allocator)
	{
		return 1073741823u;
	}

	internal static unsafe std.QeNode** GetQePointerAtOffset4(std.AekHandle* handle)
	{
		return (std.QeNode**)((byte*)handle + 4);
	}

	internal static unsafe std.AelAllocator* AsAelPointer(std.AekHandle* handle)
	{
		return (std.AelAllocator*)handle;
	}

	/// <summary>
	/// Hands the range and destination to memmove, with the vector viewed as its allocator.
	/// </summary>
	internal static unsafe void MoveRangeXs(std.IntVector* vector, std.QeNode* _First, std.QeNode* _Last, std.QeNode* _Dest)
	{
		memmove(_Dest, _First, (uint)((byte*)_Last - (byte*)_First));
	}

	/// <summary>
	/// Allocates raw storage for _Count four-byte slots. The size is never rounded up; a count of 3
	/// asks for 12 bytes. The result is null only when the count is zero.
	/// </summary>
	internal static unsafe std.QeNode* AllocateNodes(std.AelAllocator* allocator, uint _Count)
	{
		// The shift wraps for counts above 1073741823. For example, 1073741824 << 2 is 0 in 32
		// bits, so the check below must replace that value.
		uint byteCount = _Count << 2;
		// Counts above the limit become uint.MaxValue instead of the wrapped value. Without this,
		// a huge request could turn into a tiny block.
		if (_Count > 1073741823u)
		{
			byteCount = uint.MaxValue;
		}
		void* block;
		// Requests of 4096 bytes or more (1024 slots or more) go to AllocateAlignedBlock, and
		// smaller ones go to @new. Whatever frees this block must pick the same path from the same
		// byte count.
		if (byteCount >= 4096u)
		{
			block = AllocateAlignedBlock(byteCount);
		}
		else if (byteCount != 0u)
		{
			block = @new(byteCount);
		}
		else
		{
			// A zero count allocates nothing, so callers can get null back for an empty request.
			block = null;
		}
		return (std.QeNode*)block;
	}
}
