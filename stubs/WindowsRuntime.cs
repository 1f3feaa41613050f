// Stand-in for the Windows functions the files call: kernel32's EncodePointer, DecodePointer and
// MultiByteToWideChar, oleaut32's VariantInit and VariantCopy, comsupp's _com_issue_error, and the
// C runtime's _invalid_parameter_noinfo_noreturn, exception_ptr helpers and at-exit lock and lists.
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

internal partial class Module1
{
    private static readonly object atExitLock = new object();

    internal static unsafe delegate*<void>* __onexitbegin_m;
    internal static unsafe delegate*<void>* __onexitend_m;
    internal static uint __exit_list_size_m;
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// Pointers are kept as they are: nothing outside this process reads the encoded lists.
    /// </summary>
    internal static unsafe void* EncodePointer(void* pointer) => pointer;

    internal static unsafe void* DecodePointer(void* pointer) => pointer;

    internal static bool InitializeAtExitLock() => true;

    internal static bool EnterAtExitLock()
    {
        Monitor.Enter(atExitLock);
        return true;
    }

    internal static void ExitAtExitLock() => Monitor.Exit(atExitLock);

    /// <summary>
    /// Converts from the ANSI code page (any code page asked for); with no output buffer, returns
    /// the length the output needs, and 0 when the buffer is too small.
    /// </summary>
    internal static unsafe int MultiByteToWideChar(uint codePage, uint flags, sbyte* source, int count, char* target, int targetSize)
    {
        var encoding = Encoding.Default;
        var length = encoding.GetCharCount((byte*)source, count);
        if (target == null || targetSize == 0)
        {
            return length;
        }
        return length > targetSize ? 0 : encoding.GetChars((byte*)source, count, target, targetSize);
    }

    internal static unsafe void VariantInit(tagVARIANT* variant) => *(short*)variant = 0;

    /// <summary>
    /// Copies the 16-byte VARIANT by value.
    /// </summary>
    internal static unsafe int VariantCopy(tagVARIANT* target, tagVARIANT* source)
    {
        *(long*)target = *(long*)source;
        *((long*)target + 1) = *((long*)source + 1);
        return 0;
    }

    internal static void _com_issue_error(int hr) => throw Marshal.GetExceptionForHR(hr);

    internal static void _invalid_parameter_noinfo_noreturn() => throw new ArgumentException("Invalid parameter passed to a C runtime function.");

    /// <summary>
    /// An exception_ptr is a shared reference (object at +0, control block at +4): a copy takes a
    /// reference and destruction gives it back.
    /// </summary>
    internal static unsafe void __ExceptionPtrCopy(void* target, void* source)
    {
        *(long*)target = *(long*)source;
        var block = *((int**)source + 1);
        if (block != null)
        {
            Interlocked.Increment(ref block[1]);
        }
    }

    internal static unsafe void __ExceptionPtrDestroy(void* pointer)
    {
        var block = *((uint*)pointer + 1);
        if (block != 0u)
        {
            ReleaseSharedReference(block);
        }
    }
}
