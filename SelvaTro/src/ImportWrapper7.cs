/*
 * Declares managed entry points into the native library sydebex_7.dll, grouped by area: library
 * setup and device search, status and version queries, setpoints and measurements, protection
 * parameters, function sequences and user curves, an offline scope, solar-array simulation,
 * watchdog, four-quadrant and simulation settings, and raw memory access by address. Every member
 * is a static extern stub whose body is the export named in its EntryPoint. The runtime loads the
 * DLL on the first call to any of them and binds each export on that member's own first call.
 * Inputs go by value. Outputs come back through ref parameters, caller-allocated IntPtr buffers,
 * pinned arrays or raw sbyte pointers. No member holds managed state, so anything that links one
 * call to the next, such as a chosen module, a running search or a read position, lives inside the
 * native library, and derived wrappers decide the order of calls.
 */
using System;
using System.Runtime.InteropServices;

namespace SelvaTro
{

    /// <summary>
    /// Abstract base that declares the native exports of sydebex_7.dll as protected static members, so
    /// only derived wrappers can call them. Every declaration uses Cdecl, which means the caller
    /// cleans the stack after each call. If a declaration's convention, parameter count or
    /// parameter widths differ from the export, the stack is corrupted silently instead of an
    /// exception being thrown. Each call returns an int status from the library. The declarations
    /// themselves never check it, so callers must test it before they trust any ref output.
    /// </summary>
    public abstract partial class ImportWrapper7 : WrapperBase
    {

        /// <summary>
        /// DllInit takes no arguments and hands nothing back but its status, so any setup it
        /// performs stays inside the native library rather than coming back as a handle; that is
        /// also why every member here can be static. The first call to any member loads
        /// sydebex_7.dll by name through the normal DLL search path and throws DllNotFoundException
        /// if it is not found.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "DllInit", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllInit();

        /// <summary>
        /// DllClose also takes no handle, so it acts on the library's own process-wide state. A
        /// P/Invoke call does not unload the module: the runtime keeps the DLL mapped, so a later
        /// call still binds to the same loaded image.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "DllClose", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllClose();

        /// <summary>
        /// The managed name adds a LowLevel suffix while EntryPoint names the export
        /// DllSearchDevice. Binding uses only the EntryPoint string, so renaming the method does
        /// not change what is called, but editing that string does, or raises
        /// EntryPointNotFoundException on first use. fromPort and toPort go by value as 32-bit
        /// ints, and the found port comes back through portNumberFound.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "DllSearchDevice", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllSearchDeviceLowLevel(int fromPort, int toPort, ref int portNumberFound);
        /// <summary>
        /// P/Invoke calls run synchronously on the calling thread, so the thread that called
        /// S_DllSearchDeviceLowLevel is blocked until that call returns. This abort export, like
        /// the progress query that follows, can reach a search that is still running only from
        /// another thread.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "DllAbortDeviceSearch", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllAbortDeviceSearch();
        /// <summary>
        /// comPort is written through a pointer to a 4-byte int. C# requires a ref argument to be
        /// definitely assigned before the call, so the caller must initialise it, and that initial
        /// value is what remains if the library returns without writing to it.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "DllGetDeviceSearchProgress", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetDeviceSearchProgress(ref int comPort);
        /// <summary>
        /// state and errorNumber are separate 4-byte int outputs of the same type and are filled by
        /// position, so swapping them at a call site compiles without any warning.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "DllGetStatus", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetStatus(ref int state, ref int errorNumber);

        /// <summary>
        /// The text output is a raw sbyte pointer with no length argument, so the library cannot
        /// know the buffer's size. The caller must supply a buffer large enough for whatever it
        /// writes and keep it fixed for the whole call, for example with stackalloc or a fixed
        /// statement. The unsafe modifier means callers need an unsafe context. The MarshalAs(U4)
        /// attributes restate the default 4-byte marshalling of UInt32.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "DllReadVersion", CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int S_DllReadVersionLowLevel([MarshalAs(UnmanagedType.U4)] ref UInt32 version, [MarshalAs(UnmanagedType.U4)] ref UInt32 build, sbyte* @string);
        /// <summary>
        /// devtype is an unsigned 32-bit output, unlike the signed int outputs of the Dll* calls
        /// above. A wrapper that stores it in an int needs an explicit cast, and a value above
        /// 2147483647 turns negative: 3000000000 becomes 3000000000 - 4294967296 = -1294967296.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "DllGetDeviceType", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetDeviceType(ref UInt32 devtype);
        /// <summary>
        /// Int32 is the same 4-byte type as the int used by the other Dll* declarations. The
        /// different spelling of the type does not change the marshalling.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "DllGetCommBaudrate", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetCommBaudrate(ref Int32 actBaudRate);

        /// <summary>
        /// This call takes no values, so whatever timeouts it applies come from the library itself.
        /// S_DllGetCommTimeouts can read back the pair in effect afterwards.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "DllSetDefaultCommTimeouts", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllSetDefaultCommTimeouts();
        /// <summary>
        /// uint is the same type as UInt32 elsewhere in this class. Both multipliers go by value as
        /// 4-byte unsigned ints, read first and write second, and the getter that follows returns
        /// them in the same order.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "DllSetCommTimeouts", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllSetCommTimeouts(uint readTimeoutMultiplier, uint writeTimeoutMultiplier);
        [DllImport("sydebex_7.dll", EntryPoint = "DllGetCommTimeouts", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetCommTimeouts(ref uint readTimeoutMultiplier, ref uint writeTimeoutMultiplier);

        /// <summary>
        /// Three UInt32 outputs are filled by position: talkQueueCount, then
        /// talkQueueSendBytesCount, then talkQueueReceiveBytesCount. Each is an independent
        /// pointer. C# allows the same variable to be passed to two ref parameters, and if that
        /// happens the later write overwrites the earlier one.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "DllGetTalkQueueCount", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetTalkQueueCount(ref UInt32 talkQueueCount, ref UInt32 talkQueueSendBytesCount, ref UInt32 talkQueueReceiveBytesCount);
        /// <summary>
        /// fastDetection goes by value as a UInt32, so a flag is passed as a number such as 0 or 1.
        /// Nothing in this declaration limits it to those two values.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "DllSetComPortFastDetection", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllSetComPortFastDetection(UInt32 fastDetection);

        /// <summary>
        /// The three version outputs arrive in the order PDSP, MDSP, bootloader. They share one
        /// type, so only the position tells the caller which is which.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetPeripherieVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPeripherieVersion(ref UInt32 versionPDSP, ref UInt32 versionMDSP, ref UInt32 versionBootloader);
        /// <summary>
        /// main, sub and revision come back as three separate UInt32 values. Combining them into a
        /// single number or a display string is left to the caller.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetDeviceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetDeviceVersion(ref UInt32 main, ref UInt32 sub, ref UInt32 revision);

        /// <summary>
        /// The control word goes as a 4-byte unsigned value, as MarshalAs(U4) states explicitly.
        /// The getter that follows returns the same width through a pointer, so both halves of the
        /// pair use one type.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetControlIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetControlIn([MarshalAs(UnmanagedType.U4)] UInt32 control);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetControlIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetControlIn(ref UInt32 control);

        /// <summary>
        /// The managed name adds LowLevel while the export is TC4StateActSystem. The state is a
        /// UInt32 output with no further marshalling attributes.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4StateActSystem", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4StateActSystemLowLevel(ref UInt32 state);
        /// <summary>
        /// TC4ClearError takes nothing and returns only a status. To see the state after the call,
        /// a wrapper has to read it again through a separate query such as
        /// S_TC4StateActSystemLowLevel or S_DllGetStatus.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4ClearError", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ClearError();
        /// <summary>
        /// The error tree is written into unmanaged memory owned by the caller and addressed by
        /// errorTree. No size is passed, so the block must match the layout the export fills. A
        /// typical pattern is Marshal.AllocHGlobal before the call, Marshal.PtrToStructure after
        /// it, and Marshal.FreeHGlobal when done, all of it the caller's job.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4ReadErrorTree", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadErrorTreeIntPtr(IntPtr errorTree);
        /// <summary>
        /// The buffers for TC4ReadErrorTree and TC4ReadErrorTree32 are both typed as plain IntPtr,
        /// so the compiler cannot catch a buffer sized for one being passed to the other.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4ReadErrorTree32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadErrorTreeIntPtr32(IntPtr errorTree32);
        /// <summary>
        /// The warning-tree reads follow the same caller-allocates pattern as the error-tree pair
        /// above, including a separate 32 export with its own buffer.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4ReadWarningTree", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadWarningTreeIntPtr(IntPtr warnTree);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4ReadWarningTree32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadWarningTreeIntPtr32(IntPtr warnTree32);

        /// <summary>
        /// A single call fills eight double outputs: the module's voltage, current, power and
        /// resistance increments first, then the system's in the same order. All eight share one
        /// type, so the compiler cannot detect a reordering. On x86 this means eight 4-byte
        /// pointers, or 32 bytes of arguments.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetPhysicalValuesIncrement", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPhysicalValuesIncrement(ref double incModV, ref double incModC, ref double incModP, ref double incModR, ref double incSysV, ref double incSysC, ref double incSysP, ref double incSysR);
        /// <summary>
        /// selector goes by value. The module-level queries that follow take no module index, so
        /// any selection they depend on is kept inside the library between calls rather than passed
        /// with each one.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetModuleSelector", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetModuleSelector(UInt32 selector);
        /// <summary>
        /// The four limit queries for module min, module max, system min and system max have
        /// identical signatures, and only the EntryPoint string tells them apart. A copied
        /// declaration with a stale EntryPoint still compiles and binds to the wrong export.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetModulePhysicalLimitMin", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetModulePhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetModulePhysicalLimitMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetModulePhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSystemPhysicalLimitMin", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemPhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSystemPhysicalLimitMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemPhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax);

        /// <summary>
        /// Unlike the limit queries above, which return doubles, these nominal values come back as
        /// 32-bit ints. Whatever the library writes here therefore cannot carry a fractional part.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetModulePhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetModulePhysicalValues(ref int voltagePhysNom, ref int currentPhysNom, ref int powerPhysNom, ref int resistancePhysNom);
        /// <summary>
        /// This query uses the same int-valued convention as the nominal values above, but with
        /// three outputs instead of four: DC link, primary current and temperature, in that order.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetAdditionalPhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAdditionalPhysicalValues(ref int dcLinkPhysNom, ref int primaryCurrentPhysNom, ref int temperaturePhysNom);

        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSystemPhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemPhysicalValues(ref int voltagePhysNom, ref int currentPhysNom, ref int powerPhysNom, ref int resistancePhysNom);
        /// <summary>
        /// v15pphys and v15nphys are separate signed int outputs, so a negative value can be
        /// represented. Any sign convention for them is whatever the library writes.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSupplyPhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSupplyPhysicalValues(ref int v5phys, ref int v15pphys, ref int v15nphys, ref int v24phys);

        /// <summary>
        /// The remote control input is read through a UInt32 pointer and written by value with the
        /// same type, so a value read can be passed straight back to the setter.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetRemoteControlInput", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetRemoteControlInput(ref UInt32 remoteinput);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetRemoteControlInput", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetRemoteControlInput(UInt32 remoteinput);

        /// <summary>
        /// Voltage, current, power and resistance each have their own export. Reading all four
        /// takes four separate calls, and nothing here ties the four results to the same instant.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetVoltageAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageAct(ref double vAct);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetCurrentAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCurrentAct(ref double iAct);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetPowerAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPowerAct(ref double pAct);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetResistanceAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetResistanceAct(ref double rAct);

        /// <summary>
        /// Each reference getter returns one double, the same 8-byte width that the matching setter
        /// further down sends by value.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetVoltageRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageRef(ref double vRef);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetCurrentRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCurrentRef(ref double iRef);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetPowerRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPowerRef(ref double pRef);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetResistanceRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetResistanceRef(ref double rRef);

        /// <summary>
        /// Setpoints go by value as 8-byte doubles. On x86 each one fills two 4-byte stack slots.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetVoltageRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetVoltageRef(double vRef);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetCurrentRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetCurrentRef(double iRef);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetPowerRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetPowerRef(double pRef);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetResistanceRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetResistanceRef(double rRef);

        /// <summary>
        /// The control mode is returned as a plain UInt32 code. Any interpretation of that code
        /// belongs to the library, not to this declaration.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetControlMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetControlMode(ref UInt32 mode);
        /// <summary>
        /// TC4StoreParameters takes no arguments, so whatever it stores is chosen by the library,
        /// not passed in by the caller.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4StoreParameters", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4StoreParameters();
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetModuleID", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetModuleID(ref UInt32 moduleId);
        /// <summary>
        /// The voltage and current controller settings share five UInt32 values in the order pGain,
        /// iGain, dGain, feed, t1. The power controller getter and setter carry only pGain and
        /// iGain. Calling the power export with five arguments, or the others with two, would
        /// misalign the stack on x86.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 dGain, ref UInt32 feed, ref UInt32 t1);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCurrentControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 dGain, ref UInt32 feed, ref UInt32 t1);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPowerControlSettings(ref UInt32 pGain, ref UInt32 iGain);
        /// <summary>
        /// The setters take the same values by value and in the same order as the getters above, so
        /// a read-modify-write sequence can pass the five variables straight back.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetVoltageControlSettings(UInt32 pGain, UInt32 iGain, UInt32 dGain, UInt32 feed, UInt32 t1);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetCurrentControlSettings(UInt32 pGain, UInt32 iGain, UInt32 dGain, UInt32 feed, UInt32 t1);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetPowerControlSettings(UInt32 pGain, UInt32 iGain);

        /// <summary>
        /// The parameters alternate between double and UInt32: limit, limitDelay, warn, warnDelay.
        /// On x86 that is 8+4+8+4 = 24 bytes of arguments. On x64 the CallingConvention setting is
        /// ignored and the first four arguments travel in registers.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetOvervoltageParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOvervoltageParam(ref double limit, ref UInt32 limitDelay, ref double warn, ref UInt32 warnDelay);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetOvervoltageParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOvervoltageParam(double limit, UInt32 limitDelay, double warn, UInt32 warnDelay);

        /// <summary>
        /// The overcurrent pair has exactly the same shape as the overvoltage pair, so the same
        /// argument order and widths apply.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetOvercurrentParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOvercurrentParam(ref double limit, ref UInt32 limitDelay, ref double warn, ref UInt32 warnDelay);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetOvercurrentParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOvercurrentParam(double limit, UInt32 limitDelay, double warn, UInt32 warnDelay);

        /// <summary>
        /// i2tCurrent is a double, but limit and warn are UInt32 here, while in the overvoltage and
        /// overcurrent pairs limit and warn are doubles. Code copied from those pairs needs its
        /// types changed before it compiles against this signature.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetI2tCurrentParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetI2tCurrentParam(ref double i2tCurrent, ref UInt32 limit, ref UInt32 warn);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetI2tCurrentParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetI2tCurrentParam(double i2tCurrent, UInt32 limit, UInt32 warn);

        /// <summary>
        /// The digital values of the analog inputs are signed 32-bit, so negative readings can be
        /// represented. Voltage, current, power and resistance are filled in that order.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetAnalogInDigitalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAnalogInDigitalValues(ref Int32 voltage, ref Int32 current, ref Int32 power, ref Int32 resistance);
        /// <summary>
        /// Each X105 pin has its own export with a single double output and no pin-number argument.
        /// Reading another pin means adding another declaration with its own EntryPoint.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetX105Pin2AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105Pin2AnalogIn(ref double voltage);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetX105Pin3AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105Pin3AnalogIn(ref double voltage);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetX105Pin14AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105Pin14AnalogIn(ref double voltage);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetX105Pin15AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105Pin15AnalogIn(ref double voltage);

        /// <summary>
        /// The voltage and current measurements come back as two signed 32-bit digital values in
        /// one call, voltage first.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetMeasurementDigitalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetMeasurementDigitalValues(ref Int32 vActDigital, ref Int32 iActDigital);

        /// <summary>
        /// direct and latch are two separate UInt32 outputs filled by position in that order.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetDigitalInputs", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetDigitalInputs(ref UInt32 direct, ref UInt32 latch);
        /// <summary>
        /// Both temperatures are signed 32-bit, so values below zero can be represented. The IGBT
        /// value comes first and the rectifier value second.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTempDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTempDigital(ref Int32 igbtTemp, ref Int32 rectTemp);

        /// <summary>
        /// The enabled state is a UInt32 output rather than a bool, so it goes over as a plain
        /// 4-byte number.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetCaseInsideTempEnabled", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCaseInsideTempEnabled(ref UInt32 value);
        /// <summary>
        /// The raw case temperature comes first and the filtered one second, both as signed 32-bit
        /// values.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetCaseInsideTempDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCaseInsideTempDigital(ref Int32 caseInsideTemp, ref Int32 caseInsideTempFiltered);
        /// <summary>
        /// The four supply readings are raw signed 32-bit values in the same v5, v15p, v15n, v24
        /// order as the physical supply query above.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSupplyDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSupplyDigital(ref Int32 v5, ref Int32 v15p, ref Int32 v15n, ref Int32 v24);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetIPrimDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIPrimDigital(ref Int32 iPrim);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetDCLinkDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetDCLinkDigital(ref Int32 vz);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSystemDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemDigital(ref Int32 vSystem, ref Int32 iSystem);

        /// <summary>
        /// Support is reported as a UInt32, while the sense enable pair that follows uses bool.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSenseSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSenseSupported(ref UInt32 supported);
        /// <summary>
        /// A bool without MarshalAs is marshalled by default as a 4-byte Win32 BOOL. Zero reads as
        /// false and any nonzero value as true, and true is sent as 1. The same rule applies to the
        /// setter that follows and to errorDisable in the DeltaUError pair.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSenseEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSenseEnable(ref bool senseEnable);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetSenseEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSenseEnable(bool senseEnable);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetVoltageActSense", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageActSense(ref double vActSense);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetPowerActSense", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPowerActSense(ref double pActSense);
        /// <summary>
        /// The three outputs have three different types: a double level, a UInt32 delay and a bool
        /// disable flag, which takes 4 bytes under the default marshalling.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSenseDeltaUError", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSenseDeltaUError(ref double errorLevel, ref UInt32 errorDelay, ref bool errorDisable);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetSenseDeltaUError", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSenseDeltaUError(double errorLevel, UInt32 errorDelay, bool errorDisable);
        /// <summary>
        /// The maximum delta is read and written as a single double, by ref and by value.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSenseDeltaUMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSenseDeltaUMax(ref double vMaxDelta);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetSenseDeltaUMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSenseDeltaUMax(double vMaxDelta);
        /// <summary>
        /// This export uses the TC42 prefix, unlike its TC4 neighbours. EntryPoint strings must
        /// match the export names exactly, so the prefix cannot be inferred from the surrounding
        /// declarations.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetUsenseSerieSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUsenseSerieSupported(ref UInt32 uSenseSerieSupported);
        /// <summary>
        /// The sense voltage comes back as a single raw signed 32-bit value.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSenseDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSenseDigital(ref Int32 vSense);

        /// <summary>
        /// The slope and ramp values for voltage and for current are UInt32 pairs, with slope first
        /// in both the getters and the setters.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetVoltageSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageSlopeRamp(ref UInt32 slope, ref UInt32 ramp);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetVoltageSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetVoltageSlopeRamp(UInt32 slope, UInt32 ramp);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetCurrentSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCurrentSlopeRamp(ref UInt32 slope, ref UInt32 ramp);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetCurrentSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetCurrentSlopeRamp(UInt32 slope, UInt32 ramp);

        /// <summary>
        /// vAbs and iAbs are unsigned 32-bit. TC42GetMaximasPower, further down, returns signed
        /// 16-bit values instead.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetMaximas", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetMaximas(ref UInt32 vAbs, ref UInt32 iAbs);

        /// <summary>
        /// The detected and the configured system layouts use identical signatures, so a wrapper
        /// can read both and compare numSerie, numParallel and numMultiLoad one by one. The setter
        /// takes the same three values by value.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSystemConfigDetected", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemConfigDetected(ref UInt32 numSerie, ref UInt32 numParallel, ref UInt32 numMultiLoad);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSystemConfig", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemConfig(ref UInt32 numSerie, ref UInt32 numParallel, ref UInt32 numMultiLoad);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetSystemConfig", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSystemConfig(UInt32 numSerie, UInt32 numParallel, UInt32 numMultiLoad);

        /// <summary>
        /// The four adaptive gains go in the order vP, vI, cP, cI: the voltage pair first, then the
        /// current pair. All four are UInt32, so this order is the only thing that separates them.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetAdaptivControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAdaptivControlSettings(ref UInt32 vPAdaptiv, ref UInt32 vIAdaptiv, ref UInt32 cPAdaptiv, ref UInt32 cIAdaptiv);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetAdaptivControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetAdaptivControlSettings(UInt32 vPAdaptiv, UInt32 vIAdaptiv, UInt32 cPAdaptiv, UInt32 cIAdaptiv);
        /// <summary>
        /// reduction comes before cDifference in both the getter and the setter.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetLoadReject", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetLoadReject(ref UInt32 reduction, ref UInt32 cDifference);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetLoadReject", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetLoadReject(UInt32 reduction, UInt32 cDifference);

        /// <summary>
        /// The base version is a single UInt32.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetDeviceBaseVersionLong", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetDeviceBaseVersionLong(ref UInt32 baseVersion);
        /// <summary>
        /// The maximum supported version is read through a pointer, and the user-compatible maximum
        /// is written by value, both as UInt32.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFnSeqMaxSupportedVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqMaxSupportedVersion(ref UInt32 maxVersion);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetFnSeqMaxUserCompatibleVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqMaxUserCompatibleVersion(UInt32 maxUserVersion);
        /// <summary>
        /// All three header exports take a bare IntPtr, so the managed side cannot check that the
        /// caller's buffer matches the layout each export expects. Allocating the buffer,
        /// converting it and freeing it are all the caller's job.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFnSeqHeader", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderIntPtr(IntPtr fnSeqHeader);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFnSeqHeaderOfActualCurve", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderOfActualCurveIntPtr(IntPtr fnSeqHeader);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetFnSeqHeader", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqHeaderIntPtr(IntPtr fnSeqHeader);
        /// <summary>
        /// The extension calls take the extension version by value next to two caller-owned
        /// buffers. Nothing in the managed signature ties either buffer's size or layout to that
        /// number, so a wrapper must allocate buffers that match the version it passes. The three
        /// version getters below are where such a number can be read.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFnSeqHeaderExtension", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionIntPtr(UInt32 headerExtensionVersion, IntPtr fnSeqHeaderExtension, IntPtr sasTechnologyParamsEN50530);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionOfActualCurve", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionOfActualCurveIntPtr(UInt32 headerExtensionVersion, IntPtr fnSeqHeaderExtension, IntPtr sasTechnologyParamsEN50530);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetFnSeqHeaderExtension", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqHeaderExtensionIntPtr(UInt32 headerExtensionVersion, IntPtr fnSeqHeaderExtension, IntPtr sasTechnologyParamsEN50530);
        /// <summary>
        /// There are three version getters, for the current header, for the actual curve and for
        /// the generator. Each writes one UInt32.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionVersion(ref UInt32 headerExtensionVersion);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionVersionOfActualCurve", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionVersionOfActualCurve(ref UInt32 headerExtensionVersion);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionVersionGenerator", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionVersionGenerator(ref UInt32 headerExtensionVersion);
        /// <summary>
        /// The settings buffer is caller-owned memory, as with the header calls, and is used for
        /// both the get and the set.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFnSeqSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqSettingsIntPtr(IntPtr fnSeq);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetFnSeqSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqSettingsIntPtr(IntPtr fnSeq);
        /// <summary>
        /// Two UInt32 outputs are filled by position: generalEnable first, then enabledFnBlocks.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFnSeqEnabledFnBlocks", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqEnabledFnBlocks(ref UInt32 generalEnable, ref UInt32 enabledFnBlocks);
        /// <summary>
        /// type comes after the buffer here but before the other arguments in the amplitude,
        /// scaling and user-data exports below. IntPtr and UInt32 are distinct types, so swapping
        /// the two fails to compile instead of binding wrongly.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFnBlockSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnBlockSettingsIntPtr(IntPtr fnBlock, UInt32 type);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetFnBlockSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnBlockSettingsIntPtr(IntPtr fnBlock, UInt32 type);
        /// <summary>
        /// The actual getter, the reference setter and the reference getter share one shape: type
        /// first, then amplitude, then input scaling, all doubles apart from the UInt32 type.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFnBlockAmplitudeAndInputScalingAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnBlockAmplitudeAndInputScalingAct(UInt32 type, ref double amplitudeAct, ref double inputScalingAct);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetFnBlockAmplitudeAndInputScalingRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnBlockAmplitudeAndInputScalingRef(UInt32 type, double amplitudeRef, double inputScalingRef);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFnBlockAmplitudeAndInputScalingRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnBlockAmplitudeAndInputScalingRef(UInt32 type, ref double amplitudeRef, ref double inputScalingRef);
        /// <summary>
        /// The ramp time for the block selected by type comes back as a double.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFnBlockCurveTransitionRampTimeAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnBlockCurveTransitionRampTimeAct(UInt32 type, ref double rampTime);
        /// <summary>
        /// Only a type is passed. The user-data reads and writes below have no offset parameter, so
        /// any progress from one call to the next is kept inside the library.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetFnBlockUserDataStartAddr", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnBlockUserDataStartAddr(UInt32 type);
        /// <summary>
        /// Both arrays are marshalled as bare pointers to their first elements with no length
        /// attached, so the library learns their capacity only from maxAmplitude, which must not
        /// exceed the shorter array's length. UInt32[] and Int32[] are blittable, so the marshaller
        /// pins them and the library writes straight into managed memory. readSize is the only
        /// count this call returns.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetNextUserTimeData", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetNextUserTimeData(UInt32 type, [MarshalAs(UnmanagedType.LPArray)] UInt32[] timeDelta,
            [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude, uint maxAmplitude, ref uint readSize);
        /// <summary>
        /// Writing mirrors reading. The arrays are still pinned rather than copied, so the library
        /// sees the caller's current elements, and the count travels by value as writeSize instead
        /// of by ref.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetNextUserTimeData", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetNextUserTimeData(UInt32 type, [MarshalAs(UnmanagedType.LPArray)] UInt32[] timeDelta,
            [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude, uint maxAmplitude, uint writeSize);
        /// <summary>
        /// The AAP variants replace the UInt32 time-delta array with an Int32 input array but
        /// otherwise have the same shape as the time-data pair, including the maxAmplitude capacity
        /// rule.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetNextUserAAPData", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetNextUserAAPData(UInt32 type, [MarshalAs(UnmanagedType.LPArray)] Int32[] input,
            [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude, uint maxAmplitude, ref uint readSize);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetNextUserAAPData", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetNextUserAAPData(UInt32 type, [MarshalAs(UnmanagedType.LPArray)] Int32[] input,
            [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude, uint maxAmplitude, uint writeSize);
        /// <summary>
        /// The sequence number goes by value as a UInt32.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetFnSeqActionLoad", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionLoad(UInt32 seqNr);
        /// <summary>
        /// copyUserData is declared as int, not bool, so it is sent as a 4-byte signed integer
        /// exactly as the caller gives it.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetFnSeqActionStore", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionStore(UInt32 seqNr, int copyUserData);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetFnSeqActionDelete", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionDelete(UInt32 seqNr);
        /// <summary>
        /// ReadFirstHeader and ReadNextHeader take no buffer, so whatever they read has to be
        /// fetched by a separate call. The pair carries no index, so the position between them is
        /// library state.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetFnSeqActionReadFirstHeader", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionReadFirstHeader();
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetFnSeqActionReadNextHeader", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionReadNextHeader();
        /// <summary>
        /// Deleting all entries takes no argument. Its outcome, like that of the other actions, is
        /// read through the result getter that follows.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetFnSeqActionDeleteAllFromFlash", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionDeleteAllFromFlash();
        /// <summary>
        /// The action result is a signed int, unlike most outputs in this class, which are
        /// unsigned.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFnSeqActionResult", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqActionResult(ref int result);
        /// <summary>
        /// The load counter is a single UInt32.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFnSeqLoadCounter", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqLoadCounter(ref UInt32 loadCounter);
        /// <summary>
        /// The function generator ramp time is read and written as one double.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFuncgenRampTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenRampTime(ref double rampTime);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetFuncgenRampTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFuncgenRampTime(double rampTime);
        /// <summary>
        /// isActive is a UInt32 flag. The bitmask below has 32 bits, so one value can flag at most
        /// 32 ramps individually.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetIsAnyFuncgenRampActive", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsAnyFuncgenRampActive(ref UInt32 isActive);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFuncgenActiveRampsBitmask", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenActiveRampsBitmask(ref UInt32 activeRampsBitmask);
        /// <summary>
        /// The reference and actual ramp-time getters share a shape: a selector by value, then one
        /// double output.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFuncgenRampTimeRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenRampTimeRef(UInt32 rampSelector, ref double totalSeconds);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFuncgenRampTimeAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenRampTimeAct(UInt32 rampSelector, ref double remainingSeconds);
        /// <summary>
        /// Support is reported as an int here, while other support queries in this class use UInt32
        /// or UInt16.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFuncgenSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenSupported(ref int supported);

        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFnSeqActualSequenceNumber", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqActualSequenceNumber(ref UInt32 actualSequenceNumber);

        /// <summary>
        /// The managed name adds LowLevel while the export is TC4GetSerialNr. The serial number is
        /// a UInt32.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSerialNr", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSerialNrLowLevel(ref UInt32 serialNumber);
        /// <summary>
        /// The installed options come back as a single UInt32.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetInstalledOptions", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetInstalledOptions(ref UInt32 options);

        /// <summary>
        /// The installed and the active evaluation options are separate exports with identical
        /// UInt32 outputs, so only the EntryPoint tells them apart.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetInstalledEvaluationOptions", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetInstalledEvaluationOptions(ref UInt32 options);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetActiveEvaluationOptions", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetActiveEvaluationOptions(ref UInt32 options);
        /// <summary>
        /// optionNr goes by value, and the remaining time comes back as a double.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetEvaluationTimeRemaining", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetEvaluationTimeRemaining(UInt32 optionNr, ref double remainingSeconds);

        /// <summary>
        /// The entry count comes back as a UInt32. The First and Next readers below take no index,
        /// so the position between them is kept in the library. Each writes one entry into the
        /// caller's buffer and an error value through a pointer.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFlashErrorHistorySize", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFlashErrorHistorySize(ref UInt32 entries);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFlashErrorHistoryFirstEntry", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFlashErrorHistoryFirstEntryIntPtr(IntPtr entry, ref Int32 error);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetFlashErrorHistoryNextEntry", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFlashErrorHistoryNextEntryIntPtr(IntPtr entry, ref Int32 error);

        /// <summary>
        /// A UInt32 second count can carry at most 4294967295, about 136 years.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetOperatingSeconds", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOperatingSeconds(ref UInt32 seconds);
        /// <summary>
        /// The I2T scale factor is a single double.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetI2TScaleFactor", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetI2TScaleFactor(ref double i2TScaleFactor);
        /// <summary>
        /// Energy and charge are read here as doubles. The setters further down write the same
        /// quantities back.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetOutputEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOutputEnergy(ref double energy);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetOutputCharge", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOutputCharge(ref double charge);

        /// <summary>
        /// The MPP energy comes back as one double. Its setter appears later in this class.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSASMppEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASMppEnergy(ref double pEnergy);

        /// <summary>
        /// Each scope read fills the caller's entry buffer and reports a UInt32 count through
        /// numOfReads.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetOffLineScopeValue", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeValueIntPtr(IntPtr entry, ref UInt32 numOfReads);
        /// <summary>
        /// These two channel declarations have no S_ prefix in their managed names, so callers must
        /// use the names exactly as declared. Both pass the channel set through caller-owned memory
        /// at channels.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetOffLineScopeChannels", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int TC4SetOffLineScopeChannelsIntPtr(IntPtr channels);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetOffLineScopeChannels", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int TC4GetOffLineScopeChannelsIntPtr(IntPtr channels);
        /// <summary>
        /// The control word is a UInt32, written by value and read by ref.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetOffLineScopeControl", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeControl(UInt32 control);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetOffLineScopeControl", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeControl(ref UInt32 control);
        /// <summary>
        /// The trigger variable is chosen by a 32-bit address value, the same width as the addr
        /// parameter used by the MonC28x32 memory calls at the end of this class.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetOffLineScopeTriggerVariable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeTriggerVariable(UInt32 address);
        /// <summary>
        /// The trigger level goes by value as a double.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetOffLineScopeTriggerLevel", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeTriggerLevel(double level);
        /// <summary>
        /// TimeSlice and TimeFactor both take a UInt32 parameter named time, but they are separate
        /// exports.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetOffLineScopeTimeSlice", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeTimeSlice(UInt32 time);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetOffLineScopeTimeFactor", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeTimeFactor(UInt32 time);
        /// <summary>
        /// The sample count, channel count and status are three separate UInt32 queries.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetOffLineScopeNumOfValidSamples", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeNumOfValidSamples(ref UInt32 numOfSamples);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetOffLineScopeNumChannels", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeNumChannels(ref UInt32 numOfChannels);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetOffLineScopeStatus", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeStatus(ref UInt32 status);

        /// <summary>
        /// Each of the five interface-version getters writes one UInt32. The TalkVars version
        /// further down uses UInt16 instead.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSASControlInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASControlInterfaceVersion(ref UInt32 interfaceVersion);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetAccuControlInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAccuControlInterfaceVersion(ref UInt32 interfaceVersion);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINSystemInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSystemInterfaceVersion(ref UInt32 interfaceVersion);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetOfflineScopeInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOfflineScopeInterfaceVersion(ref UInt32 interfaceVersion);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetAuxilaryFunctionsInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAuxilaryFunctionsInterfaceVersion(ref UInt32 interfaceVersion);

        /// <summary>
        /// The mode is a UInt32 code.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCMACMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCMACMode(ref UInt32 mode);
        /// <summary>
        /// The active devices come back as one UInt32 bitmask, so one value covers at most 32
        /// devices.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINActiveDevices", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINActiveDevices(ref UInt32 activeBitmask);
        /// <summary>
        /// enable is a UInt16 here, while TCLINEnable further down takes a UInt32, so callers must
        /// cast to the width each declaration states.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetTCLINSystemControlSettingsEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINSystemControlSettingsEnable(UInt16 enable);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINSystemVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSystemVoltageControlSettings(ref UInt32 voltagePGain, ref UInt32 voltageIGain);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINSystemCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSystemCurrentControlSettings(ref UInt32 currentPGain, ref UInt32 currentIGain);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetTCLINSystemVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINSystemVoltageControlSettings(UInt32 voltagePGain, UInt32 voltageIGain);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetTCLINSystemCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINSystemCurrentControlSettings(UInt32 currentPGain, UInt32 currentIGain);
        /// <summary>
        /// moduleID goes by value, and the outputs are filled in the order mean, min, max.
        /// UIPMinMax, further down, lists min before max and has no mean.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINOutputVoltageStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputVoltageStats(UInt32 moduleID, ref double voltageMean, ref double voltageMin, ref double voltageMax);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINOutputCurrentStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputCurrentStats(UInt32 moduleID, ref double currentMean, ref double currentMin, ref double currentMax);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINOutputPowerStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputPowerStats(UInt32 moduleID, ref double powerMean, ref double powerMin, ref double powerMax);
        /// <summary>
        /// This call takes nothing and returns only a status. The Shadow getters that follow take
        /// only outputs, so what they report comes from library state, not from arguments passed
        /// here.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4ReadTCLINOutputSystemStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadTCLINOutputSystemStats();
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINOutputVoltageSystemStatsShadow", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputVoltageSystemStatsShadow(ref double voltageMean, ref double voltageMin, ref double voltageMax);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINOutputCurrentSystemStatsShadow", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputCurrentSystemStatsShadow(ref double currentMean, ref double currentMin, ref double currentMax);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINOutputPowerSystemStatsShadow", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputPowerSystemStatsShadow(ref double powerMean, ref double powerMin, ref double powerMax);
        /// <summary>
        /// The non-shadow system statistics have the same three-double mean, min, max shape as the
        /// Shadow ones, and only the EntryPoint separates them.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINOutputVoltageSystemStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputVoltageSystemStats(ref double voltageMean, ref double voltageMin, ref double voltageMax);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINOutputCurrentSystemStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputCurrentSystemStats(ref double currentMean, ref double currentMin, ref double currentMax);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINOutputPowerSystemStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputPowerSystemStats(ref double powerMean, ref double powerMin, ref double powerMax);
        /// <summary>
        /// The per-module MPP query takes moduleID and returns voltage and current. The system
        /// variant that follows adds power and needs no module index.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINSASActualMPP", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSASActualMPP(UInt32 moduleID, ref double voltageMPP, ref double currentMPP);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINSASActualMPPSystem", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSASActualMPPSystem(ref double voltageMPP, ref double currentMPP, ref double powerMPP);
        /// <summary>
        /// The per-module energy comes back as one double, selected by moduleID.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINOutputEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputEnergy(UInt32 moduleID, ref double energy);
        /// <summary>
        /// Starting the measurement takes no arguments, and the efficiency is read by a separate
        /// call, just as with the SAS pair further down.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetTCLINSASMppEfficiencyMeasurementStart", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINSASMppEfficiencyMeasurementStart();
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINSASMppEfficiency", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSASMppEfficiency(ref double efficiency);
        /// <summary>
        /// Output energy comes first and MPP energy second, both doubles.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINOutputAndMPPEnergyAll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs);
        /// <summary>
        /// The watchdog supported, enable and active flags are all UInt32 values.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetWatchdogSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogSupported(ref UInt32 isSupported);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetWatchdogEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogEnable(ref UInt32 watchdogEnable);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetWatchdogEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogEnable(UInt32 watchdogEnable);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetWatchdogActive", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogActive(ref UInt32 watchdogActive);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetWatchdogActive", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogActive(UInt32 watchdogActive);
        /// <summary>
        /// The watchdog reset takes no argument.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetWatchdogReset", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogReset();
        /// <summary>
        /// Both watchdog times are read and written as doubles.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetWatchdogAutoActiveTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogAutoActiveTime(ref double timeInSeconds);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetWatchdogAutoActiveTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogAutoActiveTime(double timeInSeconds);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetWatchdogTimeoutTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogTimeoutTime(ref double timeInSeconds);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetWatchdogTimeoutTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogTimeoutTime(double timeInSeconds);

        /// <summary>
        /// The actual MPP comes back as three doubles in the order voltage, current, power.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSASActualMPP", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASActualMPP(ref double mppVoltage, ref double mppCurrent, ref double mppPower);
        /// <summary>
        /// The validity flag is a UInt32.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSASIsValidCalculatedCurveLoaded", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASIsValidCalculatedCurveLoaded(ref UInt32 isValid);
        /// <summary>
        /// Irradiance values travel with a ramp time as two doubles, and the actual getter, the
        /// reference getter and the reference setter all use that order.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSASIrradianceAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASIrradianceAct(ref double irradianceAct, ref double ramptimeAct);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSASIrradianceRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASIrradianceRef(ref double irradianceRef, ref double ramptimeRef);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetSASIrradianceRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASIrradianceRef(double irradianceRef, double ramptimeRef);
        /// <summary>
        /// Temperature follows the same value-then-ramp-time order as irradiance.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSASTemperatureAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASTemperatureAct(ref double pTemperatureAct, ref double pRamptimeAct);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSASTemperatureRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASTemperatureRef(ref double temperatureRef, ref double ramptimeRef);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetSASTemperatureRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASTemperatureRef(double temperatureRef, double ramptimeRef);
        /// <summary>
        /// Starting the measurement and reading the efficiency are separate calls, and the managed
        /// side enforces no order between them.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetSASMppEfficiencyMeasurementStart", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASMppEfficiencyMeasurementStart();
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSASMppEfficiency", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASMppEfficiency(ref double efficiency);
        /// <summary>
        /// Output energy comes first and MPP energy second, both doubles.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetOutputAndMPPEnergyAll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs);
        /// <summary>
        /// The curve call takes five caller-owned buffers, a capacity and two double arrays. The
        /// library learns the arrays' size only from MaxArraySize, which must not exceed the
        /// shorter array. double[] is blittable, so both arrays are pinned and filled in place. The
        /// call reports failure in two ways: the int return status and a separate error value
        /// written through the last parameter.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4CreateSASCalculatedCurveIU", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int TC4CreateSASCalculatedCurveIUIntPtr(IntPtr pCellTechnologyParams, IntPtr pHeader,
                                                            IntPtr pHeaderExtension, IntPtr pFnseq, IntPtr pFnblock, UInt32 MaxArraySize, [MarshalAs(UnmanagedType.LPArray)] double[] pVoltageArray,
                                                            [MarshalAs(UnmanagedType.LPArray)] double[] pCurrentArray, ref int error);
        /// <summary>
        /// The lookup call takes the header extension version by value and the extension buffer by
        /// pointer. Like the curve call, it reports a separate error value through ref in addition
        /// to its return status.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4CreateSASIrradianceAndTemperatureLookup", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4CreateSASIrradianceAndTemperatureLookupIntPtr(IntPtr cellTechnologyParams, UInt32 headerExtensionVersion,
                                                            IntPtr headerExtension, ref int error);
        /// <summary>
        /// CellTechnologyType goes by value, and the matching parameters are written into the
        /// caller's buffer at cellTechnologyParams.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSASStandardCellTechnologyParamsEN50530", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASStandardCellTechnologyParamsEN50530IntPtr(UInt32 CellTechnologyType, IntPtr cellTechnologyParams);

        /// <summary>
        /// Enabling the SAS function generator interface takes no arguments.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetSASFuncgenInterfaceEnabled", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASFuncgenInterfaceEnabled();

        /// <summary>
        /// The six outputs are min-max pairs for voltage, current and power, in that order. All are
        /// doubles, so a swapped pair compiles without notice.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetUIPMinMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetUIPMinMax(ref double voltageActMin, ref double voltageActMax, ref double currentActMin, ref double currentActMax, ref double powerActMin, ref double powerActMax);
        /// <summary>
        /// The time window is a double and the filter coefficient a UInt32, in that order for both
        /// the getter and the setter.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetUIPMinMaxSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetUIPMinMaxSettings(ref double minMaxTimeWindowInSeconds, ref UInt32 mixMaxFilterKoeff);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetUIPMinMaxSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetUIPMinMaxSettings(double minMaxTimeWindowInSeconds, UInt32 mixMaxFilterKoeff);
        /// <summary>
        /// The filter bandwidth is a UInt32 here, while the EDLC IsystemBW pair further down uses
        /// UInt16.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetUIPActFilterBW", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetUIPActFilterBW(ref UInt32 filterBW);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetUIPActFilterBW", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetUIPActFilterBW(UInt32 filterBW);

        /// <summary>
        /// The output selector and the manual output state of X105 AppDigIn1 are each a UInt32
        /// get/set pair.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetX105AppDigIn1OutputSelector", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105AppDigIn1OutputSelector(ref UInt32 outputSelector);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetX105AppDigIn1OutputSelector", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetX105AppDigIn1OutputSelector(UInt32 outputSelector);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetX105AppDigIn1ManualOutputState", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105AppDigIn1ManualOutputState(ref UInt32 manualOutputState);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetX105AppDigIn1ManualOutputState", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetX105AppDigIn1ManualOutputState(UInt32 manualOutputState);

        /// <summary>
        /// The Q4 controller gains are Int16, range -32768 to 32767. A runtime int such as 40000
        /// needs an explicit cast, and in the default unchecked context that cast wraps it to 40000
        /// - 65536 = -25536. On x86 the Int16 still takes a full 4-byte stack slot.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetQ4ControllerVoltagePGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerVoltagePGain(Int16 gain);
        /// <summary>
        /// The getter writes exactly two bytes through its pointer, the width of Int16.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetQ4ControllerVoltagePGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerVoltagePGain(ref Int16 gain);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetQ4ControllerVoltageIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerVoltageIGain(Int16 gain);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetQ4ControllerVoltageIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerVoltageIGain(ref Int16 gain);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetQ4ControllerVoltageFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerVoltageFFWDGain(Int16 gain);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetQ4ControllerVoltageFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerVoltageFFWDGain(ref Int16 gain);

        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetQ4ControllerCurrentPGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerCurrentPGain(Int16 gain);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetQ4ControllerCurrentPGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerCurrentPGain(ref Int16 gain);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetQ4ControllerCurrentIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerCurrentIGain(Int16 gain);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetQ4ControllerCurrentIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerCurrentIGain(ref Int16 gain);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetQ4ControllerCurrentFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerCurrentFFWDGain(Int16 gain);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetQ4ControllerCurrentFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerCurrentFFWDGain(ref Int16 gain);

        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetQ4ControllerPowerPGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerPowerPGain(Int16 gain);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetQ4ControllerPowerPGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerPowerPGain(ref Int16 gain);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetQ4ControllerPowerIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerPowerIGain(Int16 gain);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetQ4ControllerPowerIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerPowerIGain(ref Int16 gain);

        /// <summary>
        /// The Q4 voltage limit exports use the TC42 prefix, while the current and power limits
        /// below use TC4. Each EntryPoint string must match its export exactly.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetQ4LimitVoltage", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitVoltage(double voltage);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetQ4LimitVoltage", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitVoltage(ref double voltage);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetQ4LimitCurrent", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetQ4LimitCurrent(double current);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetQ4LimitCurrent", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetQ4LimitCurrent(ref double current);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetQ4LimitPower", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetQ4LimitPower(double power);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetQ4LimitPower", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetQ4LimitPower(ref double power);

        /// <summary>
        /// The active flag is written as a UInt16.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetQ4ControllerActive", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetQ4ControllerActive(ref UInt16 active);
        /// <summary>
        /// The Q1-only and Q4-only modes are separate UInt16 get/set pairs.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetOperatingModeQ1Only", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOperatingModeQ1Only(UInt16 limitToQ1only);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetOperatingModeQ1Only", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOperatingModeQ1Only(ref UInt16 limitToQ1only);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetOperatingModeQ4Only", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOperatingModeQ4Only(UInt16 limitToQ4only);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetOperatingModeQ4Only", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOperatingModeQ4Only(ref UInt16 limitToQ4only);

        /// <summary>
        /// All support queries in this group write a UInt16, though their export prefixes mix TC4
        /// and TC42.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetIsSupportedQ4UserLimits", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsSupportedQ4UserLimits(ref UInt16 supportedQ4UserLimits);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetIsSupportedQ4VoltageUserLimit", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetIsSupportedQ4VoltageUserLimit(ref UInt16 supportedQ4VoltageUserLimit);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetIsSupportedQ4CurrentSinkActiveQuery", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsSupportedQ4CurrentSinkActiveQuery(ref UInt16 pSupportedQ4CurrentSink);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetIsSupportedVoltageOnHoursCounter", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsSupportedVoltageOnHoursCounter(ref UInt16 pSupportedVOnHours);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetIsSupportedQ1Q4LimitMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsSupportedQ1Q4LimitMode(ref UInt16 pSupportedQ1Q4LimitMode);
        /// <summary>
        /// The hours are a 4-byte float with about seven significant digits. At 100000 hours the
        /// step between neighbouring floats is 2^(16-23) = 0.0078125 hours, roughly 28 seconds, so
        /// finer detail is lost.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetOperatingHoursAtVoltageOn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetOperatingHoursAtVoltageOn(ref float hoursAtVoltageOn);

        /// <summary>
        /// The PLD version is an unsigned UInt16.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetFirmwareVersionPLD", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetFirmwareVersionPLD(ref UInt16 versionPLD);
        /// <summary>
        /// The PCB temperature is a signed Int16, so it can be negative.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetTemperaturePCB", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetTemperaturePCB(ref Int16 temperaturePCB);

        /// <summary>
        /// The Q4 actual current is a double.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetQ4CurrentAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4CurrentAct(ref double currentAct);
        /// <summary>
        /// The GSS device and ready flags are both UInt16 outputs.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetIsGSSDevice", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetIsGSSDevice(ref UInt16 enabled);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetIsGSSDeviceReady", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetIsGSSDeviceReady(ref UInt16 ready);

        /// <summary>
        /// The IBC firmware version is a UInt16.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetFirmwareVersionIBC", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetFirmwareVersionIBC(ref UInt16 version);

        /// <summary>
        /// The Q4 overcurrent error and warn thresholds and their delays are four doubles, each set
        /// by its own call, unlike S_TC4SetOvercurrentParam, which takes all four together with
        /// UInt32 delays. Nothing here groups the four Q4 calls into one step.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetQ4LimitOverCurrentError", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitOverCurrentError(double current);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetQ4LimitOverCurrentError", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentError(ref double current);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetQ4LimitOverCurrentErrorDelay", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitOverCurrentErrorDelay(double time);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetQ4LimitOverCurrentErrorDelay", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentErrorDelay(ref double time);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetQ4LimitOverCurrentWarn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitOverCurrentWarn(double current);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetQ4LimitOverCurrentWarn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentWarn(ref double current);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetQ4LimitOverCurrentWarnDelay", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitOverCurrentWarnDelay(double time);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetQ4LimitOverCurrentWarnDelay", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentWarnDelay(ref double time);
        /// <summary>
        /// The absolute Q4 overcurrent limit has only a getter, with no setter.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetQ4LimitOverCurrentAbs", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentAbs(ref double current);

        /// <summary>
        /// Capacitor simulation support is reported as a UInt16.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetCapSimOptionSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetCapSimOptionSupported(ref UInt16 support);
        /// <summary>
        /// The EDLC simulation enable flag is a UInt16 get/set pair.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetEDLCSimEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimEnable(UInt16 enable);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetEDLCSimEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimEnable(ref UInt16 enable);
        /// <summary>
        /// The capacities, the resistances and the ESR are doubles, each with its own getter and
        /// setter.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetEDLCSimMainCapacity", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimMainCapacity(double capacity);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetEDLCSimMainCapacity", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimMainCapacity(ref double capacity);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetEDLCSimDynamicCapacity", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimDynamicCapacity(double capacity);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetEDLCSimDynamicCapacity", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimDynamicCapacity(ref double capacity);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetEDLCSimMainResistance", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimMainResistance(double resistance);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetEDLCSimMainResistance", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimMainResistance(ref double resistance);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetEDLCSimDynamicResistance", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimDynamicResistance(double resistance);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetEDLCSimDynamicResistance", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimDynamicResistance(ref double resistance);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetEDLCSimESR", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimESR(double resistance);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetEDLCSimESR", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimESR(ref double resistance);
        /// <summary>
        /// Applying new coefficients takes no arguments. The managed side enforces no order between
        /// this call and the setters above. S_TC42GetEDLCSimCounter32NewKoeff, further down,
        /// returns a related UInt32 counter.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetEDLCSimApplyNewKoeff", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimApplyNewKoeff();

        /// <summary>
        /// The IBC firmware version and state are UInt16 outputs.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TCIBCGetFirmwareVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetFirmwareVersion(ref UInt16 version);
        [DllImport("sydebex_7.dll", EntryPoint = "TCIBCGetState", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetState(ref UInt16 state);
        /// <summary>
        /// The transformer secondary current, booster reactor current and clamp voltage are each
        /// read as a single double.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TCIBCGetTransformerSecondaryCurrent", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetTransformerSecondaryCurrent(ref double current);
        [DllImport("sydebex_7.dll", EntryPoint = "TCIBCGetBoosterReactorCurrent", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetBoosterReactorCurrent(ref double current);
        [DllImport("sydebex_7.dll", EntryPoint = "TCIBCGetClampVoltage", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetClampVoltage(ref double voltage);
        [DllImport("sydebex_7.dll", EntryPoint = "TCIBCGetFirmwareVersionInverter", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetFirmwareVersionInverter(ref UInt16 version);
        /// <summary>
        /// The three supply voltages come back as doubles in the order 5 V, 15 V, 24 V.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TCIBCGetSupplyVoltages", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetSupplyVoltages(ref double supply5V, ref double supply15V, ref double supply24V);
        /// <summary>
        /// The IBC digital inputs are a single UInt32.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TCIBCGetDigitalInputs", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetDigitalInputs(ref UInt32 inputs);
        /// <summary>
        /// The maximum switching frequency is a UInt16, while the line frequency below is a float.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TCIBCGetInverterSwitchingFrequencyMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterSwitchingFrequencyMax(ref UInt16 frequency);
        [DllImport("sydebex_7.dll", EntryPoint = "TCIBCGetInverterLineFrequency", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLineFrequency(ref float frequency);
        /// <summary>
        /// Each phase value is a 4-byte float. A double variable cannot bind to a ref float
        /// parameter, so callers need float locals for L1, L2 and L3.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TCIBCGetInverterLineVoltageRMS", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLineVoltageRMS(ref float uL1, ref float uL2, ref float uL3);
        [DllImport("sydebex_7.dll", EntryPoint = "TCIBCGetInverterLineCurrentRMS", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLineCurrentRMS(ref float cL1, ref float cL2, ref float cL3);
        [DllImport("sydebex_7.dll", EntryPoint = "TCIBCGetInverterLinePowerRMS", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLinePowerRMS(ref float pL1, ref float pL2, ref float pL3);
        [DllImport("sydebex_7.dll", EntryPoint = "TCIBCGetInverterTemperatureHeatsink", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterTemperatureHeatsink(ref float temperature);
        /// <summary>
        /// The power factor is three float outputs, one per phase, in L1, L2, L3 order.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TCIBCGetInverterLinePowerFactor", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLinePowerFactor(ref float avgL1, ref float avgL2, ref float avgL3);

        /// <summary>
        /// The TCLINC error, warning and CAN error flags each fit in a UInt16, so each query
        /// carries 16 flag bits.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TCLINCGetErrorFlags", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCLINCGetErrorFlags(ref UInt16 pdata);
        [DllImport("sydebex_7.dll", EntryPoint = "TCLINCGetWarnFlags", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCLINCGetWarnFlags(ref UInt16 pdata);
        [DllImport("sydebex_7.dll", EntryPoint = "TCLINCGetCANErrorFlags", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCLINCGetCANErrorFlags(ref UInt16 pdata);

        /// <summary>
        /// The wrapper string is passed as a raw sbyte pointer with no length argument. The memory
        /// must stay fixed for the duration of the call, and the declaration needs an unsafe
        /// context at the call site.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "SetWrapperString", CallingConvention = CallingConvention.Cdecl)]
        unsafe protected static extern int S_SetWrapperStringLowLevel(sbyte* @string);
        /// <summary>
        /// isMac is a UInt16 flag.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetTcMacModuleIsMac", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetTcMacModuleIsMac(ref UInt16 isMac);
        /// <summary>
        /// The matrix connection type is a UInt16 get/set pair.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetMatrixConnectionType", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetMatrixConnectionType(UInt16 type);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetMatrixConnectionType", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetMatrixConnectionType(ref UInt16 type);
        /// <summary>
        /// Starting the copy takes no arguments. Its state is read by a separate call that writes a
        /// UInt16, so a wrapper has to poll it.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4CopyEEParametersToFlash", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4CopyEEParametersToFlash();
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetCopyEEParametersToFlashState", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCopyEEParametersToFlashState(ref UInt16 stateReady);
        /// <summary>
        /// ReGen support is reported as a UInt32.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetReGenControlSettingsSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetReGenControlSettingsSupported(ref UInt32 isSupported);
        /// <summary>
        /// Each ReGen controller, voltage, current and power, carries three UInt32 values: pGain,
        /// iGain, ffwd. The non-ReGen power settings above carry only two.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetReGenVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetReGenVoltageControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetReGenCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetReGenCurrentControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetReGenPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetReGenPowerControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetReGenVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetReGenVoltageControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetReGenCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetReGenCurrentControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetReGenPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetReGenPowerControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd);

        /// <summary>
        /// These setters write the charge, the energy and the MPP energy as doubles, the
        /// counterparts of the getters earlier in this class.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetOutputCharge", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOutputCharge(double charge);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetOutputEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOutputEnergy(double energy);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetSASMppEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASMppEnergy(double energy);
        /// <summary>
        /// Setting the channel factors takes no arguments.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetOffLineScopeChannelFactors", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeChannelFactors();
        /// <summary>
        /// TCLIN enable and default current range are UInt32 get/set pairs.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetTCLINEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINEnable(UInt32 enable);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINEnable(ref UInt32 enable);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4SetTCLINDefaultCurrentRangeAll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINDefaultCurrentRangeAll(UInt32 enable);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetTCLINDefaultCurrentRangeAll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINDefaultCurrentRangeAll(ref UInt32 enable);

        /// <summary>
        /// Device info support is a UInt16.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetDeviceInfoSupport", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetDeviceInfoSupport(ref UInt16 support);

        /// <summary>
        /// The system quadrant mode is a UInt16.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4GetSystemQuadrantMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemQuadrantMode(ref UInt16 systemQuadrantMode);

        /// <summary>
        /// The export name TC42DeviceSubType has no Get, and the managed name follows it.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42DeviceSubType", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42DeviceSubType(ref UInt16 deviceSubType);
        /// <summary>
        /// Module config support and module config options are each a UInt16.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetModuleConfigSupport", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetModuleConfigSupport(ref UInt16 support);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetModuleConfigOptions", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetModuleConfigOptions(ref UInt16 options);

        /// <summary>
        /// HighCap and S3RMode are UInt16 get/set pairs.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetHighCap", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetHighCap(ref UInt16 enable);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetHighCap", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetHighCap(UInt16 enable);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetS3RMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetS3RMode(ref UInt16 enable);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetS3RMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetS3RMode(UInt16 enable);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetUBottomControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUBottomControlSettings(ref Int16 pGain, ref Int16 iGain);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetUBottomControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetUBottomControlSettings(Int16 pGain, Int16 iGain);
        /// <summary>
        /// The actual and reference UBottom values are doubles.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetUBottomAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUBottomAct(ref double uBottomAct);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetUBottomRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUBottomRef(ref double uBottomRef);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetUBottomRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetUBottomRef(double uBottomRef);
        /// <summary>
        /// gain and offset are signed Int16, so both can be negative.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetUBottomParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUBottomParam(ref Int16 gain, ref Int16 offset);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetUBottomParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetUBottomParam(Int16 gain, Int16 offset);

        /// <summary>
        /// PWM LUT support and enable are UInt16.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetPwmLutSupport", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetPwmLutSupport(ref UInt16 support);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetPwmLutEnable(ref UInt16 enable);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetPwmLutEnable(UInt16 enable);

        /// <summary>
        /// The 4x lookup exports use the TC4 prefix, and the support query's name has no Get.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC4IsSupported4xLookup", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4IsSupported4xLookup(ref UInt16 available);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4Get4xPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4Get4xPwmLutEnable(ref UInt16 enable);
        [DllImport("sydebex_7.dll", EntryPoint = "TC4Set4xPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4Set4xPwmLutEnable(UInt16 enable);

        /// <summary>
        /// RPP support and enable are UInt16.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetRPPSupportedByDevice", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetRPPSupportedByDevice(ref UInt16 supportedByDevice);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetRPPEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetRPPEnable(ref UInt16 enable);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetRPPEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetRPPEnable(UInt16 enable);

        /// <summary>
        /// The TalkVars interface version is a UInt16, narrower than the UInt32 interface versions
        /// above.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetTalkVarsInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetTalkVarsInterfaceVersion(ref UInt16 interfaceVersion);
        /// <summary>
        /// The EntryPoint string must stay exactly as the export is spelled,
        /// TC42GetExtenedProtectSupported, or binding fails on the first call.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetExtenedProtectSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetExtenedProtectSupported(ref UInt16 support);
        /// <summary>
        /// absQ1 and absQ4 are signed Int16.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetMaximasPower", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetMaximasPower(ref Int16 absQ1, ref Int16 absQ4);
        /// <summary>
        /// The parameters are a double limit, a UInt16 limitDelay, a double warn, a UInt16
        /// warnDelay and a UInt16 enableDelay, so each delay is capped at 65535 by its type. On x86
        /// each UInt16 still takes a 4-byte slot: 8+4+8+4+4 = 28 bytes.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetUnderVoltageParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUnderVoltageParam(ref double limit, ref UInt16 limitDelay, ref double warn, ref UInt16 warnDelay, ref UInt16 enableDelay);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetUnderVoltageParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetUnderVoltageParam(double limit, UInt16 limitDelay, double warn, UInt16 warnDelay, UInt16 enableDelay);
        /// <summary>
        /// The Q1 and Q4 overload power pairs share the same double, UInt16, double, UInt16 shape.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetOverLoadPowerQ1Param", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetOverLoadPowerQ1Param(ref double limit, ref UInt16 limitDelay, ref double warn, ref UInt16 warnDelay);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetOverLoadPowerQ1Param", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetOverLoadPowerQ1Param(double limit, UInt16 limitDelay, double warn, UInt16 warnDelay);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetOverLoadPowerQ4Param", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetOverLoadPowerQ4Param(ref double limit, ref UInt16 limitDelay, ref double warn, ref UInt16 warnDelay);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetOverLoadPowerQ4Param", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetOverLoadPowerQ4Param(double limit, UInt16 limitDelay, double warn, UInt16 warnDelay);

        /// <summary>
        /// The simulated module current is a double get/set pair.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetEDLCSimActImoduleSim", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimActImoduleSim(double current);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetEDLCSimActImoduleSim", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimActImoduleSim(ref double pCurrent);
        /// <summary>
        /// The bandwidth here is a UInt16.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42SetEDLCSimActIsystemBW", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimActIsystemBW(UInt16 filterBW);
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetEDLCSimActIsystemBW", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimActIsystemBW(ref UInt16 pFilterBW);
        /// <summary>
        /// The counter is a UInt32, so it can reach at most 4294967295.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "TC42GetEDLCSimCounter32NewKoeff", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimCounter32NewKoeff(ref UInt32 counter);

        /// <summary>
        /// The device reset takes no arguments.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "MonActResetDev", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_MonActResetDev();

        /// <summary>
        /// Memory is accessed by a 32-bit address. Each width and signedness has its own export,
        /// and the managed type of data decides the width: 2 bytes for the 16-bit pairs, 4 for the
        /// 32-bit and float pairs. The signature cannot check what type is actually stored at addr.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "MonC28x32BitSetUINT16", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_SetUINT16(UInt32 addr, UInt16 data);
        [DllImport("sydebex_7.dll", EntryPoint = "MonC28x32BitGetUINT16", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetUINT16(UInt32 addr, ref UInt16 data);
        /// <summary>
        /// On the managed side, -1 as Int16 and 65535 as UInt16 share the same 16-bit pattern.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "MonC28x32BitSetSINT16", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_SetSINT16(UInt32 addr, Int16 data);
        [DllImport("sydebex_7.dll", EntryPoint = "MonC28x32BitGetSINT16", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetSINT16(UInt32 addr, ref Int16 data);

        /// <summary>
        /// The 32-bit signed and unsigned pairs follow the same address-plus-data shape, with
        /// 4-byte data.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "MonC28x32BitSetUINT32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_SetUINT32(UInt32 addr, UInt32 data);
        [DllImport("sydebex_7.dll", EntryPoint = "MonC28x32BitGetUINT32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetUINT32(UInt32 addr, ref UInt32 data);
        [DllImport("sydebex_7.dll", EntryPoint = "MonC28x32BitSetSINT32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_SetSINT32(UInt32 addr, Int32 data);
        [DllImport("sydebex_7.dll", EntryPoint = "MonC28x32BitGetSINT32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetSINT32(UInt32 addr, ref Int32 data);

        /// <summary>
        /// Float data is a 4-byte IEEE single, passed by value or written through a pointer.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "MonC28x32BitSetFLOAT", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_SetFLOAT(UInt32 addr, float data);
        [DllImport("sydebex_7.dll", EntryPoint = "MonC28x32BitGetFLOAT", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetFLOAT(UInt32 addr, ref float data);

        /// <summary>
        /// GetMemBlock takes an address and a UInt32 index but returns no data, only a status. The
        /// AtIndex readers that follow take no address, so their results come from state held by
        /// the library, and their index is a UInt16, limited to 0 through 65535.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "MonC28x32GetMemBlock", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlock(UInt32 addr, UInt32 index);
        /// <summary>
        /// The AtIndex readers differ only in the output type: unsigned or signed, 32-bit or
        /// 16-bit.
        /// </summary>
        [DllImport("sydebex_7.dll", EntryPoint = "MonC28x32GetMemBlockUInt32AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlockUInt32AtIndex(ref UInt32 data, UInt16 index);
        [DllImport("sydebex_7.dll", EntryPoint = "MonC28x32GetMemBlockInt32AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlockInt32AtIndex(ref Int32 data, UInt16 index);
        [DllImport("sydebex_7.dll", EntryPoint = "MonC28x32GetMemBlockUInt16AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlockUInt16AtIndex(ref UInt16 data, UInt16 index);
        [DllImport("sydebex_7.dll", EntryPoint = "MonC28x32GetMemBlockInt16AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlockInt16AtIndex(ref Int16 pdata, UInt16 index);
    }

}
