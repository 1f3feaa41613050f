/*
 * Converts native data into managed values for the Module1 partial class by reading fixed byte
 * offsets through unsafe pointers. Optional holders are read as a payload at offset 0 followed by
 * a has-value byte: a zero byte gives null, and otherwise the payload is cast or converted. Vector
 * readers walk from a begin pointer at offset 0 to an end pointer at offset 4 and build a new
 * List, passing each element to the matching single-item reader, so an empty vector gives an empty
 * list rather than null. Ref readers treat a zero first word as no object and wrap non-zero refs
 * in managed classes, and each ...Native helper returns that first word as a typed native pointer.
 */
using System.Collections.Generic;
using FenleZo;

internal partial class Module1
{
    /// <summary>
    /// Holder layout read here: a 4-byte enum value at offset 0 and a has-value byte at offset 4.
    /// For example, bytes 02 00 00 00 01 give (AuthorizationResult)2, while any holder whose byte
    /// at offset 4 is 0 gives null, whatever its value field holds. Every other ...OrNull enum
    /// reader in this class reads the same layout.
    /// </summary>
    internal unsafe static AuthorizationResult? ReadAuthorizationResultOrNull(std.OptionalAuthorizationResult* native)
    {
        // Any non-zero byte counts as present, not only 1.
        if (*((byte*)native + 4) == 0)
            return null;
        
        // The cast does not check that the integer names a defined AuthorizationResult member, so
        // a native value with no named member comes through as an unnamed enum value.
        return (AuthorizationResult)(*(int*)native);
    }

    internal unsafe static AuthorizationMethod? ReadAuthorizationMethodOrNull(std.OptionalAuthorizationMethod* native)
    {
        if (*((byte*)native + 4) == 0)
            return null;
        
        return (AuthorizationMethod)(*(int*)native);
    }

    /// <summary>
    /// Optional vector layout: the vector starts at offset 0 and the has-value byte is at offset
    /// 12, after the bytes that hold the vector.
    /// </summary>
    internal unsafe static IList<DynamicCurrencyConversion> ReadDynamicCurrencyConversions(std.OptionalDynamicCurrencyConversionVector* native)
    {
        // An absent vector gives null. A present but empty vector is still passed on for
        // conversion, so callers can tell "absent" from "empty".
        if (*((byte*)native + 12) == 0)
            return null;
        // The holder pointer is reinterpreted as the vector pointer because the vector begins at
        // offset 0 of the holder.
        return ToManagedCurrencyConversions((std.DynamicCurrencyConversionVector*)native);
    }

    /// <summary>
    /// Same optional-vector layout as ReadDynamicCurrencyConversions: null when the byte at offset
    /// 12 is 0, otherwise the vector at offset 0 goes to ToManagedOperationHistories.
    /// </summary>
    internal unsafe static IList<PaymentOperationHistory> ReadPaymentOperationHistories(std.OptionalPaymentOperationHistoryVector* native)
    {
        if (*((byte*)native + 12) == 0)
            return null;
        return ToManagedOperationHistories((std.PaymentOperationHistoryVector*)native);
    }

    internal unsafe static OrderType? ReadOrderTypeOrNull(std.OptionalOrderType* native)
    {
        if (*((byte*)native + 4) == 0)
            return null;
        
        return (OrderType)(*(int*)native);
    }

    internal unsafe static PaymentType? ReadPaymentTypeOrNull(std.OptionalPaymentType* native)
    {
        if (*((byte*)native + 4) == 0)
            return null;
        
        return (PaymentType)(*(int*)native);
    }

    /// <summary>
    /// Elements are stored inline as fenlezo.PresentationMethod values, so the loop steps with ++
    /// by the size of that type rather than by a hard-coded byte count, and converts each element
    /// with a plain cast.
    /// </summary>
    internal unsafe static IList<PresentationMethod> ReadPresentationMethods(std.PresentationMethodVector* list)
    {
        var resultList = new List<PresentationMethod>();
        // Begin pointer, read from offset 0 of the vector.
        fenlezo.PresentationMethod* currentFirst = *(fenlezo.PresentationMethod**)list;
        // End pointer, read from offset 4 and pointing one past the last element; if it lies three
        // elements past the begin pointer, the result holds three entries.
        fenlezo.PresentationMethod* currentLast = *(fenlezo.PresentationMethod**)((byte*)list + 4);
        // This guard makes the do/while behave like a while loop: equal pointers mean an empty
        // vector, which gives an empty, non-null list.
        if (currentFirst != currentLast)
        {
            do
            {
                // Entries are added in native order, and repeated values are kept.
                resultList.Add((PresentationMethod)(*currentFirst));
                ++currentFirst;
            } while (currentFirst != currentLast);
        }
        return resultList;
    }

    internal unsafe static StoredValueAction? ReadStoredValueActionOrNull(std.OptionalStoredValueAction* native)
    {
        if (*((byte*)native + 4) == 0)
            return null;
        
        return (StoredValueAction)(*(int*)native);
    }

    internal unsafe static TransactionType? ReadTransactionTypeOrNull(std.OptionalTransactionType* native)
    {
        if (*((byte*)native + 4) == 0)
            return null;
        
        return (TransactionType)(*(int*)native);
    }

    /// <summary>
    /// Ref layout: the first 4 bytes hold the native object pointer. Zero means no object and gives
    /// null; any other value wraps the whole ref in a new Donation, so two calls on the same ref
    /// give two separate wrappers.
    /// </summary>
    internal unsafe static Donation ReadDonation(std.DonationRef* native)
    {
        if (*(int*)native == 0)
            return null;
        return new Donation(native);
    }

    /// <summary>
    /// Returns the first word as a typed pointer with no zero test, so an empty ref gives a null
    /// pointer. The other ...Native helpers work the same way for their own types.
    /// </summary>
    internal unsafe static fenlezo.Donation* DonationNative(std.DonationRef* a)
    {
        return *(fenlezo.Donation**)a;
    }

    internal unsafe static Modifier ReadModifier(std.ModifierRef* native)
    {
        if (*(int*)native == 0)
            return null;
        return new Modifier(native);
    }

    internal unsafe static fenlezo.Modifier* ModifierNative(std.ModifierRef* a)
    {
        return *(fenlezo.Modifier**)a;
    }

    internal unsafe static Merchandise ReadMerchandise(std.MerchandiseRef* native)
    {
        if (*(int*)native == 0)
            return null;
        return new Merchandise(native);
    }

    internal unsafe static fenlezo.Merchandise* MerchandiseNative(std.MerchandiseRef* a)
    {
        return *(fenlezo.Merchandise**)a;
    }

    /// <summary>
    /// Each ref element takes 8 bytes, and ReadModifier reads only the first 4. With begin 0x2000
    /// and end 0x2018, the loop visits 0x2000, 0x2008 and 0x2010 and returns three entries.
    /// </summary>
    internal unsafe static IList<Modifier> ReadModifierList(std.ModifierRefVector* list)
    {
        var resultList = new List<Modifier>();
        std.ModifierRef* currentFirst = *(std.ModifierRef**)list;
        std.ModifierRef* currentLast = *(std.ModifierRef**)((byte*)list + 4);
        if (currentFirst != currentLast)
        {
            do
            {
                // Empty refs become null entries, so the list keeps the native count and
                // positions.
                resultList.Add(ReadModifier(currentFirst));
                // The step is a hard-coded 8 bytes rather than sizeof(std.ModifierRef), so this
                // stride must match the native ref size.
                currentFirst = (std.ModifierRef*)((byte*)currentFirst + 8);
            } while (currentFirst != currentLast);
        }
        return resultList;
    }

    internal unsafe static Offer ReadOffer(std.OfferRef* native)
    {
        if (*(int*)native == 0)
            return null;
        return new Offer(native);
    }

    internal unsafe static fenlezo.Offer* OfferNative(std.OfferRef* a)
    {
        return *(fenlezo.Offer**)a;
    }

    internal unsafe static OfferType? ReadOfferTypeOrNull(std.OptionalOfferType* native)
    {
        if (*((byte*)native + 4) == 0)
            return null;
        
        return (OfferType)(*(int*)native);
    }

    internal unsafe static Basket ReadBasket(std.BasketRef* native)
    {
        if (*(int*)native == 0)
            return null;
        return new Basket(native);
    }

    internal unsafe static fenlezo.Basket* BasketNative(std.BasketRef* a)
    {
        return *(fenlezo.Basket**)a;
    }

    /// <summary>
    /// Same 8-byte ref walk as ReadModifierList, passing each element to ReadDonation.
    /// </summary>
    internal unsafe static IList<Donation> ReadDonationList(std.DonationRefVector* list)
    {
        var resultList = new List<Donation>();
        std.DonationRef* currentFirst = *(std.DonationRef**)list;
        std.DonationRef* currentLast = *(std.DonationRef**)((byte*)list + 4);
        if (currentFirst != currentLast)
        {
            do
            {
                resultList.Add(ReadDonation(currentFirst));
                currentFirst = (std.DonationRef*)((byte*)currentFirst + 8);
            } while (currentFirst != currentLast);
        }
        return resultList;
    }

    /// <summary>
    /// Same 8-byte ref walk as ReadModifierList, passing each element to ReadMerchandise.
    /// </summary>
    internal unsafe static IList<Merchandise> ReadMerchandiseList(std.MerchandiseRefVector* list)
    {
        var resultList = new List<Merchandise>();
        std.MerchandiseRef* currentFirst = *(std.MerchandiseRef**)list;
        std.MerchandiseRef* currentLast = *(std.MerchandiseRef**)((byte*)list + 4);
        if (currentFirst != currentLast)
        {
            do
            {
                resultList.Add(ReadMerchandise(currentFirst));
                currentFirst = (std.MerchandiseRef*)((byte*)currentFirst + 8);
            } while (currentFirst != currentLast);
        }
        return resultList;
    }

    /// <summary>
    /// Same 8-byte ref walk as ReadModifierList, passing each element to ReadOffer.
    /// </summary>
    internal unsafe static IList<Offer> ReadOfferList(std.OfferRefVector* list)
    {
        var resultList = new List<Offer>();
        std.OfferRef* currentFirst = *(std.OfferRef**)list;
        std.OfferRef* currentLast = *(std.OfferRef**)((byte*)list + 4);
        if (currentFirst != currentLast)
        {
            do
            {
                resultList.Add(ReadOffer(currentFirst));
                currentFirst = (std.OfferRef*)((byte*)currentFirst + 8);
            } while (currentFirst != currentLast);
        }
        return resultList;
    }

    internal unsafe static Transaction ReadTransaction(std.TransactionRef* native)
    {
        if (*(int*)native == 0)
            return null;
        return new Transaction(native);
    }

    internal unsafe static fenlezo.Transaction* TransactionNative(std.TransactionRef* a)
    {
        return *(fenlezo.Transaction**)a;
    }

    internal unsafe static IList<KeyedEntryPromptOption> ReadKeyedEntryPromptOptions(std.KeyedEntryPromptOptionVector* list)
    {
        var resultList = new List<KeyedEntryPromptOption>();
        fenlezo.KeyedEntryPromptOption* currentFirst = *(fenlezo.KeyedEntryPromptOption**)list;
        fenlezo.KeyedEntryPromptOption* currentLast = *(fenlezo.KeyedEntryPromptOption**)((byte*)list + 4);
        if (currentFirst != currentLast)
        {
            do
            {
                resultList.Add((KeyedEntryPromptOption)(*currentFirst));
                ++currentFirst;
            } while (currentFirst != currentLast);
        }
        return resultList;
    }

    internal unsafe static OriginatorType? ReadOriginatorTypeOrNull(std.OptionalOriginatorType* native)
    {
        if (*((byte*)native + 4) == 0)
            return null;
        
        return (OriginatorType)(*(int*)native);
    }

    /// <summary>
    /// Walks 8-byte refs as the other ref lists do, but tests for zero and constructs each Payment
    /// inline: a zero first word gives a null entry, and any other value gives a new Payment over
    /// that element.
    /// </summary>
    internal unsafe static IList<Payment> ReadPaymentList(std.PaymentRefVector* list)
    {
        var resultList = new List<Payment>();
        std.PaymentRef* currentFirst = *(std.PaymentRef**)list;
        std.PaymentRef* currentLast = *(std.PaymentRef**)((byte*)list + 4);
        if (currentFirst != currentLast)
        {
            do
            {
                resultList.Add(*(int*)currentFirst == 0 ? null : new Payment(currentFirst));
                currentFirst = (std.PaymentRef*)((byte*)currentFirst + 8);
            } while (currentFirst != currentLast);
        }
        return resultList;
    }

    /// <summary>
    /// Same zero test on the first word as ReadDonation, wrapping non-zero refs in a
    /// CommerceResponse.
    /// </summary>
    internal unsafe static CommerceResponse ReadCommerceResponse(std.CommerceResponseRef* native)
    {
        if (*(int*)native == 0)
            return null;
        return new CommerceResponse(native);
    }

    internal unsafe static fenlezo.TransactionEventResponse* TransactionEventResponseNative(std.TransactionEventResponseRef* a)
    {
        return *(fenlezo.TransactionEventResponse**)a;
    }

    internal unsafe static TransactionEventResponse ReadTransactionEventResponse(std.TransactionEventResponseRef* native)
    {
        if (*(int*)native == 0)
            return null;
        return new TransactionEventResponse(native);
    }

    internal unsafe static fenlezo.AmountAdjustedEventResponse* AmountAdjustedEventResponseNative(std.AmountAdjustedEventResponseRef* a)
    {
        return *(fenlezo.AmountAdjustedEventResponse**)a;
    }

    internal unsafe static fenlezo.AmountAdjustedEvent* AmountAdjustedEventNative(std.AmountAdjustedEventRef* a)
    {
        return *(fenlezo.AmountAdjustedEvent**)a;
    }

    internal unsafe static AmountAdjustedEventResponse ReadAmountAdjustedEventResponse(std.AmountAdjustedEventResponseRef* native)
    {
        if (*(int*)native == 0)
            return null;
        return new AmountAdjustedEventResponse(native);
    }

    /// <summary>
    /// Same inline pattern as ReadPaymentList, producing AmountAdjustment wrappers or null entries.
    /// </summary>
    internal unsafe static IList<AmountAdjustment> ReadAmountAdjustments(std.AmountAdjustmentRefVector* list)
    {
        var resultList = new List<AmountAdjustment>();
        std.AmountAdjustmentRef* currentFirst = *(std.AmountAdjustmentRef**)list;
        std.AmountAdjustmentRef* currentLast = *(std.AmountAdjustmentRef**)((byte*)list + 4);
        if (currentFirst != currentLast)
        {
            do
            {
                resultList.Add(*(int*)currentFirst == 0 ? null : new AmountAdjustment(currentFirst));
                currentFirst = (std.AmountAdjustmentRef*)((byte*)currentFirst + 8);
            } while (currentFirst != currentLast);
        }
        return resultList;
    }

    internal unsafe static BasketAdjustment ReadBasketAdjustment(std.BasketAdjustmentRef* native)
    {
        if (*(int*)native == 0)
            return null;
        return new BasketAdjustment(native);
    }

    internal unsafe static fenlezo.BasketAdjustment* BasketAdjustmentNative(std.BasketAdjustmentRef* a)
    {
        return *(fenlezo.BasketAdjustment**)a;
    }

    internal unsafe static fenlezo.BasketAdjustedEventResponse* BasketAdjustedEventResponseNative(std.BasketAdjustedEventResponseRef* a)
    {
        return *(fenlezo.BasketAdjustedEventResponse**)a;
    }

    internal unsafe static fenlezo.BasketAdjustedEvent* BasketAdjustedEventNative(std.BasketAdjustedEventRef* a)
    {
        return *(fenlezo.BasketAdjustedEvent**)a;
    }

    internal unsafe static BasketAdjustedEventResponse ReadBasketAdjustedEventResponse(std.BasketAdjustedEventResponseRef* native)
    {
        if (*(int*)native == 0)
            return null;
        return new BasketAdjustedEventResponse(native);
    }

    internal unsafe static BasketItem ReadBasketItem(std.BasketItemRef* native)
    {
        if (*(int*)native == 0)
            return null;
        return new BasketItem(native);
    }

    internal unsafe static fenlezo.BasketItem* BasketItemNative(std.BasketItemRef* a)
    {
        return *(fenlezo.BasketItem**)a;
    }

    internal unsafe static fenlezo.BasketEvent* BasketEventNative(std.BasketEventRef* a)
    {
        return *(fenlezo.BasketEvent**)a;
    }

    /// <summary>
    /// Converts by numeric value only, so the mapping stays correct only while both enums keep the
    /// same underlying values; values with no named member pass through unnamed.
    /// </summary>
    internal static BasketAction ConvertBasketAction(fenlezo.BasketAction managed)
    {
        return (BasketAction)managed;
    }

    /// <summary>
    /// Same 8-byte ref walk as ReadModifierList, passing each element to ReadBasketItem.
    /// </summary>
    internal unsafe static IList<BasketItem> ReadBasketItemList(std.BasketItemRefVector* list)
    {
        var resultList = new List<BasketItem>();
        std.BasketItemRef* currentFirst = *(std.BasketItemRef**)list;
        std.BasketItemRef* currentLast = *(std.BasketItemRef**)((byte*)list + 4);
        if (currentFirst != currentLast)
        {
            do
            {
                resultList.Add(ReadBasketItem(currentFirst));
                currentFirst = (std.BasketItemRef*)((byte*)currentFirst + 8);
            } while (currentFirst != currentLast);
        }
        return resultList;
    }

    /// <summary>
    /// Plain numeric cast, like ConvertBasketAction.
    /// </summary>
    internal static ItemType ConvertItemType(fenlezo.ItemType managed)
    {
        return (ItemType)managed;
    }

    internal unsafe static fenlezo.CardInformationReceivedEvent* CardInformationReceivedEventNative(std.CardInformationReceivedEventRef* a)
    {
        return *(fenlezo.CardInformationReceivedEvent**)a;
    }

    internal unsafe static fenlezo.CommerceEvent* CommerceEventNative(std.CommerceEventRef* a)
    {
        return *(fenlezo.CommerceEvent**)a;
    }

    internal unsafe static fenlezo.DeviceManagementEvent* DeviceManagementEventNative(std.DeviceManagementEventRef* a)
    {
        return *(fenlezo.DeviceManagementEvent**)a;
    }

    internal static DeviceManagementAction ConvertDeviceManagementAction(fenlezo.DeviceManagementAction managed)
    {
        return (DeviceManagementAction)managed;
    }

    /// <summary>
    /// Identity pass-through: it returns its argument unchanged.
    /// </summary>
    internal unsafe static std.OptionalMerchantPresent* ForwardMerchantPresentPointer(std.OptionalMerchantPresent* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Like ForwardMerchantPresentPointer, this returns the same pointer it receives; the holder is
    /// not copied.
    /// </summary>
    internal unsafe static std.OptionalCmvAuthenticationMethod* ForwardCmvAuthenticationPointer(std.OptionalCmvAuthenticationMethod* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.OptionalPresentationMethod* ForwardOptionalPresentationMethod(std.OptionalPresentationMethod* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.OptionalValueHolder* ForwardOptionalValueHolder(std.OptionalValueHolder* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.OptionalFallbackCode* ForwardOptionalFallbackCode(std.OptionalFallbackCode* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same holder layout as the other enum readers: value at offset 0, has-value byte at offset 4.
    /// </summary>
    internal unsafe static MerchantPresent? ReadMerchantPresentOrNull(std.OptionalMerchantPresent* native)
    {
        if (*((byte*)native + 4) == 0)
            return null;
        
        return (MerchantPresent)(*(int*)native);
    }

    internal unsafe static CmvAuthenticationMethod? ReadCmvAuthenticationMethodOrNull(std.OptionalCmvAuthenticationMethod* native)
    {
        if (*((byte*)native + 4) == 0)
            return null;
        
        return (CmvAuthenticationMethod)(*(int*)native);
    }

    internal unsafe static FallbackCode? ReadFallbackCodeOrNull(std.OptionalFallbackCode* native)
    {
        if (*((byte*)native + 4) == 0)
            return null;
        
        return (FallbackCode)(*(int*)native);
    }

    internal unsafe static std.OptionalInstrumentType* ForwardInstrumentPointer(std.OptionalInstrumentType* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.OptionalStringMap* ForwardDictionaryPointer(std.OptionalStringMap* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.OptionalCardEncryptionType* ForwardCardEncryptionPointer(std.OptionalCardEncryptionType* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copy-constructs an optional string map into native. The map occupies offset 0 and the
    /// has-value byte sits at offset 32 in both holders.
    /// </summary>
    internal unsafe static void ConstructOptionalStringMapFrom(std.OptionalStringMap* native, std.OptionalStringMap* _Right)
    {
        // When the source is absent nothing is written, so the target's existing bytes, including
        // its own flag at offset 32, stay as they were.
        if (*((byte*)_Right + 32) != 0)
        {
            std.StringMapHash* _Target = (std.StringMapHash*)(native);
            // The map is copied first and the flag is set only afterwards, so the target is marked
            // present only after CopyDictionary has returned.
            CopyDictionary(_Target, (std.StringMapHash*)(_Right));
            *((byte*)native + 32) = 1;
        }
    }

    internal unsafe static InstrumentType? ReadInstrumentTypeOrNull(std.OptionalInstrumentType* native)
    {
        if (*((byte*)native + 4) == 0)
            return null;
        
        return (InstrumentType)(*(int*)native);
    }

    /// <summary>
    /// Reads the has-value byte at offset 32, as ConstructOptionalStringMapFrom does.
    /// </summary>
    internal unsafe static IDictionary<string, string> ReadStringDictionary(std.OptionalStringMap* native)
    {
        if (*((byte*)native + 32) == 0)
            return null;
        // The map at offset 0 is handed to ToManagedDictionary; an absent map gives null instead
        // of an empty dictionary.
        return ToManagedDictionary((std.StringMap*)native);
    }

    internal unsafe static CardEncryptionType? ReadCardEncryptionTypeOrNull(std.OptionalCardEncryptionType* native)
    {
        if (*((byte*)native + 4) == 0)
            return null;
        
        return (CardEncryptionType)(*(int*)native);
    }

    internal unsafe static std.OptionalInt* ForwardOptionalInt(std.OptionalInt* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.OptionalTransactionType* ForwardTransactionTypePointer(std.OptionalTransactionType* _Arg)
    {
        return _Arg;
    }

    internal unsafe static fenlezo.HostAuthorizationEvent* HostAuthorizationEventNative(std.HostAuthorizationEventRef* a)
    {
        return *(fenlezo.HostAuthorizationEvent**)a;
    }

    /// <summary>
    /// Here the has-value byte follows the whole payload at offset 72, rather than sitting at
    /// offset 4 as in the enum holders.
    /// </summary>
    internal unsafe static HostPaymentContext? ReadHostPaymentContextOrNull(std.OptionalHostPaymentContext* native)
    {
        if (*((byte*)native + 72) == 0)
            return null;
        // Converted through the implicit conversion operator that takes the payload pointer, which starts at
        // offset 0 of the holder.
        return HostPaymentContext.op_Implicit((fenlezo.HostPaymentContext*)native);
    }

    /// <summary>
    /// Same pattern as ReadHostPaymentContextOrNull, with the has-value byte after a larger payload
    /// at offset 584.
    /// </summary>
    internal unsafe static HostPaymentData? ReadHostPaymentDataOrNull(std.OptionalHostPaymentData* native)
    {
        if (*((byte*)native + 584) == 0)
            return null;
        return HostPaymentData.op_Implicit((fenlezo.HostPaymentData*)native);
    }

    /// <summary>
    /// Same pattern, with the has-value byte at offset 204.
    /// </summary>
    internal unsafe static HostSalesData? ReadHostSalesDataOrNull(std.OptionalHostSalesData* native)
    {
        if (*((byte*)native + 204) == 0)
            return null;
        return HostSalesData.op_Implicit((fenlezo.HostSalesData*)native);
    }

    /// <summary>
    /// Same pattern, with the has-value byte at offset 372.
    /// </summary>
    internal unsafe static HostTransaction? ReadHostTransactionOrNull(std.OptionalHostTransaction* native)
    {
        if (*((byte*)native + 372) == 0)
            return null;
        return HostTransaction.op_Implicit((fenlezo.HostTransaction*)native);
    }

    internal unsafe static fenlezo.HostFinalizeTransactionEvent* HostFinalizeTransactionEventNative(std.HostFinalizeTransactionEventRef* a)
    {
        return *(fenlezo.HostFinalizeTransactionEvent**)a;
    }

    internal unsafe static LoyaltyIdentifier ReadLoyaltyIdentifier(std.LoyaltyIdentifierRef* native)
    {
        if (*(int*)native == 0)
            return null;
        return new LoyaltyIdentifier(native);
    }

    internal unsafe static fenlezo.LoyaltyIdentifier* LoyaltyIdentifierNative(std.LoyaltyIdentifierRef* a)
    {
        return *(fenlezo.LoyaltyIdentifier**)a;
    }

    /// <summary>
    /// Elements are native string objects 24 bytes apart. With begin 0x3000 and end 0x3030, the
    /// loop converts the strings at 0x3000 and 0x3018 and returns two entries.
    /// </summary>
    internal unsafe static IList<string> ReadStringList(std.StringVector* list)
    {
        var resultList = new List<string>();
        std.NativeString* currentFirst = *(std.NativeString**)list;
        std.NativeString* currentLast = *(std.NativeString**)((byte*)list + 4);
        if (currentFirst != currentLast)
        {
            do
            {
                // ReadNativeString converts each string; this method only walks the vector and
                // collects the results in order.
                string managed = ReadNativeString(currentFirst);
                resultList.Add(managed);
                currentFirst = (std.NativeString*)((byte*)currentFirst + 24);
            } while (currentFirst != currentLast);
        }
        return resultList;
    }

    internal unsafe static LoyaltyAdjustment ReadLoyaltyAdjustment(std.LoyaltyAdjustmentRef* native)
    {
        if (*(int*)native == 0)
            return null;
        return new LoyaltyAdjustment(native);
    }

    internal unsafe static fenlezo.LoyaltyAdjustment* LoyaltyAdjustmentNative(std.LoyaltyAdjustmentRef* a)
    {
        return *(fenlezo.LoyaltyAdjustment**)a;
    }

    /// <summary>
    /// Same 8-byte ref walk as ReadModifierList, passing each element to ReadLoyaltyIdentifier.
    /// </summary>
    internal unsafe static IList<LoyaltyIdentifier> ReadLoyaltyIdentifiers(std.LoyaltyIdentifierRefVector* list)
    {
        var resultList = new List<LoyaltyIdentifier>();
        std.LoyaltyIdentifierRef* currentFirst = *(std.LoyaltyIdentifierRef**)list;
        std.LoyaltyIdentifierRef* currentLast = *(std.LoyaltyIdentifierRef**)((byte*)list + 4);
        if (currentFirst != currentLast)
        {
            do
            {
                resultList.Add(ReadLoyaltyIdentifier(currentFirst));
                currentFirst = (std.LoyaltyIdentifierRef*)((byte*)currentFirst + 8);
            } while (currentFirst != currentLast);
        }
        return resultList;
    }

    internal unsafe static fenlezo.LoyaltyReceivedEventResponse* LoyaltyReceivedEventResponseNative(std.LoyaltyReceivedEventResponseRef* a)
    {
        return *(fenlezo.LoyaltyReceivedEventResponse**)a;
    }

    internal unsafe static fenlezo.LoyaltyReceivedEvent* LoyaltyReceivedEventNative(std.LoyaltyReceivedEventRef* a)
    {
        return *(fenlezo.LoyaltyReceivedEvent**)a;
    }

    internal unsafe static LoyaltyReceivedEventResponse ReadLoyaltyReceivedEventResponse(std.LoyaltyReceivedEventResponseRef* native)
    {
        if (*(int*)native == 0)
            return null;
        return new LoyaltyReceivedEventResponse(native);
    }

    /// <summary>
    /// Same 8-byte ref walk as ReadModifierList, passing each element to ReadLoyaltyAdjustment.
    /// </summary>
    internal unsafe static IList<LoyaltyAdjustment> ReadLoyaltyAdjustments(std.LoyaltyAdjustmentRefVector* list)
    {
        var resultList = new List<LoyaltyAdjustment>();
        std.LoyaltyAdjustmentRef* currentFirst = *(std.LoyaltyAdjustmentRef**)list;
        std.LoyaltyAdjustmentRef* currentLast = *(std.LoyaltyAdjustmentRef**)((byte*)list + 4);
        if (currentFirst != currentLast)
        {
            do
            {
                resultList.Add(ReadLoyaltyAdjustment(currentFirst));
                currentFirst = (std.LoyaltyAdjustmentRef*)((byte*)currentFirst + 8);
            } while (currentFirst != currentLast);
        }
        return resultList;
    }

    internal unsafe static fenlezo.NotificationEvent* NotificationEventNative(std.NotificationEventRef* a)
    {
        return *(fenlezo.NotificationEvent**)a;
    }

    internal static NotificationType ConvertNotificationType(fenlezo.NotificationType managed)
    {
        return (NotificationType)managed;
    }

    internal unsafe static fenlezo.PaymentCompletedEvent* PaymentCompletedEventNative(std.PaymentCompletedEventRef* a)
    {
        return *(fenlezo.PaymentCompletedEvent**)a;
    }

    internal unsafe static fenlezo.PrintEvent* PrintEventNative(std.PrintEventRef* a)
    {
        return *(fenlezo.PrintEvent**)a;
    }

    internal unsafe static fenlezo.ReceiptDeliveryMethodEvent* ReceiptDeliveryMethodEventNative(std.ReceiptDeliveryMethodEventRef* a)
    {
        return *(fenlezo.ReceiptDeliveryMethodEvent**)a;
    }

    internal static DeliveryMethod ConvertDeliveryMethod(fenlezo.DeliveryMethod managed)
    {
        return (DeliveryMethod)managed;
    }

    internal unsafe static fenlezo.ReconciliationTotal* ReconciliationTotalNative(std.ReconciliationTotalRef* a)
    {
        return *(fenlezo.ReconciliationTotal**)a;
    }

    internal unsafe static fenlezo.ReconciliationEvent* ReconciliationEventNative(std.ReconciliationEventRef* a)
    {
        return *(fenlezo.ReconciliationEvent**)a;
    }

    /// <summary>
    /// Same optional-vector layout as ReadDynamicCurrencyConversions: has-value byte at offset 12,
    /// vector at offset 0, converted by ToManagedReconciliationTotals.
    /// </summary>
    internal unsafe static IList<ReconciliationTotal> ReadReconciliationTotals(std.OptionalReconciliationTotalRefVector* native)
    {
        if (*((byte*)native + 12) == 0)
            return null;
        return ToManagedReconciliationTotals((std.ReconciliationTotalRefVector*)native);
    }

    internal unsafe static fenlezo.Reconciliation* ReconciliationNative(std.ReconciliationRef* a)
    {
        return *(fenlezo.Reconciliation**)a;
    }

    internal unsafe static fenlezo.ReconciliationsListEvent* ReconciliationsListEventNative(std.ReconciliationsListEventRef* a)
    {
        return *(fenlezo.ReconciliationsListEvent**)a;
    }

    /// <summary>
    /// Same inline pattern as ReadPaymentList: zero first words become null entries, and other
    /// elements become new Reconciliation wrappers.
    /// </summary>
    internal unsafe static IList<Reconciliation> ReadReconciliations(std.ReconciliationRefVector* list)
    {
        var resultList = new List<Reconciliation>();
        std.ReconciliationRef* currentFirst = *(std.ReconciliationRef**)list;
        std.ReconciliationRef* currentLast = *(std.ReconciliationRef**)((byte*)list + 4);
        if (currentFirst != currentLast)
        {
            do
            {
                resultList.Add(*(int*)currentFirst == 0 ? null : new Reconciliation(currentFirst));
                currentFirst = (std.ReconciliationRef*)((byte*)currentFirst + 8);
            } while (currentFirst != currentLast);
        }
        return resultList;
    }

    internal unsafe static fenlezo.Status* StatusNative(std.StatusRef* a)
    {
        return *(fenlezo.Status**)a;
    }

    internal unsafe static fenlezo.StoredValueCardEvent* StoredValueCardEventNative(std.StoredValueCardEventRef* a)
    {
        return *(fenlezo.StoredValueCardEvent**)a;
    }

    internal unsafe static fenlezo.TransactionEvent* TransactionEventNative(std.TransactionEventRef* a)
    {
        return *(fenlezo.TransactionEvent**)a;
    }

    /// <summary>
    /// Same zero test on the first word as the other ref readers, wrapping non-zero refs in a
    /// TransactionQuery.
    /// </summary>
    internal unsafe static TransactionQuery ReadTransactionQuery(std.TransactionQueryRef* native)
    {
        if (*(int*)native == 0)
            return null;
        return new TransactionQuery(native);
    }

    internal unsafe static fenlezo.TransactionQuery* TransactionQueryNative(std.TransactionQueryRef* a)
    {
        return *(fenlezo.TransactionQuery**)a;
    }

    /// <summary>
    /// Long holder: an 8-byte value at offset 0 and a has-value byte at offset 8, because the
    /// payload is twice the size of an enum value. A stored 42 with flag 1 gives 42L.
    /// </summary>
    internal unsafe static long? ReadInt64OrNull(std.OptionalLong* native)
    {
        if (*((byte*)native + 8) == 0)
            return null;
        
        return *(long*)native;
    }

    internal unsafe static fenlezo.TransactionQueryEvent* TransactionQueryEventNative(std.TransactionQueryEventRef* a)
    {
        return *(fenlezo.TransactionQueryEvent**)a;
    }

    /// <summary>
    /// Same ref pattern as ReadDonation: a zero first word gives null, and anything else gives a
    /// new MenuEntry over the ref.
    /// </summary>
    internal unsafe static MenuEntry ReadMenuEntry(std.MenuEntryRef* native)
    {
        if (*(int*)native == 0)
            return null;
        return new MenuEntry(native);
    }

    internal unsafe static fenlezo.MenuEntry* MenuEntryNative(std.MenuEntryRef* a)
    {
        return *(fenlezo.MenuEntry**)a;
    }
}
