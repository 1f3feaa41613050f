using FenleZo;
using Xunit;

// The tests count the native stand-in's live objects, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class SharedPointerTests
{
    private static int destroyed, freed;

    private static void Destroy(void* block) => destroyed++;

    private static void Free(void* block) => freed++;

    // A shared pointer (object +0, control block +4) to a control block as the native side makes
    // one: vtable, use count +4, weak count +8, object +12.
    private static void MakeShared(int* pointer, int* block, int weak)
    {
        var vtable = (void**)Module1.@new(8u);
        vtable[0] = (delegate*<void*, void>)&Destroy;
        vtable[1] = (delegate*<void*, void>)&Free;
        block[0] = (int)vtable;
        block[1] = 1;
        block[2] = weak;
        destroyed = freed = 0;
        pointer[0] = (int)(block + 3);
        pointer[1] = (int)block;
    }

    [Fact]
    public void WrapperTakesOneReferenceAndDisposeGivesItBack()
    {
        int* block = stackalloc int[4], pointer = stackalloc int[2];
        MakeShared(pointer, block, 1);
        var status = new Status((std.StatusRef*)pointer);
        Assert.Equal(2, block[1]);
        status.Dispose();
        Assert.Equal(1, block[1]);
        Assert.Equal(0, destroyed);
        Module1.ReleaseSharedReference((uint)block);
        Assert.Equal((0, 1, 1), (block[1], destroyed, freed));
    }

    [Fact]
    public void LastUseDestroysTheObjectButKeepsABlockAWeakReferenceHolds()
    {
        int* block = stackalloc int[4], pointer = stackalloc int[2];
        MakeShared(pointer, block, 2);
        new Status((std.StatusRef*)pointer).Dispose();
        Module1.ReleaseSharedReference((uint)block);
        Assert.Equal((0, 1, 1, 0), (block[1], block[2], destroyed, freed));
    }
}
