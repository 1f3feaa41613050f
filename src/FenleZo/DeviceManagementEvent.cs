/*
 * Sealed device-management event wrapper that adds an EVENT_TYPE string and a set of public static
 * strings named as keys; both internal constructors forward to NativeDeviceManagementEventBase,
 * which copies and later releases the native pointer.
 */
namespace FenleZo
{
    public sealed unsafe class DeviceManagementEvent : NativeDeviceManagementEventBase
    {
        /// <summary>
        /// These are plain mutable statics rather than const, so every reader sees whatever value
        /// was last assigned.
        /// </summary>
        public static string BIN_TABLE_ID_KEY;
        public static string CONFIG_ID_KEY;
        public static string ENCRYPTED_MESSAGE_KEY;
        public static string ENCRYPTION_ALGORITHM_KEY;
        public static string ENCRYPTION_STATE_KEY;
        public static string EPARMS_KEY;
        public static string EVENT_TYPE;
        public static string INITIALIZATION_VECTOR_KEY;
        public static string INITIAL_KEY_ID_KEY;
        public static string KSN_KEY;
        public static string MDK_LABEL_KEY;
        public static string OPERATION_MODE_KEY;
        public static string TRACK1_KEY;
        public static string TRACK2_KEY;
        public static string VSP_FIRMWARE_VERSION_KEY;
        public static string VSP_MODE_KEY;
        public static string VSP_STATE_KEY;
        
        internal DeviceManagementEvent(DeviceManagementEvent other): base(other)
        {
        }
        
        internal DeviceManagementEvent(std.DeviceManagementEventRef* psdk_value): base(psdk_value)
        {
        }
    }
}
