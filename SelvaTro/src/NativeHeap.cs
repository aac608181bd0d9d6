using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native heap helpers for the unmanaged buffers of the wrappers (SelvaTro) and of the marshalling
/// helpers (msclr.interop); it sits in the global namespace so that both see it.
/// </summary>
internal static unsafe class NativeHeap
{
    public static void* malloc(ulong size)
    {
        return Marshal.AllocHGlobal((IntPtr)(long)size).ToPointer();
    }

    public static void free(void* ptr)
    {
        Marshal.FreeHGlobal((IntPtr)ptr);
    }
}
