internal partial class Module1
{
    /// <summary>
    /// Converts a native enum value to the managed enum with a plain numeric cast, so each member
    /// keeps its underlying number. A value with no matching managed member is passed through
    /// unchanged rather than rejected.
    /// </summary>
    internal static global::FenleZo.ContentType ToManagedContentType(global::fenlezo.ContentType managed)
    {
        return (global::FenleZo.ContentType)managed;
    }

    /// <summary>
    /// This is the reverse of ToManagedContentType: the same numeric cast, toward the native enum,
    /// with no range check.
    /// </summary>
    internal static global::fenlezo.ContentType ToNativeContentType(global::FenleZo.ContentType managed)
    {
        return (global::fenlezo.ContentType)managed;
    }

    /// <summary>
    /// Returns null when the first word of the reference is zero. That word is the one
    /// GetRequestParametersPointer reads as the native object pointer. Otherwise the managed
    /// wrapper is built over the reference, not over the extracted pointer.
    /// </summary>
    internal unsafe static global::FenleZo.RequestParameters WrapRequestParameters(global::std.RequestParametersRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.RequestParameters(native);
    }

    /// <summary>
    /// Reads the first word of the reference as the native object pointer, with no check. A
    /// reference whose first word is zero comes back as a null pointer, so callers that may see one
    /// should test it the way WrapRequestParameters does.
    /// </summary>
    internal unsafe static global::fenlezo.RequestParameters* GetRequestParametersPointer(global::std.RequestParametersRef* native)
    {
        return *(global::fenlezo.RequestParameters**)native;
    }

    /// <summary>
    /// The optional holds the enum value in its first four bytes and a has-value byte at offset 4.
    /// A zero flag gives a nullable with no value, whatever the first four bytes hold. A non-zero
    /// flag reinterprets those four bytes as the managed enum.
    /// </summary>
    internal unsafe static global::FenleZo.InputSubcommand? ReadInputSubcommand(global::std.OptionalInputSubcommand* native)
    {
        return (*((byte*)native + 4) == 0) ? new global::FenleZo.InputSubcommand?() : new global::FenleZo.InputSubcommand?(*(global::FenleZo.InputSubcommand*)native);
    }

    /// <summary>
    /// Uses the same layout as ReadInputSubcommand: the value is in the first four bytes and the
    /// has-value byte is at offset 4.
    /// </summary>
    internal unsafe static global::FenleZo.InputType? ReadInputType(global::std.OptionalInputType* native)
    {
        return (*((byte*)native + 4) == 0) ? new global::FenleZo.InputType?() : new global::FenleZo.InputType?(*(global::FenleZo.InputType*)native);
    }

    /// <summary>
    /// Builds a new managed list from a native container. The container's first word points at the
    /// first element and its second word points one past the last. An empty container gives an
    /// empty list, never null.
    /// </summary>
    internal unsafe static global::System.Collections.Generic.IList<global::FenleZo.MenuEntry> ReadMenuEntries(global::std.MenuEntryRefVector* list)
    {
        global::System.Collections.Generic.IList<global::FenleZo.MenuEntry> result = new global::System.Collections.Generic.List<global::FenleZo.MenuEntry>();
        global::std.MenuEntryRef* ptr = *(global::std.MenuEntryRef**)list;
        global::std.MenuEntryRef* ptr2 = *(global::std.MenuEntryRef**)((byte*)list + 4);
        // Equal begin and end pointers mean an empty container. Without this test the do-while
        // would read one element before checking the end.
        if (ptr != ptr2)
        {
            do
            {
                // An element whose first word is zero is added as a null entry rather than
                // skipped. This keeps the list length equal to the element count, so list indexes
                // match native positions.
                global::FenleZo.MenuEntry item = ((*(int*)ptr == 0) ? null : new global::FenleZo.MenuEntry(ptr));
                result.Add(item);
                // Each element is 8 bytes, so begin and end pointers 24 bytes apart yield three
                // entries. The loop stops only when the pointer exactly equals the end pointer, so
                // the gap must be a multiple of 8.
                ptr = (global::std.MenuEntryRef*)((byte*)ptr + 8);
            }
            while (ptr != ptr2);
        }
        return result;
    }

    /// <summary>
    /// Applies the same rule as WrapRequestParameters: a zero first word gives null, otherwise the
    /// result is a wrapper over the reference.
    /// </summary>
    internal unsafe static global::FenleZo.Values WrapValues(global::std.ValuesRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.Values(native);
    }

    /// <summary>
    /// Returns the first word unchecked, as GetRequestParametersPointer does.
    /// </summary>
    internal unsafe static global::fenlezo.Values* GetValuesPointer(global::std.ValuesRef* native)
    {
        return *(global::fenlezo.Values**)native;
    }

    /// <summary>
    /// Numeric cast to the native enum; the underlying value is kept as is.
    /// </summary>
    internal static global::fenlezo.InputType ToNativeInputType(global::FenleZo.InputType managed)
    {
        return (global::fenlezo.InputType)managed;
    }

    /// <summary>
    /// Copies each int between the container's begin pointer (first word) and end pointer (second
    /// word) into a new list. For example, begin and end 16 bytes apart give four values, and an
    /// empty container gives an empty list.
    /// </summary>
    internal unsafe static global::System.Collections.Generic.IList<int> ReadIntList(global::std.IntVector* list)
    {
        global::System.Collections.Generic.IList<int> result = new global::System.Collections.Generic.List<int>();
        int* ptr = *(int**)list;
        int* ptr2 = *(int**)((byte*)list + 4);
        if (ptr != ptr2)
        {
            do
            {
                result.Add(*ptr);
                // The increment moves 4 bytes, one int, so the loop ends only if the gap between
                // begin and end is a whole number of ints.
                ptr++;
            }
            while (ptr != ptr2);
        }
        return result;
    }

    /// <summary>
    /// Returns the first word of the reference as the native pointer with no zero test, like the
    /// other Get…Pointer helpers.
    /// </summary>
    internal unsafe static global::fenlezo.UserInputEventResponse* GetUserInputEventResponsePointer(global::std.UserInputEventResponseRef* native)
    {
        return *(global::fenlezo.UserInputEventResponse**)native;
    }

    internal unsafe static global::fenlezo.UserInputEvent* GetUserInputEventPointer(global::std.UserInputEventRef* native)
    {
        return *(global::fenlezo.UserInputEvent**)native;
    }

    /// <summary>
    /// Returns null when the first word of the reference is zero. Otherwise it builds the managed
    /// wrapper over the reference itself. Each event wrapper from here down to WrapUserInputEvent
    /// makes the same zero test on the first word.
    /// </summary>
    internal unsafe static global::FenleZo.UserInputEventResponse WrapUserInputEventResponse(global::std.UserInputEventResponseRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.UserInputEventResponse(native);
    }

    internal unsafe static global::FenleZo.AmountAdjustedEvent WrapAmountAdjustedEvent(global::std.AmountAdjustedEventRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.AmountAdjustedEvent(native);
    }

    internal unsafe static global::FenleZo.BasketAdjustedEvent WrapBasketAdjustedEvent(global::std.BasketAdjustedEventRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.BasketAdjustedEvent(native);
    }

    internal unsafe static global::FenleZo.BasketEvent WrapBasketEvent(global::std.BasketEventRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.BasketEvent(native);
    }

    internal unsafe static global::FenleZo.CardInformationReceivedEvent WrapCardInformationReceivedEvent(global::std.CardInformationReceivedEventRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.CardInformationReceivedEvent(native);
    }

    internal unsafe static global::FenleZo.CommerceEvent WrapCommerceEvent(global::std.CommerceEventRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.CommerceEvent(native);
    }

    internal unsafe static global::FenleZo.DeviceManagementEvent WrapDeviceManagementEvent(global::std.DeviceManagementEventRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.DeviceManagementEvent(native);
    }

    internal unsafe static global::FenleZo.HostAuthorizationEvent WrapHostAuthorizationEvent(global::std.HostAuthorizationEventRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.HostAuthorizationEvent(native);
    }

    internal unsafe static global::FenleZo.HostFinalizeTransactionEvent WrapHostFinalizeTransactionEvent(global::std.HostFinalizeTransactionEventRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.HostFinalizeTransactionEvent(native);
    }

    internal unsafe static global::FenleZo.LoyaltyReceivedEvent WrapLoyaltyReceivedEvent(global::std.LoyaltyReceivedEventRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.LoyaltyReceivedEvent(native);
    }

    internal unsafe static global::FenleZo.NotificationEvent WrapNotificationEvent(global::std.NotificationEventRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.NotificationEvent(native);
    }

    /// <summary>
    /// The payment-completed reference gets the same null-on-zero-first-word treatment as the other
    /// event wrappers.
    /// </summary>
    internal unsafe static global::FenleZo.PaymentCompletedEvent WrapPaymentCompletedEvent(global::std.PaymentCompletedEventRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.PaymentCompletedEvent(native);
    }

    internal unsafe static global::FenleZo.PrintEvent WrapPrintEvent(global::std.PrintEventRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.PrintEvent(native);
    }

    internal unsafe static global::FenleZo.ReceiptDeliveryMethodEvent WrapReceiptDeliveryMethodEvent(global::std.ReceiptDeliveryMethodEventRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.ReceiptDeliveryMethodEvent(native);
    }

    internal unsafe static global::FenleZo.ReconciliationEvent WrapReconciliationEvent(global::std.ReconciliationEventRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.ReconciliationEvent(native);
    }

    internal unsafe static global::FenleZo.ReconciliationsListEvent WrapReconciliationsListEvent(global::std.ReconciliationsListEventRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.ReconciliationsListEvent(native);
    }

    /// <summary>
    /// A status reference whose first word is zero maps to null, not to a default status object.
    /// </summary>
    internal unsafe static global::FenleZo.Status WrapStatus(global::std.StatusRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.Status(native);
    }

    internal unsafe static global::FenleZo.StoredValueCardEvent WrapStoredValueCardEvent(global::std.StoredValueCardEventRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.StoredValueCardEvent(native);
    }

    internal unsafe static global::FenleZo.TransactionEvent WrapTransactionEvent(global::std.TransactionEventRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.TransactionEvent(native);
    }

    internal unsafe static global::FenleZo.TransactionQueryEvent WrapTransactionQueryEvent(global::std.TransactionQueryEventRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.TransactionQueryEvent(native);
    }

    internal unsafe static global::FenleZo.UserInputEvent WrapUserInputEvent(global::std.UserInputEventRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.UserInputEvent(native);
    }

    /// <summary>
    /// Returns the first word of the reference unchecked. WrapConnectionCallback below makes the
    /// zero test that this helper skips.
    /// </summary>
    internal unsafe static global::fenlezo.ConnectionCallback* GetConnectionCallbackPointer(global::std.ConnectionCallbackRef* native)
    {
        return *(global::fenlezo.ConnectionCallback**)native;
    }

    /// <summary>
    /// Numeric cast; a managed value outside the native enum's members passes through unchanged.
    /// </summary>
    internal static global::fenlezo.ConnectionStatus ToNativeConnectionStatus(global::FenleZo.ConnectionStatus managed)
    {
        return (global::fenlezo.ConnectionStatus)managed;
    }

    /// <summary>
    /// Gives null for a zero first word. Otherwise it wraps the reference, matching the event
    /// wrappers.
    /// </summary>
    internal unsafe static global::FenleZo.ConnectionCallback WrapConnectionCallback(global::std.ConnectionCallbackRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.ConnectionCallback(native);
    }

    /// <summary>
    /// Identity helper that returns its argument unchanged; the other Pass…Pointer methods in this
    /// class do the same for their own pointer types.
    /// </summary>
    internal unsafe static global::std.AcquirerVector* PassAcquirerVectorPointer(global::std.AcquirerVector* _Arg)
    {
        return _Arg;
    }

    internal unsafe static global::std.StringMap* PassStringMapPointer(global::std.StringMap* _Arg)
    {
        return _Arg;
    }

    internal unsafe static global::fenlezo.PaymentDeviceState* PassPaymentDeviceStatePointer(global::fenlezo.PaymentDeviceState* _Arg)
    {
        return _Arg;
    }

    internal unsafe static bool* PassBoolPointer(bool* _Arg)
    {
        return _Arg;
    }

    internal unsafe static global::std.MerchantVector* PassMerchantVectorPointer(global::std.MerchantVector* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Converts each element in native order through the implicit conversion from a native pointer
    /// to the managed Acquirer. An empty container gives an empty list.
    /// </summary>
    internal unsafe static global::System.Collections.Generic.IList<global::FenleZo.Acquirer> ReadAcquirerList(global::std.AcquirerVector* list)
    {
        global::System.Collections.Generic.IList<global::FenleZo.Acquirer> result = new global::System.Collections.Generic.List<global::FenleZo.Acquirer>();
        global::fenlezo.Acquirer* ptr = *(global::fenlezo.Acquirer**)list;
        global::fenlezo.Acquirer* ptr2 = *(global::fenlezo.Acquirer**)((byte*)list + 4);
        if (ptr != ptr2)
        {
            do
            {
                // The conversion receives the pointer to the current record, not a copy of its
                // bytes.
                global::FenleZo.Acquirer value = global::FenleZo.Acquirer.op_Implicit(ptr);
                result.Add(value);
                // Each native record is 116 bytes, the same size ComputeAcquirerByteSize
                // multiplies by. Three records therefore span 348 bytes between begin and end.
                ptr = (global::fenlezo.Acquirer*)((byte*)ptr + 116);
            }
            while (ptr != ptr2);
        }
        return result;
    }

    /// <summary>
    /// Numeric cast from the native state enum to the managed one, with no validation.
    /// </summary>
    internal static global::FenleZo.PaymentDeviceState ToManagedPaymentDeviceState(global::fenlezo.PaymentDeviceState managed)
    {
        return (global::FenleZo.PaymentDeviceState)managed;
    }

    /// <summary>
    /// Merchant records are 320 bytes apart, the same size ComputeMerchantByteSize uses.
    /// </summary>
    internal unsafe static global::System.Collections.Generic.IList<global::FenleZo.Merchant> ReadMerchantList(global::std.MerchantVector* list)
    {
        global::System.Collections.Generic.IList<global::FenleZo.Merchant> result = new global::System.Collections.Generic.List<global::FenleZo.Merchant>();
        global::fenlezo.Merchant* ptr = *(global::fenlezo.Merchant**)list;
        global::fenlezo.Merchant* ptr2 = *(global::fenlezo.Merchant**)((byte*)list + 4);
        if (ptr != ptr2)
        {
            do
            {
                // Each managed Merchant is produced by the implicit conversion from the current
                // record's pointer. The list order follows native order.
                global::FenleZo.Merchant value = global::FenleZo.Merchant.op_Implicit(ptr);
                result.Add(value);
                ptr = (global::fenlezo.Merchant*)((byte*)ptr + 320);
            }
            while (ptr != ptr2);
        }
        return result;
    }

    /// <summary>
    /// Numeric cast back to the native state enum; it mirrors ToManagedPaymentDeviceState.
    /// </summary>
    internal static global::fenlezo.PaymentDeviceState ToNativePaymentDeviceState(global::FenleZo.PaymentDeviceState managed)
    {
        return (global::fenlezo.PaymentDeviceState)managed;
    }

    /// <summary>
    /// Returns null when the reference's first word is zero, and otherwise a wrapper over the
    /// reference.
    /// </summary>
    internal unsafe static global::FenleZo.Employee WrapEmployee(global::std.EmployeeRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.Employee(native);
    }

    /// <summary>
    /// Returns the first word unchecked, so an empty reference yields a null pointer.
    /// </summary>
    internal unsafe static global::fenlezo.Employee* GetEmployeePointer(global::std.EmployeeRef* native)
    {
        return *(global::fenlezo.Employee**)native;
    }

    /// <summary>
    /// Roles values are 4 bytes wide. Each is reinterpreted bit for bit as the managed Roles enum,
    /// so the numeric values of the two enums must line up.
    /// </summary>
    internal unsafe static global::System.Collections.Generic.IList<global::FenleZo.Roles> ReadRolesList(global::std.RolesVector* list)
    {
        global::System.Collections.Generic.IList<global::FenleZo.Roles> result = new global::System.Collections.Generic.List<global::FenleZo.Roles>();
        global::fenlezo.Roles* ptr = *(global::fenlezo.Roles**)list;
        global::fenlezo.Roles* ptr2 = *(global::fenlezo.Roles**)((byte*)list + 4);
        if (ptr != ptr2)
        {
            do
            {
                result.Add(*(global::FenleZo.Roles*)ptr);
                // The step is 4 bytes, one enum value per element. Begin and end 8 bytes apart
                // give two roles.
                ptr = (global::fenlezo.Roles*)((byte*)ptr + 4);
            }
            while (ptr != ptr2);
        }
        return result;
    }

    /// <summary>
    /// A zero first word gives null; otherwise the result is a wrapper over the reference.
    /// </summary>
    internal unsafe static global::FenleZo.LoginCredentials WrapLoginCredentials(global::std.LoginCredentialsRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.LoginCredentials(native);
    }

    internal unsafe static global::fenlezo.LoginCredentials* GetLoginCredentialsPointer(global::std.LoginCredentialsRef* native)
    {
        return *(global::fenlezo.LoginCredentials**)native;
    }

    /// <summary>
    /// Follows the same null-on-zero rule as the other Wrap helpers.
    /// </summary>
    internal unsafe static global::FenleZo.AdeEncryption WrapAdeEncryption(global::std.AdeEncryptionRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.AdeEncryption(native);
    }

    internal unsafe static global::fenlezo.AdeEncryption* GetAdeEncryptionPointer(global::std.AdeEncryptionRef* native)
    {
        return *(global::fenlezo.AdeEncryption**)native;
    }

    /// <summary>
    /// Numeric enum cast with no range check.
    /// </summary>
    internal static global::fenlezo.EncryptionType ToNativeEncryptionType(global::FenleZo.EncryptionType managed)
    {
        return (global::fenlezo.EncryptionType)managed;
    }

    internal unsafe static global::fenlezo.DeviceManagementAction* PassDeviceManagementActionPointer(global::fenlezo.DeviceManagementAction* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Numeric enum cast; the native value equals the managed one.
    /// </summary>
    internal static global::fenlezo.DeviceManagementAction ToNativeDeviceManagementAction(global::FenleZo.DeviceManagementAction managed)
    {
        return (global::fenlezo.DeviceManagementAction)managed;
    }

    /// <summary>
    /// Returns the reference's first word as the native manager pointer, without a zero test.
    /// </summary>
    internal unsafe static global::fenlezo.BasketManager* GetBasketManagerPointer(global::std.BasketManagerRef* native)
    {
        return *(global::fenlezo.BasketManager**)native;
    }

    /// <summary>
    /// Returns the first word unchecked; a zero word becomes a null pointer.
    /// </summary>
    internal unsafe static global::fenlezo.OnlineAuthorizationResponse* GetOnlineAuthorizationResponsePointer(global::std.OnlineAuthorizationResponseRef* native)
    {
        return *(global::fenlezo.OnlineAuthorizationResponse**)native;
    }

    internal unsafe static global::std.OptionalPresentationMethodVector* PassOptionalPresentationMethodVectorPointer(global::std.OptionalPresentationMethodVector* _Arg)
    {
        return _Arg;
    }

    internal unsafe static global::std.OptionalStringVector* PassOptionalStringVectorPointer(global::std.OptionalStringVector* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The optional keeps its has-value flag at offset 12, after the 12-byte container. When the
    /// source is empty, nothing changes. The
    /// flag is set only after the contents are moved.
    /// </summary>
    internal unsafe static void MoveConstructFromOptionalPresentationMethodVector(global::std.OptionalPresentationMethodVector* _Left, global::std.OptionalPresentationMethodVector* _Right)
    {
        if (*((byte*)_Right + 12) != 0)
        {
            // The container sits at offset 0 of the optional, so the same address is reinterpreted
            // as the container for the move.
            MovePresentationMethodVector((global::std.PresentationMethodVector*)_Left, (global::std.PresentationMethodVector*)_Right);
            *((sbyte*)_Left + 12) = 1;
        }
    }

    /// <summary>
    /// Same flag-at-offset-12 rule as MoveConstructFromOptionalPresentationMethodVector, applied to the string
    /// container.
    /// </summary>
    internal unsafe static void MoveConstructFromOptionalStringVector(global::std.OptionalStringVector* _Left, global::std.OptionalStringVector* _Right)
    {
        if (*((byte*)_Right + 12) != 0)
        {
            MovePresentationMethodVector((global::std.PresentationMethodVector*)_Left, (global::std.PresentationMethodVector*)_Right);
            *((sbyte*)_Left + 12) = 1;
        }
    }

    /// <summary>
    /// Returns null, not an empty list, when the has-value byte at offset 12 is zero. This lets
    /// callers tell an absent optional from a present but empty one. Otherwise the container at
    /// offset 0 is read by the overload that takes the plain container.
    /// </summary>
    internal unsafe static global::System.Collections.Generic.IList<global::FenleZo.PresentationMethod> ReadPresentationMethods(global::std.OptionalPresentationMethodVector* native)
    {
        return (*((byte*)native + 12) == 0) ? null : ReadPresentationMethods((global::std.PresentationMethodVector*)native);
    }

    /// <summary>
    /// Makes the same offset-12 flag test as the presentation-method reader. A zero flag gives
    /// null; otherwise ReadStringList reads the container embedded at offset 0.
    /// </summary>
    internal unsafe static global::System.Collections.Generic.IList<string> ReadStrings(global::std.OptionalStringVector* native)
    {
        return (*((byte*)native + 12) == 0) ? null : ReadStringList((global::std.StringVector*)native);
    }

    /// <summary>
    /// Like MoveConstructFromOptionalPresentationMethodVector but goes through CopyConstructPresentationMethodVector. An empty source again
    /// leaves the destination untouched.
    /// </summary>
    internal unsafe static void CopyConstructFromOptionalPresentationMethodVector(global::std.OptionalPresentationMethodVector* _Left, global::std.OptionalPresentationMethodVector* _Right)
    {
        if (*((byte*)_Right + 12) != 0)
        {
            // The copy reaches the container through the optional's own address, since the
            // container starts at offset 0.
            CopyConstructPresentationMethodVector((global::std.PresentationMethodVector*)_Left, (global::std.PresentationMethodVector*)_Right);
            *((sbyte*)_Left + 12) = 1;
        }
    }

    /// <summary>
    /// Like MoveConstructFromOptionalStringVector but goes through CopyConstructStringVector. An empty source leaves the destination
    /// untouched.
    /// </summary>
    internal unsafe static void CopyConstructFromOptionalStringVector(global::std.OptionalStringVector* _Left, global::std.OptionalStringVector* _Right)
    {
        if (*((byte*)_Right + 12) != 0)
        {
            CopyConstructStringVector((global::std.StringVector*)_Left, (global::std.StringVector*)_Right);
            *((sbyte*)_Left + 12) = 1;
        }
    }

    /// <summary>
    /// Returns the reference's first word as the native report-manager pointer, unchecked.
    /// </summary>
    internal unsafe static global::fenlezo.ReportManager* GetReportManagerPointer(global::std.ReportManagerRef* native)
    {
        return *(global::fenlezo.ReportManager**)native;
    }

    /// <summary>
    /// Returns the first word unchecked, as the other Get…Pointer helpers do.
    /// </summary>
    internal unsafe static global::fenlezo.TransactionManager* GetTransactionManagerPointer(global::std.TransactionManagerRef* native)
    {
        return *(global::fenlezo.TransactionManager**)native;
    }

    /// <summary>
    /// Numeric enum cast, like the ToNative… helpers around it; no value is rejected.
    /// </summary>
    internal static global::fenlezo.DisplayType ToNativeDisplayType(global::FenleZo.DisplayType managed)
    {
        return (global::fenlezo.DisplayType)managed;
    }

    internal static global::fenlezo.ReceiptType ToNativeReceiptType(global::FenleZo.ReceiptType managed)
    {
        return (global::fenlezo.ReceiptType)managed;
    }

    internal static global::fenlezo.DeliveryMethod ToNativeDeliveryMethod(global::FenleZo.DeliveryMethod managed)
    {
        return (global::fenlezo.DeliveryMethod)managed;
    }

    internal static global::fenlezo.HostDecisionType ToNativeHostDecisionType(global::FenleZo.HostDecisionType managed)
    {
        return (global::fenlezo.HostDecisionType)managed;
    }

    /// <summary>
    /// Returns null for a zero first word, and otherwise a managed wrapper over the reference.
    /// </summary>
    internal unsafe static global::FenleZo.BasketManager WrapBasketManager(global::std.BasketManagerRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.BasketManager(native);
    }

    /// <summary>
    /// Follows the same zero test as WrapBasketManager.
    /// </summary>
    internal unsafe static global::FenleZo.ReportManager WrapReportManager(global::std.ReportManagerRef* native)
    {
        return (!(*(int*)native != 0)) ? null : new global::FenleZo.ReportManager(native);
    }

    /// <summary>
    /// Numeric cast from the native state enum to the managed one.
    /// </summary>
    internal static global::FenleZo.TransactionManagerState ToManagedTransactionManagerState(global::fenlezo.TransactionManagerState managed)
    {
        return (global::FenleZo.TransactionManagerState)managed;
    }

    /// <summary>
    /// Returns the first word of the reference as the scanner interface pointer, with no zero test.
    /// </summary>
    internal unsafe static global::fenlezo.DeviceScannerInterface* GetDeviceScannerInterfacePointer(global::std.DeviceScannerInterfaceRef* native)
    {
        return *(global::fenlezo.DeviceScannerInterface**)native;
    }

    /// <summary>
    /// Forwards the container to DestructIntVector. The other Release and Destroy wrappers for
    /// containers, buffers and host objects down to ReleasePaymentOperationVector each forward to
    /// one matching Destruct method in the same way, except ReleaseStringMap.
    /// </summary>
    internal unsafe static void ReleaseIntVector(global::std.IntVector* _Obj)
    {
        DestructIntVector(_Obj);
    }

    internal unsafe static void ReleaseStringList(global::std.StringVector* _Obj)
    {
        DestructStringVector(_Obj);
    }

    internal unsafe static void ReleasePresentationMethodList(global::std.PresentationMethodVector* _Obj)
    {
        DestructPresentationMethodVector(_Obj);
    }

    internal unsafe static global::std.MerchantAllocator* PassMerchantAllocatorPointer(global::std.MerchantAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Sets all three words of the container to zero and returns the same pointer, so the call can
    /// be used inline. The allocator argument is never read.
    /// </summary>
    internal unsafe static global::std.MerchantVectorAlloc* ConstructMerchantVectorAlloc(global::std.MerchantVectorAlloc* _Filled, global::std.MerchantAllocator* _Al)
    {
        *(int*)_Filled = 0;
        *(int*)((byte*)_Filled + 4) = 0;
        *(int*)((byte*)_Filled + 8) = 0;
        return _Filled;
    }

    /// <summary>
    /// Forwards to CopyConstructMerchants, passing the container pointer reinterpreted as the
    /// allocator pointer. It returns whatever that call returns.
    /// </summary>
    internal unsafe static global::fenlezo.Merchant* UninitializedCopyMerchants(global::std.MerchantVector* _Al, global::fenlezo.Merchant* _First, global::fenlezo.Merchant* _Last, global::fenlezo.Merchant* _Dest)
    {
        return CopyConstructMerchants(_First, _Last, _Dest, (global::std.MerchantAllocator*)_Al);
    }

    internal unsafe static global::std.AcquirerAllocator* PassAcquirerAllocatorPointer(global::std.AcquirerAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Zeroes the three words exactly as ConstructMerchantVectorAlloc does; the allocator is
    /// unused.
    /// </summary>
    internal unsafe static global::std.AcquirerVectorAlloc* ConstructAcquirerVectorAlloc(global::std.AcquirerVectorAlloc* _Filled, global::std.AcquirerAllocator* _Al)
    {
        *(int*)_Filled = 0;
        *(int*)((byte*)_Filled + 4) = 0;
        *(int*)((byte*)_Filled + 8) = 0;
        return _Filled;
    }

    /// <summary>
    /// Forwards to CopyConstructAcquirers, with the container pointer reinterpreted as the
    /// allocator, and returns its result.
    /// </summary>
    internal unsafe static global::fenlezo.Acquirer* UninitializedCopyAcquirers(global::std.AcquirerVector* _Al, global::fenlezo.Acquirer* _First, global::fenlezo.Acquirer* _Last, global::fenlezo.Acquirer* _Dest)
    {
        return CopyConstructAcquirers(_First, _Last, _Dest, (global::std.AcquirerAllocator*)_Al);
    }

    internal unsafe static void ReleaseByteBuffer(global::std.ByteBuffer* _Obj)
    {
        DestructByteBuffer(_Obj);
    }

    internal unsafe static void ReleaseReconciliationTotalRefVector(global::std.ReconciliationTotalRefVector* _Obj)
    {
        DestructReconciliationTotalRefVector(_Obj);
    }

    internal unsafe static void DestroyHostTransaction(global::fenlezo.HostTransaction* _Obj)
    {
        DestructHostTransaction(_Obj);
    }

    internal unsafe static void DestroyHostSalesData(global::fenlezo.HostSalesData* _Obj)
    {
        DestructHostSalesData(_Obj);
    }

    internal unsafe static void DestroyHostPaymentData(global::fenlezo.HostPaymentData* _Obj)
    {
        DestructHostPaymentData(_Obj);
    }

    internal unsafe static void DestroyHostPaymentContext(global::fenlezo.HostPaymentContext* _Obj)
    {
        DestructHostPaymentContext(_Obj);
    }

    /// <summary>
    /// Passes 0 as the second argument to DeleteStringMap.
    /// </summary>
    internal unsafe static void ReleaseStringMap(global::std.StringMap* _Obj)
    {
        DeleteStringMap(_Obj, 0u);
    }

    internal unsafe static void ReleaseAmountAdjustmentRefVector(global::std.AmountAdjustmentRefVector* _Obj)
    {
        DestructAmountAdjustmentRefVector(_Obj);
    }

    internal unsafe static void ReleasePaymentOperationHistoryVector(global::std.PaymentOperationHistoryVector* _Obj)
    {
        DestructPaymentOperationHistoryVector(_Obj);
    }

    internal unsafe static void ReleaseDynamicCurrencyConversionVector(global::std.DynamicCurrencyConversionVector* _Obj)
    {
        DestructDynamicCurrencyConversionVector(_Obj);
    }

    internal unsafe static void ReleasePaymentOperationVector(global::std.PaymentOperationVector* _Obj)
    {
        DestructPaymentOperationVector(_Obj);
    }

    internal unsafe static global::std.ByteAllocator* PassByteAllocatorPointer(global::std.ByteAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Zeroes the three words like ConstructMerchantVectorAlloc. ConstructByteVectorAllocAlt below
    /// has an identical body.
    /// </summary>
    internal unsafe static global::std.ByteVectorAlloc* ConstructByteVectorAlloc(global::std.ByteVectorAlloc* _Filled, global::std.ByteAllocator* _Al)
    {
        *(int*)_Filled = 0;
        *(int*)((byte*)_Filled + 4) = 0;
        *(int*)((byte*)_Filled + 8) = 0;
        return _Filled;
    }

    internal unsafe static global::std.ByteBuffer* PassByteBufferPointer(global::std.ByteBuffer* _Arg)
    {
        return _Arg;
    }

    internal unsafe static global::std.ByteVectorAlloc* ConstructByteVectorAllocAlt(global::std.ByteVectorAlloc* _Filled, global::std.ByteAllocator* _Al)
    {
        *(int*)_Filled = 0;
        *(int*)((byte*)_Filled + 4) = 0;
        *(int*)((byte*)_Filled + 8) = 0;
        return _Filled;
    }

    internal unsafe static global::std.StringPairList* PassStringPairListPointer(global::std.StringPairList* _Arg)
    {
        return _Arg;
    }

    internal unsafe static global::std.StringPairListUncheckedIteratorVector* PassStringPairListUncheckedIteratorVectorPointer(global::std.StringPairListUncheckedIteratorVector* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Empty body: neither the range nor the allocator is touched, so any call is a no-op. The
    /// other Destroy…Range methods with empty bodies behave the same.
    /// </summary>
    internal unsafe static void DestroyDeliveryMethodRange(global::fenlezo.DeliveryMethod* _First, global::fenlezo.DeliveryMethod* _Last, global::std.DeliveryMethodAllocator* _Al)
    {
    }

    internal unsafe static void DestroyRolesRange(global::fenlezo.Roles* _First, global::fenlezo.Roles* _Last, global::std.RolesAllocator* _Al)
    {
    }

    /// <summary>
    /// Returns the byte size for _Count records of 320 bytes. uint.MaxValue stands in whenever the
    /// product would not fit in 32 bits.
    /// </summary>
    internal static uint ComputeMerchantByteSize(uint _Count)
    {
        uint num = _Count * 320u;
        // 13421772 × 320 = 4294967040 fits, but 13421773 × 320 = 4294967360 exceeds uint.MaxValue.
        // Any larger count therefore returns uint.MaxValue instead of the wrapped product. For
        // example, a count of 3 gives 960.
        return ((13421772u < _Count) ? uint.MaxValue : num);
    }

    /// <summary>
    /// Returns the byte size for _Count records of 116 bytes, capped the same way as
    /// ComputeMerchantByteSize.
    /// </summary>
    internal static uint ComputeAcquirerByteSize(uint _Count)
    {
        uint num = _Count * 116u;
        // 37025580 × 116 = 4294967280 still fits in a uint, while 37025581 × 116 = 4294967396
        // would wrap, so counts above the bound return uint.MaxValue. A count of 2 gives 232.
        return ((37025580u < _Count) ? uint.MaxValue : num);
    }

    internal unsafe static void DestroyIntRange(int* _First, int* _Last, global::std.IntAllocator* _Al)
    {
    }

    /// <summary>
    /// Walks a range of 8-byte elements and hands the second word of each one to ReleaseSharedReference when it is
    /// non-zero. A zero word is skipped, so elements that were never filled are left alone. An
    /// empty range (_First == _Last) does nothing.
    /// </summary>
    internal unsafe static void ReleaseMenuEntryRefRange(global::std.MenuEntryRef* _First, global::std.MenuEntryRef* _Last, global::std.MenuEntryRefAllocator* _Al)
    {
        if (_First != _Last)
        {
            // The pointer starts at the second word of the first element, and the loop test
            // subtracts 4 to compare that element's start with _Last. With two elements from F to
            // F+16, ptr visits F+4 and F+12, then reaches F+20, where F+16 equals _Last and the
            // loop stops. The range must hold whole 8-byte elements, or the equality test never
            // matches.
            byte* ptr = (byte*)_First + 4;
            do
            {
                uint num = (uint)(*(int*)ptr);
                if (num != 0)
                {
                    ReleaseSharedReference(num);
                }
                ptr += 8;
            }
            while (ptr - 4 != (byte*)_Last);
        }
    }

    /// <summary>
    /// Same 8-byte walk as ReleaseMenuEntryRefRange: the non-zero second word of each element goes to ReleaseSharedReference.
    /// </summary>
    internal unsafe static void ReleaseReconciliationRefRange(global::std.ReconciliationRef* _First, global::std.ReconciliationRef* _Last, global::std.ReconciliationRefAllocator* _Al)
    {
        if (_First != _Last)
        {
            // Starts 4 bytes into the first element, at the word that may be released. The test
            // ptr - 4 checks whether the next element's start has reached _Last.
            byte* ptr = (byte*)_First + 4;
            do
            {
                uint num = (uint)(*(int*)ptr);
                if (num != 0)
                {
                    ReleaseSharedReference(num);
                }
                ptr += 8;
            }
            while (ptr - 4 != (byte*)_Last);
        }
    }

    /// <summary>
    /// Same 8-byte walk as ReleaseMenuEntryRefRange: the non-zero second word of each element goes to ReleaseSharedReference.
    /// </summary>
    internal unsafe static void ReleaseLoyaltyIdentifierRefRange(global::std.LoyaltyIdentifierRef* _First, global::std.LoyaltyIdentifierRef* _Last, global::std.LoyaltyIdentifierRefAllocator* _Al)
    {
        if (_First != _Last)
        {
            // The offset and stop test are as in ReleaseMenuEntryRefRange, so the range must be a
            // whole number of 8-byte elements.
            byte* ptr = (byte*)_First + 4;
            do
            {
                uint num = (uint)(*(int*)ptr);
                if (num != 0)
                {
                    ReleaseSharedReference(num);
                }
                ptr += 8;
            }
            while (ptr - 4 != (byte*)_Last);
        }
    }

    /// <summary>
    /// Same 8-byte walk as ReleaseMenuEntryRefRange: the non-zero second word of each element goes to ReleaseSharedReference.
    /// </summary>
    internal unsafe static void ReleaseLoyaltyAdjustmentRefRange(global::std.LoyaltyAdjustmentRef* _First, global::std.LoyaltyAdjustmentRef* _Last, global::std.LoyaltyAdjustmentRefAllocator* _Al)
    {
        if (_First != _Last)
        {
            byte* ptr = (byte*)_First + 4;
            do
            {
                uint num = (uint)(*(int*)ptr);
                if (num != 0)
                {
                    ReleaseSharedReference(num);
                }
                ptr += 8;
            }
            while (ptr - 4 != (byte*)_Last);
        }
    }

    /// <summary>
    /// Same 8-byte walk as ReleaseMenuEntryRefRange: the non-zero second word of each element goes to ReleaseSharedReference.
    /// </summary>
    internal unsafe static void ReleaseBasketItemRefRange(global::std.BasketItemRef* _First, global::std.BasketItemRef* _Last, global::std.BasketItemRefAllocator* _Al)
    {
        if (_First != _Last)
        {
            // The loop only releases words; the element memory itself is neither freed nor zeroed
            // here.
            byte* ptr = (byte*)_First + 4;
            do
            {
                uint num = (uint)(*(int*)ptr);
                if (num != 0)
                {
                    ReleaseSharedReference(num);
                }
                ptr += 8;
            }
            while (ptr - 4 != (byte*)_Last);
        }
    }

    /// <summary>
    /// Same 8-byte walk as ReleaseMenuEntryRefRange: the non-zero second word of each element goes to ReleaseSharedReference.
    /// </summary>
    internal unsafe static void ReleaseModifierRefRange(global::std.ModifierRef* _First, global::std.ModifierRef* _Last, global::std.ModifierRefAllocator* _Al)
    {
        if (_First != _Last)
        {
            byte* ptr = (byte*)_First + 4;
            do
            {
                uint num = (uint)(*(int*)ptr);
                if (num != 0)
                {
                    ReleaseSharedReference(num);
                }
                ptr += 8;
            }
            while (ptr - 4 != (byte*)_Last);
        }
    }

    /// <summary>
    /// Same 8-byte walk as ReleaseMenuEntryRefRange: the non-zero second word of each element goes to ReleaseSharedReference.
    /// </summary>
    internal unsafe static void ReleaseDonationRefRange(global::std.DonationRef* _First, global::std.DonationRef* _Last, global::std.DonationRefAllocator* _Al)
    {
        if (_First != _Last)
        {
            byte* ptr = (byte*)_First + 4;
            do
            {
                uint num = (uint)(*(int*)ptr);
                if (num != 0)
                {
                    ReleaseSharedReference(num);
                }
                ptr += 8;
            }
            while (ptr - 4 != (byte*)_Last);
        }
    }

    /// <summary>
    /// Same 8-byte walk as ReleaseMenuEntryRefRange: the non-zero second word of each element goes to ReleaseSharedReference.
    /// </summary>
    internal unsafe static void ReleaseOfferRefRange(global::std.OfferRef* _First, global::std.OfferRef* _Last, global::std.OfferRefAllocator* _Al)
    {
        // Elements are visited from _First toward _Last, so references are released in array
        // order.
        if (_First != _Last)
        {
            byte* ptr = (byte*)_First + 4;
            do
            {
                uint num = (uint)(*(int*)ptr);
                if (num != 0)
                {
                    ReleaseSharedReference(num);
                }
                ptr += 8;
            }
            while (ptr - 4 != (byte*)_Last);
        }
    }

    /// <summary>
    /// Same 8-byte walk as ReleaseMenuEntryRefRange: the non-zero second word of each element goes to ReleaseSharedReference.
    /// </summary>
    internal unsafe static void ReleaseMerchandiseRefRange(global::std.MerchandiseRef* _First, global::std.MerchandiseRef* _Last, global::std.MerchandiseRefAllocator* _Al)
    {
        if (_First != _Last)
        {
            byte* ptr = (byte*)_First + 4;
            do
            {
                uint num = (uint)(*(int*)ptr);
                if (num != 0)
                {
                    ReleaseSharedReference(num);
                }
                ptr += 8;
            }
            while (ptr - 4 != (byte*)_Last);
        }
    }

    internal unsafe static void DestroyKeyedEntryPromptOptionRange(global::fenlezo.KeyedEntryPromptOption* _First, global::fenlezo.KeyedEntryPromptOption* _Last, global::std.KeyedEntryPromptOptionAllocator* _Al)
    {
    }

    /// <summary>
    /// Same 8-byte walk as ReleaseMenuEntryRefRange: the non-zero second word of each element goes to ReleaseSharedReference.
    /// </summary>
    internal unsafe static void ReleasePaymentRefRange(global::std.PaymentRef* _First, global::std.PaymentRef* _Last, global::std.PaymentRefAllocator* _Al)
    {
        if (_First != _Last)
        {
            // This walk also assumes that _Last sits a multiple of 8 bytes after _First.
            byte* ptr = (byte*)_First + 4;
            do
            {
                uint num = (uint)(*(int*)ptr);
                if (num != 0)
                {
                    ReleaseSharedReference(num);
                }
                ptr += 8;
            }
            while (ptr - 4 != (byte*)_Last);
        }
    }

    internal unsafe static void DestroyKeyedRefListUncheckedIteratorRange(global::std.KeyedRefListUncheckedIterator* _First, global::std.KeyedRefListUncheckedIterator* _Last, global::std.KeyedRefListUncheckedIteratorAllocator* _Al)
    {
    }

    /// <summary>
    /// Hands the node memory to delete with a size of 20 bytes. Nothing stored inside the node is
    /// released by this method, and the allocator is unused.
    /// </summary>
    internal unsafe static void DeallocateKeyedRefListNode(global::std.KeyedRefListNodeAllocator* _Al, global::std.KeyedRefListNode* _Ptr)
    {
        void* p = _Ptr;
        delete(p, 20u);
    }

    internal unsafe static void DestroyStringPairListUncheckedIteratorRange(global::std.StringPairListUncheckedIterator* _First, global::std.StringPairListUncheckedIterator* _Last, global::std.StringPairListUncheckedIteratorAllocator* _Al)
    {
    }

    internal unsafe static global::std.StringPairListUncheckedIteratorAllocator* PassStringPairListUncheckedIteratorAllocatorPointer(global::std.StringPairListUncheckedIteratorAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Zeroes the three words and returns the same pointer; the allocator argument is not read.
    /// </summary>
    internal unsafe static global::std.StringPairListUncheckedIteratorVectorAlloc* ConstructStringPairListUncheckedIteratorVectorAlloc(global::std.StringPairListUncheckedIteratorVectorAlloc* _Filled, global::std.StringPairListUncheckedIteratorAllocator* _Al)
    {
        *(int*)_Filled = 0;
        *(int*)((byte*)_Filled + 4) = 0;
        *(int*)((byte*)_Filled + 8) = 0;
        return _Filled;
    }

    /// <summary>
    /// Works like DeallocateKeyedRefListNode but with a size of 56 bytes.
    /// DeallocateStringPairListNodeAlt below has an identical body.
    /// </summary>
    internal unsafe static void DeallocateStringPairListNode(global::std.StringPairListNodeAllocator* _Al, global::std.StringPairListNode* _Ptr)
    {
        void* p = _Ptr;
        delete(p, 56u);
    }

    internal unsafe static global::std.StringPairListNodeAllocator* PassStringPairListNodeAllocatorPointer(global::std.StringPairListNodeAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Clears the first two words, then stores in the first word the result of AllocateStringPairListNode called on this
    /// same object. The order matters because AllocateStringPairListNode sees the cleared state.
    /// </summary>
    internal unsafe static global::std.StringPairListBuy* ConstructStringPairListBuy(global::std.StringPairListBuy* _Filled, global::std.StringPairListNodeAllocator* _Al)
    {
        *(int*)_Filled = 0;
        *(int*)((byte*)_Filled + 4) = 0;
        *(int*)_Filled = (int)AllocateStringPairListNode((global::std.StringPairListAlloc*)_Filled, null, null);
        return _Filled;
    }

    internal unsafe static void DestroyStringPairListUncheckedIteratorRangeAlt(global::std.StringPairListUncheckedIterator* _First, global::std.StringPairListUncheckedIterator* _Last, global::std.StringPairListUncheckedIteratorAllocator* _Al)
    {
    }

    internal unsafe static void DeallocateStringPairListNodeAlt(global::std.StringPairListNodeAllocator* _Al, global::std.StringPairListNode* _Ptr)
    {
        void* p = _Ptr;
        delete(p, 56u);
    }

    internal unsafe static void DestroyPresentationMethodRange(global::fenlezo.PresentationMethod* _First, global::fenlezo.PresentationMethod* _Last, global::std.PresentationMethodAllocator* _Al)
    {
    }

    /// <summary>
    /// Same 8-byte walk as ReleaseMenuEntryRefRange: the non-zero second word of each element goes to ReleaseSharedReference.
    /// </summary>
    internal unsafe static void ReleaseAmountAdjustmentRefRange(global::std.AmountAdjustmentRef* _First, global::std.AmountAdjustmentRef* _Last, global::std.AmountAdjustmentRefAllocator* _Al)
    {
        // This walk uses the same 8-byte stride and offset-4 word as the other shared-reference
        // range walks.
        if (_First != _Last)
        {
            byte* ptr = (byte*)_First + 4;
            do
            {
                uint num = (uint)(*(int*)ptr);
                if (num != 0)
                {
                    ReleaseSharedReference(num);
                }
                ptr += 8;
            }
            while (ptr - 4 != (byte*)_Last);
        }
    }

    internal unsafe static void DestroyByteRange(byte* _First, byte* _Last, global::std.ByteAllocator* _Al)
    {
    }

    internal unsafe static global::std.NativeString* PassNativeStringPointer(global::std.NativeString* _Val)
    {
        return _Val;
    }

    internal unsafe static global::std.KeyedRef* PassKeyedRefPointer(global::std.KeyedRef* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Reads the word at offset 8 of the entry and hands it to ReleaseSharedReference only when it
    /// is non-zero. Other words of the entry are left as they are, and the allocator is unused.
    /// </summary>
    internal unsafe static void DestroyKeyedRef(global::std.KeyedRefListNodeAllocator* _Al, global::std.KeyedRef* _Ptr)
    {
        uint num = (uint)(*(int*)((byte*)_Ptr + 8));
        if (num != 0)
        {
            ReleaseSharedReference(num);
        }
    }

    internal unsafe static global::std.StringPair* PassStringPairPointer(global::std.StringPair* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Exchanges the two node pointers through a temporary. Passing the same address for both
    /// leaves its value unchanged.
    /// </summary>
    internal unsafe static void SwapPointers(global::std.StringPairListNode** _Left, global::std.StringPairListNode** _Right)
    {
        global::std.StringPairListNode* ptr = *_Left;
        *_Left = *_Right;
        *_Right = ptr;
    }

    /// <summary>
    /// Performs the same three-step swap for 32-bit values. The read goes through an int pointer,
    /// but the bits are kept, so the values are exchanged exactly.
    /// </summary>
    internal unsafe static void SwapUints(uint* _Left, uint* _Right)
    {
        uint num = (uint)(*(int*)_Left);
        *_Left = *_Right;
        *_Right = num;
    }

    internal unsafe static global::std.StringPair* PassStringPairPointerAlt(global::std.StringPair* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Returns the byte size for _Count ints of 4 bytes, with uint.MaxValue returned when the
    /// product would overflow.
    /// </summary>
    internal static uint ComputeIntByteSize(uint _Count)
    {
        uint num = _Count * 4u;
        // 1073741823 × 4 = 4294967292 fits, but 1073741824 × 4 would wrap to 0, so larger counts
        // give uint.MaxValue. A count of 5 gives 20.
        return ((1073741823u < _Count) ? uint.MaxValue : num);
    }

    /// <summary>
    /// Subtracts the two pointers stored at _First and _Last as ints and shifts right by 2 to get the count of 4-byte
    /// pointers between them. For example, a gap of 12 bytes gives 3. _Last must not come before
    /// _First, or the result is negative.
    /// </summary>
    internal unsafe static int CountPointerRange(global::std.StringPairListUncheckedIterator** _First, global::std.StringPairListUncheckedIterator** _Last)
    {
        // In C#, the shift binds after the subtraction, so this is (end − start) >> 2, not end −
        // (start >> 2).
        return *(int*)_Last - *(int*)_First >> 2;
    }

    /// <summary>
    /// Zeroes the first two words and returns the same pointer so the call can be used inside an
    /// expression.
    /// </summary>
    internal unsafe static global::std.abn* ResetAbn(global::std.abn* _Filled)
    {
        *(int*)_Filled = 0;
        *(int*)((byte*)_Filled + 4) = 0;
        return _Filled;
    }
}
