using System;
using System.Runtime.InteropServices;

namespace SelvaTro.Tests
{
    /// <summary>
    /// Test-only exports of the stand-in device in stubs/sydebex.c, slot 1 (sydebex.dll). The
    /// library never calls them. Call Reset in a test's cleanup when the test changed the device.
    /// </summary>
    internal static class Stub
    {
        [DllImport("sydebex.dll", EntryPoint = "StubReset", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Reset();

        [DllImport("sydebex.dll", EntryPoint = "StubSetPorts", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetPorts(uint ports);

        [DllImport("sydebex.dll", EntryPoint = "StubSetOptions", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetOptions(uint installed, uint evaluation);

        [DllImport("sydebex.dll", EntryPoint = "StubSetFirmware", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetFirmware(uint main, uint sub, uint revision);

        [DllImport("sydebex.dll", EntryPoint = "StubSetDeviceType", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetDeviceType(uint type);

        [DllImport("sydebex.dll", EntryPoint = "StubRaise", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Raise(ushort warnFlags, ushort errorFlags);

        [DllImport("sydebex.dll", EntryPoint = "StubSetLoad", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetLoad(double ohm);
    }
}
