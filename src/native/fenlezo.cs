/*
 * Declares the native SDK's classes as empty structs that the managed code only points to, and its
 * enums with the number each name stands for. An empty struct has a C# size of 1 byte, so pointer
 * arithmetic on a fenlezo.Decimal* steps one byte. The code therefore casts to byte* and adds the
 * native offsets, as Module1.GetDecimalValue does to read +8. The enums are int-based, and a cast
 * keeps the number whether or not a name here matches it.
 */
using System.Runtime.InteropServices;

// The native SDK's own types. Its enums carry the values of the managed enums of the same name,
// since the files cast between the two by value.
namespace fenlezo
{
    internal struct AccessibilityManager { }
    internal struct AccessibilityModeStatus { }
    /// <summary>
    /// Declares no names, like the other empty enums here: any int cast in comes back out
    /// unchanged, and ToString gives its digits, for example "3".
    /// </summary>
    internal enum AccountType { }
    internal struct Acquirer { }
    internal struct AcquirerBase { }
    internal struct AdeEncryption { }
    internal struct AmountAdjustedEvent { }
    internal struct AmountAdjustedEventResponse { }
    internal struct AmountAdjustment { }
    internal struct AmountTotals { }
    internal enum AuthorizationMethod { }
    internal enum AuthorizationResult { }
    internal struct Basket { }
    internal enum BasketAction { }
    internal struct BasketAdjustedEvent { }
    internal struct BasketAdjustedEventResponse { }
    internal struct BasketAdjustment { }
    internal struct BasketEvent { }
    internal struct BasketItem { }
    internal struct BasketManager { }
    internal enum CardEncryptionType { }
    internal struct CardInformation { }
    internal struct CardInformationReceivedEvent { }
    internal enum CardType { }
    internal enum CmvAuthenticationMethod { }
    internal struct CommerceEvent { }
    internal struct CommerceResponse { }
    internal struct ConnectionCallback { }
    /// <summary>
    /// NativeSdk.CurrentStatus casts the connection's returned int straight into this type, so a
    /// number outside 0 to 6 stays as it is rather than failing. CONNECTED is 4 here but 28 in
    /// NotificationType.
    /// </summary>
    internal enum ConnectionStatus { UNAVAILABLE = 0, AVAILABLE = 1, DISCONNECTED = 2, CONNECTING = 3, CONNECTED = 4, DISCONNECTING = 5, UNKNOWN_ERROR = 6 }
    internal enum ContentType { HTML = 0, TEXT = 1 }
    /// <summary>
    /// Used only as fenlezo.Decimal*, from which Module1 reads the unscaled value and the scale by
    /// byte offset; for example, a value of 1250 with scale 2 stands for 12.50.
    /// </summary>
    internal struct Decimal { }
    internal struct DecimalBase { }
    /// <summary>
    /// A zeroed value reads as PRINT, not NONE, which is 3.
    /// </summary>
    internal enum DeliveryMethod { PRINT = 0, EMAIL = 1, SMS = 2, NONE = 3 }
    internal struct Device { }
    internal struct DeviceBase { }
    /// <summary>
    /// UNKNOWN is 4 and is not the last value, because the VCL actions run on from 5 to 9, so
    /// UNKNOWN cannot serve as an upper bound.
    /// </summary>
    internal enum DeviceManagementAction { REBOOT = 0, SHUTDOWN = 1, TEST_HOST_CONNECTION = 2, TMS_MANUAL_HEARTBEAT = 3, UNKNOWN = 4, VCL_ADVANCE_DDK = 5, VCL_REGISTRATION = 6, VCL_BIN_UPDATE = 7, VCL_RETRIEVE_VSP_CONFIG = 8, VCL_RETRIEVE_ADE_ENCRYPTED_MESSAGE = 9 }
    internal struct DeviceManagementCommand { }
    internal struct DeviceManagementEvent { }
    internal struct DeviceScannerInterface { }
    internal enum DisplayType { DISPSTATUS = 0, DISPINFO = 1, DISPERROR = 2, DISPACTION = 3 }
    internal struct Donation { }
    internal struct DynamicCurrencyConversion { }
    internal struct Employee { }
    internal enum EncryptionType { MESSAGE_ENCRYPTION = 0, DATA_ENCRYPTION = 1 }
    internal enum FallbackCode { ICC_TO_MAG_STRIPE = 0, ICC_CONTACTLESS_TO_MAG_STRIPE = 1, ICC_CONTACTLESS_TO_MANUAL = 2, ICC_TO_MANUAL = 3, MAG_STRIPE_TO_MANUAL = 4, MAG_STRIPE_TO_ICC = 5 }
    internal struct HostAuthorizationEvent { }
    internal enum HostDecisionType { HOST_AUTHORIZED = 0, HOST_AUTHORIZED_OFFLINE = 1, HOST_DECLINED = 2, HOST_DECLINED_OFFLINE = 3, HOST_FAILED_TO_CONNECT = 4, HOST_MESSAGE_ERROR = 5, HOST_REFERRAL = 6, HOST_UNKNOWN = 7, HOST_RETRY_PIN = 8, HOST_REQUEST_PIN = 9, HOST_REQUIRE_PIN = 10, HOST_VOICE_AUTH = 11, HOST_MANUAL_REMOVE = 12, HOST_RETRY_USE_CHIP = 13 }
    internal struct HostFinalizeTransactionEvent { }
    internal struct HostPaymentContext { }
    internal struct HostPaymentData { }
    internal struct HostSalesData { }
    internal struct HostTransaction { }
    internal struct Image { }
    /// <summary>
    /// Only one name, at 0; any other number cast in has no name.
    /// </summary>
    internal enum InputSubcommand { SIGNATURE_PROVIDED = 0 }
    internal enum InputType { SIGNATURE = 0, EMAIL = 1, NUMBER = 2, DECIMAL = 3, TEXT = 4, PASSWORD = 5, CONFIRMATION = 6, MANAGER_APPROVAL = 7, ANY_KEY = 8, MENU_OPTIONS = 9 }
    internal struct Installment { }
    internal enum InstallmentType { MERCHANT_CREDIT = 0, CARDHOLDER_CREDIT = 1 }
    internal enum InstrumentType { CARD = 0, PRE_AUTHORIZATION = 1, TOKEN = 2 }
    /// <summary>
    /// These values count up from 0 and are not bit flags, so ALL (4) is a value of its own; OR-ing
    /// MODIFIER (1) and OFFER (2) gives 3, which is DONATION.
    /// </summary>
    internal enum ItemType { MERCHANDISE = 0, MODIFIER = 1, OFFER = 2, DONATION = 3, ALL = 4, UNKNOWN = 5 }
    internal enum KeyedEntryPromptOption { NOCVV = 0, ZIP = 1 }
    internal struct LoginCredentials { }
    internal struct LoyaltyAdjustment { }
    internal struct LoyaltyIdentifier { }
    internal struct LoyaltyReceivedEvent { }
    internal struct LoyaltyReceivedEventResponse { }
    internal struct MenuEntry { }
    internal struct Merchandise { }
    internal struct Merchant { }
    internal struct MerchantAccount { }
    internal struct MerchantBase { }
    internal enum MerchantPresent { ATTENDED = 0, SEMI_ATTENDED = 1, UNATTENDED = 2 }
    internal struct Modifier { }
    internal struct NotificationEvent { }
    /// <summary>
    /// 32 names, 0 to 31 with no gaps; BEGIN_MAINTENANCE and END_MAINTENANCE are 25 and 26 here but
    /// 2 and 3 in PaymentDeviceState, so a value cast from one enum into the other changes meaning.
    /// </summary>
    internal enum NotificationType { WAITING_FOR_CARD = 0, WAITING_FOR_CUSTOMER_APP_SELECTION = 1, WAITING_FOR_ACCOUNT = 2, WAITING_FOR_PIN = 3, WAITING_FOR_TIP = 4, WAITING_FOR_SURCHARGE = 5, WAITING_FOR_CURRENCY = 6, DEVICE_TAMPERED = 7, WAITING_FOR_CASH = 8, WAITING_FOR_SIGNATURE = 9, TRANSACTION_OUTCOME = 10, CARD_PRESENTED = 11, CARD_PROCESSING = 12, REMOVE_CARD = 13, CARD_REMOVED = 14, HOST_STARTING = 15, PERFORMING_RISK_MANAGEMENT = 16, HOST_RESPONSE_RECEIVED = 17, PRINTING_CASHIER_RECEIPT = 18, PRINTING_CUSTOMER_RECEIPT = 19, WAITING_FOR_CUSTOMER_INPUT = 20, CARD_EXPIRED_RETRY = 21, CARD_FALLBACK_RETRY = 22, CARD_BAD_READ_NFC_RETRY = 23, CARD_BAD_READ_SWIPE_RETRY = 24, BEGIN_MAINTENANCE = 25, END_MAINTENANCE = 26, CONNECTION_LOST = 27, CONNECTED = 28, OTHER = 29, INTERNAL = 30, SALE_WAKE_UP = 31 }
    internal struct Offer { }
    internal enum OfferType { MERCHANT_COUPON = 0, MANUFACTURER_COUPON = 1, OTHER_COUPON = 2, PRODUCT_DISCOUNT = 3, LOYALTY_CARD = 4, TRANSACTION_DISCOUNT = 5 }
    internal struct OnlineAuthorizationResponse { }
    internal enum OrderType { POS = 0, MAIL = 1, PHONE = 2, MOTO = 3, ECOMMERCE = 4 }
    internal enum OriginatorType { PAYMENT_APPLICATION = 0, COMMERCE_APPLICATION = 1 }
    internal struct Payment { }
    internal struct PaymentCompletedEvent { }
    internal enum PaymentDeviceState { AVAILABLE = 0, SHUTDOWN = 1, BEGIN_MAINTENANCE = 2, END_MAINTENANCE = 3, MAINTENANCE_REQUIRED = 4, OUT_OF_ORDER = 5, DISCOVERED = 6, UNKNOWN = 7 }
    /// <summary>
    /// VOID_TYPE is 3 here but 2 in TransactionType, and PRE_AUTHORIZATION_COMPLETION is 2 here but
    /// 5 there, so casting TransactionType.VOID_TYPE (2) into this type gives
    /// PRE_AUTHORIZATION_COMPLETION.
    /// </summary>
    internal enum PaymentOperation { CREATED = 0, PRE_AUTHORIZATION_INCREASE_AMOUNT = 1, PRE_AUTHORIZATION_COMPLETION = 2, VOID_TYPE = 3, PARTIAL_VOID = 4, PRE_AUTHORIZATION_EXTEND = 5, GRATUITY_ADJUSTMENT = 6, DELAYED_CHARGE = 7 }
    internal struct PaymentOperationHistory { }
    internal struct PaymentSdkInterface { }
    internal enum PaymentType { CASH = 0, CREDIT = 1, DEBIT = 2, STORED_VALUE = 3, EBT = 4, ALTERNATE_TYPE = 5, CHECK = 6, MOBILE = 7 }
    internal enum PresentationMethod { MAG_STRIPE = 0, CHIP = 1, CTLS_CARD = 2, CTLS_PHONE = 3, CTLS_MAG_STRIPE = 4, KEYED = 5, MANUAL = 6, RFID = 7, SCANNED = 8, FILE = 9, CHIP_SYNCHRONOUS = 10, VAS = 11 }
    internal struct PrintEvent { }
    internal struct PsdkDeviceInformation { }
    internal enum PsdkLogLevel { LOG_TRACE = 0, LOG_DEBUG = 1, LOG_INFO = 2, LOG_WARN = 3, LOG_ERROR = 4, LOG_FATAL = 5, LOG_NONE = 6 }
    internal struct Receipt { }
    internal struct ReceiptDeliveryMethodEvent { }
    internal enum ReceiptSection { HTML_HEAD = 0, BEFORE_GREETING = 1, AFTER_GREETING = 2, BEFORE_TRANSACTION = 3, AFTER_TRANSACTION = 4, BEFORE_CUSTOM_FOOTER = 5, AFTER_CUSTOM_FOOTER = 6 }
    internal enum ReceiptType { CUSTOMER = 0, MERCHANT = 1 }
    internal struct Reconciliation { }
    internal struct ReconciliationEvent { }
    internal struct ReconciliationTotal { }
    internal struct ReconciliationsListEvent { }
    internal struct ReportManager { }
    internal struct RequestParameters { }
    internal enum Roles { ADMIN = 0, MANAGER = 1, CASHIER = 2, STAFF = 3 }
    internal struct Status { }
    internal enum StoredValueAction { ACTIVATED = 0, LOADED = 1, UNLOADED = 2, BALANCE_RETRIEVED = 3 }
    internal struct StoredValueCardEvent { }
    internal struct StoredValueCardInformation { }
    /// <summary>
    /// 0 is PANTOKEN here, while DEFAULT is 3 and NONE is 4.
    /// </summary>
    internal enum TokenizationMethod { PANTOKEN = 0, FASTTOKEN = 1, CUSTOM = 2, DEFAULT = 3, NONE = 4 }
    internal struct Transaction { }
    internal struct TransactionEvent { }
    internal struct TransactionEventResponse { }
    internal struct TransactionManager { }
    /// <summary>
    /// A zeroed int reads as UNKNOWN here, unlike PaymentDeviceState, where 0 is AVAILABLE and
    /// UNKNOWN is 7.
    /// </summary>
    internal enum TransactionManagerState { UNKNOWN = 0, NOT_LOGGED_IN = 1, LOGGING_IN = 2, LOGGED_IN = 3, SESSION_CLOSED = 4, SESSION_OPENING = 5, SESSION_OPEN = 6, PAYMENT_PROCESSING = 7, CONNECTION_RECOVERING = 8, AWAITING_TERMINAL = 9 }
    internal struct TransactionQuery { }
    internal struct TransactionQueryEvent { }
    /// <summary>
    /// GRATUITY_ADJUSTMENT and DELAYED_CHARGE are 10 and 11 here but 6 and 7 in PaymentOperation.
    /// </summary>
    internal enum TransactionType { PAYMENT = 0, REFUND = 1, VOID_TYPE = 2, PRE_AUTHORIZATION = 3, PRE_AUTHORIZATION_UPDATE = 4, PRE_AUTHORIZATION_COMPLETION = 5, DEFERRED_PAYMENT = 6, DEFERRED_PAYMENT_COMPLETION = 7, INSTALLMENT = 8, DEPOSIT = 9, GRATUITY_ADJUSTMENT = 10, DELAYED_CHARGE = 11, CASH_ADVANCE = 12, STORED_VALUE = 13 }
    internal struct UserInputEvent { }
    internal struct UserInputEventResponse { }
    internal struct Values { }
}
