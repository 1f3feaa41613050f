/*
 * Immutable value holding optional payment flags and a metadata string; op_Implicit builds one by
 * reading a native fenlezo.HostPaymentContext block at fixed byte offsets. Each enum or bool slot
 * in that block carries a has-value byte, and a zero there makes the matching property null.
 * Fields are set only in the constructor and read through get-only properties, and a default
 * instance has every property null.
 */
using System;

namespace FenleZo
{
    public struct HostPaymentContext
    {
        /// <summary>
        /// Nullable fields keep "absent" apart from every enum value, including the one equal to
        /// zero.
        /// </summary>
        private Nullable<AccountType> accountType_;
        private Nullable<CmvAuthenticationMethod> authenticationMethod_;
        private Nullable<bool> cardPresent_;
        private Nullable<PresentationMethod> entryMode_;
        private Nullable<FallbackCode> fallbackCode_;
        private Nullable<MerchantPresent> merchantPresent_;
        private string metadata_;
        
        /// <summary>
        /// Parameter order follows the native block's offsets, with the card-present byte first and
        /// metadata last, not the field order above, so callers must pass arguments in this
        /// sequence.
        /// </summary>
        public HostPaymentContext(Nullable<bool> cardPresent, Nullable<MerchantPresent> merchantPresent, Nullable<CmvAuthenticationMethod> authenticationMethod, Nullable<PresentationMethod> entryMode, Nullable<AccountType> accountType, Nullable<FallbackCode> fallbackCode, string metadata)
        {
            accountType_ = accountType;
            authenticationMethod_ = authenticationMethod;
            cardPresent_ = cardPresent;
            entryMode_ = entryMode;
            fallbackCode_ = fallbackCode;
            merchantPresent_ = merchantPresent;
            metadata_ = metadata;
        }
        
        public Nullable<AccountType> AccountType
        {
            get
            {
                return accountType_;
            }
        }
        
        public Nullable<CmvAuthenticationMethod> AuthenticationMethod
        {
            get
            {
                return authenticationMethod_;
            }
        }
        
        public Nullable<bool> CardPresent
        {
            get
            {
                return cardPresent_;
            }
        }
        
        public Nullable<PresentationMethod> EntryMode
        {
            get
            {
                return entryMode_;
            }
        }
        
        public Nullable<FallbackCode> FallbackCode
        {
            get
            {
                return fallbackCode_;
            }
        }
        
        public Nullable<MerchantPresent> MerchantPresent
        {
            get
            {
                return merchantPresent_;
            }
        }
        
        public string Metadata
        {
            get
            {
                return metadata_;
            }
        }
        
        /// <summary>
        /// This is an ordinary static method named op_Implicit, not an operator declaration, so
        /// callers invoke it by name. value must point to a block readable through offset 68. Each
        /// enum is cast from the raw int without a range check, so an undefined number passes
        /// through unchanged.
        /// </summary>
        internal unsafe static HostPaymentContext op_Implicit(fenlezo.HostPaymentContext* value)
        {
            string metadata_1;
            std.NativeOptionalString* ptr;
            Nullable<bool> cardPresent_1;
            Nullable<MerchantPresent> merchantPresent_1;
            Nullable<CmvAuthenticationMethod> authenticationMethod_1;
            Nullable<PresentationMethod> entryMode_1;
            Nullable<AccountType> accountType_1;
            Nullable<FallbackCode> fallbackCode_1;
            HostPaymentContext hostPaymentContext;
            // Each optional enum slot is 8 bytes: a 4-byte int followed by a flag byte at +4. For
            // example, fallbackCode's flag is byte 40. If that byte is 1, the int at offset 36
            // becomes the value. If it is 0, the int is ignored and the result is null.
            if (*((byte*)(void*)value + 36L + 4L) == 0)
            {
                fallbackCode_1 = new Nullable<FallbackCode>();
            }
            else
            {
                fallbackCode_1 = (FallbackCode)(*(int*)((byte*)value + 36L));
            }
            if (*((byte*)(void*)value + 28L + 4L) == 0)
            {
                accountType_1 = new Nullable<AccountType>();
            }
            else
            {
                accountType_1 = (AccountType)(*(int*)((byte*)value + 28L));
            }
            if (*((byte*)(void*)value + 20L + 4L) == 0)
            {
                entryMode_1 = new Nullable<PresentationMethod>();
            }
            else
            {
                entryMode_1 = (PresentationMethod)(*(int*)((byte*)value + 20L));
            }
            if (*((byte*)(void*)value + 12L + 4L) == 0)
            {
                authenticationMethod_1 = new Nullable<CmvAuthenticationMethod>();
            }
            else
            {
                authenticationMethod_1 = (CmvAuthenticationMethod)(*(int*)((byte*)value + 12L));
            }
            if (*((byte*)(void*)value + 4L + 4L) == 0)
            {
                merchantPresent_1 = new Nullable<MerchantPresent>();
            }
            else
            {
                merchantPresent_1 = (MerchantPresent)(*(int*)((byte*)value + 4L));
            }
            // The bool slot uses two bytes, the value at 0 and the flag at 1; a flag of 1 with
            // value byte 0 gives false, and any nonzero value byte gives true.
            if (*((byte*)(void*)value + 1L) == 0)
            {
                cardPresent_1 = new Nullable<bool>();
            }
            else
            {
                cardPresent_1 = *((byte*)(void*)value) != 0;
            }
            // Metadata starts at offset 44 and its presence byte sits 24 bytes later, at 68. When
            // that byte is set, the same address is read as a NativeString by
            // Module1.ReadNativeString; otherwise the result is null.
            ptr = (std.NativeOptionalString*)((byte*)value + 44L);
            if (*((byte*)(void*)ptr + 24L) == 0)
            {
                metadata_1 = null;
            }
            else
            {
                metadata_1 = Module1.ReadNativeString((std.NativeString*)(void*)ptr);
            }
            hostPaymentContext = new HostPaymentContext(cardPresent_1, merchantPresent_1, authenticationMethod_1, entryMode_1, accountType_1, fallbackCode_1, metadata_1);
            return hostPaymentContext;
        }
    }
}
