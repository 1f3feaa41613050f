/*
 * Moves data between the native library's structures and their managed counterparts. Native memory
 * is read and written as 4-byte words at fixed offsets: pointers sit in words 0, 4 and 8, and each
 * optional value keeps its payload at offset 0 with a one-byte has-value flag after it. Enums go
 * both ways by numeric casts, and "Wrap" and "CopyConstruct" helpers fill optionals with a value
 * and then set the flag. Native vectors become IList by walking from the begin word to the end
 * word with a fixed byte stride. Range destroyers release the shared reference held in each
 * element, and the small constructors set the begin, end and capacity words to zero.
 */
using std;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using FenleZo;

internal partial class Module1 {
    /// <summary>
    /// Writes the node address into the iterator's first 4-byte word, which is all the iterator
    /// holds here. It returns self so the caller can use the result in the same expression, the way
    /// a constructor would.
    /// </summary>
    internal static unsafe StringPairListUncheckedIterator* InitNodeIterator(StringPairListUncheckedIterator* self, StringPairListNode* _Pnode, StringPairListStorage* _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// A reinterpret cast only: the returned pointer has the same address as self, so writes
    /// through either view touch the same bytes.
    /// </summary>
    internal static unsafe StringPairListUncheckedIteratorAllocator* AsStringPairListUncheckedIteratorAllocator(NodeAllocatorBase* self) {
        return (StringPairListUncheckedIteratorAllocator*)self;
    }

    /// <summary>
    /// The byte count is the distance from _First to _Last, so an empty range (_First == _Last)
    /// copies nothing. memmove copies correctly even when the source and destination overlap, for
    /// example when iterators are shifted inside the same buffer.
    /// </summary>
    internal static unsafe void MoveRangeToDestinationWithTagAlt(StringPairListUncheckedIteratorVector* self, StringPairListUncheckedIterator* _First, StringPairListUncheckedIterator* _Last, StringPairListUncheckedIterator* _Dest, TrueType tag) {
        // The vector argument and the tag argument are not used; the range goes to _Dest.
        memmove(_Dest, _First, (uint)((byte*)_Last - (byte*)_First));
    }

    /// <summary>
    /// Returns its argument unchanged. This and the other Forward helpers below hand the same
    /// pointer back, so no value is copied or moved by the call itself.
    /// </summary>
    internal static unsafe OptionalDecimal* ForwardOptionalDecimalPointer(OptionalDecimal* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeOptionalString* ForwardNativeOptionalStringPointer(NativeOptionalString* _Arg) {
        return _Arg;
    }

    internal static unsafe OptionalDecimal* ForwardOptionalDecimalPointerAlt(OptionalDecimal* _Arg) {
        return _Arg;
    }

    internal static unsafe NativeOptionalString* ForwardNativeOptionalStringPointerAlt(NativeOptionalString* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Identity forward like the ones above. The caller keeps ownership of the optional map that
    /// the pointer refers to.
    /// </summary>
    internal static unsafe OptionalStringMap* ForwardOptionalStringMapPointer(OptionalStringMap* _Arg) {
        return _Arg;
    }

    internal static unsafe OptionalStringMap* ForwardOptionalStringMapPointerAlt(OptionalStringMap* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Identity forward for the optional vector pointer. The Alt variant at the next pair does
    /// exactly the same.
    /// </summary>
    internal static unsafe OptionalPresentationMethodVector* ForwardOptionalPresentationMethodVectorPointer(OptionalPresentationMethodVector* _Arg) {
        return _Arg;
    }

    internal static unsafe OptionalStringVector* ForwardOptionalStringVectorPointer(OptionalStringVector* _Arg) {
        return _Arg;
    }

    internal static unsafe OptionalPresentationMethodVector* ForwardOptionalPresentationMethodVectorPointerAlt(OptionalPresentationMethodVector* _Arg) {
        return _Arg;
    }

    internal static unsafe OptionalStringVector* ForwardOptionalStringVectorPointerAlt(OptionalStringVector* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Swaps the node addresses held in the two slots, using the first value as a temporary. If
    /// both slots point to the same storage, the value ends up unchanged.
    /// </summary>
    internal static unsafe void SwapPointers2(StringPairListNode** _Left, StringPairListNode** _Right) {
        StringPairListNode* ptr = (StringPairListNode*)(*(int*)_Left);
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)ptr;
    }

    /// <summary>
    /// Fills a two-word shared reference: the object address goes into word 0 and the control block
    /// address into word 4. No reference count is changed here, so the caller must already own the
    /// count that _Rx represents.
    /// </summary>
    internal static unsafe void AssignSharedAccessibility(AccessibilityListenerAdapterRef* self, AccessibilityListenerAdapter* _Px, _Ref_count_base* _Rx) {
        *(int*)self = (int)_Px;
        *(int*)((long)self + 4L) = (int)_Rx;
    }

    internal static unsafe AccessibilityListenerAdapterRef* ForwardSharedPointer(AccessibilityListenerAdapterRef* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Copies both words (object and control block) from _Right and then zeroes them in _Right.
    /// This hands ownership over: without the zeroing, both holders would later release the same
    /// control block. For example, _Right = {A, C} ends as self = {A, C} and _Right = {0, 0}.
    /// </summary>
    internal static unsafe void MoveSharedPointer(SharedListenerRef* self, ListenerRefHandle* _Right) {
        *(int*)self = *(int*)_Right;
        *(int*)((long)self + 4L) = *(int*)((long)_Right + 4L);
        *(int*)_Right = 0;
        *(int*)((long)_Right + 4L) = 0;
    }

    /// <summary>
    /// A plain numeric cast with no range check. A native value that has no named managed member
    /// keeps its number and passes through as it is; the ToNative casts below work the same way in
    /// the other direction.
    /// </summary>
    internal static AccountType ToManagedAccountType(fenlezo.AccountType @managed) {
        return (AccountType)@managed;
    }

    internal static fenlezo.AccountType ToNativeAccountType(AccountType @managed) {
        return (fenlezo.AccountType)@managed;
    }

    /// <summary>
    /// Copies the 4-byte enum into offset 0 and sets the flag byte at offset 4 to 1, which marks
    /// the optional as holding a value. For example, an enum value of 3 gives word 0 = 3 and byte 4
    /// = 1. All the Wrap helpers for 4-byte enums below use this same layout.
    /// </summary>
    internal static unsafe OptionalAccountType* WrapAccountType(OptionalAccountType* self, fenlezo.AccountType* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    internal static TokenizationMethod ToManagedTokenizationMethod(fenlezo.TokenizationMethod @managed) {
        return (TokenizationMethod)@managed;
    }

    internal static fenlezo.TokenizationMethod ToNativeTokenizationMethod(TokenizationMethod @managed) {
        return (fenlezo.TokenizationMethod)@managed;
    }

    /// <summary>
    /// Same value-then-flag layout as WrapAccountType: payload at offset 0, has-value byte at
    /// offset 4.
    /// </summary>
    internal static unsafe OptionalTokenizationMethod* WrapTokenizationMethod(OptionalTokenizationMethod* self, fenlezo.TokenizationMethod* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    internal static PresentationMethod ToManagedPresentationMethod(fenlezo.PresentationMethod @managed) {
        return (PresentationMethod)@managed;
    }

    internal static fenlezo.PresentationMethod ToNativePresentationMethod(PresentationMethod @managed) {
        return (fenlezo.PresentationMethod)@managed;
    }

    internal static unsafe OptionalPresentationMethod* WrapPresentationMethod(OptionalPresentationMethod* self, fenlezo.PresentationMethod* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    /// <summary>
    /// Copy-constructs the decimal in place at the start of the optional, then sets the has-value
    /// byte at offset 24, just past the value's storage. It returns a pointer to the value part,
    /// not to the wrapper, which is the same address cast to the value type.
    /// </summary>
    internal static unsafe fenlezo.Decimal* CopyConstructOptionalDecimalValue(OptionalDecimal* self, fenlezo.Decimal* source) {
        CopyConstructDecimal((fenlezo.Decimal*)self, source);
        *(sbyte*)((long)self + 24L) = 1;
        return (fenlezo.Decimal*)self;
    }

    /// <summary>
    /// Same pattern as the decimal optional: CopyNativeString builds the string at offset 0 and the
    /// flag byte follows at offset 24. The flag is set only after the copy has been written.
    /// </summary>
    internal static unsafe NativeString* CopyConstructNativeOptionalStringValue(NativeOptionalString* self, NativeString* source) {
        CopyNativeString((NativeString*)self, source);
        *(sbyte*)((long)self + 24L) = 1;
        return (NativeString*)self;
    }

    /// <summary>
    /// The U1 attributes marshal the bool as one byte both in and out, which matches the single
    /// byte that WrapBool copies.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PassBool([MarshalAs(UnmanagedType.U1)] bool value) {
        return value;
    }

    /// <summary>
    /// A bool optional is two bytes: the bool byte at offset 0 and the has-value byte at offset 1.
    /// For true, the result is byte 0 = 1 and byte 1 = 1.
    /// </summary>
    internal static unsafe OptionalBool* WrapBool(OptionalBool* self, bool* _Right) {
        *(sbyte*)self = *(sbyte*)_Right;
        *(sbyte*)((long)self + 1L) = 1;
        return self;
    }

    /// <summary>
    /// Identical to CopyConstructOptionalDecimalValue: value at offset 0 and flag at offset 24.
    /// </summary>
    internal static unsafe fenlezo.Decimal* CopyConstructOptionalDecimalValueAlt(OptionalDecimal* self, fenlezo.Decimal* source) {
        CopyConstructDecimal((fenlezo.Decimal*)self, source);
        *(sbyte*)((long)self + 24L) = 1;
        return (fenlezo.Decimal*)self;
    }

    internal static InstallmentType ToManagedInstallmentType(fenlezo.InstallmentType @managed) {
        return (InstallmentType)@managed;
    }

    internal static fenlezo.InstallmentType ToNativeInstallmentType(InstallmentType @managed) {
        return (fenlezo.InstallmentType)@managed;
    }

    /// <summary>
    /// Installment type optional with the usual 4-byte value and the flag at offset 4.
    /// </summary>
    internal static unsafe OptionalInstallmentType* WrapInstallmentType(OptionalInstallmentType* self, fenlezo.InstallmentType* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    internal static int PassInt(int value) {
        return value;
    }

    /// <summary>
    /// Reads the int through the pointer rather than by cast, and writes the same
    /// value-then-flag-at-4 layout as the enum wrappers.
    /// </summary>
    internal static unsafe OptionalInt* WrapInt(OptionalInt* self, int* _Right) {
        *(int*)self = *_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    internal static ReceiptType ToManagedReceiptType(fenlezo.ReceiptType @managed) {
        return (ReceiptType)@managed;
    }

    internal static CardType ToManagedCardType(fenlezo.CardType @managed) {
        return (CardType)@managed;
    }

    internal static fenlezo.CardType ToNativeCardType(CardType @managed) {
        return (fenlezo.CardType)@managed;
    }

    internal static unsafe OptionalCardType* WrapCardType(OptionalCardType* self, fenlezo.CardType* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    /// <summary>
    /// Reads the begin address from word 0 and the end address from word 4, then converts each
    /// 4-byte native enum with a cast. An empty vector (begin == end) gives an empty list. For
    /// example, begin 0x100 and end 0x10C yield three items read at 0x100, 0x104 and 0x108.
    /// </summary>
    internal static unsafe IList<PaymentOperation> ToManagedPaymentOperations(PaymentOperationVector* list) {
        fenlezo.PaymentOperation* ptr = (fenlezo.PaymentOperation*)(*(int*)list);
        fenlezo.PaymentOperation* ptr2 = (fenlezo.PaymentOperation*)(*(int*)((long)list + 4L));
        IList<PaymentOperation> list2 = new List<PaymentOperation>();
        while (ptr != ptr2) {
            // Each element is read as an int and cast straight to the managed enum, so values
            // carry over numerically.
            list2.Add((PaymentOperation)(*(int*)ptr));
            ptr = (fenlezo.PaymentOperation*)((long)ptr + 4L);
        }

        return list2;
    }

    internal static AuthorizationResult ToManagedAuthorizationResult(fenlezo.AuthorizationResult @managed) {
        return (AuthorizationResult)@managed;
    }

    internal static fenlezo.AuthorizationResult ToNativeAuthorizationResult(AuthorizationResult @managed) {
        return (fenlezo.AuthorizationResult)@managed;
    }

    internal static unsafe OptionalAuthorizationResult* WrapAuthorizationResult(OptionalAuthorizationResult* self, fenlezo.AuthorizationResult* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    internal static AuthorizationMethod ToManagedAuthorizationMethod(fenlezo.AuthorizationMethod @managed) {
        return (AuthorizationMethod)@managed;
    }

    internal static fenlezo.AuthorizationMethod ToNativeAuthorizationMethod(AuthorizationMethod @managed) {
        return (fenlezo.AuthorizationMethod)@managed;
    }

    internal static unsafe OptionalAuthorizationMethod* WrapAuthorizationMethod(OptionalAuthorizationMethod* self, fenlezo.AuthorizationMethod* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    /// <summary>
    /// Walks from begin to end in 192-byte steps, building each managed item with
    /// DynamicCurrencyConversion.op_Implicit from the native element's address. For example, a span
    /// of 384 bytes produces two items.
    /// </summary>
    internal static unsafe IList<DynamicCurrencyConversion> ToManagedCurrencyConversions(DynamicCurrencyConversionVector* list) {
        fenlezo.DynamicCurrencyConversion* src = (fenlezo.DynamicCurrencyConversion*)(*(int*)list);
        fenlezo.DynamicCurrencyConversion* ptr = (fenlezo.DynamicCurrencyConversion*)(*(int*)((long)list + 4L));
        IList<DynamicCurrencyConversion> list2 = new List<DynamicCurrencyConversion>();
        while (src != ptr) {
            DynamicCurrencyConversion item = DynamicCurrencyConversion.op_Implicit(src);
            list2.Add(item);
            src = (fenlezo.DynamicCurrencyConversion*)((long)src + 192L);
        }

        return list2;
    }

    /// <summary>
    /// Same walk as ToManagedCurrencyConversions, but with a 64-byte stride: a span of 192 bytes
    /// yields three history items.
    /// </summary>
    internal static unsafe IList<PaymentOperationHistory> ToManagedOperationHistories(PaymentOperationHistoryVector* list) {
        fenlezo.PaymentOperationHistory* src = (fenlezo.PaymentOperationHistory*)(*(int*)list);
        fenlezo.PaymentOperationHistory* ptr = (fenlezo.PaymentOperationHistory*)(*(int*)((long)list + 4L));
        IList<PaymentOperationHistory> list2 = new List<PaymentOperationHistory>();
        while (src != ptr) {
            PaymentOperationHistory item = PaymentOperationHistory.op_Implicit(src);
            list2.Add(item);
            src = (fenlezo.PaymentOperationHistory*)((long)src + 64L);
        }

        return list2;
    }

    internal static OrderType ToManagedOrderType(fenlezo.OrderType @managed) {
        return (OrderType)@managed;
    }

    internal static fenlezo.OrderType ToNativeOrderType(OrderType @managed) {
        return (fenlezo.OrderType)@managed;
    }

    internal static unsafe OptionalOrderType* WrapOrderType(OptionalOrderType* self, fenlezo.OrderType* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    internal static PaymentType ToManagedPaymentType(fenlezo.PaymentType @managed) {
        return (PaymentType)@managed;
    }

    internal static fenlezo.PaymentType ToNativePaymentType(PaymentType @managed) {
        return (fenlezo.PaymentType)@managed;
    }

    internal static unsafe OptionalPaymentType* WrapPaymentType(OptionalPaymentType* self, fenlezo.PaymentType* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    internal static StoredValueAction ToManagedStoredValueAction(fenlezo.StoredValueAction @managed) {
        return (StoredValueAction)@managed;
    }

    internal static fenlezo.StoredValueAction ToNativeStoredValueAction(StoredValueAction @managed) {
        return (fenlezo.StoredValueAction)@managed;
    }

    internal static unsafe OptionalStoredValueAction* WrapStoredValueAction(OptionalStoredValueAction* self, fenlezo.StoredValueAction* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    internal static TransactionType ToManagedTransactionType(fenlezo.TransactionType @managed) {
        return (TransactionType)@managed;
    }

    internal static fenlezo.TransactionType ToNativeTransactionType(TransactionType @managed) {
        return (fenlezo.TransactionType)@managed;
    }

    internal static unsafe OptionalTransactionType* WrapTransactionType(OptionalTransactionType* self, fenlezo.TransactionType* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    internal static OfferType ToManagedOfferType(fenlezo.OfferType @managed) {
        return (OfferType)@managed;
    }

    internal static fenlezo.OfferType ToNativeOfferType(OfferType @managed) {
        return (fenlezo.OfferType)@managed;
    }

    internal static unsafe OptionalOfferType* WrapOfferType(OptionalOfferType* self, fenlezo.OfferType* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    internal static KeyedEntryPromptOption ToManagedKeyedEntryPromptOption(fenlezo.KeyedEntryPromptOption @managed) {
        return (KeyedEntryPromptOption)@managed;
    }

    internal static fenlezo.KeyedEntryPromptOption ToNativeKeyedEntryPromptOption(KeyedEntryPromptOption @managed) {
        return (fenlezo.KeyedEntryPromptOption)@managed;
    }

    internal static OriginatorType ToManagedOriginatorType(fenlezo.OriginatorType @managed) {
        return (OriginatorType)@managed;
    }

    internal static fenlezo.OriginatorType ToNativeOriginatorType(OriginatorType @managed) {
        return (fenlezo.OriginatorType)@managed;
    }

    internal static unsafe OptionalOriginatorType* WrapOriginatorType(OptionalOriginatorType* self, fenlezo.OriginatorType* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    internal static MerchantPresent ToManagedMerchantPresent(fenlezo.MerchantPresent @managed) {
        return (MerchantPresent)@managed;
    }

    internal static CmvAuthenticationMethod ToManagedCmvAuthenticationMethod(fenlezo.CmvAuthenticationMethod @managed) {
        return (CmvAuthenticationMethod)@managed;
    }

    internal static FallbackCode ToManagedFallbackCode(fenlezo.FallbackCode @managed) {
        return (FallbackCode)@managed;
    }

    internal static fenlezo.MerchantPresent ToNativeMerchantPresent(MerchantPresent @managed) {
        return (fenlezo.MerchantPresent)@managed;
    }

    internal static unsafe OptionalMerchantPresent* WrapMerchantPresent(OptionalMerchantPresent* self, fenlezo.MerchantPresent* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    internal static fenlezo.CmvAuthenticationMethod ToNativeCmvAuthenticationMethod(CmvAuthenticationMethod @managed) {
        return (fenlezo.CmvAuthenticationMethod)@managed;
    }

    internal static unsafe OptionalCmvAuthenticationMethod* WrapCmvAuthenticationMethod(OptionalCmvAuthenticationMethod* self, fenlezo.CmvAuthenticationMethod* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    internal static fenlezo.FallbackCode ToNativeFallbackCode(FallbackCode @managed) {
        return (fenlezo.FallbackCode)@managed;
    }

    internal static unsafe OptionalFallbackCode* WrapFallbackCode(OptionalFallbackCode* self, fenlezo.FallbackCode* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    /// <summary>
    /// CopyDictionary copies the map into offset 0, and the has-value byte is then written at
    /// offset 32. The return value is the same address as self, typed as the map.
    /// </summary>
    internal static unsafe StringMap* CopyConstructOptionalStringMapValue(OptionalStringMap* self, StringMap* source) {
        StringMap* result = (StringMap*)self;
        CopyDictionary((StringMapHash*)self, (StringMapHash*)source);
        *(sbyte*)((long)self + 32L) = 1;
        return (StringMap*)self;
    }

    internal static InstrumentType ToManagedInstrumentType(fenlezo.InstrumentType @managed) {
        return (InstrumentType)@managed;
    }

    internal static CardEncryptionType ToManagedCardEncryptionType(fenlezo.CardEncryptionType @managed) {
        return (CardEncryptionType)@managed;
    }

    internal static fenlezo.InstrumentType ToNativeInstrumentType(InstrumentType @managed) {
        return (fenlezo.InstrumentType)@managed;
    }

    internal static unsafe OptionalInstrumentType* WrapInstrumentType(OptionalInstrumentType* self, fenlezo.InstrumentType* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    internal static fenlezo.CardEncryptionType ToNativeCardEncryptionType(CardEncryptionType @managed) {
        return (fenlezo.CardEncryptionType)@managed;
    }

    internal static unsafe OptionalCardEncryptionType* WrapCardEncryptionType(OptionalCardEncryptionType* self, fenlezo.CardEncryptionType* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    /// <summary>
    /// Each element is 8 bytes, with word 0 holding the object address. A zero word adds a null
    /// entry rather than being skipped, so the list length always equals the element count. For
    /// example, three elements whose words are {p, 0, q} give [total, null, total].
    /// </summary>
    internal static unsafe IList<ReconciliationTotal> ToManagedReconciliationTotals(ReconciliationTotalRefVector* list) {
        ReconciliationTotalRef* ptr = (ReconciliationTotalRef*)(*(int*)list);
        ReconciliationTotalRef* ptr2 = (ReconciliationTotalRef*)(*(int*)((long)list + 4L));
        IList<ReconciliationTotal> list2 = new List<ReconciliationTotal>();
        while (ptr != ptr2) {
            ReconciliationTotal obj = ((*(int*)ptr != 0) ? new ReconciliationTotal(ptr) : null);
            list2.Add(obj);
            ptr = (ReconciliationTotalRef*)((long)ptr + 8L);
        }

        return list2;
    }

    /// <summary>
    /// Returns null when word 0 of the native reference is zero, and otherwise wraps the reference
    /// in a new Reconciliation.
    /// </summary>
    internal static unsafe Reconciliation ToManagedReconciliation(ReconciliationRef* native) {
        return (*(int*)native != 0) ? new Reconciliation(native) : null;
    }

    internal static long PassLong(long value) {
        return value;
    }

    /// <summary>
    /// Copies the 8-byte long as two 4-byte halves in the same order, so its bytes land unchanged.
    /// The has-value byte then goes at offset 8. For example, a value whose halves are {2, 1} gives
    /// word 0 = 2, word 4 = 1 and byte 8 = 1.
    /// </summary>
    internal static unsafe OptionalLong* WrapLong(OptionalLong* self, long* _Right) {
        *(int*)self = (int)(*(uint*)_Right);
        *(int*)((long)self + 4L) = (int)(*(uint*)((long)_Right + 4L));
        *(sbyte*)((long)self + 8L) = 1;
        return self;
    }

    internal static InputSubcommand ToManagedInputSubcommand(fenlezo.InputSubcommand @managed) {
        return (InputSubcommand)@managed;
    }

    internal static fenlezo.InputSubcommand ToNativeInputSubcommand(InputSubcommand @managed) {
        return (fenlezo.InputSubcommand)@managed;
    }

    /// <summary>
    /// Input subcommand optional, using the same value-at-0 and flag-at-4 layout.
    /// </summary>
    internal static unsafe OptionalInputSubcommand* WrapInputSubcommand(OptionalInputSubcommand* self, fenlezo.InputSubcommand* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    internal static InputType ToManagedInputType(fenlezo.InputType @managed) {
        return (InputType)@managed;
    }

    internal static unsafe OptionalInputType* WrapInputType(OptionalInputType* self, fenlezo.InputType* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    /// <summary>
    /// Cast only; no native-direction conversion for Roles appears alongside it.
    /// </summary>
    internal static Roles ToManagedRoles(fenlezo.Roles @managed) {
        return (Roles)@managed;
    }

    /// <summary>
    /// Moves the three-word vector into the optional and then sets the has-value byte at offset 12,
    /// directly after the begin, end and capacity words.
    /// </summary>
    internal static unsafe PresentationMethodVector* MoveConstructOptionalPresentationMethodVectorValue(OptionalPresentationMethodVector* self, PresentationMethodVector* source) {
        MovePresentationMethodVector((PresentationMethodVector*)self, source);
        *(sbyte*)((long)self + 12L) = 1;
        return (PresentationMethodVector*)self;
    }

    /// <summary>
    /// Reuses the presentation-method vector move for a string vector. This relies on both vector
    /// types sharing the same three-word layout, with the flag at offset 12 after it.
    /// </summary>
    internal static unsafe StringVector* MoveConstructOptionalStringVectorValue(OptionalStringVector* self, StringVector* source) {
        MovePresentationMethodVector((PresentationMethodVector*)self, (PresentationMethodVector*)source);
        *(sbyte*)((long)self + 12L) = 1;
        return (StringVector*)self;
    }

    /// <summary>
    /// The copy counterpart of the move above. The source vector is left intact, and the flag is
    /// again at offset 12.
    /// </summary>
    internal static unsafe PresentationMethodVector* CopyConstructOptionalPresentationMethodVectorValue(OptionalPresentationMethodVector* self, PresentationMethodVector* source) {
        CopyConstructPresentationMethodVector((PresentationMethodVector*)self, source);
        *(sbyte*)((long)self + 12L) = 1;
        return (PresentationMethodVector*)self;
    }

    /// <summary>
    /// Copies a string vector into the optional and marks it engaged at offset 12.
    /// </summary>
    internal static unsafe StringVector* CopyConstructOptionalStringVectorValue(OptionalStringVector* self, StringVector* source) {
        CopyConstructStringVector((StringVector*)self, source);
        *(sbyte*)((long)self + 12L) = 1;
        return (StringVector*)self;
    }

    /// <summary>
    /// Receipt type and delivery method optionals use the same value-then-flag-at-4 layout as the
    /// other enum wrappers.
    /// </summary>
    internal static unsafe OptionalReceiptType* WrapReceiptType(OptionalReceiptType* self, fenlezo.ReceiptType* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    internal static unsafe OptionalDeliveryMethod* WrapDeliveryMethod(OptionalDeliveryMethod* self, fenlezo.DeliveryMethod* _Right) {
        *(int*)self = *(int*)_Right;
        *(sbyte*)((long)self + 4L) = 1;
        return self;
    }

    internal static unsafe MerchantAllocator* ForwardMerchantAllocatorPointer(MerchantAllocator* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Zeroes the begin, end and capacity words, which gives an empty vector. No allocator state is
    /// stored in the pair.
    /// </summary>
    internal static unsafe MerchantVectorPair* ClearVectorPointers(MerchantVectorPair* self, _One_then_variadic_args_t tag, MerchantAllocator* _Val1) {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    /// <summary>
    /// Divides the byte distance between the two addresses by 320, using integer division. For
    /// example, begin 1000 and end 1640 give 640 / 320 = 2. A reversed range gives a negative
    /// count.
    /// </summary>
    internal static unsafe int CountMerchants(fenlezo.Merchant** _First, fenlezo.Merchant** _Last) {
        return (*(int*)_Last - *(int*)_First) / 320;
    }

    internal static unsafe AcquirerAllocator* ForwardAcquirerAllocatorPointer(AcquirerAllocator* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Same zeroing as ClearVectorPointers: three words set to zero for an empty vector.
    /// </summary>
    internal static unsafe AcquirerVectorPair* ConstructAcquirerVectorPair(AcquirerVectorPair* self, _One_then_variadic_args_t tag, AcquirerAllocator* _Val1) {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    /// <summary>
    /// Byte distance divided by 116. For example, a span of 348 bytes counts as 3.
    /// </summary>
    internal static unsafe int CountAcquirers(fenlezo.Acquirer** _First, fenlezo.Acquirer** _Last) {
        return (*(int*)_Last - *(int*)_First) / 116;
    }

    /// <summary>
    /// Returns self without writing anything, so the allocator holds no state of its own.
    /// </summary>
    internal static unsafe StringPairAllocator* ConstructStringPairAllocator(StringPairAllocator* self, StringPairListNodeAllocator* allocator) {
        return self;
    }

    internal static unsafe StringPairListUncheckedIteratorAllocator* ConstructStringPairListUncheckedIteratorAllocator(StringPairListUncheckedIteratorAllocator* self, StringPairListNodeAllocator* allocator) {
        return self;
    }

    internal static unsafe ByteAllocator* ForwardByteAllocatorPointer(ByteAllocator* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Sets the begin, end and capacity words of the byte vector to zero.
    /// </summary>
    internal static unsafe ByteVectorPair* ConstructByteVectorPair(ByteVectorPair* self, _One_then_variadic_args_t tag, ByteAllocator* _Val1) {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe ByteAllocator* ForwardByteAllocatorPointerAlt(ByteAllocator* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Identical to ConstructByteVectorPair.
    /// </summary>
    internal static unsafe ByteVectorPair* ConstructByteVectorPairAlt(ByteVectorPair* self, _One_then_variadic_args_t tag, ByteAllocator* _Val1) {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    /// <summary>
    /// The elements are plain values with no owned resources, so destroying the range frees
    /// nothing. The same holds for the Roles and int ranges that follow.
    /// </summary>
    internal static unsafe void NoOpDestroyDeliveryMethodRange(fenlezo.DeliveryMethod* first, fenlezo.DeliveryMethod* last, DeliveryMethodAllocator* allocator, TrueType tag) {
    }

    internal static unsafe void NoOpDestroyRolesRange(fenlezo.Roles* first, fenlezo.Roles* last, RolesAllocator* allocator, TrueType tag) {
    }

    internal static unsafe void NoOpDestroyIntRange(int* first, int* last, IntAllocator* allocator, TrueType tag) {
    }

    /// <summary>
    /// Skips an empty range, then visits each 8-byte element at its second word (offset 4), where
    /// the control block address lives. It releases only the non-null ones, so empty references are
    /// left alone. The loop stops when ptr - 4 equals _Last, so _Last must sit a whole number of
    /// 8-byte elements past _First.
    /// </summary>
    internal static unsafe void DestroyMenuEntryRefRange(MenuEntryRef* _First, MenuEntryRef* _Last, MenuEntryRefAllocator* _Al, DestroyTag tag) {
        if (_First != _Last) {
            for (MenuEntryRef* ptr = (MenuEntryRef*)((long)_First + 4L); (long)ptr - 4L != (long)_Last; ptr = (MenuEntryRef*)((long)ptr + 8L)) {
                void* ptr2 = (void*)(*(int*)ptr);
                if (ptr2 != null) {
                    // Drops one shared count for this element. Word 0, which holds the object
                    // address, is not touched here.
                    ReleaseSharedReference((uint)ptr2);
                }
            }
        }
    }

    internal static unsafe void DestroyReconciliationRefRange(ReconciliationRef* _First, ReconciliationRef* _Last, ReconciliationRefAllocator* _Al, DestroyTag tag) {
        if (_First != _Last) {
            // Uses the same 8-byte element layout as DestroyMenuEntryRefRange: it frees the second word of
            // each element and skips null ones.
            for (ReconciliationRef* ptr = (ReconciliationRef*)((long)_First + 4L); (long)ptr - 4L != (long)_Last; ptr = (ReconciliationRef*)((long)ptr + 8L)) {
                void* ptr2 = (void*)(*(int*)ptr);
                if (ptr2 != null) {
                    // Releases the reconciliation's shared count. The element slots are not
                    // cleared afterwards.
                    ReleaseSharedReference((uint)ptr2);
                }
            }
        }
    }

    internal static unsafe void DestroyLoyaltyIdentifierRefRange(LoyaltyIdentifierRef* _First, LoyaltyIdentifierRef* _Last, LoyaltyIdentifierRefAllocator* _Al, DestroyTag tag) {
        if (_First != _Last) {
            // Uses the same 8-byte element layout as DestroyMenuEntryRefRange: it frees the second word of
            // each element and skips null ones.
            for (LoyaltyIdentifierRef* ptr = (LoyaltyIdentifierRef*)((long)_First + 4L); (long)ptr - 4L != (long)_Last; ptr = (LoyaltyIdentifierRef*)((long)ptr + 8L)) {
                void* ptr2 = (void*)(*(int*)ptr);
                if (ptr2 != null) {
                    ReleaseSharedReference((uint)ptr2);
                }
            }
        }
    }

    internal static unsafe void DestroyLoyaltyAdjustmentRefRange(LoyaltyAdjustmentRef* _First, LoyaltyAdjustmentRef* _Last, LoyaltyAdjustmentRefAllocator* _Al, DestroyTag tag) {
        if (_First != _Last) {
            // Uses the same 8-byte element layout as DestroyMenuEntryRefRange: it frees the second word of
            // each element and skips null ones.
            for (LoyaltyAdjustmentRef* ptr = (LoyaltyAdjustmentRef*)((long)_First + 4L); (long)ptr - 4L != (long)_Last; ptr = (LoyaltyAdjustmentRef*)((long)ptr + 8L)) {
                void* ptr2 = (void*)(*(int*)ptr);
                if (ptr2 != null) {
                    ReleaseSharedReference((uint)ptr2);
                }
            }
        }
    }

    internal static unsafe void DestroyBasketItemRefRange(BasketItemRef* _First, BasketItemRef* _Last, BasketItemRefAllocator* _Al, DestroyTag tag) {
        if (_First != _Last) {
            // Uses the same 8-byte element layout as DestroyMenuEntryRefRange: it frees the second word of
            // each element and skips null ones.
            for (BasketItemRef* ptr = (BasketItemRef*)((long)_First + 4L); (long)ptr - 4L != (long)_Last; ptr = (BasketItemRef*)((long)ptr + 8L)) {
                void* ptr2 = (void*)(*(int*)ptr);
                if (ptr2 != null) {
                    ReleaseSharedReference((uint)ptr2);
                }
            }
        }
    }

    internal static unsafe void DestroyModifierRefRange(ModifierRef* _First, ModifierRef* _Last, ModifierRefAllocator* _Al, DestroyTag tag) {
        if (_First != _Last) {
            // Uses the same 8-byte element layout as DestroyMenuEntryRefRange: it frees the second word of
            // each element and skips null ones.
            for (ModifierRef* ptr = (ModifierRef*)((long)_First + 4L); (long)ptr - 4L != (long)_Last; ptr = (ModifierRef*)((long)ptr + 8L)) {
                void* ptr2 = (void*)(*(int*)ptr);
                if (ptr2 != null) {
                    // Only non-null control words reach this release, so a default-constructed
                    // element costs nothing.
                    ReleaseSharedReference((uint)ptr2);
                }
            }
        }
    }

    internal static unsafe void DestroyDonationRefRange(DonationRef* _First, DonationRef* _Last, DonationRefAllocator* _Al, DestroyTag tag) {
        if (_First != _Last) {
            // Uses the same 8-byte element layout as DestroyMenuEntryRefRange: it frees the second word of
            // each element and skips null ones.
            for (DonationRef* ptr = (DonationRef*)((long)_First + 4L); (long)ptr - 4L != (long)_Last; ptr = (DonationRef*)((long)ptr + 8L)) {
                void* ptr2 = (void*)(*(int*)ptr);
                if (ptr2 != null) {
                    ReleaseSharedReference((uint)ptr2);
                }
            }
        }
    }

    internal static unsafe void DestroyOfferRefRange(OfferRef* _First, OfferRef* _Last, OfferRefAllocator* _Al, DestroyTag tag) {
        if (_First != _Last) {
            // Uses the same 8-byte element layout as DestroyMenuEntryRefRange: it frees the second word of
            // each element and skips null ones.
            for (OfferRef* ptr = (OfferRef*)((long)_First + 4L); (long)ptr - 4L != (long)_Last; ptr = (OfferRef*)((long)ptr + 8L)) {
                void* ptr2 = (void*)(*(int*)ptr);
                if (ptr2 != null) {
                    ReleaseSharedReference((uint)ptr2);
                }
            }
        }
    }

    internal static unsafe void DestroyMerchandiseRefRange(MerchandiseRef* _First, MerchandiseRef* _Last, MerchandiseRefAllocator* _Al, DestroyTag tag) {
        if (_First != _Last) {
            // Uses the same 8-byte element layout as DestroyMenuEntryRefRange: it frees the second word of
            // each element and skips null ones.
            for (MerchandiseRef* ptr = (MerchandiseRef*)((long)_First + 4L); (long)ptr - 4L != (long)_Last; ptr = (MerchandiseRef*)((long)ptr + 8L)) {
                void* ptr2 = (void*)(*(int*)ptr);
                if (ptr2 != null) {
                    ReleaseSharedReference((uint)ptr2);
                }
            }
        }
    }

    /// <summary>
    /// The prompt option elements are plain enums, so there is nothing to release.
    /// </summary>
    internal static unsafe void NoOpDestroyKeyedEntryPromptOptionRange(fenlezo.KeyedEntryPromptOption* first, fenlezo.KeyedEntryPromptOption* last, KeyedEntryPromptOptionAllocator* allocator, TrueType tag) {
    }

    internal static unsafe void DestroyPaymentRefRange(PaymentRef* _First, PaymentRef* _Last, PaymentRefAllocator* _Al, DestroyTag tag) {
        if (_First != _Last) {
            // Uses the same 8-byte element layout as DestroyMenuEntryRefRange: it frees the second word of
            // each element and skips null ones.
            for (PaymentRef* ptr = (PaymentRef*)((long)_First + 4L); (long)ptr - 4L != (long)_Last; ptr = (PaymentRef*)((long)ptr + 8L)) {
                void* ptr2 = (void*)(*(int*)ptr);
                if (ptr2 != null) {
                    // Releases one shared count per payment element.
                    ReleaseSharedReference((uint)ptr2);
                }
            }
        }
    }

    internal static unsafe void NoOpDestroyKeyedRefListUncheckedIteratorRange(KeyedRefListUncheckedIterator* first, KeyedRefListUncheckedIterator* last, KeyedRefListUncheckedIteratorAllocator* allocator, TrueType tag) {
    }

    /// <summary>
    /// Returns the slot address as given, so writes through the result land in the caller's slot.
    /// </summary>
    internal static unsafe KeyedRefListNode** PassThroughPointerSlot(KeyedRefListNode** _Val) {
        return _Val;
    }

    /// <summary>
    /// A raw node pointer slot needs no cleanup, so this does nothing.
    /// </summary>
    internal static unsafe void NoOpDestroyKeyedRefListNodePointer(KeyedRefListNodeAllocator* owner, KeyedRefListNode** _Ptr) {
    }

    internal static unsafe void NoOpDestroyStringPairListUncheckedIteratorRange(StringPairListUncheckedIterator* first, StringPairListUncheckedIterator* last, StringPairListUncheckedIteratorAllocator* allocator, TrueType tag) {
    }

    internal static unsafe StringPairListUncheckedIteratorAllocator* ForwardStringPairListUncheckedIteratorAllocatorPointer(StringPairListUncheckedIteratorAllocator* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Sets the three words of the iterator vector to zero, giving an empty vector with no buffer.
    /// </summary>
    internal static unsafe StringPairListUncheckedIteratorVectorPair* ConstructStringPairListUncheckedIteratorVectorPair(StringPairListUncheckedIteratorVectorPair* self, _One_then_variadic_args_t tag, StringPairListUncheckedIteratorAllocator* _Val1) {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe StringPairListNode** PassThroughPointerSlotAlt(StringPairListNode** _Val) {
        return _Val;
    }

    internal static unsafe void NoOpDestroyStringPairListNodePointer(StringPairListNodeAllocator* owner, StringPairListNode** _Ptr) {
    }

    internal static unsafe StringPairListNodeAllocator* ForwardStringPairListNodeAllocatorPointer(StringPairListNodeAllocator* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Zeroes both words first, so the structure is defined before it is passed to
    /// AllocateStringPairListNode. The returned node address is then stored in word 0, while word 4
    /// stays zero.
    /// </summary>
    internal static unsafe StringPairListAlloc* ConstructStringPairListAlloc(StringPairListAlloc* self, StringPairListNodeAllocator* _Al) {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)self = (int)AllocateStringPairListNode(self, null, null);
        return self;
    }

    internal static unsafe void NoOpDestroyStringPairListUncheckedIteratorRangeAlt(StringPairListUncheckedIterator* first, StringPairListUncheckedIterator* last, StringPairListUncheckedIteratorAllocator* allocator, TrueType tag) {
    }

    internal static unsafe StringPairListNode** PassThroughStringPairListNodePointerSlot(StringPairListNode** _Val) {
        return _Val;
    }

    internal static unsafe void NoOpDestroyStringPairListNodePointerAlt(StringPairListNodeAllocator* owner, StringPairListNode** _Ptr) {
    }

    internal static unsafe void NoOpDestroyPresentationMethodRange(fenlezo.PresentationMethod* first, fenlezo.PresentationMethod* last, PresentationMethodAllocator* allocator, TrueType tag) {
    }

    internal static unsafe void DestroyAmountAdjustmentRefRange(AmountAdjustmentRef* _First, AmountAdjustmentRef* _Last, AmountAdjustmentRefAllocator* _Al, DestroyTag tag) {
        if (_First != _Last) {
            // Uses the same 8-byte element layout as DestroyMenuEntryRefRange: it frees the second word of
            // each element and skips null ones.
            for (AmountAdjustmentRef* ptr = (AmountAdjustmentRef*)((long)_First + 4L); (long)ptr - 4L != (long)_Last; ptr = (AmountAdjustmentRef*)((long)ptr + 8L)) {
                void* ptr2 = (void*)(*(int*)ptr);
                if (ptr2 != null) {
                    // Releases the adjustment's shared count when its control word is non-null.
                    ReleaseSharedReference((uint)ptr2);
                }
            }
        }
    }

    internal static unsafe void NoOpDestroyByteRange(byte* first, byte* last, ByteAllocator* allocator, TrueType tag) {
    }

    internal static unsafe uint* ForwardUintPointer(uint* _Arg) {
        return _Arg;
    }

    internal static unsafe StringPairListUncheckedIterator* ForwardStringPairListUncheckedIteratorPointer(StringPairListUncheckedIterator* _Ptr) {
        return _Ptr;
    }

    /// <summary>
    /// Returns the source pointer whatever the int argument holds.
    /// </summary>
    internal static unsafe StringPairListUncheckedIterator* ForwardStringPairListUncheckedIteratorPointerAlt(StringPairListUncheckedIterator* _Src, int ignored) {
        return _Src;
    }

    /// <summary>
    /// Returns self without writing anything.
    /// </summary>
    internal static unsafe _Unused_parameter* ConstructUnusedParameter(_Unused_parameter* self, TrueType* tag) {
        return self;
    }

    /// <summary>
    /// Stores the iterator address as a 4-byte word in the slot that _It points to.
    /// </summary>
    internal static unsafe void AssignIteratorPointer(StringPairListUncheckedIterator** _It, StringPairListUncheckedIterator* _UIt) {
        *(int*)_It = (int)_UIt;
    }

    internal static unsafe fenlezo.DeliveryMethod* ForwardDeliveryMethodPointer(fenlezo.DeliveryMethod* _Arg) {
        return _Arg;
    }

    internal static unsafe fenlezo.DeliveryMethod* ForwardDeliveryMethodPointerAlt(fenlezo.DeliveryMethod* _Arg) {
        return _Arg;
    }

    internal static unsafe fenlezo.DeliveryMethod* ForwardDeliveryMethodPtr(fenlezo.DeliveryMethod* _Ptr) {
        return _Ptr;
    }

    /// <summary>
    /// Copies the 4-byte delivery method value from value into _Ptr.
    /// </summary>
    internal static unsafe void AssignDeliveryMethod(DeliveryMethodAllocator* allocator, fenlezo.DeliveryMethod* _Ptr, fenlezo.DeliveryMethod* value) {
        *(int*)_Ptr = *(int*)value;
    }

    internal static unsafe DeliveryMethodAllocator* ForwardDeliveryMethodAllocatorPointer(DeliveryMethodAllocator* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Zeroes the begin, end and capacity words, giving an empty delivery method vector.
    /// </summary>
    internal static unsafe DeliveryMethodVectorAlloc* ConstructDeliveryMethodVectorAlloc(DeliveryMethodVectorAlloc* self, DeliveryMethodAllocator* _Al) {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }
}
