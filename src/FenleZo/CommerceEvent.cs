/*
 * Sealed CommerceEvent wrapper carrying five public static session strings; its internal
 * constructors only forward to NativeCommerceEventBase, which owns the native pointer.
 */
namespace FenleZo
{
    public sealed unsafe class CommerceEvent : NativeCommerceEventBase
    {
        public static string SESSION_CLOSED;
        public static string SESSION_ENDED;
        public static string SESSION_ERROR;
        public static string SESSION_RESUMED;
        public static string SESSION_STARTED;
        
        internal CommerceEvent(CommerceEvent other): base(other)
        {
        }
        
        internal CommerceEvent(std.CommerceEventRef* psdk_value): base(psdk_value)
        {
        }
    }
}
