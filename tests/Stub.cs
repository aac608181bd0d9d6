/*
 * Gives tests direct control of the native device behind each broker slot through exports of one
 * library per slot. Stub binds these exports in sydebex.dll. StubSlots sends a call for a slot to
 * that slot's own library: index 0 goes to Stub's bindings, and indexes 1 to 6 go to sydebex_2.dll
 * through sydebex_7.dll. Tests pair ConnectOnOwnPort with DisconnectAndReset: the first places a
 * slot's device on its port and connects it, and the second undoes both.
 */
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
        /// <summary>
        /// Each binding here calls an export of sydebex.dll by name with the Cdecl convention and
        /// returns its int result as is.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "StubReset", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Reset();

        /// <summary>
        /// ConnectOnOwnPort passes a mask with bit N-1 set for port N, so port 3 gives 1u &lt;&lt;
        /// 2, which is 4.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "StubSetPorts", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetPorts(uint ports);

        [DllImport("sydebex.dll", EntryPoint = "StubSetOptions", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetOptions(uint installed, uint evaluation);

        [DllImport("sydebex.dll", EntryPoint = "StubSetFirmware", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetFirmware(uint main, uint sub, uint revision);

        [DllImport("sydebex.dll", EntryPoint = "StubSetDeviceType", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetDeviceType(uint type);

        /// <summary>
        /// Warning and error flags arrive as separate 16-bit masks.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "StubRaise", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Raise(ushort warnFlags, ushort errorFlags);

        [DllImport("sydebex.dll", EntryPoint = "StubSetLoad", CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetLoad(double ohm);
    }

    /// <summary>
    /// The ports, device type, raised flags and reset of each slot's own stand-in copy
    /// (sydebex.dll, sydebex_2.dll ...).
    /// </summary>
    internal static class StubSlots
    {
        /// <summary>
        /// These delegate types match the extern signatures. Bindings of the same export from
        /// different libraries can then sit side by side in one array.
        /// </summary>
        private delegate int SetPortsCall(uint ports);
        private delegate int ResetCall();
        private delegate int SetDeviceTypeCall(uint type);
        private delegate int RaiseCall(ushort warnFlags, ushort errorFlags);

        /// <summary>
        /// These arrays are indexed by the slot's enum value. Entry 0 is sydebex.dll through Stub,
        /// and entries 1 to 6 are sydebex_2.dll to sydebex_7.dll. All four arrays must keep this
        /// order, and a value outside 0 to 6 throws IndexOutOfRangeException.
        /// </summary>
        private static readonly SetPortsCall[] s_setPorts = { Stub.SetPorts, SetPorts2, SetPorts3, SetPorts4, SetPorts5, SetPorts6, SetPorts7 };
        private static readonly ResetCall[] s_reset = { Stub.Reset, Reset2, Reset3, Reset4, Reset5, Reset6, Reset7 };
        private static readonly SetDeviceTypeCall[] s_setDeviceType = { Stub.SetDeviceType, SetDeviceType2, SetDeviceType3, SetDeviceType4, SetDeviceType5, SetDeviceType6, SetDeviceType7 };
        private static readonly RaiseCall[] s_raise = { Stub.Raise, Raise2, Raise3, Raise4, Raise5, Raise6, Raise7 };

        /// <summary>
        /// Like Raise and SetPorts below, this picks the binding for the device's slot and returns
        /// its int result unchanged.
        /// </summary>
        public static int SetDeviceType(Broker.Device device, uint type)
        {
            return s_setDeviceType[(int)device](type);
        }

        public static int Raise(Broker.Device device, ushort warnFlags, ushort errorFlags)
        {
            return s_raise[(int)device](warnFlags, errorFlags);
        }

        public static int SetPorts(Broker.Device device, uint ports)
        {
            return s_setPorts[(int)device](ports);
        }

        /// <summary>
        /// Places slot N's device on COM port N alone and connects the slot there.
        /// </summary>
        public static int ConnectOnOwnPort(Broker.Device device)
        {
            // Port N maps to bit N-1, so the device cast to 0 sees only port 1 (mask 1) and the
            // device cast to 3 sees only port 4 (mask 8). The SetPorts result is ignored, and only
            // the connect result is returned.
            int port = (int)device + 1;
            SetPorts(device, 1u << (port - 1));
            return Broker.ConnectSelvaTro(port, device);
        }

        public static void DisconnectAndReset(Broker.Device device)
        {
            // This disconnects before resetting and discards Reset's result. A nonzero reset code
            // therefore does not stop a cleanup loop over the remaining slots.
            Broker.DisConnectSelvaTro(device);
            Reset(device);
        }

        public static int Reset(Broker.Device device)
        {
            // Calls StubReset in this slot's library only.
            return s_reset[(int)device]();
        }

        /// <summary>
        /// These bind the same exports as Stub, but in sydebex_2.dll to sydebex_7.dll. Each library
        /// needs its own binding because DllImport fixes the library file at compile time.
        /// </summary>
        [DllImport("sydebex_2.dll", EntryPoint = "StubSetPorts", CallingConvention = CallingConvention.Cdecl)] private static extern int SetPorts2(uint ports);
        [DllImport("sydebex_3.dll", EntryPoint = "StubSetPorts", CallingConvention = CallingConvention.Cdecl)] private static extern int SetPorts3(uint ports);
        [DllImport("sydebex_4.dll", EntryPoint = "StubSetPorts", CallingConvention = CallingConvention.Cdecl)] private static extern int SetPorts4(uint ports);
        [DllImport("sydebex_5.dll", EntryPoint = "StubSetPorts", CallingConvention = CallingConvention.Cdecl)] private static extern int SetPorts5(uint ports);
        [DllImport("sydebex_6.dll", EntryPoint = "StubSetPorts", CallingConvention = CallingConvention.Cdecl)] private static extern int SetPorts6(uint ports);
        [DllImport("sydebex_7.dll", EntryPoint = "StubSetPorts", CallingConvention = CallingConvention.Cdecl)] private static extern int SetPorts7(uint ports);
        [DllImport("sydebex_2.dll", EntryPoint = "StubReset", CallingConvention = CallingConvention.Cdecl)] private static extern int Reset2();
        [DllImport("sydebex_3.dll", EntryPoint = "StubReset", CallingConvention = CallingConvention.Cdecl)] private static extern int Reset3();
        [DllImport("sydebex_4.dll", EntryPoint = "StubReset", CallingConvention = CallingConvention.Cdecl)] private static extern int Reset4();
        [DllImport("sydebex_5.dll", EntryPoint = "StubReset", CallingConvention = CallingConvention.Cdecl)] private static extern int Reset5();
        [DllImport("sydebex_6.dll", EntryPoint = "StubReset", CallingConvention = CallingConvention.Cdecl)] private static extern int Reset6();
        [DllImport("sydebex_7.dll", EntryPoint = "StubReset", CallingConvention = CallingConvention.Cdecl)] private static extern int Reset7();
        [DllImport("sydebex_2.dll", EntryPoint = "StubSetDeviceType", CallingConvention = CallingConvention.Cdecl)] private static extern int SetDeviceType2(uint type);
        [DllImport("sydebex_3.dll", EntryPoint = "StubSetDeviceType", CallingConvention = CallingConvention.Cdecl)] private static extern int SetDeviceType3(uint type);
        [DllImport("sydebex_4.dll", EntryPoint = "StubSetDeviceType", CallingConvention = CallingConvention.Cdecl)] private static extern int SetDeviceType4(uint type);
        [DllImport("sydebex_5.dll", EntryPoint = "StubSetDeviceType", CallingConvention = CallingConvention.Cdecl)] private static extern int SetDeviceType5(uint type);
        [DllImport("sydebex_6.dll", EntryPoint = "StubSetDeviceType", CallingConvention = CallingConvention.Cdecl)] private static extern int SetDeviceType6(uint type);
        [DllImport("sydebex_7.dll", EntryPoint = "StubSetDeviceType", CallingConvention = CallingConvention.Cdecl)] private static extern int SetDeviceType7(uint type);
        [DllImport("sydebex_2.dll", EntryPoint = "StubRaise", CallingConvention = CallingConvention.Cdecl)] private static extern int Raise2(ushort warnFlags, ushort errorFlags);
        [DllImport("sydebex_3.dll", EntryPoint = "StubRaise", CallingConvention = CallingConvention.Cdecl)] private static extern int Raise3(ushort warnFlags, ushort errorFlags);
        [DllImport("sydebex_4.dll", EntryPoint = "StubRaise", CallingConvention = CallingConvention.Cdecl)] private static extern int Raise4(ushort warnFlags, ushort errorFlags);
        [DllImport("sydebex_5.dll", EntryPoint = "StubRaise", CallingConvention = CallingConvention.Cdecl)] private static extern int Raise5(ushort warnFlags, ushort errorFlags);
        [DllImport("sydebex_6.dll", EntryPoint = "StubRaise", CallingConvention = CallingConvention.Cdecl)] private static extern int Raise6(ushort warnFlags, ushort errorFlags);
        [DllImport("sydebex_7.dll", EntryPoint = "StubRaise", CallingConvention = CallingConvention.Cdecl)] private static extern int Raise7(ushort warnFlags, ushort errorFlags);
    }
}
