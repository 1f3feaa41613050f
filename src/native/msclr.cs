/*
 * Declares one opaque empty struct for each holder kind, so that pointers to different holders
 * have distinct C# types and cannot be mixed up without a cast. None of them has fields, so each
 * has a C# size of 1 byte, and its real size and contents are known only to the native side and to
 * the unsafe code that points at it. That code has to cast such a pointer to byte* before it adds
 * any native offset.
 */
using System.Runtime.InteropServices;

// The GCHandle holders (msclr::gcroot) the adapters keep their converter and delegates in.
namespace msclr
{
    internal struct AccessibilityListenerConverterHolder { }
    internal struct AmountAdjustedHolder { }
    internal struct BasketAdjustedHolder { }
    internal struct BasketHolder { }
    internal struct CardInformationReceivedHolder { }
    internal struct CommerceHolder { }
    internal struct CommerceListenerHolder { }
    internal struct ConnectionCallbackDelegateHolder { }
    internal struct ConnectionConverterHolder { }
    internal struct ConnectionIdDelegateHolder { }
    internal struct CurrentStatusDelegateHolder { }
    internal struct DeviceFoundDelegateHolder { }
    internal struct DeviceLostDelegateHolder { }
    internal struct DeviceManagementHolder { }
    internal struct FinishedDelegateHolder { }
    internal struct HostAuthorizationHolder { }
    internal struct HostFinalizeTransactionHolder { }
    internal struct ListenerConverterHolder { }
    internal struct ListenerHandleHolder { }
    internal struct LoyaltyReceivedHolder { }
    internal struct NotificationHolder { }
    internal struct PaymentCompletedHolder { }
    internal struct PrintHolder { }
    internal struct ReceiptDeliveryMethodHolder { }
    internal struct ReconciliationHolder { }
    internal struct ReconciliationsListHolder { }
    internal struct ScanEndedDelegateHolder { }
    internal struct ScanStartedDelegateHolder { }
    internal struct StatusHolder { }
    internal struct StoredValueCardHolder { }
    internal struct TransactionHolder { }
    internal struct TransactionQueryDelegateHolder { }
    internal struct UserInputDelegateHolder { }
    internal struct WriteDelegateHolder { }
}
