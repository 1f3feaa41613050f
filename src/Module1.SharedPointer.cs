using System.Threading;

internal partial class Module1
{
    /// <summary>
    /// Copies a shared pointer (object pointer at +0, control block at +4) into a new 8-byte block
    /// and takes a reference on the control block's use count at +4; the wrapper that keeps the
    /// copy gives that reference back through ReleaseSharedReference when it is disposed.
    /// </summary>
    internal static unsafe T* CopySharedPointer<T>(T* source) where T : unmanaged
    {
        var target = (int*)@new(8u);
        target[0] = *(int*)source;
        target[1] = *((int*)source + 1);
        if (target[1] != 0)
        {
            Interlocked.Increment(ref *((int*)target[1] + 1));
        }
        return (T*)target;
    }

    /// <summary>
    /// Gives back one shared reference. The control block starts with its vtable: slot 0 destroys
    /// the object it owns, slot 1 frees the block (both managed function pointers: the library and the
    /// native stand-in make every block). The use count at +4 drops first, and at zero the
    /// object is destroyed; then the weak count at +8 drops, and at zero the block is freed.
    /// </summary>
    internal static unsafe void ReleaseSharedReference(uint controlBlock)
    {
        var block = (int*)controlBlock;
        if (Interlocked.Decrement(ref block[1]) == 0)
        {
            var vtable = (void**)block[0];
            ((delegate*<void*, void>)vtable[0])(block);
            if (Interlocked.Decrement(ref block[2]) == 0)
            {
                ((delegate*<void*, void>)vtable[1])(block);
            }
        }
    }
}
