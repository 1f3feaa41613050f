/*
 * Sealed card-information event wrapper whose constructors forward to
 * NativeCardInformationReceivedEventBase; it adds public static int status codes and two string
 * type names.
 */
namespace FenleZo
{
    public sealed unsafe class CardInformationReceivedEvent : NativeCardInformationReceivedEventBase
    {
        /// <summary>
        /// None of these statics is const or readonly, so any code can reassign them at run time.
        /// </summary>
        public static int CARD_REMOVED;
        public static int PLEASE_TRY_AGAIN;
        public static int REMOVE_CARD;
        public static int SUCCESS;
        public static int TIMEOUT_NO_CARD_DETECTED;
        public static string TYPE_CARD_DATA;
        public static string TYPE_TOKEN_QUERY;
        public static int USE_CHIP_INSTEAD;
        public static int USE_MSR_INSTEAD;
        
        internal CardInformationReceivedEvent(CardInformationReceivedEvent other): base(other)
        {
        }
        
        internal CardInformationReceivedEvent(std.CardInformationReceivedEventRef* psdk_value): base(psdk_value)
        {
        }
    }
}
