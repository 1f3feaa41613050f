using System;
using Xunit;

public class RuntimeTests
{
    // The library stores pointers and GCHandles as 4-byte ints: it needs a 32-bit process.
    [Fact]
    public void RunsInA32BitProcess()
    {
        Assert.Equal(4, IntPtr.Size);
    }
}
