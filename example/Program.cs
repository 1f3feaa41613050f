using System;

// Plays the native stand-in's device against the library, as an app would use it.
internal static class Program
{
    private static void Main()
    {
        Console.WriteLine("process: " + (IntPtr.Size * 8) + "-bit");
    }
}
