/*
 * Maps native records into managed value structs and wraps native shared references in disposable
 * handles. Acquirer, Merchant, PsdkDeviceInformation, Device and DeviceManagementCommand each have
 * an internal implicit conversion that reads a native struct at fixed byte offsets. Optional
 * strings and booleans go through NativeFieldReader; plain strings, decimals, lists and maps go
 * through Module1 helpers, so a Merchant carries its Acquirer list and a PsdkDeviceInformation
 * carries its Merchant list. The handle classes each store the pointer returned by
 * Module1.CopySharedPointer and free it once through Dispose or the finalizer, leaving Target null
 * afterwards.
 */
namespace FenleZo
{
	using static Module1;

	/// <summary>
	/// Shared decoders for native optional fields, where a presence byte sits next to the value and
	/// a cleared byte means "no value".
	/// </summary>
	internal static unsafe class NativeFieldReader
	{
		/// <summary>
		/// Returns null when the presence byte is zero; otherwise reads the string body, which
		/// starts at the same address as the optional wrapper.
		/// </summary>
		internal static string ReadOptionalString(std.NativeOptionalString* source)
		{
			// The presence flag lives 24 bytes in, just after the 24-byte string body. That is why
			// consecutive optional strings in the callers sit 28 bytes apart, for example 4, 32,
			// 60 and 88 in Acquirer.
			if (*((byte*)source + 24) == 0)
			{
				return null;
			}
			// The wrapper pointer is reinterpreted as the plain string type, because the string
			// body occupies offset 0.
			return Module1.ReadNativeString((std.NativeString*)source);
		}

		/// <summary>
		/// Reads a two-byte optional boolean, with the value at byte 0 and presence at byte 1. For
		/// example, bytes {1,1} give true, {0,1} give false, and {1,0} give null because presence
		/// is clear.
		/// </summary>
		internal static System.Nullable<bool> ReadOptionalBool(byte* source)
		{
			// Presence is checked first, so a stale value byte is ignored whenever the flag is
			// zero.
			if (source[1] == 0)
			{
				return null;
			}
			return source[0] != 0;
		}
	}
	
	/// <summary>
	/// Immutable managed copy of a native acquirer record. Each of its four strings may be null
	/// when the native optional field is absent.
	/// </summary>
	public struct Acquirer
	{
		public string AcquirerId
		{
			get
			{
				return acquirerId_;
			}
		}

		public string AcquirerName
		{
			get
			{
				return acquirerName_;
			}
		}

		public string AcquirerPoiid
		{
			get
			{
				return acquirerPoiid_;
			}
		}

		public string MerchantId
		{
			get
			{
				return merchantId_;
			}
		}

        /// <summary>
        /// The parameter order (id, name, merchantId, poiid) differs from the field order. Callers
        /// must pass merchantId third and poiid fourth.
        /// </summary>
        public Acquirer(string acquirerId, string acquirerName, string merchantId, string acquirerPoiid)
        {
            acquirerId_ = acquirerId;
            acquirerName_ = acquirerName;
            acquirerPoiid_ = acquirerPoiid;
            merchantId_ = merchantId;
        }
		
        /// <summary>
        /// Builds an Acquirer from a native pointer by reading four optional strings at 28-byte
        /// steps starting at offset 4; bytes before offset 4 are not read. Following the
        /// constructor order, offset 60 becomes MerchantId and offset 88 becomes AcquirerPoiid.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
		internal static unsafe Acquirer op_Implicit(fenlezo.Acquirer* value)
		{
			byte* raw = (byte*)value;
            return new Acquirer(
				NativeFieldReader.ReadOptionalString((std.NativeOptionalString*)(raw + 4)),
				NativeFieldReader.ReadOptionalString((std.NativeOptionalString*)(raw + 32)),
				NativeFieldReader.ReadOptionalString((std.NativeOptionalString*)(raw + 60)),
				NativeFieldReader.ReadOptionalString((std.NativeOptionalString*)(raw + 88)));
		}
		
        private string acquirerId_;  
        private string acquirerName_;
        private string acquirerPoiid_;
        private string merchantId_;
	}

	/// <summary>
	/// Immutable managed copy of a native merchant record. It holds identity strings, optional
	/// feature flags, two optional amounts, an acquirer list and a string configuration map.
	/// </summary>
	public struct Merchant
	{
		/// <summary>
		/// Declared without an initializer, so, like the other key fields here, it reads as null
		/// unless code outside this struct assigns it.
		/// </summary>
		public static string ADDRESS_KEY;

		public static string BALANCE_ENQUIRY_FLAG_KEY;

		public static string CASHOUT_CEILING_KEY;

		public static string CASHOUT_ONLY_ENABLED_FLAG_KEY;

		public static string COMMON_NAME_KEY;

		public static string COUNTRY_CODE_KEY;

		public static string FORCE_OFFLINE_ENABLED_FLAG_KEY;

		public static string MANUAL_PREAUTH_ENABLED_FLAG_KEY;

		public static string MANUAL_PURCHASE_ENABLED_FLAG_KEY;

		public static string MANUAL_REFUND_ENABLED_FLAG_KEY;

		public static string MAX_PURCHASE_AMOUNT_KEY;

		public static string MERCHANT_ADDRESS_COLUMN;

		public static string MERCHANT_CATEGORY_CODE_KEY;

		public static string MERCHANT_NAME_COLUMN;

		public static string MERCHANT_TYPE_KEY;

		public static string MOTO_PAYMENT_ENABLED_FLAG_KEY;

		public static string MOTO_REFUND_ENABLED_FLAG_KEY;

		public static string PHONE_NUMBER_KEY;

		public static string PREAUTH_ENABLED_FLAG_KEY;

		public static string PRIMARY_FLAG_KEY;

		public static string PURCHASE_AND_CASHOUT_ENABLED_FLAG_KEY;

		public static string PURCHASE_ENABLED_FLAG_KEY;

		public static string REFUND_ENABLED_FLAG_KEY;

		public static string REGISTERED_IDENTIFIER_KEY;

		public static string TIP_PROMPT_ENABLED_FLAG_KEY;

		public static string VOID_ENABLED_FLAG_KEY;

		public System.Collections.Generic.IList<Acquirer> Acquirers
		{
			get
			{
				return acquirers_;
			}
		}

		/// <summary>
		/// Null when the native optional decimal is absent, because the conversion uses ?. on the
		/// decimal read.
		/// </summary>
		public System.Nullable<System.Decimal> CashoutCeiling
		{
			get
			{
				return cashoutCeiling_;
			}
		}

		/// <summary>
		/// Holds whatever dictionary Module1.ToManagedDictionary returned for the native map. The
		/// struct exposes it without copying.
		/// </summary>
		public System.Collections.Generic.IDictionary<string, string> Config
		{
			get
			{
				return config_;
			}
		}

		public string CountryCode
		{
			get
			{
				return countryCode_;
			}
		}

		public System.Nullable<bool> IsBalanceEnquiry
		{
			get
			{
				return isBalanceEnquiry_;
			}
		}

		public System.Nullable<bool> IsCashoutOnlyEnabled
		{
			get
			{
				return isCashoutOnlyEnabled_;
			}
		}

		public System.Nullable<bool> IsForceOfflineEnabled
		{
			get
			{
				return isForceOfflineEnabled_;
			}
		}

		public System.Nullable<bool> IsManualPreAuthEnabled
		{
			get
			{
				return isManualPreAuthEnabled_;
			}
		}

		public System.Nullable<bool> IsManualPurchaseEnabled
		{
			get
			{
				return isManualPurchaseEnabled_;
			}
		}

		public System.Nullable<bool> IsManualRefundEnabled
		{
			get
			{
				return isManualRefundEnabled_;
			}
		}

		public System.Nullable<bool> IsMotoPaymentEnabled
		{
			get
			{
				return isMotoPaymentEnabled_;
			}
		}

		public System.Nullable<bool> IsMotoRefundEnabled
		{
			get
			{
				return isMotoRefundEnabled_;
			}
		}

		public System.Nullable<bool> IsPreAuthEnabled
		{
			get
			{
				return isPreAuthEnabled_;
			}
		}

		public System.Nullable<bool> IsPrimaryFlag
		{
			get
			{
				return isPrimaryFlag_;
			}
		}

		public System.Nullable<bool> IsPurchaseAndCashoutEnabled
		{
			get
			{
				return isPurchaseAndCashoutEnabled_;
			}
		}

		public System.Nullable<bool> IsPurchaseEnabled
		{
			get
			{
				return isPurchaseEnabled_;
			}
		}

		public System.Nullable<bool> IsRefundEnabled
		{
			get
			{
				return isRefundEnabled_;
			}
		}

		public System.Nullable<bool> IsTipPromptEnabled
		{
			get
			{
				return isTipPromptEnabled_;
			}
		}

		public System.Nullable<bool> IsVoidEnabled
		{
			get
			{
				return isVoidEnabled_;
			}
		}

		public System.Nullable<System.Decimal> MaxPurchaseAmount
		{
			get
			{
				return maxPurchaseAmount_;
			}
		}

		public string MerchantAddress
		{
			get
			{
				return merchantAddress_;
			}
		}

		public string MerchantCategoryCode
		{
			get
			{
				return merchantCategoryCode_;
			}
		}

		public string MerchantName
		{
			get
			{
				return merchantName_;
			}
		}

		public string PhoneNumber
		{
			get
			{
				return phoneNumber_;
			}
		}

		public string RecordId
		{
			get
			{
				return recordId_;
			}
		}

        /// <summary>
        /// Only stores its arguments. The list and dictionary references are kept as given, so
        /// later changes through those references show through Acquirers and Config.
        /// </summary>
        public Merchant(string recordId, string merchantName, string merchantAddress, string countryCode, string merchantCategoryCode, System.Nullable<bool> isPrimaryFlag, System.Nullable<bool> isBalanceEnquiry, System.Nullable<decimal> cashoutCeiling, System.Nullable<bool> isCashoutOnlyEnabled, System.Nullable<bool> isForceOfflineEnabled, System.Nullable<bool> isManualPreAuthEnabled, System.Nullable<bool> isManualPurchaseEnabled, System.Nullable<bool> isManualRefundEnabled, System.Nullable<decimal> maxPurchaseAmount, System.Nullable<bool> isMotoPaymentEnabled, System.Nullable<bool> isMotoRefundEnabled, string phoneNumber, System.Nullable<bool> isPreAuthEnabled, System.Nullable<bool> isPurchaseAndCashoutEnabled, System.Nullable<bool> isPurchaseEnabled, System.Nullable<bool> isRefundEnabled, System.Nullable<bool> isTipPromptEnabled, System.Nullable<bool> isVoidEnabled, System.Collections.Generic.IList<FenleZo.Acquirer> acquirers, System.Collections.Generic.IDictionary<string, string> config)
        {
            acquirers_ = acquirers;
            cashoutCeiling_ = cashoutCeiling;
            config_ = config;
            countryCode_ = countryCode;
            isBalanceEnquiry_ = isBalanceEnquiry;
            isCashoutOnlyEnabled_ = isCashoutOnlyEnabled;
            isForceOfflineEnabled_ = isForceOfflineEnabled;
            isManualPreAuthEnabled_ = isManualPreAuthEnabled;
            isManualPurchaseEnabled_ = isManualPurchaseEnabled;
            isManualRefundEnabled_ = isManualRefundEnabled;
            isMotoPaymentEnabled_ = isMotoPaymentEnabled;
            isMotoRefundEnabled_ = isMotoRefundEnabled;
            isPreAuthEnabled_ = isPreAuthEnabled;
            isPrimaryFlag_ = isPrimaryFlag;
            isPurchaseAndCashoutEnabled_ = isPurchaseAndCashoutEnabled;
            isPurchaseEnabled_ = isPurchaseEnabled;
            isRefundEnabled_ = isRefundEnabled;
            isTipPromptEnabled_ = isTipPromptEnabled;
            isVoidEnabled_ = isVoidEnabled;
            maxPurchaseAmount_ = maxPurchaseAmount;
            merchantAddress_ = merchantAddress;
            merchantCategoryCode_ = merchantCategoryCode;
            merchantName_ = merchantName;
            phoneNumber_ = phoneNumber;
            recordId_ = recordId;
        }

        /// <summary>
        /// Decodes the native merchant layout. There are five optional strings from offset 8 in
        /// 28-byte steps, then two-byte optional booleans, optional decimals, one more optional
        /// string, an acquirer vector and a string map.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
		internal static unsafe Merchant op_Implicit(fenlezo.Merchant* value)
		{
			byte* raw = (byte*)value;
			// Offset trace: strings end at 8+5*28=148, and booleans follow at 148 and 150. The
			// first decimal starts at 152 and the next boolean at 184, so each optional decimal
			// spans 32 bytes. The second decimal at 200 ends at 232, and the last string at 236
			// ends at 264. The booleans 264 to 274 are followed by the vector at 276 and the map
			// at 288.
			return new Merchant(
				NativeFieldReader.ReadOptionalString((std.NativeOptionalString*)(raw + 8)),
				NativeFieldReader.ReadOptionalString((std.NativeOptionalString*)(raw + 36)),
				NativeFieldReader.ReadOptionalString((std.NativeOptionalString*)(raw + 64)),
				NativeFieldReader.ReadOptionalString((std.NativeOptionalString*)(raw + 92)),
				NativeFieldReader.ReadOptionalString((std.NativeOptionalString*)(raw + 120)),
				NativeFieldReader.ReadOptionalBool(raw + 148),
				NativeFieldReader.ReadOptionalBool(raw + 150),
				Module1.ReadNullableDecimal((std.OptionalDecimal*)(raw + 152))?.ToDecimal(),
				NativeFieldReader.ReadOptionalBool(raw + 184),
				NativeFieldReader.ReadOptionalBool(raw + 186),
				NativeFieldReader.ReadOptionalBool(raw + 188),
				NativeFieldReader.ReadOptionalBool(raw + 190),
				NativeFieldReader.ReadOptionalBool(raw + 192),
				Module1.ReadNullableDecimal((std.OptionalDecimal*)(raw + 200))?.ToDecimal(),
				NativeFieldReader.ReadOptionalBool(raw + 232),
				NativeFieldReader.ReadOptionalBool(raw + 234),
				NativeFieldReader.ReadOptionalString((std.NativeOptionalString*)(raw + 236)),
				NativeFieldReader.ReadOptionalBool(raw + 264),
				NativeFieldReader.ReadOptionalBool(raw + 266),
				NativeFieldReader.ReadOptionalBool(raw + 268),
				NativeFieldReader.ReadOptionalBool(raw + 270),
				NativeFieldReader.ReadOptionalBool(raw + 272),
				NativeFieldReader.ReadOptionalBool(raw + 274),
				Module1.ReadAcquirerList((std.AcquirerVector*)(raw + 276)),
				Module1.ToManagedDictionary((std.StringMap*)(raw + 288)));
		}
        
		/// <summary>
		/// Backing fields are assigned only in the constructor, so a default Merchant has null
		/// strings, null collections and null flags.
		/// </summary>
		private System.Collections.Generic.IList<Acquirer> acquirers_;
		private System.Nullable<decimal> cashoutCeiling_;
		private System.Collections.Generic.IDictionary<string, string> config_;
		private string countryCode_;
		private System.Nullable<bool> isBalanceEnquiry_;
		private System.Nullable<bool> isCashoutOnlyEnabled_;
		private System.Nullable<bool> isForceOfflineEnabled_;
		private System.Nullable<bool> isManualPreAuthEnabled_;
		private System.Nullable<bool> isManualPurchaseEnabled_;
		private System.Nullable<bool> isManualRefundEnabled_;
		private System.Nullable<bool> isMotoPaymentEnabled_;
		private System.Nullable<bool> isMotoRefundEnabled_;
		private System.Nullable<bool> isPreAuthEnabled_;
		private System.Nullable<bool> isPrimaryFlag_;
		private System.Nullable<bool> isPurchaseAndCashoutEnabled_;
		private System.Nullable<bool> isPurchaseEnabled_;
		private System.Nullable<bool> isRefundEnabled_;
        private System.Nullable<bool> isTipPromptEnabled_;
		private System.Nullable<bool> isVoidEnabled_;
		private System.Nullable<decimal> maxPurchaseAmount_;
		private string merchantAddress_;
		private string merchantCategoryCode_;
        private string merchantName_;
		private string phoneNumber_;
		private string recordId_;
	}

	/// <summary>
	/// Immutable managed copy of a native device description, including connection details, app
	/// info, state and per-merchant configuration.
	/// </summary>
	public struct PsdkDeviceInformation
	{
		/// <summary>
		/// Declared without an initializer, so it is null unless assigned outside this struct, as
		/// are the other key fields below.
		/// </summary>
		public static string ACCEPT_ANY_DEVICE_VALUE;

		public static string DEVICE_ADDRESS_KEY;

		public static string DEVICE_CONNECTION_TYPE_KEY;

		public static string DEVICE_HAS_NAVIGATOR_KEY;

		public static string DEVICE_LOGICAL_ID_KEY;

		public static string DEVICE_MODEL_KEY;

		public static string DEVICE_SERIAL_NUMBER_KEY;

		public static string DEVICE_STATE_KEY;

		public string Address
		{
			get
			{
				return address_;
			}
		}

		public string ConnectionType
		{
			get
			{
				return connectionType_;
			}
		}

		public System.Nullable<bool> HasNavigator
		{
			get
			{
				return hasNavigator_;
			}
		}

		/// <summary>
		/// The return value is marshalled as a single byte (U1), matching the one-byte flag read at
		/// native offset 200.
		/// </summary>
		public bool IsListening
		{
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				return isListening_;
			}
		}

		public string LogicalDeviceId
		{
			get
			{
				return logicalDeviceId_;
			}
		}

		public System.Collections.Generic.IList<Merchant> MerchantConfig
		{
			get
			{
				return merchantConfig_;
			}
		}

		public string Model
		{
			get
			{
				return model_;
			}
		}

		public string PaymentAppName
		{
			get
			{
				return paymentAppName_;
			}
		}

		public string PaymentAppVersion
		{
			get
			{
				return paymentAppVersion_;
			}
		}

		public string PaymentProtocol
		{
			get
			{
				return paymentProtocol_;
			}
		}

		public string SerialNumber
		{
			get
			{
				return serialNumber_;
			}
		}

		/// <summary>
		/// Cast directly from a native int. Values outside the declared PaymentDeviceState members
		/// still produce an enum value.
		/// </summary>
		public PaymentDeviceState State
		{
			get
			{
				return state_;
			}
		}

        /// <summary>
        /// The isListening parameter is marshalled as one byte. Arguments are stored as given, and
        /// merchantConfig is kept by reference.
        /// </summary>
        public PsdkDeviceInformation(string connectionType, string address, string serialNumber, string model, System.Nullable<bool> hasNavigator, string paymentProtocol, string paymentAppName, string paymentAppVersion, string logicalDeviceId, FenleZo.PaymentDeviceState state, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool isListening, System.Collections.Generic.IList<FenleZo.Merchant> merchantConfig)
        {
            address_ = address;
            connectionType_ = connectionType;
            hasNavigator_ = hasNavigator;
            isListening_ = isListening;
            logicalDeviceId_ = logicalDeviceId;
            merchantConfig_ = merchantConfig;
            model_ = model;
            paymentAppName_ = paymentAppName;
            paymentAppVersion_ = paymentAppVersion;
            paymentProtocol_ = paymentProtocol;
            serialNumber_ = serialNumber;
            state_ = state;
        }

        /// <summary>
        /// Decodes the device record. Strings here are read with ReadNativeString and no presence
        /// byte, so they are spaced 24 bytes apart rather than 28.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
		internal static unsafe PsdkDeviceInformation op_Implicit(fenlezo.PsdkDeviceInformation* value)
		{
			byte* raw = (byte*)value;
            // Offset trace: four strings at 0, 24, 48 and 72, then the optional boolean at 96–97.
            // Four more strings start at 100 and end at 196, followed by the state int at 196, the
            // listening byte at 200 and the merchant vector at 204.
            return new PsdkDeviceInformation(
				Module1.ReadNativeString((std.NativeString*)raw),
				Module1.ReadNativeString((std.NativeString*)(raw + 24)),
				Module1.ReadNativeString((std.NativeString*)(raw + 48)),
				Module1.ReadNativeString((std.NativeString*)(raw + 72)),
				NativeFieldReader.ReadOptionalBool(raw + 96),
				Module1.ReadNativeString((std.NativeString*)(raw + 100)),
				Module1.ReadNativeString((std.NativeString*)(raw + 124)),
				Module1.ReadNativeString((std.NativeString*)(raw + 148)),
				Module1.ReadNativeString((std.NativeString*)(raw + 172)),
				(PaymentDeviceState)(*(int*)(raw + 196)),
				*(raw + 200) != 0,
				Module1.ReadMerchantList((std.MerchantVector*)(raw + 204)));
		}

        private string address_;
		
        private string connectionType_;
		
        private System.Nullable<bool> hasNavigator_;
		
        private bool isListening_;
		
        private string logicalDeviceId_;
		
        private System.Collections.Generic.IList<Merchant> merchantConfig_;
		
        private string model_;
		
        private string paymentAppName_;
		
        private string paymentAppVersion_;
		
        private string paymentProtocol_;
		
        private string serialNumber_;
		
        private PaymentDeviceState state_;
	}
	
	/// <summary>
	/// Immutable managed pair of identifier and display name taken from a native device entry.
	/// Either may be null.
	/// </summary>
	public struct Device
	{
		public string DeviceId
		{
			get
			{
				return deviceId_;
			}
		}

		public string DeviceName
		{
			get
			{
				return deviceName_;
			}
		}

        public Device(string deviceId, string deviceName)
        {
            deviceId_ = deviceId;
            deviceName_ = deviceName;
        }
		
        /// <summary>
        /// Reads two optional strings at offsets 4 and 32, which are 28 bytes apart like Acquirer's
        /// fields.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
		internal static unsafe Device op_Implicit(fenlezo.Device* value)
		{
			byte* raw = (byte*)value;
            return new Device(
				NativeFieldReader.ReadOptionalString((std.NativeOptionalString*)(raw + 4)),
				NativeFieldReader.ReadOptionalString((std.NativeOptionalString*)(raw + 32)));
		}
		
        private string deviceId_;
		
        private string deviceName_;
	}

	public partial class NativeBuffer : System.IDisposable
	{
		/// <summary>
		/// Pointer to a native 8-byte reference object. Its second 4-byte word holds the control
		/// block that ReleaseTarget hands to Module1.ReleaseSharedReference. It is null after
		/// release.
		/// </summary>
		private unsafe std.EmployeeRef* target_;

		/// <summary>
		/// Copying goes through the pointer constructor, so the new wrapper stores its own
		/// CopySharedPointer result and releases it independently of the source.
		/// </summary>
		internal unsafe NativeBuffer(NativeBuffer other) : this(other.target_) { }
		/// <summary>
		/// Every construction path ends here, so each instance owns exactly one pointer returned by
		/// CopySharedPointer.
		/// </summary>
		internal unsafe NativeBuffer(std.EmployeeRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

		/// <summary>
		/// Returns null once the handle has been released, so callers that pass Target to native
		/// code must not use a disposed wrapper.
		/// </summary>
		internal unsafe std.EmployeeRef* Target
		{
			get
			{
				return target_;
			}
		}

		/// <summary>
		/// Releases the control block at offset 4 when it is nonzero, then deletes the 8-byte
		/// reference object. It does nothing on a null target, so repeated calls are harmless.
		/// </summary>
		private unsafe void ReleaseTarget()
		{
			std.EmployeeRef* target = target_;
			if (target != null)
			{
				// A zero word means no control block, so only the delete step runs.
				uint controlBlock = (uint)(*(int*)((byte*)target + 4));
				if (controlBlock != 0u)
				{
					Module1.ReleaseSharedReference(controlBlock);
				}
				Module1.delete(target, 8u);
				// Clearing the field is what makes a second Dispose or a later finalizer run skip
				// the release.
				target_ = null;
			}
		}

		/// <summary>
		/// Releases the native reference whether it is called from Dispose or from the finalizer.
		/// The disposing flag does not change what is freed.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			ReleaseTarget();
		}

		/// <summary>
		/// After an explicit release, suppressing finalization stops the finalizer from running on
		/// this instance.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Frees the native reference if Dispose was never called.
		/// </summary>
		~NativeBuffer()
		{
			Dispose(false);
		}
	}
	
	/// <summary>
	/// Typed name for an employee reference. All lifetime handling comes from NativeBuffer.
	/// </summary>
	public sealed class Employee : NativeBuffer
	{
		internal Employee(Employee other)
			: base(other)
		{
		}
		
        internal unsafe Employee(std.EmployeeRef* psdk_value)
			: base(psdk_value)
		{
		}
	}

	public partial class NativeCredentialsHandle : System.IDisposable
	{
		/// <summary>
		/// Same ownership rule as NativeBuffer: it holds one CopySharedPointer result until
		/// ReleaseTarget clears it.
		/// </summary>
		private unsafe std.LoginCredentialsRef* target_;

		internal unsafe NativeCredentialsHandle(NativeCredentialsHandle other) : this(other.target_) { }
		internal unsafe NativeCredentialsHandle(std.LoginCredentialsRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

		internal unsafe std.LoginCredentialsRef* Target
		{
			get
			{
				return target_;
			}
		}

		/// <summary>
		/// Same release sequence as NativeBuffer: the control block at offset 4 if nonzero, then
		/// deleting the 8-byte object, then clearing the field.
		/// </summary>
		private unsafe void ReleaseTarget()
		{
			std.LoginCredentialsRef* target = target_;
			if (target != null)
			{
				uint controlBlock = (uint)(*(int*)((byte*)target + 4));
				if (controlBlock != 0u)
				{
					Module1.ReleaseSharedReference(controlBlock);
				}
				Module1.delete(target, 8u);
				target_ = null;
			}
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			ReleaseTarget();
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		~NativeCredentialsHandle()
		{
			Dispose(false);
		}
	}

	/// <summary>
	/// Typed name for a login-credentials reference. Its lifetime is handled by
	/// NativeCredentialsHandle.
	/// </summary>
	public sealed class LoginCredentials : NativeCredentialsHandle
	{
		internal LoginCredentials(LoginCredentials other)
			: base(other)
		{
		}
		
        internal unsafe LoginCredentials(std.LoginCredentialsRef* psdk_value)
			: base(psdk_value)
		{
		}
	}

	public partial class NativeScannerHandle : System.IDisposable
	{
		/// <summary>
		/// Same ownership rule as NativeBuffer, for a scanner-configuration reference.
		/// </summary>
		private unsafe std.ScannerConfigurationRef* target_;

		internal unsafe NativeScannerHandle(NativeScannerHandle other) : this(other.target_) { }
		internal unsafe NativeScannerHandle(std.ScannerConfigurationRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

		internal unsafe std.ScannerConfigurationRef* Target
		{
			get
			{
				return target_;
			}
		}

		/// <summary>
		/// Same release sequence as the other handle classes. The null check makes repeated calls
		/// harmless.
		/// </summary>
		private unsafe void ReleaseTarget()
		{
			std.ScannerConfigurationRef* target = target_;
			if (target != null)
			{
				uint controlBlock = (uint)(*(int*)((byte*)target + 4));
				if (controlBlock != 0u)
				{
					Module1.ReleaseSharedReference(controlBlock);
				}
				Module1.delete(target, 8u);
				target_ = null;
			}
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			ReleaseTarget();
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		~NativeScannerHandle()
		{
			Dispose(false);
		}
	}
	
	/// <summary>
	/// Wraps a scanner-configuration reference. The static string fields carry no initializer here
	/// and stay null unless assigned elsewhere.
	/// </summary>
	public sealed class ScannerConfiguration : NativeScannerHandle
	{
		public static string ATTRIBUTE_ACTIVATE_LIGHT;

		public static string ATTRIBUTE_BARCODE;

		public static string ATTRIBUTE_BARCODE_FORMAT;

		public static string ATTRIBUTE_CONTINUOUS_SCAN;

		public static string ATTRIBUTE_DISPLAY_FEED_PARENT;

		public static string ATTRIBUTE_PLAY_SOUND;

		public static string ATTRIBUTE_SCANNING_FORMATS;

		public static string ATTRIBUTE_SCAN_AREA_LIMIT;

		public static string ATTRIBUTE_SET_DIRECTION;

		public static string ATTRIBUTE_VIEW_GRAVITY;

		public static string CAPABILITY_ACTIVATE_LIGHT;

		public static string CAPABILITY_CONTINUOUS_SCANNING;

		public static string CAPABILITY_DISPLAY_SCAN_FEED;

		public static string CAPABILITY_LIMIT_SCAN_AREA;

		public static string CAPABILITY_PLAY_SCAN_SOUND;

		public static string CAPABILITY_SET_SCAN_DIRECTION;

		public static string PERIPHERAL_TYPE;

		public static string STATUS_BARCODE_DETECTED;

		public static string STATUS_READY;

		public static string STATUS_SCANNING;

		public static string STATUS_SUSPENDED;

		internal ScannerConfiguration(ScannerConfiguration other)
			: base(other)
		{
		}
		
        internal unsafe ScannerConfiguration(std.ScannerConfigurationRef* psdk_value)
			: base(psdk_value)
		{
		}
	}
	
	/// <summary>
	/// Integer result codes. SUCCESS is the only zero value and every other member is negative, so
	/// a caller can test for failure with a value below zero.
	/// </summary>
	public struct StatusCode
	{
		/// <summary>
		/// These are mutable static fields, not constants, so they cannot appear in switch case
		/// labels.
		/// </summary>
		public static System.Int32 ABORTED = -12;

		public static System.Int32 CANCELLED = -11;

		public static System.Int32 COMMAND_IN_PROGRESS = -23;

		public static System.Int32 COMMAND_TIMED_OUT = -25;

		public static System.Int32 CONFIGURATION_REQUIRED = -30;

		public static System.Int32 CONTACT_ACQUIRER = -14;

		public static System.Int32 DEVICE_BUSY = -6;

		public static System.Int32 DEVICE_CONNECTION_FAILED = -4;

		public static System.Int32 DEVICE_CONNECTION_LOST = -5;

		public static System.Int32 DEVICE_ERROR = -8;

		public static System.Int32 DEVICE_NOT_FOUND = -2;

		public static System.Int32 DEVICE_NOT_READY = -3;

		public static System.Int32 DEVICE_REJECTED_PAIRING = -9;

		public static System.Int32 DEVICE_WARNING = -7;

		public static System.Int32 GENERAL_ERROR = -1;

		public static System.Int32 INVALID_ARGUMENTS = -22;

		public static System.Int32 INVALID_CONFIGURATION = -21;

		public static System.Int32 INVALID_STATE = -20;

		/// <summary>
		/// Values -15 to -19 and -26 to -29 are not declared here, so a code in those ranges has no
		/// named member.
		/// </summary>
		public static System.Int32 MISSING_LISTENER = -31;

		public static System.Int32 NOT_ALLOWED = -10;

		public static System.Int32 REAUTHENTICATION_REQUIRED = -13;

		public static System.Int32 RECEIPT_SUPPORT_REQUIRED = -32;

		public static System.Int32 SUCCESS = 0;

		public static System.Int32 UNSUPPORTED_COMMAND = -24;
	}

	public partial class NativeEncryptionHandle : System.IDisposable
	{
		/// <summary>
		/// Same ownership rule as NativeBuffer, for an encryption reference.
		/// </summary>
		private unsafe std.AdeEncryptionRef* target_;

		internal unsafe NativeEncryptionHandle(NativeEncryptionHandle other) : this(other.target_) { }
		internal unsafe NativeEncryptionHandle(std.AdeEncryptionRef* psdk_value) { target_ = Module1.CopySharedPointer(psdk_value); }

		internal unsafe std.AdeEncryptionRef* Target
		{
			get
			{
				return target_;
			}
		}

		/// <summary>
		/// Same release sequence as the other handle classes.
		/// </summary>
		private unsafe void ReleaseTarget()
		{
			std.AdeEncryptionRef* target = target_;
			if (target != null)
			{
				uint controlBlock = (uint)(*(int*)((byte*)target + 4));
				if (controlBlock != 0u)
				{
					Module1.ReleaseSharedReference(controlBlock);
				}
				Module1.delete(target, 8u);
				target_ = null;
			}
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			ReleaseTarget();
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		~NativeEncryptionHandle()
		{
			Dispose(false);
		}
	}
	
	/// <summary>
	/// Typed wrapper over the encryption reference. Its option-name fields carry no initializer
	/// here.
	/// </summary>
	public sealed class AdeEncryption : NativeEncryptionHandle
	{
		public static string ENCRYPTION_OPTION_ADD_EMPTY_TAGS;

		public static string ENCRYPTION_OPTION_CVV_ASCII;

		public static string ENCRYPTION_OPTION_DATA_PADDING_00;

		public static string ENCRYPTION_OPTION_DATA_PADDING_FF;

		public static string ENCRYPTION_OPTION_EXPIRY_ASCII;

		public static string ENCRYPTION_OPTION_PAN_ASCII;

		public static string ENCRYPTION_OPTION_TRACK1_EMV;

		public static string ENCRYPTION_OPTION_TRACK2_ASCII;

		public static string ENCRYPTION_OPTION_TRACK2_ASCII_MSR;

		public static string ENCRYPTION_OPTION_TRACK2_EMV;

		public static string ENCRYPTION_OPTION_TRUNCATE;

		public static string ENCRYPTION_OPTION_TRUNCATE_PAN;

		public static string ENCRYPTION_OPTION_VALUE_ONLY;

		internal AdeEncryption(AdeEncryption other)
			: base(other)
		{
		}

        internal unsafe AdeEncryption(std.AdeEncryptionRef* psdk_value)
			: base(psdk_value)
		{
		}
	}

	/// <summary>
	/// Managed copy of a native command: an action plus optional string parameters.
	/// </summary>
	public struct DeviceManagementCommand
	{
		public DeviceManagementAction DeviceManagementAction
		{
			get
			{
				return deviceManagementAction_;
			}
		}

		/// <summary>
		/// Null, not an empty dictionary, when the native command carried no parameter map.
		/// </summary>
		public System.Collections.Generic.IDictionary<string, string> Params
		{
			get
			{
				return params_;
			}
		}

        public DeviceManagementCommand(DeviceManagementAction deviceManagementAction, System.Collections.Generic.IDictionary<string, string> @params)
        {
            deviceManagementAction_ = deviceManagementAction;
            params_ = @params;
        }

        /// <summary>
        /// Reads the action as an int at offset 0 and an optional string map at offset 4.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
		internal static unsafe DeviceManagementCommand op_Implicit(fenlezo.DeviceManagementCommand* value)
		{
			byte* raw = (byte*)value;
			std.OptionalStringMap* nativeParams = (std.OptionalStringMap*)(raw + 4);
			System.Collections.Generic.IDictionary<string, string> parameters = null;
			// The map's presence byte is 32 bytes into the optional wrapper, which is offset 36 of
			// the command. The map is read only when that byte is nonzero.
			if (*((byte*)nativeParams + 32) != 0)
			{
				parameters = Module1.ReadStringDictionary(nativeParams);
			}
            // The action is cast straight from the native int, so undeclared values pass through
            // unchanged.
            return new DeviceManagementCommand(
				(DeviceManagementAction)(*(int*)raw),
				parameters);
		}
		
        private DeviceManagementAction deviceManagementAction_;

		private System.Collections.Generic.IDictionary<string, string> params_;
	}
}
