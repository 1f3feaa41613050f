// Stand-in for the Windows C runtime's operator new and delete, which the native layouts are
// allocated and freed with: the process heap, through Marshal.
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe void* @new(uint size)
    {
        return (void*)Marshal.AllocHGlobal((int)size);
    }

    internal static unsafe void delete(void* pointer)
    {
        Marshal.FreeHGlobal((System.IntPtr)pointer);
    }

    internal static unsafe void delete(void* pointer, uint size)
    {
        delete(pointer);
    }
}
