/*
 * Binds the exported functions of sydebex_6.dll to protected static extern methods, so that
 * classes derived from this abstract partial class can call the native device API directly. Each
 * declaration names its native export through EntryPoint, which lets the managed name differ from
 * the export, as with the S_ prefix and the LowLevel and IntPtr suffixes. All imports use the
 * cdecl calling convention and return the native int result unchanged. Inputs go by value, and
 * outputs come back through ref parameters, raw IntPtr buffers the caller prepares, blittable
 * arrays pinned for the call, or an sbyte pointer used in an unsafe context. Comments group the
 * declarations into device areas, from general connection and status calls through function
 * sequences, scope, watchdog, quadrant limits and inverter readings to raw memory access at the
 * end.
 */
namespace SelvaTro
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// It imports the dll functions and routes them to the virtual functions
    /// </summary>
    public abstract partial class ImportWrapper6 : WrapperBase
    {
        // ################################# general

        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "DllInit"), ]
        protected static extern int S_DllInit();

        /// <summary>
        /// Takes no arguments, so the native int result is the only information it returns.
        /// DllImport keeps PreserveSig at its default here, so a failure code comes back as a plain
        /// int and never raises an exception; callers must check the value themselves.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "DllClose"), ]
        protected static extern int S_DllClose();

        /// <summary>
        /// fromPort and toPort travel by value as 32-bit ints. portNumberFound goes by reference,
        /// so C# requires it to be assigned before the call, and the native side can overwrite it.
        /// The managed name adds LowLevel, but EntryPoint still binds to the export
        /// "DllSearchDevice".
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "DllSearchDevice"), ]
        protected static extern int S_DllSearchDeviceLowLevel(int fromPort, int toPort, ref int portNumberFound);

        /// <summary>
        /// No parameters, so the int result is the only outcome reported back to the caller.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "DllAbortDeviceSearch"), ]
        protected static extern int S_DllAbortDeviceSearch();

        /// <summary>
        /// comPort is a blittable ref int, so the runtime passes the address of the caller's
        /// variable rather than a copy. Any value the native code stores there is visible after
        /// return.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "DllGetDeviceSearchProgress"), ]
        protected static extern int S_DllGetDeviceSearchProgress(ref int comPort);

        /// <summary>
        /// Both outputs are 32-bit ints passed by address. Keep state first and errorNumber second,
        /// because swapping the two arguments would still compile and silently mix up the values.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "DllGetStatus"), ]
        protected static extern int S_DllGetStatus(ref int state, ref int errorNumber);
        /// <summary>
        /// Needs an unsafe context for the sbyte* argument. The native code receives only the start
        /// address of a byte buffer the caller owns, and no length travels with it, so the buffer
        /// size is settled outside this signature. The @ prefix only lets the keyword string serve
        /// as a parameter name. The U4 attributes state the 4-byte unsigned layout of version and
        /// build, which is also the default for UInt32.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "DllReadVersion"), ]
        protected static extern unsafe int S_DllReadVersionLowLevel([MarshalAs(UnmanagedType.U4)] ref UInt32 version, [MarshalAs(UnmanagedType.U4)] ref UInt32 build, sbyte* @string);

        /// <summary>
        /// devtype is written back as an unsigned 32-bit value through the caller's variable.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "DllGetDeviceType"), ]
        protected static extern int S_DllGetDeviceType(ref uint devtype);

        /// <summary>
        /// actBaudRate is read back as a signed 32-bit int, unlike the unsigned outputs used by
        /// most calls near it.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "DllGetCommBaudrate"), ]
        protected static extern int S_DllGetCommBaudrate(ref int actBaudRate);

        /// <summary>
        /// No arguments; the native int result is returned exactly as the export produced it.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "DllSetDefaultCommTimeouts"), ]
        protected static extern int S_DllSetDefaultCommTimeouts();

        /// <summary>
        /// Both multipliers are passed by value as unsigned 32-bit ints. A negative C# int
        /// therefore needs an explicit cast and wraps, so -1 arrives as 4294967295.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "DllSetCommTimeouts"), ]
        protected static extern int S_DllSetCommTimeouts(uint readTimeoutMultiplier, uint writeTimeoutMultiplier);

        /// <summary>
        /// Returns the same two unsigned multipliers the setter above takes, in the same
        /// read-then-write order, through the caller's variables.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "DllGetCommTimeouts"), ]
        protected static extern int S_DllGetCommTimeouts(ref uint readTimeoutMultiplier, ref uint writeTimeoutMultiplier);

        /// <summary>
        /// Three unsigned counters come back through separate ref parameters. Their position is the
        /// only thing that ties each variable to its value, so the order of arguments matters.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "DllGetTalkQueueCount"), ]
        protected static extern int S_DllGetTalkQueueCount(ref uint talkQueueCount, ref uint talkQueueSendBytesCount, ref uint talkQueueReceiveBytesCount);

        /// <summary>
        /// fastDetection is an unsigned 32-bit value passed by value. The signature itself does not
        /// restrict it to 0 or 1.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "DllSetComPortFastDetection"), ]
        protected static extern int S_DllSetComPortFastDetection(uint fastDetection);

        /// <summary>
        /// Three version numbers return through ref uint parameters. The EntryPoint string
        /// "TC4GetPeripherieVersion" must match the DLL export character for character, whatever
        /// its spelling.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetPeripherieVersion"), ]
        protected static extern int S_TC4GetPeripherieVersion(ref uint versionPDSP, ref uint versionMDSP, ref uint versionBootloader);

        /// <summary>
        /// main, sub and revision come back as three separate unsigned 32-bit values in that
        /// positional order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetDeviceVersion"), ]
        protected static extern int S_TC4GetDeviceVersion(ref uint main, ref uint sub, ref uint revision);
        /// <summary>
        /// The explicit U4 marshalling matches uint's default layout, so control crosses the
        /// boundary as a 4-byte unsigned value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetControlIn"), ]
        protected static extern int S_TC4SetControlIn([MarshalAs(UnmanagedType.U4)] uint control);

        /// <summary>
        /// Reads the control value back into a uint of the same 4-byte width that S_TC4SetControlIn
        /// sends.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetControlIn"), ]
        protected static extern int S_TC4GetControlIn(ref uint control);

        /// <summary>
        /// The managed name adds LowLevel while the export is "TC4StateActSystem". state is written
        /// back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4StateActSystem"), ]
        protected static extern int S_TC4StateActSystemLowLevel(ref uint state);

        /// <summary>
        /// No arguments; the int result is the caller's only feedback.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4ClearError"), ]
        protected static extern int S_TC4ClearError();

        /// <summary>
        /// errorTree is a raw address passed unchanged, so the runtime neither allocates nor copies
        /// anything. The caller must provide memory with the layout the native side expects and
        /// read it back itself, for example with Marshal.AllocHGlobal and Marshal.PtrToStructure.
        /// IntPtr.Zero reaches the native code as a null pointer.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4ReadErrorTree"), ]
        protected static extern int S_TC4ReadErrorTreeIntPtr(IntPtr errorTree);

        /// <summary>
        /// Has the same managed shape as the previous import but binds to the export
        /// "TC4ReadErrorTree32". The buffer passed here must therefore suit that export's layout,
        /// which the signature does not describe.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4ReadErrorTree32"), ]
        protected static extern int S_TC4ReadErrorTreeIntPtr32(IntPtr errorTree32);

        /// <summary>
        /// As with the error-tree read, warnTree is passed as a bare address, so allocation, layout
        /// and freeing all stay with the caller.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4ReadWarningTree"), ]
        protected static extern int S_TC4ReadWarningTreeIntPtr(IntPtr warnTree);

        /// <summary>
        /// Binds to "TC4ReadWarningTree32"; the managed suffix IntPtr32 is only part of the C#
        /// name.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4ReadWarningTree32"), ]
        protected static extern int S_TC4ReadWarningTreeIntPtr32(IntPtr warnTree32);

        /// <summary>
        /// Eight doubles come back by address in a fixed order, with the four module values first
        /// and the four system values second according to the parameter names. All eight share one
        /// type, so a misordered call compiles and silently mixes them up.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetPhysicalValuesIncrement"), ]
        protected static extern int S_TC4GetPhysicalValuesIncrement(ref double incModV, ref double incModC, ref double incModP, ref double incModR, ref double incSysV, ref double incSysC, ref double incSysP, ref double incSysR);

        /// <summary>
        /// selector is an unsigned 32-bit value passed by value; UInt32 and uint name the same
        /// type.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetModuleSelector"), ]
        protected static extern int S_TC4SetModuleSelector(UInt32 selector);

        /// <summary>
        /// The four minimum limits arrive as doubles in voltage, current, power, resistance order.
        /// The three limit imports that follow use the same order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetModulePhysicalLimitMin"), ]
        protected static extern int S_TC4GetModulePhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin);

        /// <summary>
        /// Has the same four-double layout as the minimum call, filled with the module maxima.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetModulePhysicalLimitMax"), ]
        protected static extern int S_TC4GetModulePhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax);

        /// <summary>
        /// System-level counterpart of the module minimum limits, with identical parameter types
        /// and order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSystemPhysicalLimitMin"), ]
        protected static extern int S_TC4GetSystemPhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin);

        /// <summary>
        /// System-level maxima, again as four doubles in voltage, current, power, resistance order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSystemPhysicalLimitMax"), ]
        protected static extern int S_TC4GetSystemPhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax);

        /// <summary>
        /// Unlike the limit calls, these nominal values are 32-bit signed integers rather than
        /// doubles, so no fractional part can come back.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetModulePhysicalValues"), ]
        protected static extern int S_TC4GetModulePhysicalValues(ref Int32 voltagePhysNom, ref Int32 currentPhysNom, ref Int32 powerPhysNom, ref Int32 resistancePhysNom);

        /// <summary>
        /// Three Int32 outputs; Int32 is the same type as int, and each variable is written through
        /// its own address.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetAdditionalPhysicalValues"), ]
        protected static extern int S_TC4GetAdditionalPhysicalValues(ref Int32 dcLinkPhysNom, ref Int32 primaryCurrentPhysNom, ref Int32 temperaturePhysNom);

        /// <summary>
        /// Returns system nominal values in the same four-Int32 order as the module call.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSystemPhysicalValues"), ]
        protected static extern int S_TC4GetSystemPhysicalValues(ref Int32 voltagePhysNom, ref Int32 currentPhysNom, ref Int32 powerPhysNom, ref Int32 resistancePhysNom);

        /// <summary>
        /// Four Int32 supply values come back in v5, v15p, v15n, v24 order, which
        /// S_TC4GetSupplyDigital also uses further down.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSupplyPhysicalValues"), ]
        protected static extern int S_TC4GetSupplyPhysicalValues(ref Int32 v5phys, ref Int32 v15pphys, ref Int32 v15nphys, ref Int32 v24phys);

        /// <summary>
        /// remoteinput is read back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetRemoteControlInput"), ]
        protected static extern int S_TC4GetRemoteControlInput(ref uint remoteinput);
        /// <summary>
        /// Setter for the same 4-byte unsigned remoteinput, passed by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetRemoteControlInput"), ]
        protected static extern int S_TC4SetRemoteControlInput(uint remoteinput);

        /// <summary>
        /// ref passes the variable's address rather than a copy, so vAct holds whatever the native
        /// side stores as an 8-byte double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetVoltageAct"), ]
        protected static extern int S_TC4GetVoltageAct(ref double vAct);

        /// <summary>
        /// iAct is returned the same way as vAct, as one double written into the caller's variable.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetCurrentAct"), ]
        protected static extern int S_TC4GetCurrentAct(ref double iAct);

        /// <summary>
        /// pAct arrives as a double through the caller's variable.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetPowerAct"), ]
        protected static extern int S_TC4GetPowerAct(ref double pAct);

        /// <summary>
        /// rAct is a single double output; each actual value needs its own call, since none of
        /// these reads returns more than one quantity.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetResistanceAct"), ]
        protected static extern int S_TC4GetResistanceAct(ref double rAct);

        /// <summary>
        /// Reference-value getter: the native side writes the double vRef into the caller's
        /// variable.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetVoltageRef"), ]
        protected static extern int S_TC4GetVoltageRef(ref double vRef);

        /// <summary>
        /// Returns the current reference as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetCurrentRef"), ]
        protected static extern int S_TC4GetCurrentRef(ref double iRef);

        /// <summary>
        /// Returns the power reference as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetPowerRef"), ]
        protected static extern int S_TC4GetPowerRef(ref double pRef);

        /// <summary>
        /// Returns the resistance reference as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetResistanceRef"), ]
        protected static extern int S_TC4GetResistanceRef(ref double rRef);

        /// <summary>
        /// vRef is passed by value as a double. Nothing in this declaration clamps it against the
        /// limits read by the limit imports above.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetVoltageRef"), ]
        protected static extern int S_TC4SetVoltageRef(double vRef);

        /// <summary>
        /// Sends the current reference by value; its matching getter is S_TC4GetCurrentRef.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetCurrentRef"), ]
        protected static extern int S_TC4SetCurrentRef(double iRef);

        /// <summary>
        /// Sends the power reference by value as an 8-byte double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetPowerRef"), ]
        protected static extern int S_TC4SetPowerRef(double pRef);

        /// <summary>
        /// Sends the resistance reference by value; the native int result is the only sign of
        /// whether it was accepted.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetResistanceRef"), ]
        protected static extern int S_TC4SetResistanceRef(double rRef);

        /// <summary>
        /// mode is an unsigned 32-bit output; no setter for it is declared in this class.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetControlMode"), ]
        protected static extern int S_TC4GetControlMode(ref uint mode);

        /// <summary>
        /// No parameters; only the native int result comes back.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4StoreParameters"), ]
        protected static extern int S_TC4StoreParameters();

        /// <summary>
        /// moduleId is written back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetModuleID"), ]
        protected static extern int S_TC4GetModuleID(ref uint moduleId);

        /// <summary>
        /// Five unsigned settings return in pGain, iGain, dGain, feed, t1 order. The
        /// current-control getter uses the same order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetVoltageControlSettings"), ]
        protected static extern int S_TC4GetVoltageControlSettings(ref uint pGain, ref uint iGain, ref uint dGain, ref uint feed, ref uint t1);

        /// <summary>
        /// Has the same five-uint shape and order as the voltage-control getter.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetCurrentControlSettings"), ]
        protected static extern int S_TC4GetCurrentControlSettings(ref uint pGain, ref uint iGain, ref uint dGain, ref uint feed, ref uint t1);

        /// <summary>
        /// Returns only two gains, unlike the five-value voltage and current calls.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetPowerControlSettings"), ]
        protected static extern int S_TC4GetPowerControlSettings(ref uint pGain, ref uint iGain);

        /// <summary>
        /// Takes the five voltage settings by value in the order the getter returns them, so values
        /// read and then changed can be passed straight back.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetVoltageControlSettings"), ]
        protected static extern int S_TC4SetVoltageControlSettings(uint pGain, uint iGain, uint dGain, uint feed, uint t1);

        /// <summary>
        /// Current-control setter using its getter's five-value order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetCurrentControlSettings"), ]
        protected static extern int S_TC4SetCurrentControlSettings(uint pGain, uint iGain, uint dGain, uint feed, uint t1);

        /// <summary>
        /// Two-value power-control setter matching S_TC4GetPowerControlSettings.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetPowerControlSettings"), ]
        protected static extern int S_TC4SetPowerControlSettings(uint pGain, uint iGain);

        /// <summary>
        /// Mixes types: limit and warn are doubles, and the two delays are unsigned 32-bit values
        /// interleaved after each of them.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetOvervoltageParam"), ]
        protected static extern int S_TC4GetOvervoltageParam(ref double limit, ref uint limitDelay, ref double warn, ref uint warnDelay);
        /// <summary>
        /// Takes the same four values by value in getter order: limit, limitDelay, warn, warnDelay.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetOvervoltageParam"), ]
        protected static extern int S_TC4SetOvervoltageParam(double limit, uint limitDelay, double warn, uint warnDelay);

        /// <summary>
        /// Uses the same interleaved double/uint layout as the overvoltage getter.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetOvercurrentParam"), ]
        protected static extern int S_TC4GetOvercurrentParam(ref double limit, ref uint limitDelay, ref double warn, ref uint warnDelay);
        /// <summary>
        /// Overcurrent setter in getter order. Swapping limit and warn would still compile, because
        /// both are doubles.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetOvercurrentParam"), ]
        protected static extern int S_TC4SetOvercurrentParam(double limit, uint limitDelay, double warn, uint warnDelay);

        /// <summary>
        /// i2tCurrent is a double, but limit and warn are unsigned ints here, unlike the
        /// overcurrent call where they are doubles.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetI2tCurrentParam"), ]
        protected static extern int S_TC4GetI2tCurrentParam(ref double i2tCurrent, ref uint limit, ref uint warn);
        /// <summary>
        /// Setter counterpart taking the same three values by value and types.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetI2tCurrentParam"), ]
        protected static extern int S_TC4SetI2tCurrentParam(double i2tCurrent, uint limit, uint warn);

        /// <summary>
        /// Four signed ints come back, one per quantity, in voltage, current, power, resistance
        /// order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetAnalogInDigitalValues"), ]
        protected static extern int S_TC4GetAnalogInDigitalValues(ref int voltage, ref int current, ref int power, ref int resistance);

        /// <summary>
        /// Each X105 pin read has its own export returning one double; this one binds to pin 2.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetX105Pin2AnalogIn"), ]
        protected static extern int S_TC4GetX105Pin2AnalogIn(ref double voltage);
        /// <summary>
        /// Same single-double shape, bound to the pin 3 export.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetX105Pin3AnalogIn"), ]
        protected static extern int S_TC4GetX105Pin3AnalogIn(ref double voltage);
        /// <summary>
        /// Same shape, bound to the pin 14 export.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetX105Pin14AnalogIn"), ]
        protected static extern int S_TC4GetX105Pin14AnalogIn(ref double voltage);
        /// <summary>
        /// Same shape, bound to the pin 15 export.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetX105Pin15AnalogIn"), ]
        protected static extern int S_TC4GetX105Pin15AnalogIn(ref double voltage);

        /// <summary>
        /// Two signed ints come back, vActDigital first and iActDigital second.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetMeasurementDigitalValues"), ]
        protected static extern int S_TC4GetMeasurementDigitalValues(ref int vActDigital, ref int iActDigital);

        /// <summary>
        /// direct and latch are returned as two separate unsigned 32-bit words.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetDigitalInputs"), ]
        protected static extern int S_TC4GetDigitalInputs(ref uint direct, ref uint latch);

        /// <summary>
        /// igbtTemp then rectTemp come back as signed ints, so negative readings can be
        /// represented.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTempDigital"), ]
        protected static extern int S_TC4GetTempDigital(ref int igbtTemp, ref int rectTemp);

        /// <summary>
        /// value returns as an unsigned 32-bit word; the temperature readings themselves come from
        /// the separate export below.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetCaseInsideTempEnabled"), ]
        protected static extern int S_TC4GetCaseInsideTempEnabled(ref uint value);
        /// <summary>
        /// Two signed ints come back: the raw reading first and the filtered one second.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetCaseInsideTempDigital"), ]
        protected static extern int S_TC4GetCaseInsideTempDigital(ref int caseInsideTemp, ref int caseInsideTempFiltered);

        /// <summary>
        /// Four signed ints in v5, v15p, v15n, v24 order, matching the order of the physical supply
        /// values above.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSupplyDigital"), ]
        protected static extern int S_TC4GetSupplyDigital(ref int v5, ref int v15p, ref int v15n, ref int v24);
        /// <summary>
        /// Single signed int output.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetIPrimDigital"), ]
        protected static extern int S_TC4GetIPrimDigital(ref int iPrim);
        /// <summary>
        /// vz is the single signed int written back here.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetDCLinkDigital"), ]
        protected static extern int S_TC4GetDCLinkDigital(ref int vz);
        /// <summary>
        /// vSystem then iSystem, both signed ints.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSystemDigital"), ]
        protected static extern int S_TC4GetSystemDigital(ref int vSystem, ref int iSystem);

        /// <summary>
        /// supported is an unsigned 32-bit value; the signature does not limit it to 0 or 1.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSenseSupported"), ]
        protected static extern int S_TC4GetSenseSupported(ref uint supported);

        /// <summary>
        /// MarshalAs Bool sends senseEnable as a 4-byte integer. Unlike the blittable outputs, it
        /// is copied in before the call and out after it, and any nonzero value the native side
        /// writes reads back as true.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSenseEnable"), ]
        protected static extern int S_TC4GetSenseEnable([MarshalAs(UnmanagedType.Bool)] ref bool senseEnable);
        /// <summary>
        /// true crosses as 1 and false as 0 in a 4-byte integer, not as a 1-byte C# bool.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetSenseEnable"), ]
        protected static extern int S_TC4SetSenseEnable([MarshalAs(UnmanagedType.Bool)] bool senseEnable);

        /// <summary>
        /// Single double output, written into the caller's variable.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetVoltageActSense"), ]
        protected static extern int S_TC4GetVoltageActSense(ref double vActSense);

        /// <summary>
        /// Single double output for the power counterpart of the sense voltage read.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetPowerActSense"), ]
        protected static extern int S_TC4GetPowerActSense(ref double pActSense);

        /// <summary>
        /// errorLevel is a double, errorDelay a uint, and errorDisable a 4-byte BOOL that is copied
        /// back after the call.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSenseDeltaUError"), ]
        protected static extern int S_TC4GetSenseDeltaUError(ref double errorLevel, ref uint errorDelay, [MarshalAs(UnmanagedType.Bool)] ref bool errorDisable);
        /// <summary>
        /// Setter taking the same three values by value; an errorDisable of true is sent as 1.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetSenseDeltaUError"), ]
        protected static extern int S_TC4SetSenseDeltaUError(double errorLevel, uint errorDelay, [MarshalAs(UnmanagedType.Bool)] bool errorDisable);

        /// <summary>
        /// One double output.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSenseDeltaUMax"), ]
        protected static extern int S_TC4GetSenseDeltaUMax(ref double vMaxDelta);
        /// <summary>
        /// Setter for the same double, passed by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetSenseDeltaUMax"), ]
        protected static extern int S_TC4SetSenseDeltaUMax(double vMaxDelta);

        /// <summary>
        /// The export prefix here is "TC42" rather than "TC4", and it must be written that way to
        /// bind. The output is an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetUsenseSerieSupported"), ]
        protected static extern int S_TC42GetUsenseSerieSupported(ref UInt32 uSenseSerieSupported);

        /// <summary>
        /// vSense is the single signed int written back.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSenseDigital"), ]
        protected static extern int S_TC4GetSenseDigital(ref int vSense);

        /// <summary>
        /// slope and ramp come back as two unsigned values in that order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetVoltageSlopeRamp"), ]
        protected static extern int S_TC4GetVoltageSlopeRamp(ref uint slope, ref uint ramp);
        /// <summary>
        /// Setter taking slope then ramp by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetVoltageSlopeRamp"), ]
        protected static extern int S_TC4SetVoltageSlopeRamp(uint slope, uint ramp);

        /// <summary>
        /// Current variant of the slope and ramp read, with the same order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetCurrentSlopeRamp"), ]
        protected static extern int S_TC4GetCurrentSlopeRamp(ref uint slope, ref uint ramp);
        /// <summary>
        /// Current setter, slope first and ramp second.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetCurrentSlopeRamp"), ]
        protected static extern int S_TC4SetCurrentSlopeRamp(uint slope, uint ramp);

        /// <summary>
        /// vAbs and iAbs are returned as unsigned 32-bit values.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetMaximas"), ]
        protected static extern int S_TC4GetMaximas(ref uint vAbs, ref uint iAbs);

        /// <summary>
        /// Three unsigned counts come back from the "Detected" export, which is separate from
        /// TC4GetSystemConfig even though the parameters are identical. Comparing the two results
        /// is up to the caller.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSystemConfigDetected"), ]
        protected static extern int S_TC4GetSystemConfigDetected(ref uint numSerie, ref uint numParallel, ref uint numMultiLoad);

        /// <summary>
        /// Same three-uint shape as the detected-configuration call, bound to a different export.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSystemConfig"), ]
        protected static extern int S_TC4GetSystemConfig(ref uint numSerie, ref uint numParallel, ref uint numMultiLoad);

        /// <summary>
        /// Sets the three counts by value, in the numSerie, numParallel, numMultiLoad order that
        /// both getters use.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetSystemConfig"), ]
        protected static extern int S_TC4SetSystemConfig(uint numSerie, uint numParallel, uint numMultiLoad);

        /// <summary>
        /// Four unsigned values return, the two voltage-side values first and the two current-side
        /// values second according to their names.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetAdaptivControlSettings"), ]
        protected static extern int S_TC4GetAdaptivControlSettings(ref uint vPAdaptiv, ref uint vIAdaptiv, ref uint cPAdaptiv, ref uint cIAdaptiv);
        /// <summary>
        /// Setter taking the same four-value order by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetAdaptivControlSettings"), ]
        protected static extern int S_TC4SetAdaptivControlSettings(uint vPAdaptiv, uint vIAdaptiv, uint cPAdaptiv, uint cIAdaptiv);

        /// <summary>
        /// reduction then cDifference, both unsigned 32-bit outputs.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetLoadReject"), ]
        protected static extern int S_TC4GetLoadReject(ref uint reduction, ref uint cDifference);
        /// <summary>
        /// Setter taking reduction then cDifference by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetLoadReject"), ]
        protected static extern int S_TC4SetLoadReject(uint reduction, uint cDifference);

        /***** BI-BOOSTING *****/

        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetDeviceBaseVersionLong"), ]
        protected static extern int S_TC4GetDeviceBaseVersionLong(ref uint baseVersion);

        /// <summary>
        /// maxVersion is returned as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFnSeqMaxSupportedVersion"), ]
        protected static extern int S_TC4GetFnSeqMaxSupportedVersion(ref uint maxVersion);
        /// <summary>
        /// maxUserVersion is passed by value as a 32-bit unsigned number.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetFnSeqMaxUserCompatibleVersion"), ]
        protected static extern int S_TC4SetFnSeqMaxUserCompatibleVersion(uint maxUserVersion);

        /// <summary>
        /// fnSeqHeader is a raw address. The caller allocates the header block, passes it here and
        /// reads it back itself, because the runtime copies nothing.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFnSeqHeader"), ]
        protected static extern int S_TC4GetFnSeqHeaderIntPtr(IntPtr fnSeqHeader);
        /// <summary>
        /// Same IntPtr shape but bound to the "OfActualCurve" export, so it fills a separately
        /// supplied header block.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFnSeqHeaderOfActualCurve"), ]
        protected static extern int S_TC4GetFnSeqHeaderOfActualCurveIntPtr(IntPtr fnSeqHeader);
        /// <summary>
        /// Setter: the native side sees only the address, so the caller must fill the block before
        /// the call.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetFnSeqHeader"), ]
        protected static extern int S_TC4SetFnSeqHeaderIntPtr(IntPtr fnSeqHeader);

        /// <summary>
        /// headerExtensionVersion goes by value together with two caller-owned buffers. Only their
        /// addresses cross the boundary; the layout expected in them is not expressed here.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFnSeqHeaderExtension"), ]
        protected static extern int S_TC4GetFnSeqHeaderExtensionIntPtr(UInt32 headerExtensionVersion, IntPtr fnSeqHeaderExtension, IntPtr sasTechnologyParamsEN50530);
        /// <summary>
        /// Same three-argument shape as S_TC4GetFnSeqHeaderExtensionIntPtr, bound to the
        /// actual-curve export.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFnSeqHeaderExtensionOfActualCurve"), ]
        protected static extern int S_TC4GetFnSeqHeaderExtensionOfActualCurveIntPtr(UInt32 headerExtensionVersion, IntPtr fnSeqHeaderExtension, IntPtr sasTechnologyParamsEN50530);
        /// <summary>
        /// Setter: both buffers must be filled before the call, and the version value travels with
        /// them by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetFnSeqHeaderExtension"), ]
        protected static extern int S_TC4SetFnSeqHeaderExtensionIntPtr(UInt32 headerExtensionVersion, IntPtr fnSeqHeaderExtension, IntPtr sasTechnologyParamsEN50530);

        /// <summary>
        /// Returns the header extension version as an unsigned 32-bit value, the same type the
        /// IntPtr extension calls above take as their first argument.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFnSeqHeaderExtensionVersion"), ]
        protected static extern int S_TC4GetFnSeqHeaderExtensionVersion(ref UInt32 headerExtensionVersion);
        /// <summary>
        /// Actual-curve counterpart of the version read, returning one UInt32.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFnSeqHeaderExtensionVersionOfActualCurve"), ]
        protected static extern int S_TC4GetFnSeqHeaderExtensionVersionOfActualCurve(ref UInt32 headerExtensionVersion);
        /// <summary>
        /// Third version read, bound to the "Generator" export, with the same single-UInt32 shape.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFnSeqHeaderExtensionVersionGenerator"), ]
        protected static extern int S_TC4GetFnSeqHeaderExtensionVersionGenerator(ref UInt32 headerExtensionVersion);

        /// <summary>
        /// fnSeq is a caller-owned buffer passed by address for the native side to fill.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFnSeqSettings"), ]
        protected static extern int S_TC4GetFnSeqSettingsIntPtr(IntPtr fnSeq);

        /// <summary>
        /// Setter whose buffer the caller fills before passing its address.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetFnSeqSettings"), ]
        protected static extern int S_TC4SetFnSeqSettingsIntPtr(IntPtr fnSeq);
        /// <summary>
        /// Two unsigned words come back: generalEnable first, then enabledFnBlocks.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFnSeqEnabledFnBlocks"), ]
        protected static extern int S_TC4GetFnSeqEnabledFnBlocks(ref UInt32 generalEnable, ref UInt32 enabledFnBlocks);

        /// <summary>
        /// The buffer comes first and type second here, the reverse of the amplitude calls below,
        /// where type leads.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFnBlockSettings"), ]
        protected static extern int S_TC4GetFnBlockSettingsIntPtr(IntPtr fnBlock, UInt32 type);
        /// <summary>
        /// Setter with the same buffer-then-type order as its getter.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetFnBlockSettings"), ]
        protected static extern int S_TC4SetFnBlockSettingsIntPtr(IntPtr fnBlock, UInt32 type);

        /// <summary>
        /// type goes by value first, then two doubles are returned by address.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFnBlockAmplitudeAndInputScalingAct"), ]
        protected static extern int S_TC4GetFnBlockAmplitudeAndInputScalingAct(UInt32 type, ref double amplitudeAct, ref double inputScalingAct);
        /// <summary>
        /// Setter: type first, then amplitudeRef and inputScalingRef by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetFnBlockAmplitudeAndInputScalingRef"), ]
        protected static extern int S_TC4SetFnBlockAmplitudeAndInputScalingRef(UInt32 type, double amplitudeRef, double inputScalingRef);
        /// <summary>
        /// Getter of the reference pair in the same order the setter uses.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFnBlockAmplitudeAndInputScalingRef"), ]
        protected static extern int S_TC4GetFnBlockAmplitudeAndInputScalingRef(UInt32 type, ref double amplitudeRef, ref double inputScalingRef);

        /// <summary>
        /// type by value, then one double returned by address.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFnBlockCurveTransitionRampTimeAct"), ]
        protected static extern int S_TC4GetFnBlockCurveTransitionRampTimeAct(UInt32 type, ref double rampTime);
        /// <summary>
        /// Only type is passed; the int result is the only output.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetFnBlockUserDataStartAddr"), ]
        protected static extern int S_TC4SetFnBlockUserDataStartAddr(UInt32 type);

        /// <summary>
        /// timeDelta and amplitude are blittable arrays, so the marshaller pins them and the native
        /// code writes into managed memory directly. No array length is passed, only maxAmplitude
        /// by value and readSize, which comes back by address.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetNextUserTimeData"), ]
        protected static extern int S_TC4GetNextUserTimeData(UInt32 type, [MarshalAs(UnmanagedType.LPArray)] UInt32[] timeDelta, [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude, UInt32 maxAmplitude, ref UInt32 readSize);
        /// <summary>
        /// writeSize goes by value, and the two arrays stay pinned only for the duration of this
        /// call.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetNextUserTimeData"), ]
        protected static extern int S_TC4SetNextUserTimeData(UInt32 type, [MarshalAs(UnmanagedType.LPArray)] UInt32[] timeDelta, [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude, UInt32 maxAmplitude, UInt32 writeSize);

        /// <summary>
        /// Same shape as the time-data read, but with a signed input array where the time read has
        /// an unsigned timeDelta array.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetNextUserAAPData"), ]
        protected static extern int S_TC4GetNextUserAAPData(UInt32 type, [MarshalAs(UnmanagedType.LPArray)] Int32[] input, [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude, UInt32 maxAmplitude, ref UInt32 readSize);
        /// <summary>
        /// Setter counterpart of the AAP read, with writeSize passed by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetNextUserAAPData"), ]
        protected static extern int S_TC4SetNextUserAAPData(UInt32 type, [MarshalAs(UnmanagedType.LPArray)] Int32[] input, [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude, UInt32 maxAmplitude, UInt32 writeSize);

        /// <summary>
        /// seqNr is passed by value as an unsigned 32-bit number.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetFnSeqActionLoad"), ]
        protected static extern int S_TC4SetFnSeqActionLoad(UInt32 seqNr);

        /// <summary>
        /// copyUserData is a plain int rather than a marshalled bool, so the exact value given
        /// reaches the native code unchanged.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetFnSeqActionStore"), ]
        protected static extern int S_TC4SetFnSeqActionStore(UInt32 seqNr, int copyUserData);

        /// <summary>
        /// Only seqNr is passed; the int result is the sole feedback.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetFnSeqActionDelete"), ]
        protected static extern int S_TC4SetFnSeqActionDelete(UInt32 seqNr);

        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetFnSeqActionReadFirstHeader"), ]
        protected static extern int S_TC4SetFnSeqActionReadFirstHeader();

        /// <summary>
        /// Takes no arguments and has the same shape as the first-header action.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetFnSeqActionReadNextHeader"), ]
        protected static extern int S_TC4SetFnSeqActionReadNextHeader();

        /// <summary>
        /// No arguments; only the native int result comes back.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetFnSeqActionDeleteAllFromFlash"), ]
        protected static extern int S_TC4SetFnSeqActionDeleteAllFromFlash();

        /// <summary>
        /// result is a signed 32-bit value written by address, separate from the method's own int
        /// return value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFnSeqActionResult"), ]
        protected static extern int S_TC4GetFnSeqActionResult(ref Int32 result);
        /// <summary>
        /// loadCounter comes back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFnSeqLoadCounter"), ]
        protected static extern int S_TC4GetFnSeqLoadCounter(ref UInt32 loadCounter);

        // emFuncGen
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFuncgenRampTime"), ]
        protected static extern int S_TC4GetFuncgenRampTime(ref double rampTime);
        /// <summary>
        /// rampTime is a double passed by value; the getter declared just before it reads the same
        /// quantity back.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetFuncgenRampTime"), ]
        protected static extern int S_TC4SetFuncgenRampTime(double rampTime);

        /// <summary>
        /// isActive comes back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetIsAnyFuncgenRampActive"), ]
        protected static extern int S_TC4GetIsAnyFuncgenRampActive(ref UInt32 isActive);

        /// <summary>
        /// activeRampsBitmask comes back as a 32-bit unsigned word, so it can carry up to 32 bit
        /// positions.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFuncgenActiveRampsBitmask"), ]
        protected static extern int S_TC4GetFuncgenActiveRampsBitmask(ref UInt32 activeRampsBitmask);

        /// <summary>
        /// rampSelector goes by value, and totalSeconds comes back as a double by address.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFuncgenRampTimeRef"), ]
        protected static extern int S_TC4GetFuncgenRampTimeRef(uint rampSelector, ref double totalSeconds);

        /// <summary>
        /// Same selector-then-double shape, bound to the "Act" export.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFuncgenRampTimeAct"), ]
        protected static extern int S_TC4GetFuncgenRampTimeAct(uint rampSelector, ref double remainingSeconds);

        /// <summary>
        /// supported is a signed int here, unlike most of the flag outputs in this class, which are
        /// unsigned.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFuncgenSupported"), ]
        protected static extern int S_TC4GetFuncgenSupported(ref int supported);

        /// <summary>
        /// Returns a single unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFnSeqActualSequenceNumber"), ]
        protected static extern int S_TC4GetFnSeqActualSequenceNumber(ref UInt32 actualSequenceNumber);

        // license options
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSerialNr"), ]
        protected static extern int S_TC4GetSerialNrLowLevel(ref UInt32 serialNumber);

        /// <summary>
        /// options comes back as a 32-bit unsigned word.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetInstalledOptions"), ]
        protected static extern int S_TC4GetInstalledOptions(ref UInt32 options);

        /// <summary>
        /// Same single-UInt32 shape, bound to the installed-evaluation export.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetInstalledEvaluationOptions"), ]
        protected static extern int S_TC4GetInstalledEvaluationOptions(ref UInt32 options);

        /// <summary>
        /// Same shape, bound to "TC4GetActiveEvaluationOptions".
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetActiveEvaluationOptions"), ]
        protected static extern int S_TC4GetActiveEvaluationOptions(ref UInt32 options);

        /// <summary>
        /// optionNr goes by value, and remainingSeconds comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetEvaluationTimeRemaining"), ]
        protected static extern int S_TC4GetEvaluationTimeRemaining(uint optionNr, ref double remainingSeconds);

        /// <summary>
        /// entries is an unsigned 32-bit count.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFlashErrorHistorySize"), ]
        protected static extern int S_TC4GetFlashErrorHistorySize(ref UInt32 entries);
        /// <summary>
        /// entry is a caller buffer passed as a bare address. error is a separate signed int
        /// written back, independent of the return value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFlashErrorHistoryFirstEntry"), ]
        protected static extern int S_TC4GetFlashErrorHistoryFirstEntryIntPtr(IntPtr entry, ref Int32 error);
        /// <summary>
        /// Same shape as the first-entry read, bound to the next-entry export.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetFlashErrorHistoryNextEntry"), ]
        protected static extern int S_TC4GetFlashErrorHistoryNextEntryIntPtr(IntPtr entry, ref Int32 error);

        /// <summary>
        /// seconds is an unsigned 32-bit value, so the largest count it can hold is 4294967295.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetOperatingSeconds"), ]
        protected static extern int S_TC4GetOperatingSeconds(ref UInt32 seconds);

        /// <summary>
        /// Returns a single double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetI2TScaleFactor"), ]
        protected static extern int S_TC4GetI2TScaleFactor(ref double i2TScaleFactor);

        /// <summary>
        /// energy comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetOutputEnergy"), ]
        protected static extern int S_TC4GetOutputEnergy(ref double energy);

        /// <summary>
        /// charge comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetOutputCharge"), ]
        protected static extern int S_TC4GetOutputCharge(ref double charge);

        /// <summary>
        /// pEnergy comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSASMppEnergy"), ]
        protected static extern int S_TC4GetSASMppEnergy(ref double pEnergy);

        /// <summary>
        /// entry is a raw caller buffer, and numOfReads comes back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetOffLineScopeValue"), ]
        protected static extern int S_TC4GetOffLineScopeValueIntPtr(IntPtr entry, ref UInt32 numOfReads);

        /// <summary>
        /// Unlike most imports here, the managed name has no S_ prefix, so callers must use exactly
        /// TC4SetOffLineScopeChannelsIntPtr. channels is passed as a bare address.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetOffLineScopeChannels"), ]
        protected static extern int TC4SetOffLineScopeChannelsIntPtr(IntPtr channels);

        /// <summary>
        /// Getter counterpart, also without the S_ prefix, taking a caller-owned buffer address.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetOffLineScopeChannels"), ]
        protected static extern int TC4GetOffLineScopeChannelsIntPtr(IntPtr channels);

        /// <summary>
        /// control is passed by value as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetOffLineScopeControl"), ]
        protected static extern int S_TC4SetOffLineScopeControl(uint control);

        /// <summary>
        /// control is read back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetOffLineScopeControl"), ]
        protected static extern int S_TC4GetOffLineScopeControl(ref uint control);

        /// <summary>
        /// address is an unsigned 32-bit number passed by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetOffLineScopeTriggerVariable"), ]
        protected static extern int S_TC4SetOffLineScopeTriggerVariable(uint address);

        /// <summary>
        /// level is passed by value as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetOffLineScopeTriggerLevel"), ]
        protected static extern int S_TC4SetOffLineScopeTriggerLevel(double level);

        /// <summary>
        /// time is passed by value as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetOffLineScopeTimeSlice"), ]
        protected static extern int S_TC4SetOffLineScopeTimeSlice(uint time);

        /// <summary>
        /// Same shape as the time-slice setter, bound to the time-factor export.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetOffLineScopeTimeFactor"), ]
        protected static extern int S_TC4SetOffLineScopeTimeFactor(uint time);

        /// <summary>
        /// numOfSamples comes back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetOffLineScopeNumOfValidSamples"), ]
        protected static extern int S_TC4GetOffLineScopeNumOfValidSamples(ref uint numOfSamples);

        /// <summary>
        /// numOfChannels comes back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetOffLineScopeNumChannels"), ]
        protected static extern int S_TC4GetOffLineScopeNumChannels(ref uint numOfChannels);

        /// <summary>
        /// status comes back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetOffLineScopeStatus"), ]
        protected static extern int S_TC4GetOffLineScopeStatus(ref uint status);

        //api version
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSASControlInterfaceVersion"), ]
        protected static extern int S_TC4GetSASControlInterfaceVersion(ref uint interfaceVersion);

        /// <summary>
        /// Same single-uint shape as the interface version read above.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetAccuControlInterfaceVersion"), ]
        protected static extern int S_TC4GetAccuControlInterfaceVersion(ref uint interfaceVersion);

        /// <summary>
        /// Same shape, bound to the TCLIN interface version export.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINSystemInterfaceVersion"), ]
        protected static extern int S_TC4GetTCLINSystemInterfaceVersion(ref uint interfaceVersion);

        /// <summary>
        /// Same shape, bound to the offline scope interface version export.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetOfflineScopeInterfaceVersion"), ]
        protected static extern int S_TC4GetOfflineScopeInterfaceVersion(ref uint interfaceVersion);

        /// <summary>
        /// Same shape; the export name "TC4GetAuxilaryFunctionsInterfaceVersion" must match the DLL
        /// exactly.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetAuxilaryFunctionsInterfaceVersion"), ]
        protected static extern int S_TC4GetAuxilaryFunctionsInterfaceVersion(ref uint interfaceVersion);

        /// <summary>
        /// mode is returned as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCMACMode"), ]
        protected static extern int S_TC4GetTCMACMode(ref uint mode);

        // TCLIN - System Operations
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINActiveDevices"), ]
        protected static extern int S_TC4GetTCLINActiveDevices(ref uint activeBitmask);

        /// <summary>
        /// enable is a 16-bit unsigned value, so a C# int argument needs an explicit cast, and
        /// values above 65535 cannot be passed.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetTCLINSystemControlSettingsEnable"), ]
        protected static extern int S_TC4SetTCLINSystemControlSettingsEnable(ushort enable);

        /// <summary>
        /// Two unsigned gains come back, voltagePGain then voltageIGain.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINSystemVoltageControlSettings"), ]
        protected static extern int S_TC4GetTCLINSystemVoltageControlSettings(ref uint voltagePGain, ref uint voltageIGain);
        /// <summary>
        /// Current counterpart of the two-gain read, in the same order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINSystemCurrentControlSettings"), ]
        protected static extern int S_TC4GetTCLINSystemCurrentControlSettings(ref uint currentPGain, ref uint currentIGain);
        /// <summary>
        /// Setter taking the two voltage gains by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetTCLINSystemVoltageControlSettings"), ]
        protected static extern int S_TC4SetTCLINSystemVoltageControlSettings(uint voltagePGain, uint voltageIGain);
        /// <summary>
        /// Setter taking the two current gains by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetTCLINSystemCurrentControlSettings"), ]
        protected static extern int S_TC4SetTCLINSystemCurrentControlSettings(uint currentPGain, uint currentIGain);

        // TCLIN - System Output Measurements
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINOutputVoltageStats"), ]
        protected static extern int S_TC4GetTCLINOutputVoltageStats(uint moduleID, ref double voltageMean, ref double voltageMin, ref double voltageMax);
        /// <summary>
        /// moduleID goes by value first, then mean, min and max come back as doubles in that order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINOutputCurrentStats"), ]
        protected static extern int S_TC4GetTCLINOutputCurrentStats(uint moduleID, ref double currentMean, ref double currentMin, ref double currentMax);
        /// <summary>
        /// Same moduleID-then-three-doubles shape for power.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINOutputPowerStats"), ]
        protected static extern int S_TC4GetTCLINOutputPowerStats(uint moduleID, ref double powerMean, ref double powerMin, ref double powerMax);

        /// <summary>
        /// Takes no arguments; the Shadow getters below also take no module id.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4ReadTCLINOutputSystemStats"), ]
        protected static extern int S_TC4ReadTCLINOutputSystemStats();
        /// <summary>
        /// Returns mean, min and max as doubles in that order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINOutputVoltageSystemStatsShadow"), ]
        protected static extern int S_TC4GetTCLINOutputVoltageSystemStatsShadow(ref double voltageMean, ref double voltageMin, ref double voltageMax);
        /// <summary>
        /// Current counterpart with the same mean, min, max order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINOutputCurrentSystemStatsShadow"), ]
        protected static extern int S_TC4GetTCLINOutputCurrentSystemStatsShadow(ref double currentMean, ref double currentMin, ref double currentMax);
        /// <summary>
        /// Power counterpart with the same order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINOutputPowerSystemStatsShadow"), ]
        protected static extern int S_TC4GetTCLINOutputPowerSystemStatsShadow(ref double powerMean, ref double powerMin, ref double powerMax);

        /// <summary>
        /// Same three-double shape, bound to the non-Shadow export.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINOutputVoltageSystemStats"), ]
        protected static extern int S_TC4GetTCLINOutputVoltageSystemStats(ref double voltageMean, ref double voltageMin, ref double voltageMax);
        /// <summary>
        /// Current counterpart of the non-Shadow read.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINOutputCurrentSystemStats"), ]
        protected static extern int S_TC4GetTCLINOutputCurrentSystemStats(ref double currentMean, ref double currentMin, ref double currentMax);
        /// <summary>
        /// Power counterpart of the non-Shadow read.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINOutputPowerSystemStats"), ]
        protected static extern int S_TC4GetTCLINOutputPowerSystemStats(ref double powerMean, ref double powerMin, ref double powerMax);

        // TCLIN - SAS
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINSASActualMPP"), ]
        protected static extern int S_TC4GetTCLINSASActualMPP(uint moduleID, ref double voltageMPP, ref double currentMPP);

        /// <summary>
        /// Returns three doubles, unlike S_TC4GetTCLINSASActualMPP, which takes a moduleID and
        /// returns only two.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINSASActualMPPSystem"), ]
        protected static extern int S_TC4GetTCLINSASActualMPPSystem(ref double voltageMPP, ref double currentMPP, ref double powerMPP);

        /// <summary>
        /// moduleID goes by value, and energy comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINOutputEnergy"), ]
        protected static extern int S_TC4GetTCLINOutputEnergy(uint moduleID, ref double energy);

        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetTCLINSASMppEfficiencyMeasurementStart"), ]
        protected static extern int S_TC4SetTCLINSASMppEfficiencyMeasurementStart();

        /// <summary>
        /// efficiency comes back as a single double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINSASMppEfficiency"), ]
        protected static extern int S_TC4GetTCLINSASMppEfficiency(ref double efficiency);

        /// <summary>
        /// Two doubles come back, outputEnergyWs then mppEnergyWs.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINOutputAndMPPEnergyAll"), ]
        protected static extern int S_TC4GetTCLINOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs);

        // emWatchdog
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetWatchdogSupported"), ]
        protected static extern int S_TC4GetWatchdogSupported(ref UInt32 isSupported);

        /// <summary>
        /// watchdogEnable comes back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetWatchdogEnable"), ]
        protected static extern int S_TC4GetWatchdogEnable(ref UInt32 watchdogEnable);
        /// <summary>
        /// Setter passing watchdogEnable by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetWatchdogEnable"), ]
        protected static extern int S_TC4SetWatchdogEnable(UInt32 watchdogEnable);

        /// <summary>
        /// watchdogActive comes back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetWatchdogActive"), ]
        protected static extern int S_TC4GetWatchdogActive(ref UInt32 watchdogActive);
        /// <summary>
        /// Setter passing watchdogActive by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetWatchdogActive"), ]
        protected static extern int S_TC4SetWatchdogActive(UInt32 watchdogActive);
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetWatchdogReset"), ]
        protected static extern int S_TC4SetWatchdogReset();

        /// <summary>
        /// timeInSeconds comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetWatchdogAutoActiveTime"), ]
        protected static extern int S_TC4GetWatchdogAutoActiveTime(ref double timeInSeconds);
        /// <summary>
        /// Setter passing timeInSeconds by value as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetWatchdogAutoActiveTime"), ]
        protected static extern int S_TC4SetWatchdogAutoActiveTime(double timeInSeconds);

        /// <summary>
        /// timeInSeconds comes back as a double from the timeout export.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetWatchdogTimeoutTime"), ]
        protected static extern int S_TC4GetWatchdogTimeoutTime(ref double timeInSeconds);
        /// <summary>
        /// Setter passing the timeout in seconds by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetWatchdogTimeoutTime"), ]
        protected static extern int S_TC4SetWatchdogTimeoutTime(double timeInSeconds);

        /// <summary>
        /// Three doubles come back in mppVoltage, mppCurrent, mppPower order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSASActualMPP"), ]
        protected static extern int S_TC4GetSASActualMPP(ref double mppVoltage, ref double mppCurrent, ref double mppPower);

        /// <summary>
        /// isValid comes back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSASIsValidCalculatedCurveLoaded"), ]
        protected static extern int S_TC4GetSASIsValidCalculatedCurveLoaded(ref uint isValid);
        /// <summary>
        /// Two doubles come back, the irradiance first and the ramp time second.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSASIrradianceAct"), ]
        protected static extern int S_TC4GetSASIrradianceAct(ref double irradianceAct, ref double ramptimeAct);
        /// <summary>
        /// Same two-double order for the reference values.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSASIrradianceRef"), ]
        protected static extern int S_TC4GetSASIrradianceRef(ref double irradianceRef, ref double ramptimeRef);
        /// <summary>
        /// Setter taking irradianceRef then ramptimeRef by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetSASIrradianceRef"), ]
        protected static extern int S_TC4SetSASIrradianceRef(double irradianceRef, double ramptimeRef);
        /// <summary>
        /// Two doubles come back, the temperature first and the ramp time second.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSASTemperatureAct"), ]
        protected static extern int S_TC4GetSASTemperatureAct(ref double pTemperatureAct, ref double pRamptimeAct);
        /// <summary>
        /// Same two-double order for the temperature references.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSASTemperatureRef"), ]
        protected static extern int S_TC4GetSASTemperatureRef(ref double temperatureRef, ref double ramptimeRef);
        /// <summary>
        /// Setter taking temperatureRef then ramptimeRef by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetSASTemperatureRef"), ]
        protected static extern int S_TC4SetSASTemperatureRef(double temperatureRef, double ramptimeRef);
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetSASMppEfficiencyMeasurementStart"), ]
        protected static extern int S_TC4SetSASMppEfficiencyMeasurementStart();
        /// <summary>
        /// efficiency comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSASMppEfficiency"), ]
        protected static extern int S_TC4GetSASMppEfficiency(ref double efficiency);

        /// <summary>
        /// Two doubles come back, outputEnergyWs then mppEnergyWs.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetOutputAndMPPEnergyAll"), ]
        protected static extern int S_TC4GetOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs);

        // Kennliniengenerierung 
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4CreateSASCalculatedCurveIU"), ]
        protected static extern int TC4CreateSASCalculatedCurveIUIntPtr(IntPtr pCellTechnologyParams, IntPtr pHeader, IntPtr pHeaderExtension, IntPtr pFnseq, IntPtr pFnblock, UInt32 MaxArraySize, [MarshalAs(UnmanagedType.LPArray)] double[] pVoltageArray, [MarshalAs(UnmanagedType.LPArray)] double[] pCurrentArray, ref Int32 error);

        /// <summary>
        /// cellTechnologyParams and headerExtension are caller buffers passed as addresses, with
        /// the version value between them by value. error comes back as a signed int separate from
        /// the return value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4CreateSASIrradianceAndTemperatureLookup"), ]
        protected static extern int S_TC4CreateSASIrradianceAndTemperatureLookupIntPtr(IntPtr cellTechnologyParams, UInt32 headerExtensionVersion, IntPtr headerExtension, ref Int32 error);

        /// <summary>
        /// CellTechnologyType goes by value, followed by the address of a caller buffer to fill.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSASStandardCellTechnologyParamsEN50530"), ]
        protected static extern int S_TC4GetSASStandardCellTechnologyParamsEN50530IntPtr(UInt32 CellTechnologyType, IntPtr cellTechnologyParams);

        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetSASFuncgenInterfaceEnabled"), ]
        protected static extern int S_TC4SetSASFuncgenInterfaceEnabled();

        // AC values

        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetUIPMinMax"), ]
        protected static extern int S_TC4GetUIPMinMax(ref double voltageActMin, ref double voltageActMax, ref double currentActMin, ref double currentActMax, ref double powerActMin, ref double powerActMax);
        /// <summary>
        /// minMaxTimeWindowInSeconds is a double, and mixMaxFilterKoeff an unsigned int.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetUIPMinMaxSettings"), ]
        protected static extern int S_TC4GetUIPMinMaxSettings(ref double minMaxTimeWindowInSeconds, ref uint mixMaxFilterKoeff);
        /// <summary>
        /// Setter taking the window and filter value by value in the getter's order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetUIPMinMaxSettings"), ]
        protected static extern int S_TC4SetUIPMinMaxSettings(double minMaxTimeWindowInSeconds, uint mixMaxFilterKoeff);

        /// <summary>
        /// filterBW comes back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetUIPActFilterBW"), ]
        protected static extern int S_TC4GetUIPActFilterBW(ref uint filterBW);
        /// <summary>
        /// Setter passing filterBW by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetUIPActFilterBW"), ]
        protected static extern int S_TC4SetUIPActFilterBW(uint filterBW);

        /// <summary>
        /// outputSelector comes back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetX105AppDigIn1OutputSelector"), ]
        protected static extern int S_TC4GetX105AppDigIn1OutputSelector(ref uint outputSelector);
        /// <summary>
        /// Setter passing outputSelector by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetX105AppDigIn1OutputSelector"), ]
        protected static extern int S_TC4SetX105AppDigIn1OutputSelector(uint outputSelector);

        /// <summary>
        /// manualOutputState comes back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetX105AppDigIn1ManualOutputState"), ]
        protected static extern int S_TC4GetX105AppDigIn1ManualOutputState(ref uint manualOutputState);
        /// <summary>
        /// Setter passing manualOutputState by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetX105AppDigIn1ManualOutputState"), ]
        protected static extern int S_TC4SetX105AppDigIn1ManualOutputState(uint manualOutputState);

        // QTW
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetQ4ControllerVoltagePGain"), ]
        protected static extern int S_TC42SetQ4ControllerVoltagePGain(Int16 gain);

        /// <summary>
        /// gain comes back as a signed 16-bit value, so its range is -32768 to 32767.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetQ4ControllerVoltagePGain"), ]
        protected static extern int S_TC42GetQ4ControllerVoltagePGain(ref Int16 gain);

        /// <summary>
        /// A C# int needs an explicit cast to Int16, which wraps silently in an unchecked context;
        /// for example, (short)40000 becomes -25536.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetQ4ControllerVoltageIGain"), ]
        protected static extern int S_TC42SetQ4ControllerVoltageIGain(Int16 gain);

        /// <summary>
        /// Reads the same Int16 gain back by address.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetQ4ControllerVoltageIGain"), ]
        protected static extern int S_TC42GetQ4ControllerVoltageIGain(ref Int16 gain);

        /// <summary>
        /// Int16 setter, bound to the voltage FFWD export.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetQ4ControllerVoltageFFWDGain"), ]
        protected static extern int S_TC42SetQ4ControllerVoltageFFWDGain(Int16 gain);

        /// <summary>
        /// Reads the Int16 FFWD gain back.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetQ4ControllerVoltageFFWDGain"), ]
        protected static extern int S_TC42GetQ4ControllerVoltageFFWDGain(ref Int16 gain);


        /// <summary>
        /// Int16 setter for the current P gain.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetQ4ControllerCurrentPGain"), ]
        protected static extern int S_TC42SetQ4ControllerCurrentPGain(Int16 gain);

        /// <summary>
        /// Reads the current P gain back as an Int16.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetQ4ControllerCurrentPGain"), ]
        protected static extern int S_TC42GetQ4ControllerCurrentPGain(ref Int16 gain);

        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetQ4ControllerCurrentIGain"), ]
        protected static extern int S_TC42SetQ4ControllerCurrentIGain(Int16 gain);

        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetQ4ControllerCurrentIGain"), ]
        protected static extern int S_TC42GetQ4ControllerCurrentIGain(ref Int16 gain);

        /// <summary>
        /// Int16 setter for the current FFWD gain.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetQ4ControllerCurrentFFWDGain"), ]
        protected static extern int S_TC42SetQ4ControllerCurrentFFWDGain(Int16 gain);

        /// <summary>
        /// Reads the current FFWD gain back as an Int16.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetQ4ControllerCurrentFFWDGain"), ]
        protected static extern int S_TC42GetQ4ControllerCurrentFFWDGain(ref Int16 gain);


        /// <summary>
        /// Int16 setter for the power P gain.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetQ4ControllerPowerPGain"), ]
        protected static extern int S_TC42SetQ4ControllerPowerPGain(Int16 gain);

        /// <summary>
        /// Reads the power P gain back as an Int16.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetQ4ControllerPowerPGain"), ]
        protected static extern int S_TC42GetQ4ControllerPowerPGain(ref Int16 gain);

        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetQ4ControllerPowerIGain"), ]
        protected static extern int S_TC42SetQ4ControllerPowerIGain(Int16 gain);

        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetQ4ControllerPowerIGain"), ]
        protected static extern int S_TC42GetQ4ControllerPowerIGain(ref Int16 gain);


        /// <summary>
        /// The voltage limit export uses the TC42 prefix, while the current and power limit exports
        /// below use TC4. voltage is passed by value as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetQ4LimitVoltage"), ]
        protected static extern int S_TC42SetQ4LimitVoltage(double voltage);

        /// <summary>
        /// voltage comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetQ4LimitVoltage"), ]
        protected static extern int S_TC42GetQ4LimitVoltage(ref double voltage);


        /// <summary>
        /// current is passed by value as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetQ4LimitCurrent"), ]
        protected static extern int S_TC4SetQ4LimitCurrent(double current);

        /// <summary>
        /// current comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetQ4LimitCurrent"), ]
        protected static extern int S_TC4GetQ4LimitCurrent(ref double current);

        /// <summary>
        /// power is passed by value as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetQ4LimitPower"), ]
        protected static extern int S_TC4SetQ4LimitPower(double power);

        /// <summary>
        /// power comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetQ4LimitPower"), ]
        protected static extern int S_TC4GetQ4LimitPower(ref double power);

        /// <summary>
        /// active comes back as an unsigned 16-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetQ4ControllerActive"), ]
        protected static extern int S_TC4GetQ4ControllerActive(ref UInt16 active);


        /// <summary>
        /// limitToQ1only is a 16-bit unsigned value passed by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetOperatingModeQ1Only"), ]
        protected static extern int S_TC4SetOperatingModeQ1Only(UInt16 limitToQ1only);
        /// <summary>
        /// Reads the same 16-bit value back.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetOperatingModeQ1Only"), ]
        protected static extern int S_TC4GetOperatingModeQ1Only(ref UInt16 limitToQ1only);

        /// <summary>
        /// limitToQ4only is passed by value as 16 bits.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetOperatingModeQ4Only"), ]
        protected static extern int S_TC4SetOperatingModeQ4Only(UInt16 limitToQ4only);
        /// <summary>
        /// Reads limitToQ4only back.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetOperatingModeQ4Only"), ]
        protected static extern int S_TC4GetOperatingModeQ4Only(ref UInt16 limitToQ4only);

        /// <summary>
        /// Single UInt16 output.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetIsSupportedQ4UserLimits"), ]
        protected static extern int S_TC4GetIsSupportedQ4UserLimits(ref UInt16 supportedQ4UserLimits);

        /// <summary>
        /// Single UInt16 output, bound to a TC42 export.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetIsSupportedQ4VoltageUserLimit"), ]
        protected static extern int S_TC42GetIsSupportedQ4VoltageUserLimit(ref UInt16 supportedQ4VoltageUserLimit);

        /// <summary>
        /// Single UInt16 output.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetIsSupportedQ4CurrentSinkActiveQuery"), ]
        protected static extern int S_TC4GetIsSupportedQ4CurrentSinkActiveQuery(ref UInt16 pSupportedQ4CurrentSink);

        /// <summary>
        /// Single UInt16 output.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetIsSupportedVoltageOnHoursCounter"), ]
        protected static extern int S_TC4GetIsSupportedVoltageOnHoursCounter(ref UInt16 pSupportedVOnHours);

        /// <summary>
        /// Single UInt16 output.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetIsSupportedQ1Q4LimitMode"), ]
        protected static extern int S_TC4GetIsSupportedQ1Q4LimitMode(ref UInt16 pSupportedQ1Q4LimitMode);

        /// <summary>
        /// hoursAtVoltageOn is a 4-byte float, about 7 significant digits. Widening it to double
        /// afterwards is exact but adds no precision.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetOperatingHoursAtVoltageOn"), ]
        protected static extern int S_TC42GetOperatingHoursAtVoltageOn(ref float hoursAtVoltageOn);

        // firmware version PLD
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetFirmwareVersionPLD"), ]
        protected static extern int S_TC42GetFirmwareVersionPLD(ref UInt16 versionPLD);

        // temperature PCB
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetTemperaturePCB"), ]
        protected static extern int S_TC42GetTemperaturePCB(ref Int16 temperaturePCB);

        // Q4 Current
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetQ4CurrentAct"), ]
        protected static extern int S_TC42GetQ4CurrentAct(ref double currentAct);

        // is QTW (GSS Motherboard with QTW)
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetIsGSSDevice"), ]
        protected static extern int S_TC42GetIsGSSDevice(ref UInt16 enabled);

        // is QTW ready (GSS Motherboard with QTW)
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetIsGSSDeviceReady"), ]
        protected static extern int S_TC42GetIsGSSDeviceReady(ref UInt16 ready);

        /// <summary>
        /// version comes back as an unsigned 16-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetFirmwareVersionIBC"), ]
        protected static extern int S_TC42GetFirmwareVersionIBC(ref UInt16 version);

        /// <summary>
        /// current is passed by value as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetQ4LimitOverCurrentError"), ]
        protected static extern int S_TC42SetQ4LimitOverCurrentError(double current);

        /// <summary>
        /// current comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetQ4LimitOverCurrentError"), ]
        protected static extern int S_TC42GetQ4LimitOverCurrentError(ref double current);

        /// <summary>
        /// time is passed by value as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetQ4LimitOverCurrentErrorDelay"), ]
        protected static extern int S_TC42SetQ4LimitOverCurrentErrorDelay(double time);

        /// <summary>
        /// time comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetQ4LimitOverCurrentErrorDelay"), ]
        protected static extern int S_TC42GetQ4LimitOverCurrentErrorDelay(ref double time);

        /// <summary>
        /// current is passed by value as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetQ4LimitOverCurrentWarn"), ]
        protected static extern int S_TC42SetQ4LimitOverCurrentWarn(double current);

        /// <summary>
        /// current comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetQ4LimitOverCurrentWarn"), ]
        protected static extern int S_TC42GetQ4LimitOverCurrentWarn(ref double current);

        /// <summary>
        /// time is passed by value as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetQ4LimitOverCurrentWarnDelay"), ]
        protected static extern int S_TC42SetQ4LimitOverCurrentWarnDelay(double time);

        /// <summary>
        /// time comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetQ4LimitOverCurrentWarnDelay"), ]
        protected static extern int S_TC42GetQ4LimitOverCurrentWarnDelay(ref double time);

        /// <summary>
        /// Getter only; no matching setter is declared in this class.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetQ4LimitOverCurrentAbs"), ]
        protected static extern int S_TC42GetQ4LimitOverCurrentAbs(ref double current);

        /// <summary>
        /// support comes back as an unsigned 16-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetCapSimOptionSupported"), ]
        protected static extern int S_TC42GetCapSimOptionSupported(ref UInt16 support);

        /// <summary>
        /// enable is passed by value as a 16-bit unsigned value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetEDLCSimEnable"), ]
        protected static extern int S_TC42SetEDLCSimEnable(UInt16 enable);
        /// <summary>
        /// Reads enable back as a UInt16.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetEDLCSimEnable"), ]
        protected static extern int S_TC42GetEDLCSimEnable(ref UInt16 enable);

        /// <summary>
        /// capacity is passed by value as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetEDLCSimMainCapacity"), ]
        protected static extern int S_TC42SetEDLCSimMainCapacity(double capacity);
        /// <summary>
        /// Reads capacity back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetEDLCSimMainCapacity"), ]
        protected static extern int S_TC42GetEDLCSimMainCapacity(ref double capacity);

        /// <summary>
        /// Sets the dynamic capacity by value as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetEDLCSimDynamicCapacity"), ]
        protected static extern int S_TC42SetEDLCSimDynamicCapacity(double capacity);
        /// <summary>
        /// Reads the dynamic capacity back.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetEDLCSimDynamicCapacity"), ]
        protected static extern int S_TC42GetEDLCSimDynamicCapacity(ref double capacity);

        /// <summary>
        /// Sets the main resistance by value as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetEDLCSimMainResistance"), ]
        protected static extern int S_TC42SetEDLCSimMainResistance(double resistance);
        /// <summary>
        /// Reads the main resistance back.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetEDLCSimMainResistance"), ]
        protected static extern int S_TC42GetEDLCSimMainResistance(ref double resistance);

        /// <summary>
        /// Sets the dynamic resistance by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetEDLCSimDynamicResistance"), ]
        protected static extern int S_TC42SetEDLCSimDynamicResistance(double resistance);
        /// <summary>
        /// Reads the dynamic resistance back.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetEDLCSimDynamicResistance"), ]
        protected static extern int S_TC42GetEDLCSimDynamicResistance(ref double resistance);

        /// <summary>
        /// resistance is passed by value as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetEDLCSimESR"), ]
        protected static extern int S_TC42SetEDLCSimESR(double resistance);
        /// <summary>
        /// Reads resistance back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetEDLCSimESR"), ]
        protected static extern int S_TC42GetEDLCSimESR(ref double resistance);

        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetEDLCSimApplyNewKoeff"), ]
        protected static extern int S_TC42SetEDLCSimApplyNewKoeff();


        // Inverter GSS BIBS

        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TCIBCGetFirmwareVersion"), ]
        protected static extern int S_TCIBCGetFirmwareVersion(ref UInt16 version);

        /// <summary>
        /// state comes back as an unsigned 16-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TCIBCGetState"), ]
        protected static extern int S_TCIBCGetState(ref UInt16 state);

        /// <summary>
        /// current comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TCIBCGetTransformerSecondaryCurrent"), ]
        protected static extern int S_TCIBCGetTransformerSecondaryCurrent(ref double current);

        /// <summary>
        /// current comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TCIBCGetBoosterReactorCurrent"), ]
        protected static extern int S_TCIBCGetBoosterReactorCurrent(ref double current);

        /// <summary>
        /// voltage comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TCIBCGetClampVoltage"), ]
        protected static extern int S_TCIBCGetClampVoltage(ref double voltage);




        // Inverter GSS HYDI

        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TCIBCGetFirmwareVersionInverter"), ]
        protected static extern int S_TCIBCGetFirmwareVersionInverter(ref UInt16 version);

        /// <summary>
        /// Three doubles come back in supply5V, supply15V, supply24V order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TCIBCGetSupplyVoltages"), ]
        protected static extern int S_TCIBCGetSupplyVoltages(ref double supply5V, ref double supply15V, ref double supply24V);

        /// <summary>
        /// inputs comes back as an unsigned 32-bit word.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TCIBCGetDigitalInputs"), ]
        protected static extern int S_TCIBCGetDigitalInputs(ref UInt32 inputs);

        /// <summary>
        /// frequency comes back as an unsigned 16-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TCIBCGetInverterSwitchingFrequencyMax"), ]
        protected static extern int S_TCIBCGetInverterSwitchingFrequencyMax(ref UInt16 frequency);

        /// <summary>
        /// frequency comes back as a 4-byte float.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TCIBCGetInverterLineFrequency"), ]
        protected static extern int S_TCIBCGetInverterLineFrequency(ref float frequency);

        /// <summary>
        /// Three floats come back in L1, L2, L3 order; all share one type, so the argument order
        /// decides which variable gets which phase.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TCIBCGetInverterLineVoltageRMS"), ]
        protected static extern int S_TCIBCGetInverterLineVoltageRMS(ref float uL1, ref float uL2, ref float uL3);
        /// <summary>
        /// Same three-float L1 to L3 order for currents.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TCIBCGetInverterLineCurrentRMS"), ]
        protected static extern int S_TCIBCGetInverterLineCurrentRMS(ref float cL1, ref float cL2, ref float cL3);
        /// <summary>
        /// Same three-float order for powers.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TCIBCGetInverterLinePowerRMS"), ]
        protected static extern int S_TCIBCGetInverterLinePowerRMS(ref float pL1, ref float pL2, ref float pL3);

        /// <summary>
        /// temperature comes back as a float.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TCIBCGetInverterTemperatureHeatsink"), ]
        protected static extern int S_TCIBCGetInverterTemperatureHeatsink(ref float temperature);

        /// <summary>
        /// Three float averages come back in L1, L2, L3 order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TCIBCGetInverterLinePowerFactor"), ]
        protected static extern int S_TCIBCGetInverterLinePowerFactor(ref float avgL1, ref float avgL2, ref float avgL3);



        // LIN Controler
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TCLINCGetErrorFlags"), ]
        protected static extern int S_TCLINCGetErrorFlags(ref UInt16 pdata);

        /// <summary>
        /// pdata comes back as an unsigned 16-bit word.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TCLINCGetWarnFlags"), ]
        protected static extern int S_TCLINCGetWarnFlags(ref UInt16 pdata);

        /// <summary>
        /// pdata comes back as an unsigned 16-bit word.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TCLINCGetCANErrorFlags"), ]
        protected static extern int S_TCLINCGetCANErrorFlags(ref UInt16 pdata);


        // wrapper
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "SetWrapperString"), ]
        protected static extern unsafe int S_SetWrapperStringLowLevel(sbyte* @string);

        // iec61850
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetTcMacModuleIsMac"), ]
        protected static extern int S_TC42GetTcMacModuleIsMac(ref UInt16 isMac);

        /// <summary>
        /// type is passed by value as a 16-bit unsigned value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetMatrixConnectionType"), ]
        protected static extern int S_TC42SetMatrixConnectionType(UInt16 type);

        /// <summary>
        /// Reads type back as a UInt16.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetMatrixConnectionType"), ]
        protected static extern int S_TC42GetMatrixConnectionType(ref UInt16 type);

        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4CopyEEParametersToFlash"), ]
        protected static extern int S_TC4CopyEEParametersToFlash();

        /// <summary>
        /// stateReady comes back as an unsigned 16-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetCopyEEParametersToFlashState"), ]
        protected static extern int S_TC4GetCopyEEParametersToFlashState(ref UInt16 stateReady);

        /// <summary>
        /// isSupported comes back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetReGenControlSettingsSupported"), ]
        protected static extern int S_TC4GetReGenControlSettingsSupported(ref UInt32 isSupported);

        /// <summary>
        /// Three unsigned values come back in pGain, iGain, ffwd order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetReGenVoltageControlSettings"), ]
        protected static extern int S_TC4GetReGenVoltageControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd);
        /// <summary>
        /// Current counterpart, with the same three-value order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetReGenCurrentControlSettings"), ]
        protected static extern int S_TC4GetReGenCurrentControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd);
        /// <summary>
        /// Power counterpart, with the same three-value order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetReGenPowerControlSettings"), ]
        protected static extern int S_TC4GetReGenPowerControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd);

        /// <summary>
        /// Setter taking pGain, iGain, ffwd by value in getter order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetReGenVoltageControlSettings"), ]
        protected static extern int S_TC4SetReGenVoltageControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd);
        /// <summary>
        /// Current setter, same three-value order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetReGenCurrentControlSettings"), ]
        protected static extern int S_TC4SetReGenCurrentControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd);
        /// <summary>
        /// Power setter, same three-value order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetReGenPowerControlSettings"), ]
        protected static extern int S_TC4SetReGenPowerControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd);

        /// <summary>
        /// charge is passed by value, the same double that S_TC4GetOutputCharge reads.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetOutputCharge"), ]
        protected static extern int S_TC4SetOutputCharge(double charge);

        /// <summary>
        /// energy is passed by value, the same double that S_TC4GetOutputEnergy reads.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetOutputEnergy"), ]
        protected static extern int S_TC4SetOutputEnergy(double energy);

        /// <summary>
        /// energy is passed by value, the same double that S_TC4GetSASMppEnergy reads.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetSASMppEnergy"), ]
        protected static extern int S_TC4SetSASMppEnergy(double energy);

        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetOffLineScopeChannelFactors"), ]
        protected static extern int S_TC4SetOffLineScopeChannelFactors();

        //TCLIN
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetTCLINEnable"), ]
        protected static extern int S_TC4SetTCLINEnable(UInt32 enable);

        /// <summary>
        /// enable comes back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINEnable"), ]
        protected static extern int S_TC4GetTCLINEnable(ref UInt32 enable);

        /// <summary>
        /// enable is passed by value as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4SetTCLINDefaultCurrentRangeAll"), ]
        protected static extern int S_TC4SetTCLINDefaultCurrentRangeAll(UInt32 enable);

        /// <summary>
        /// Reads enable back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetTCLINDefaultCurrentRangeAll"), ]
        protected static extern int S_TC4GetTCLINDefaultCurrentRangeAll(ref UInt32 enable);

        // System info

        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetDeviceInfoSupport"), ]
        protected static extern int S_TC42GetDeviceInfoSupport(ref UInt16 support);

        /// <summary>
        /// systemQuadrantMode comes back as an unsigned 16-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4GetSystemQuadrantMode"), ]
        protected static extern int S_TC4GetSystemQuadrantMode(ref UInt16 systemQuadrantMode);

        /// <summary>
        /// deviceSubType comes back as an unsigned 16-bit value, even though the export name has no
        /// Get.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42DeviceSubType"), ]
        protected static extern int S_TC42DeviceSubType(ref UInt16 deviceSubType);

        // module config 
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetModuleConfigSupport"), ]
        protected static extern int S_TC42GetModuleConfigSupport(ref UInt16 support);

        /// <summary>
        /// options comes back as an unsigned 16-bit word.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetModuleConfigOptions"), ]
        protected static extern int S_TC42GetModuleConfigOptions(ref UInt16 options);

        // high cap
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetHighCap"), ]
        protected static extern int S_TC42GetHighCap(ref UInt16 enable);

        /// <summary>
        /// enable is passed by value as a 16-bit unsigned value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetHighCap"), ]
        protected static extern int S_TC42SetHighCap(UInt16 enable);

        // S3R Mode
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetS3RMode"), ]
        protected static extern int S_TC42GetS3RMode(ref UInt16 enable);

        /// <summary>
        /// enable is passed by value as a 16-bit unsigned value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetS3RMode"), ]
        protected static extern int S_TC42SetS3RMode(UInt16 enable);

        // UBottom
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetUBottomControlSettings"), ]
        protected static extern int S_TC42GetUBottomControlSettings(ref Int16 pGain, ref Int16 iGain);

        /// <summary>
        /// Setter taking pGain then iGain by value as signed 16-bit values.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetUBottomControlSettings"), ]
        protected static extern int S_TC42SetUBottomControlSettings(Int16 pGain, Int16 iGain);

        /// <summary>
        /// uBottomAct comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetUBottomAct"), ]
        protected static extern int S_TC42GetUBottomAct(ref double uBottomAct);

        /// <summary>
        /// uBottomRef comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetUBottomRef"), ]
        protected static extern int S_TC42GetUBottomRef(ref double uBottomRef);

        /// <summary>
        /// uBottomRef is passed by value as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetUBottomRef"), ]
        protected static extern int S_TC42SetUBottomRef(double uBottomRef);

        /// <summary>
        /// gain then offset come back as signed 16-bit values.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetUBottomParam"), ]
        protected static extern int S_TC42GetUBottomParam(ref Int16 gain, ref Int16 offset);

        /// <summary>
        /// Setter taking gain then offset by value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetUBottomParam"), ]
        protected static extern int S_TC42SetUBottomParam(Int16 gain, Int16 offset);

        // PWM4X
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetPwmLutSupport"), ]
        protected static extern int S_TC42GetPwmLutSupport(ref UInt16 support);

        /// <summary>
        /// enable comes back as an unsigned 16-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetPwmLutEnable"), ]
        protected static extern int S_TC42GetPwmLutEnable(ref UInt16 enable);

        /// <summary>
        /// enable is passed by value as 16 bits.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetPwmLutEnable"), ]
        protected static extern int S_TC42SetPwmLutEnable(UInt16 enable);

        /// <summary>
        /// available comes back as an unsigned 16-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4IsSupported4xLookup"), ]
        protected static extern int S_TC4IsSupported4xLookup(ref UInt16 available);

        /// <summary>
        /// enable comes back as an unsigned 16-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4Get4xPwmLutEnable"), ]
        protected static extern int S_TC4Get4xPwmLutEnable(ref UInt16 enable);

        /// <summary>
        /// enable is passed by value as 16 bits.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC4Set4xPwmLutEnable"), ]
        protected static extern int S_TC4Set4xPwmLutEnable(UInt16 enable);

        // RPP GPV_BSP
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetRPPSupportedByDevice"), ]
        protected static extern int S_TC42GetRPPSupportedByDevice(ref UInt16 supportedByDevice);

        /// <summary>
        /// enable comes back as an unsigned 16-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetRPPEnable"), ]
        protected static extern int S_TC42GetRPPEnable(ref UInt16 enable);

        /// <summary>
        /// enable is passed by value as 16 bits.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetRPPEnable"), ]
        protected static extern int S_TC42SetRPPEnable(UInt16 enable);

        /// <summary>
        /// interfaceVersion is an unsigned 16-bit value here, while the other interface version
        /// reads above return 32-bit uints.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetTalkVarsInterfaceVersion"), ]
        protected static extern int S_TC42GetTalkVarsInterfaceVersion(ref UInt16 interfaceVersion);

        /// <summary>
        /// support comes back as an unsigned 16-bit value; the EntryPoint must keep the export's
        /// exact spelling, "TC42GetExtenedProtectSupported".
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetExtenedProtectSupported"), ]
        protected static extern int S_TC42GetExtenedProtectSupported(ref UInt16 support);

        /// <summary>
        /// absQ1 then absQ4 come back as signed 16-bit values.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetMaximasPower"), ]
        protected static extern int S_TC42GetMaximasPower(ref Int16 absQ1, ref Int16 absQ4);

        /// <summary>
        /// limit and warn are doubles, while the three delays are 16-bit unsigned values, unlike
        /// the 32-bit delays of the overvoltage call, so each delay is capped at 65535.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetUnderVoltageParam"), ]
        protected static extern int S_TC42GetUnderVoltageParam(ref double limit, ref UInt16 limitDelay, ref double warn, ref UInt16 warnDelay, ref UInt16 enableDelay);

        /// <summary>
        /// Setter taking the same five values by value in getter order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetUnderVoltageParam"), ]
        protected static extern int S_TC42SetUnderVoltageParam(double limit, UInt16 limitDelay, double warn, UInt16 warnDelay, UInt16 enableDelay);

        /// <summary>
        /// limit and warn are doubles, and the two delays are 16-bit unsigned values interleaved
        /// after each.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetOverLoadPowerQ1Param"), ]
        protected static extern int S_TC42GetOverLoadPowerQ1Param(ref double limit, ref UInt16 limitDelay, ref double warn, ref UInt16 warnDelay);

        /// <summary>
        /// Setter taking the same four values by value in getter order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetOverLoadPowerQ1Param"), ]
        protected static extern int S_TC42SetOverLoadPowerQ1Param(double limit, UInt16 limitDelay, double warn, UInt16 warnDelay);

        /// <summary>
        /// Same interleaved double/UInt16 layout as the Q1 getter.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetOverLoadPowerQ4Param"), ]
        protected static extern int S_TC42GetOverLoadPowerQ4Param(ref double limit, ref UInt16 limitDelay, ref double warn, ref UInt16 warnDelay);

        /// <summary>
        /// Setter using the Q1 setter's order.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetOverLoadPowerQ4Param"), ]
        protected static extern int S_TC42SetOverLoadPowerQ4Param(double limit, UInt16 limitDelay, double warn, UInt16 warnDelay);

        /// <summary>
        /// current is passed by value as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetEDLCSimActImoduleSim"), ]
        protected static extern int S_TC42SetEDLCSimActImoduleSim(double current);

        /// <summary>
        /// pCurrent comes back as a double.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetEDLCSimActImoduleSim"), ]
        protected static extern int S_TC42GetEDLCSimActImoduleSim(ref double pCurrent);

        /// <summary>
        /// filterBW is a 16-bit unsigned value here, unlike the 32-bit filterBW of
        /// S_TC4SetUIPActFilterBW.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42SetEDLCSimActIsystemBW"), ]
        protected static extern int S_TC42SetEDLCSimActIsystemBW(UInt16 filterBW);

        /// <summary>
        /// pFilterBW comes back as a UInt16.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetEDLCSimActIsystemBW"), ]
        protected static extern int S_TC42GetEDLCSimActIsystemBW(ref UInt16 pFilterBW);

        /// <summary>
        /// counter comes back as an unsigned 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TC42GetEDLCSimCounter32NewKoeff"), ]
        protected static extern int S_TC42GetEDLCSimCounter32NewKoeff(ref uint counter);


        // ################################# for new release tc32.lib do not use in new app's
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "MonActResetDev"), ]
        protected static extern int S_MonActResetDev();

        // C282x_32
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "MonC28x32BitSetUINT16")]
        protected static extern int S_SetUINT16(uint addr, UInt16 data);
        /// <summary>
        /// addr is passed by value as a 32-bit unsigned number, and data comes back as an unsigned
        /// 16-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "MonC28x32BitGetUINT16")]
        protected static extern int S_GetUINT16(uint addr, ref UInt16 data);

        /// <summary>
        /// Writes a signed 16-bit value at addr; a C# int needs an explicit cast to Int16.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "MonC28x32BitSetSINT16")]
        protected static extern int S_SetSINT16(uint addr, Int16 data);
        /// <summary>
        /// Reads a signed 16-bit value from addr by address.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "MonC28x32BitGetSINT16")]
        protected static extern int S_GetSINT16(uint addr, ref Int16 data);

        /// <summary>
        /// Writes an unsigned 32-bit value at addr.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "MonC28x32BitSetUINT32")]
        protected static extern int S_SetUINT32(uint addr, UInt32 data);
        /// <summary>
        /// Reads an unsigned 32-bit value from addr.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "MonC28x32BitGetUINT32")]
        protected static extern int S_GetUINT32(uint addr, ref UInt32 data);

        /// <summary>
        /// Writes a signed 32-bit value at addr.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "MonC28x32BitSetSINT32")]
        protected static extern int S_SetSINT32(uint addr, Int32 data);
        /// <summary>
        /// Reads a signed 32-bit value from addr.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "MonC28x32BitGetSINT32")]
        protected static extern int S_GetSINT32(uint addr, ref Int32 data);

        /// <summary>
        /// data is a 4-byte float, so passing a double needs an explicit cast that can lose
        /// precision.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "MonC28x32BitSetFLOAT")]
        protected static extern int S_SetFLOAT(uint addr, float data);
        /// <summary>
        /// Reads a 4-byte float from addr into the caller's variable.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "MonC28x32BitGetFLOAT")]
        protected static extern int S_GetFLOAT(uint addr, ref float data);

        // C28x32MemBlock
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "MonC28x32GetMemBlock")]
        protected static extern int S_GetMemBlock(uint addr, uint index);

        /// <summary>
        /// Takes only an index, no address. The index is a UInt16, whereas S_GetMemBlock takes a
        /// uint, so indices above 65535 cannot be passed here.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "MonC28x32GetMemBlockUInt32AtIndex")]
        protected static extern int S_GetMemBlockUInt32AtIndex(ref UInt32 data, UInt16 index);

        /// <summary>
        /// Same UInt16 index limit, returning a signed 32-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "MonC28x32GetMemBlockInt32AtIndex")]
        protected static extern int S_GetMemBlockInt32AtIndex(ref Int32 data, UInt16 index);

        /// <summary>
        /// Same UInt16 index, returning an unsigned 16-bit value.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "MonC28x32GetMemBlockUInt16AtIndex")]
        protected static extern int S_GetMemBlockUInt16AtIndex(ref UInt16 data, UInt16 index);

        /// <summary>
        /// Same UInt16 index, returning a signed 16-bit value into pdata.
        /// </summary>
        [DllImport("sydebex_6.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "MonC28x32GetMemBlockInt16AtIndex")]
        protected static extern int S_GetMemBlockInt16AtIndex(ref Int16 pdata, UInt16 index);
    }
}
