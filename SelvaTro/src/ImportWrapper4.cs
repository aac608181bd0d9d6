/*
 * Declares the managed entry points into the native library sydebex_4.dll so that classes deriving
 * from this one can call it. Each member is a protected static extern method bound by P/Invoke to
 * the export named in its EntryPoint, using the cdecl calling convention. Data crosses the
 * boundary in three ways: plain values passed by value, scalars passed by ref that the native code
 * fills in, and raw pointers (IntPtr, sbyte* and arrays) whose memory layout and lifetime belong
 * to the caller. The class holds no state and runs no managed logic. Nothing in it checks the int
 * results or enforces any order of calls.
 */
using System;
using System.Runtime.InteropServices;

using SelvaTro;


namespace SelvaTro
{
    public abstract partial class ImportWrapper4 : WrapperBase
    {
        #region DLL Import

        /// <summary>
        /// The runtime loads sydebex_4.dll only when a member bound to it is first called, not when
        /// the class loads. A missing or unloadable library therefore shows up as
        /// DllNotFoundException at that first call site. It is not a type-load failure.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "DllInit", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllInit();

        /// <summary>
        /// Calling this export does not make the runtime unload sydebex_4.dll. A library loaded
        /// through DllImport stays mapped in the process, so later calls to any member here still
        /// resolve against the same module.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "DllClose", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllClose();

        /// <summary>
        /// The binding is made by the EntryPoint string, not by the C# name, so the LowLevel suffix
        /// can be renamed freely while the string cannot. portNumberFound is passed as the address
        /// of a 4-byte int. C# requires that variable to be definitely assigned before the call,
        /// even though the native side is the one expected to fill it.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "DllSearchDevice", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllSearchDeviceLowLevel(int fromPort, int toPort, ref int portNumberFound);

        /// <summary>
        /// This export takes no arguments, so it carries no handle naming which search to act on.
        /// Any such selection has to come from state kept inside the native library between calls.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "DllAbortDeviceSearch", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllAbortDeviceSearch();

        /// <summary>
        /// int is blittable, so for a ref int the runtime passes the address of the caller's own
        /// variable. Native writes land in it directly, with no separate copy-back step.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "DllGetDeviceSearchProgress", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetDeviceSearchProgress(ref int comPort);

        /// <summary>
        /// Two separate 4-byte slots are passed by address in one call. Both variables must be
        /// initialised beforehand, because C# ref demands definite assignment regardless of what
        /// the native code does with them.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "DllGetStatus", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetStatus(ref int state, ref int errorNumber);

        /// <summary>
        /// Both ref uint parameters carry MarshalAs(U4), which matches the default marshaling for
        /// uint, so they go across as pointers to 4-byte unsigned values. The sbyte* is a raw
        /// pointer, so the method and its callers must be compiled with unsafe code enabled. The
        /// caller has to pin or stack-allocate the buffer. The signature passes no length, so the
        /// buffer's capacity is fixed only by agreement with the native export. The @ prefix lets
        /// the keyword string serve as a parameter name.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "DllReadVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern unsafe int S_DllReadVersionLowLevel([MarshalAs(UnmanagedType.U4)] ref UInt32 version, [MarshalAs(UnmanagedType.U4)] ref UInt32 build, sbyte* @string);

        /// <summary>
        /// The device type comes back through a pointer to a 4-byte unsigned slot. A signed int
        /// variable cannot be passed here without a separate uint variable, because ref requires an
        /// exact type match.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "DllGetDeviceType", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetDeviceType(ref uint devtype);

        /// <summary>
        /// Int32 and int are the same type, so either spelling can be passed by ref here. The
        /// native side sees a pointer to a 4-byte signed integer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "DllGetCommBaudrate", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetCommBaudrate(ref Int32 actBaudRate);

        /// <summary>
        /// Takes no arguments and returns only the int status. The paired setter and getter below
        /// carry explicit timeout values.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "DllSetDefaultCommTimeouts", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllSetDefaultCommTimeouts();

        /// <summary>
        /// Both multipliers are passed by value as unsigned 32-bit numbers. A negative int cannot
        /// be passed without an explicit cast, and in an unchecked context (uint)-1 becomes
        /// 4294967295.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "DllSetCommTimeouts", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllSetCommTimeouts(uint readTimeoutMultiplier, uint writeTimeoutMultiplier);
        
        /// <summary>
        /// This getter mirrors the setter's two parameters in the same order, each passed by
        /// address. Swapping the two arguments compiles silently because both are UInt32, so the
        /// positions must be matched by name.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "DllGetCommTimeouts", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetCommTimeouts(ref UInt32 readTimeoutMultiplier, ref UInt32 writeTimeoutMultiplier);

        /// <summary>
        /// Three counters come back through three UInt32 pointers in one call. All three share one
        /// type, so argument order is the only thing that keeps queue count, send bytes and receive
        /// bytes apart.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "DllGetTalkQueueCount", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetTalkQueueCount(ref UInt32 talkQueueCount,ref UInt32 talkQueueSendBytesCount,ref UInt32 talkQueueReceiveBytesCount);

        /// <summary>
        /// The flag is declared as uint rather than bool, so whatever 32-bit value the caller
        /// passes reaches the native code unchanged, with no true/false normalisation by the
        /// marshaler.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "DllSetComPortFastDetection", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllSetComPortFastDetection(uint fastDetection);

        /// <summary>
        /// Three version numbers are written through three UInt32 pointers. Their order, PDSP, then
        /// MDSP, then bootloader, is fixed by the native export, and the compiler cannot catch a
        /// swap.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetPeripherieVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPeripherieVersion(ref UInt32 versionPDSP, ref UInt32 versionMDSP, ref UInt32 versionBootloader);

        /// <summary>
        /// Same pattern as the peripheral version getter: three UInt32 out-slots, ordered main,
        /// sub, revision.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetDeviceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetDeviceVersion(ref UInt32 main, ref UInt32 sub, ref UInt32 revision);

        /// <summary>
        /// MarshalAs(U4) on a by-value uint repeats the default marshaling, so control goes across
        /// as a plain 4-byte unsigned value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetControlIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetControlIn([MarshalAs(UnmanagedType.U4)] uint control);

        /// <summary>
        /// This is the reading counterpart of the setter above. The value arrives through a pointer
        /// to a 4-byte unsigned slot instead of being passed in.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetControlIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetControlIn(ref uint control);
        
        /// <summary>
        /// Bound to the export TC4StateActSystem. The LowLevel suffix exists only on the C# side,
        /// and the state is written through a uint pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4StateActSystem", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4StateActSystemLowLevel(ref uint state);

        /// <summary>
        /// Takes no arguments. Whatever it clears is selected entirely inside the native library.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4ClearError", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ClearError();

        /// <summary>
        /// An IntPtr crosses unchanged, and the marshaler does no layout conversion. The caller
        /// must therefore supply unmanaged memory sized and laid out as the native export expects,
        /// for example from Marshal.AllocHGlobal, and keep it valid for the whole call. It is then
        /// read back with Marshal.PtrToStructure and freed by the caller. Nothing in this signature
        /// can detect a buffer that is too small.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4ReadErrorTree", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadErrorTreeIntPtr(IntPtr errorTree);

        /// <summary>
        /// Binds a different export from the previous declaration, although both take a single
        /// IntPtr. The marshaler cannot tell the two expected layouts apart, so choosing the
        /// correctly shaped buffer for each export rests with the caller.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4ReadErrorTree32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadErrorTreeIntPtr32(IntPtr errorTree32);

        /// <summary>
        /// Same IntPtr contract as the error-tree readers: caller-owned unmanaged memory, passed as
        /// a bare address, with no size information.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4ReadWarningTree", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadWarningTreeIntPtr(IntPtr warnTree);

        /// <summary>
        /// The 32-suffixed warning export mirrors the 32-suffixed error export. It has its own
        /// entry point, and the caller provides the buffer shape that export expects.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4ReadWarningTree32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadWarningTreeIntPtr32(IntPtr warnTree32);

        /// <summary>
        /// Eight doubles are passed by address, in module order (V, C, P, R) followed by system
        /// order (V, C, P, R). All eight share one type, so a misplaced argument compiles and
        /// silently swaps readings.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetPhysicalValuesIncrement", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPhysicalValuesIncrement(ref double incModV, ref double incModC, ref double incModP, ref double incModR, ref double incSysV, ref double incSysC, ref double incSysP, ref double incSysR);

        /// <summary>
        /// The selector is passed by value as a 32-bit unsigned number. This declaration does not
        /// show which later calls read it.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetModuleSelector", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetModuleSelector(uint selector);        

        /// <summary>
        /// Four ref double slots, ordered voltage, current, power, resistance. The same order is
        /// used by the other three limit getters below, which share this exact signature.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetModulePhysicalLimitMin", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetModulePhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin);
   
        /// <summary>
        /// Its signature is identical to the module minimum getter. A call site that names the
        /// wrong one of the pair still compiles, so the method name is the only safeguard.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetModulePhysicalLimitMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetModulePhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax);

        /// <summary>
        /// This system-level minimum getter repeats the module getter's four-double layout, in the
        /// same order.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSystemPhysicalLimitMin", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemPhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin);
   
        /// <summary>
        /// The system maximum getter completes the set of four limit getters that share one
        /// parameter list.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSystemPhysicalLimitMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemPhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax);

        /// <summary>
        /// Unlike the limit getters, these four slots are 4-byte integers, not doubles. Passing
        /// double variables will not compile, and the values arrive with no fractional part.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetModulePhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetModulePhysicalValues(ref Int32 voltagePhysNom, ref Int32 currentPhysNom, ref Int32 powerPhysNom, ref Int32 resistancePhysNom);
        
        /// <summary>
        /// Three Int32 out-slots, ordered DC link, primary current, temperature. They are integers
        /// like the module physical values above.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetAdditionalPhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAdditionalPhysicalValues(ref Int32 dcLinkPhysNom, ref Int32 primaryCurrentPhysNom, ref Int32 temperaturePhysNom);

        /// <summary>
        /// Its signature matches the module physical values getter exactly: four ref Int32 in V, C,
        /// P, R order.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSystemPhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemPhysicalValues(ref Int32 voltagePhysNom, ref Int32 currentPhysNom, ref Int32 powerPhysNom, ref Int32 resistancePhysNom);
        
        /// <summary>
        /// Four Int32 slots for the supply readings. Their positional order, 5 V, +15 V, -15 V, 24
        /// V, must match the native export.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSupplyPhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSupplyPhysicalValues(ref Int32 v5phys, ref Int32 v15pphys, ref Int32 v15nphys, ref Int32 v24phys);

        /// <summary>
        /// The input word comes back through a uint pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetRemoteControlInput", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetRemoteControlInput(ref uint remoteinput);

        /// <summary>
        /// This is the setter counterpart of the getter above. It takes the same 32-bit unsigned
        /// value by value instead of by address.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetRemoteControlInput", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetRemoteControlInput(uint remoteinput);

        /// <summary>
        /// Each actual-value getter from here on writes one 8-byte double through a pointer. The
        /// caller's variable must be a double, because ref does not allow an implicit widening from
        /// float.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetVoltageAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageAct(ref double vAct);

        /// <summary>
        /// Same single-double pattern as the voltage getter, for the current reading.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetCurrentAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCurrentAct(ref double iAct);

        /// <summary>
        /// Same single-double pattern, for the power reading.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetPowerAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPowerAct(ref double pAct);

        /// <summary>
        /// Same single-double pattern, for the resistance reading.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetResistanceAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetResistanceAct(ref double rAct);

        /// <summary>
        /// The reference getters use the same one-double-by-address shape as the actual-value
        /// getters above. Only the EntryPoint string separates reading a reference from reading an
        /// actual value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetVoltageRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageRef(ref double vRef);

        /// <summary>
        /// Reference getter for current. Its signature is identical to the current actual getter,
        /// so picking the wrong name still compiles.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetCurrentRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCurrentRef(ref double iRef);

        /// <summary>
        /// Reference getter for power, in the same shape.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetPowerRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPowerRef(ref double pRef);

        /// <summary>
        /// Reference getter for resistance, in the same shape.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetResistanceRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetResistanceRef(ref double rRef);

        /// <summary>
        /// The setters pass the double by value. An integer argument such as 24 converts implicitly
        /// to 24.0, so integer call sites compile without a cast.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetVoltageRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetVoltageRef(double vRef);

        /// <summary>
        /// Current reference setter: a by-value double, with the same implicit int-to-double
        /// conversion at call sites.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetCurrentRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetCurrentRef(double iRef);

        /// <summary>
        /// Power reference setter, following the same by-value double pattern.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetPowerRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetPowerRef(double pRef);

        /// <summary>
        /// Resistance reference setter, following the same by-value double pattern.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetResistanceRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetResistanceRef(double rRef);

        /// <summary>
        /// The mode is returned as a raw 32-bit unsigned value through a pointer. It is not mapped
        /// to any enum here.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetControlMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetControlMode(ref uint mode);

        /// <summary>
        /// Takes no arguments. What gets stored is decided entirely by the native side.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4StoreParameters", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4StoreParameters();

        /// <summary>
        /// The module ID is written through a pointer to a UInt32.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetModuleID", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetModuleID(ref UInt32 moduleId);

        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageControlSettings(ref uint pGain, ref uint iGain, ref uint dGain, ref uint feed, ref uint t1);
        
        /// <summary>
        /// The current controller getter shares the voltage getter's five-uint signature exactly.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCurrentControlSettings(ref uint pGain, ref uint iGain, ref uint dGain, ref uint feed, ref uint t1);

        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPowerControlSettings(ref uint pGain, ref uint iGain);
        
        /// <summary>
        /// This setter mirrors the voltage getter's order but takes values, not addresses. The same
        /// five-parameter order must be kept.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetVoltageControlSettings(uint pGain, uint iGain, uint dGain, uint feed, uint t1);

        /// <summary>
        /// The current setter has the same five by-value uints as the voltage setter.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetCurrentControlSettings(uint pGain, uint iGain, uint dGain, uint feed, uint t1);

        /// <summary>
        /// The power setter takes two by-value uints, matching the two-slot power getter.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetPowerControlSettings(uint pGain, uint iGain);

        /// <summary>
        /// Doubles and UInt32s alternate: limit, delay, warn, delay. With ref, passing a uint
        /// variable where a double is expected fails to compile, which catches a swapped limit and
        /// delay.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetOvervoltageParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOvervoltageParam(ref double limit, ref UInt32 limitDelay, ref double warn, ref UInt32 warnDelay);
        
        /// <summary>
        /// Passed by value, the types no longer protect the order. A call such as (100, 200, 90,
        /// 200) compiles because the integer literals convert implicitly to double for limit and
        /// warn, so a swapped threshold and delay goes unnoticed.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetOvervoltageParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOvervoltageParam(double limit, uint limitDelay, double warn, uint warnDelay);

        /// <summary>
        /// The overcurrent getter uses the same double, UInt32, double, UInt32 layout as the
        /// overvoltage getter.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetOvercurrentParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOvercurrentParam(ref double limit, ref UInt32 limitDelay, ref double warn, ref UInt32 warnDelay);
        
        /// <summary>
        /// The overcurrent setter keeps the same order as the overvoltage setter, with the same
        /// by-value conversion caveat.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetOvercurrentParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOvercurrentParam(double limit, uint limitDelay, double warn, uint warnDelay);

        /// <summary>
        /// One double followed by two UInt32 slots. The limit and warn values here are integers,
        /// unlike the double thresholds of the overvoltage and overcurrent parameter sets.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetI2tCurrentParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetI2tCurrentParam(ref double i2tCurrent, ref UInt32 limit, ref UInt32 warn);
        
        /// <summary>
        /// Setter counterpart: a double then two uints, all by value, in the same order as the
        /// getter.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetI2tCurrentParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetI2tCurrentParam(double i2tCurrent, uint limit, uint warn);

        /// <summary>
        /// Four Int32 slots in V, C, P, R order, the same layout as the physical values getters,
        /// though bound to a different export.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetAnalogInDigitalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAnalogInDigitalValues(ref Int32 voltage, ref Int32 current, ref Int32 power, ref Int32 resistance);

        /// <summary>
        /// Each X105 pin reader writes one double. The pin is chosen by which export is called, not
        /// by a parameter.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetX105Pin2AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105Pin2AnalogIn(ref double voltage);
        
        /// <summary>
        /// Same one-double shape, bound to a separate export for its pin.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetX105Pin3AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105Pin3AnalogIn(ref double voltage);

        /// <summary>
        /// Same one-double shape, bound to a separate export for its pin.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetX105Pin14AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105Pin14AnalogIn(ref double voltage);

        /// <summary>
        /// Same one-double shape, bound to a separate export for its pin.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetX105Pin15AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105Pin15AnalogIn(ref double voltage);

        /// <summary>
        /// Two Int32 slots, voltage first and then current.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetMeasurementDigitalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetMeasurementDigitalValues(ref Int32 vActDigital, ref Int32 iActDigital);
        
        /// <summary>
        /// Two uint slots, direct first and latch second. Both are raw 32-bit words.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetDigitalInputs", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetDigitalInputs(ref uint direct, ref uint latch);

        /// <summary>
        /// Two Int32 slots, ordered IGBT then rectifier.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTempDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTempDigital(ref Int32 igbtTemp, ref Int32 rectTemp);

        /// <summary>
        /// The enable state comes back as a uint, not a bool, so no BOOL-to-bool conversion happens
        /// on the way out.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetCaseInsideTempEnabled", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCaseInsideTempEnabled(ref uint value);

        /// <summary>
        /// Two Int32 slots: the raw case-inside temperature first, the filtered one second.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetCaseInsideTempDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCaseInsideTempDigital(ref Int32 caseInsideTemp, ref Int32 caseInsideTempFiltered);

        /// <summary>
        /// Four Int32 slots for the supplies, in the same 5 V, +15 V, -15 V, 24 V order as the
        /// physical supply getter.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSupplyDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSupplyDigital(ref Int32 v5, ref Int32 v15p, ref Int32 v15n, ref Int32 v24);
        
        /// <summary>
        /// A single Int32 written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetIPrimDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIPrimDigital(ref Int32 iPrim);

        /// <summary>
        /// A single Int32 written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetDCLinkDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetDCLinkDigital(ref Int32 vz);

        /// <summary>
        /// Two Int32 slots, system voltage first and system current second.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSystemDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemDigital(ref Int32 vSystem, ref Int32 iSystem);
        
        /// <summary>
        /// The support flag is a uint. Compare it with the bool-typed sense enable pair below,
        /// which marshals differently.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSenseSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSenseSupported(ref uint supported);

        /// <summary>
        /// A bool in P/Invoke marshals by default as a 4-byte Win32 BOOL. Native code must write 4
        /// bytes through this pointer, and any nonzero value reads back as true.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSenseEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSenseEnable(ref bool senseEnable);
        
        /// <summary>
        /// A by-value bool also goes across as a 4-byte BOOL: 1 for true, 0 for false.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetSenseEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSenseEnable(bool senseEnable);

        /// <summary>
        /// A single double written through a pointer. It is a separate export from the plain
        /// voltage actual getter.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetVoltageActSense", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageActSense(ref double vActSense);

        /// <summary>
        /// A single double written through a pointer. It is a separate export from the plain power
        /// actual getter.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetPowerActSense", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPowerActSense(ref double pActSense);

        /// <summary>
        /// Mixes double, UInt32 and bool. The ref bool again uses a 4-byte BOOL slot, not a 1-byte
        /// C bool.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSenseDeltaUError", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSenseDeltaUError(ref double errorLevel, ref UInt32 errorDelay, ref bool errorDisable);
        
        /// <summary>
        /// Setter with the same three-part order. The bool is passed as a 4-byte BOOL value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetSenseDeltaUError", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSenseDeltaUError(double errorLevel, uint errorDelay, bool errorDisable);

        /// <summary>
        /// A single double written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSenseDeltaUMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSenseDeltaUMax(ref double vMaxDelta);
        
        /// <summary>
        /// The matching setter takes the double by value. An integer argument converts implicitly.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetSenseDeltaUMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSenseDeltaUMax(double vMaxDelta);

        /// <summary>
        /// The EntryPoint uses the TC42 prefix rather than TC4. That string must be kept exactly,
        /// because the export is looked up by name.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetUsenseSerieSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUsenseSerieSupported(ref UInt32 uSenseSerieSupported);

        /// <summary>
        /// A single Int32 written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSenseDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSenseDigital(ref Int32 vSense);

        /// <summary>
        /// Two uints, slope first and ramp second. The current variant below shares this exact
        /// signature.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetVoltageSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageSlopeRamp(ref uint slope, ref uint ramp);

        /// <summary>
        /// Setter for the voltage pair, by value, in the same order.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetVoltageSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetVoltageSlopeRamp(uint slope, uint ramp);

        /// <summary>
        /// Its signature is identical to the voltage slope/ramp getter, so only the method name
        /// separates them.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetCurrentSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCurrentSlopeRamp(ref uint slope, ref uint ramp);

        /// <summary>
        /// Setter for the current pair, by value, in the same order.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetCurrentSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetCurrentSlopeRamp(uint slope, uint ramp);

        /// <summary>
        /// Two uint slots, voltage first and current second.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetMaximas", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetMaximas(ref uint vAbs, ref uint iAbs);

        /// <summary>
        /// Three uints, ordered series count, parallel count, multi-load count. The configured
        /// getter below has the same signature, so the two can be swapped at a call site without a
        /// compile error.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSystemConfigDetected", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemConfigDetected(ref uint numSerie, ref uint numParallel, ref uint numMultiLoad);

        /// <summary>
        /// Its signature is identical to the detected getter. Which set of numbers comes back
        /// depends only on which export is called.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSystemConfig", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemConfig(ref uint numSerie, ref uint numParallel, ref uint numMultiLoad);

        /// <summary>
        /// Setter for the three counts, by value, in the same order as the getters.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetSystemConfig", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSystemConfig(uint numSerie, uint numParallel, uint numMultiLoad);

        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetAdaptivControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAdaptivControlSettings(ref uint vPAdaptiv, ref uint vIAdaptiv, ref uint cPAdaptiv, ref uint cIAdaptiv);

        /// <summary>
        /// Setter counterpart, taking the same four uints by value in the same order.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetAdaptivControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetAdaptivControlSettings(uint vPAdaptiv, uint vIAdaptiv, uint cPAdaptiv, uint cIAdaptiv);
        
        /// <summary>
        /// Two uint slots, reduction first and difference second.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetLoadReject", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetLoadReject(ref uint reduction, ref uint cDifference);
        
        /// <summary>
        /// Setter counterpart, taking the same two uints by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetLoadReject", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetLoadReject(uint reduction, uint cDifference);

        /// <summary>
        /// A single uint written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetDeviceBaseVersionLong", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetDeviceBaseVersionLong(ref uint baseVersion); 
        
        /// <summary>
        /// A single uint written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFnSeqMaxSupportedVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqMaxSupportedVersion(ref uint maxVersion);
        
        /// <summary>
        /// One uint passed by value. It has no matching getter in this class.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetFnSeqMaxUserCompatibleVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqMaxUserCompatibleVersion(uint maxUserVersion);

        /// <summary>
        /// The caller provides unmanaged memory for the header, as with the tree readers. The
        /// getter for the actual curve below has the same one-IntPtr signature.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFnSeqHeader", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderIntPtr(IntPtr fnSeqHeader);

        /// <summary>
        /// A different export with the same signature as the previous declaration, so the same
        /// buffer shape can be handed to either.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFnSeqHeaderOfActualCurve", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderOfActualCurveIntPtr(IntPtr fnSeqHeader);

        /// <summary>
        /// The setter passes the caller's filled buffer as a bare address. The native side reads
        /// whatever bytes are there, because the marshaler does no validation.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetFnSeqHeader", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqHeaderIntPtr(IntPtr fnSeqHeader);

        /// <summary>
        /// The extension version travels by value next to two buffer pointers. The marshaler checks
        /// none of the three against the others, so the version passed and the buffers' layouts
        /// must be kept consistent by the caller.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFnSeqHeaderExtension", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionIntPtr(uint headerExtensionVersion, IntPtr fnSeqHeaderExtension, IntPtr sasTechnologyParamsEN50530);
        
        /// <summary>
        /// Same three-parameter contract as the plain extension getter, bound to the actual-curve
        /// export.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionOfActualCurve", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionOfActualCurveIntPtr(uint headerExtensionVersion, IntPtr fnSeqHeaderExtension, IntPtr sasTechnologyParamsEN50530);

        /// <summary>
        /// The setter carries the same version-plus-two-pointers contract. Here the buffers hold
        /// the caller's data to be sent.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetFnSeqHeaderExtension", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqHeaderExtensionIntPtr(uint headerExtensionVersion, IntPtr fnSeqHeaderExtension, IntPtr sasTechnologyParamsEN50530);

        /// <summary>
        /// The version comes back through a uint pointer. Reading it here lets a caller pick a
        /// value to pass to the extension calls above.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionVersion(ref uint headerExtensionVersion);

        /// <summary>
        /// Same single-uint shape, bound to the actual-curve version export.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionVersionOfActualCurve", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionVersionOfActualCurve(ref uint headerExtensionVersion);

        /// <summary>
        /// Same single-uint shape, bound to the generator version export.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionVersionGenerator", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionVersionGenerator(ref uint headerExtensionVersion);

        /// <summary>
        /// One IntPtr to caller-owned memory. The marshaler passes the address and nothing else.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFnSeqSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqSettingsIntPtr(IntPtr fnSeq);

        /// <summary>
        /// The setter passes the caller's filled buffer by address.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetFnSeqSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqSettingsIntPtr(IntPtr fnSeq);

        /// <summary>
        /// Two uint slots, general enable first and the enabled-blocks word second.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFnSeqEnabledFnBlocks", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqEnabledFnBlocks(ref uint generalEnable, ref uint enabledFnBlocks);

        /// <summary>
        /// The pointer comes first and the type second. That is the reverse of the amplitude calls
        /// below, where type leads, but an IntPtr and a uint cannot convert into each other, so a
        /// swap fails to compile.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFnBlockSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnBlockSettingsIntPtr(IntPtr fnBlock, uint type);

        /// <summary>
        /// The setter keeps the getter's order: IntPtr buffer first, uint type second.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetFnBlockSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnBlockSettingsIntPtr(IntPtr fnBlock, uint type);

        /// <summary>
        /// The type leads by value, then two doubles come back through pointers, amplitude first
        /// and input scaling second.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFnBlockAmplitudeAndInputScalingAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnBlockAmplitudeAndInputScalingAct(uint type, ref double amplitudeAct, ref double inputScalingAct);

        /// <summary>
        /// The Ref setter takes type and both doubles by value, in the same order as the Act
        /// getter.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetFnBlockAmplitudeAndInputScalingRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnBlockAmplitudeAndInputScalingRef(uint type, double amplitudeRef, double inputScalingRef);

        /// <summary>
        /// Its signature matches the Act getter exactly, so only the export name separates
        /// reference values from actual ones.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFnBlockAmplitudeAndInputScalingRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnBlockAmplitudeAndInputScalingRef(uint type, ref double amplitudeRef, ref double inputScalingRef);

        /// <summary>
        /// The type is passed by value and one double is written back.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFnBlockCurveTransitionRampTimeAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnBlockCurveTransitionRampTimeAct(uint type, ref double rampTime);

        /// <summary>
        /// A single uint by value. No address value is passed, despite the export's name.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetFnBlockUserDataStartAddr", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnBlockUserDataStartAddr(uint type);

        /// <summary>
        /// uint[] and int[] are blittable, so with LPArray the runtime pins each array and passes a
        /// pointer to its first element. Native writes then land directly in the managed arrays.
        /// The marshaler passes no length, so the uint parameters are the only size information the
        /// native side gets. A null array goes across as a null pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetNextUserTimeData", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetNextUserTimeData(uint type, [MarshalAs(UnmanagedType.LPArray)] UInt32[] timeDelta, [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude, uint maxAmplitude, ref uint readSize);

        /// <summary>
        /// Writer counterpart: the same pinned-array passing, with the size passed by value instead
        /// of returned by address.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetNextUserTimeData", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetNextUserTimeData(uint type, [MarshalAs(UnmanagedType.LPArray)] UInt32[] timeDelta, [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude, uint maxAmplitude, uint writeSize);

        /// <summary>
        /// Both arrays are Int32 here, unlike the time variant whose first array is UInt32, so an
        /// int[] cannot be reused for the time-data calls without a compile error.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetNextUserAAPData", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetNextUserAAPData(uint type, [MarshalAs(UnmanagedType.LPArray)] Int32[] input, [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude, uint maxAmplitude, ref uint readSize);
        
        /// <summary>
        /// The same two Int32 arrays are passed to the native side along with a by-value size.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetNextUserAAPData", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetNextUserAAPData(uint type, [MarshalAs(UnmanagedType.LPArray)] Int32[] input, [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude, uint maxAmplitude, uint writeSize);

        /// <summary>
        /// The sequence number is passed by value as a 32-bit unsigned number.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetFnSeqActionLoad", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionLoad(uint seqNr);

        /// <summary>
        /// copyUserData is an int, not a bool, so the caller's value reaches native code as-is
        /// rather than being normalised to 0 or 1.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetFnSeqActionStore", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionStore(uint seqNr, int copyUserData);

        /// <summary>
        /// A single uint by value, with the same shape as the load action.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetFnSeqActionDelete", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionDelete(uint seqNr);

        /// <summary>
        /// Takes no arguments. It is paired by name with the next-header action below.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetFnSeqActionReadFirstHeader", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionReadFirstHeader();

        /// <summary>
        /// Takes no arguments. Any position it advances is held inside the native library.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetFnSeqActionReadNextHeader", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionReadNextHeader();

        /// <summary>
        /// Takes no arguments. Nothing in the signature limits its scope.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetFnSeqActionDeleteAllFromFlash", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionDeleteAllFromFlash();

        /// <summary>
        /// The result is a signed Int32, unlike most of the uint status words here, so negative
        /// values come back without reinterpretation.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFnSeqActionResult", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqActionResult(ref Int32 result);

        /// <summary>
        /// A single uint written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFnSeqLoadCounter", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqLoadCounter(ref uint loadCounter);

        /// <summary>
        /// A double written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFuncgenRampTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenRampTime(ref double rampTime);

        /// <summary>
        /// Setter counterpart, passing a double by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetFuncgenRampTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFuncgenRampTime(double rampTime);
        
        /// <summary>
        /// The flag comes back as a uint, not a bool.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetIsAnyFuncgenRampActive", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsAnyFuncgenRampActive(ref uint isActive);

        /// <summary>
        /// A 32-bit mask comes back through a pointer, with the bits left unpacked.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFuncgenActiveRampsBitmask", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenActiveRampsBitmask(ref uint activeRampsBitmask);

        /// <summary>
        /// A ramp selector goes in by value and one double comes back.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFuncgenRampTimeRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenRampTimeRef(uint rampSelector, ref double totalSeconds);

        /// <summary>
        /// Same selector-in, double-out shape as the reference ramp time getter, bound to a
        /// different export.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFuncgenRampTimeAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenRampTimeAct(uint rampSelector, ref double remainingSeconds);

		/// <summary>
		/// Support is reported as a signed Int32, while the neighbouring support getters use uint
		/// or UInt16.
		/// </summary>
		[DllImport("sydebex_4.dll", EntryPoint = "TC4GetFuncgenSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenSupported(ref Int32 supported);

		/// <summary>
		/// A single uint written through a pointer.
		/// </summary>
		[DllImport("sydebex_4.dll", EntryPoint = "TC4GetFnSeqActualSequenceNumber", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqActualSequenceNumber(ref uint actualSequenceNumber);
        
        /// <summary>
        /// The LowLevel suffix is on the C# side only. The export is TC4GetSerialNr.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSerialNr", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSerialNrLowLevel(ref uint serialNumber);

        /// <summary>
        /// The options word comes back as a uint. The two evaluation-option getters below share
        /// this signature.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetInstalledOptions", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetInstalledOptions(ref uint options);
        
        /// <summary>
        /// Same one-uint signature as the installed-options getter, bound to a separate export.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetInstalledEvaluationOptions", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetInstalledEvaluationOptions(ref uint options);

        /// <summary>
        /// Same one-uint signature, bound to the active evaluation export.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetActiveEvaluationOptions", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetActiveEvaluationOptions(ref uint options);

        /// <summary>
        /// An option number goes in by value and one double comes back.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetEvaluationTimeRemaining", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetEvaluationTimeRemaining(uint optionNr, ref double remainingSeconds);

        /// <summary>
        /// A single uint written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFlashErrorHistorySize", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFlashErrorHistorySize(ref uint entries);
       
        /// <summary>
        /// The caller provides the entry buffer as an IntPtr, and a separate Int32 is written by
        /// address. The first-entry and next-entry exports share this signature, so one buffer and
        /// one error variable can serve both.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFlashErrorHistoryFirstEntry", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFlashErrorHistoryFirstEntryIntPtr(IntPtr entry, ref Int32 error);

        /// <summary>
        /// Same IntPtr and ref Int32 pair as the first-entry reader.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetFlashErrorHistoryNextEntry", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFlashErrorHistoryNextEntryIntPtr(IntPtr entry, ref Int32 error);

        /// <summary>
        /// A single uint written through a pointer. A 32-bit unsigned count of seconds tops out at
        /// 4294967295.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetOperatingSeconds", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOperatingSeconds(ref uint seconds);

        /// <summary>
        /// A single double written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetI2TScaleFactor", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetI2TScaleFactor(ref double i2TScaleFactor);

        /// <summary>
        /// A single double written through a pointer. The matching setter appears further down.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetOutputEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOutputEnergy(ref double energy);

        /// <summary>
        /// A single double written through a pointer. The matching setter appears further down.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetOutputCharge", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOutputCharge(ref double charge);
        
        /// <summary>
        /// A single double written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSASMppEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASMppEnergy(ref double pEnergy);
        
        /// <summary>
        /// The entry buffer is a caller-owned IntPtr, and a uint is written by address alongside
        /// it.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetOffLineScopeValue", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeValueIntPtr(IntPtr entry, ref uint numOfReads);

        /// <summary>
        /// This C# name lacks the S_ prefix most members carry. Callers must use it as written, and
        /// binding still goes by the EntryPoint string.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetOffLineScopeChannels", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int TC4SetOffLineScopeChannelsIntPtr(IntPtr channels);

        /// <summary>
        /// Same naming difference as the channel setter. It takes one IntPtr to caller-owned
        /// memory.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetOffLineScopeChannels", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int TC4GetOffLineScopeChannelsIntPtr(IntPtr channels);

        /// <summary>
        /// Control word by value as a uint.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetOffLineScopeControl", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeControl(uint control);

        /// <summary>
        /// Getter counterpart, writing the control word through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetOffLineScopeControl", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeControl(ref uint control);

        /// <summary>
        /// A uint named address is passed by value. The marshaler treats it as a plain number, not
        /// a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetOffLineScopeTriggerVariable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeTriggerVariable(uint address);
        /// <summary>
        /// The level is passed by value as a double.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetOffLineScopeTriggerLevel", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeTriggerLevel(double level);
        /// <summary>
        /// A uint by value. It shares its parameter name and type with the time-factor setter
        /// below, so only the export name separates them.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetOffLineScopeTimeSlice", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeTimeSlice(uint time);
        /// <summary>
        /// Same single-uint signature as the time-slice setter.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetOffLineScopeTimeFactor", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeTimeFactor(uint time);
        /// <summary>
        /// A single uint written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetOffLineScopeNumOfValidSamples", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeNumOfValidSamples(ref uint numOfSamples);
        /// <summary>
        /// A single uint written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetOffLineScopeNumChannels", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeNumChannels(ref uint numOfChannels);
        /// <summary>
        /// The status word comes back as a uint.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetOffLineScopeStatus", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeStatus(ref uint status);

        /// <summary>
        /// Interface version getters each write one uint. The five of them share one signature.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSASControlInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASControlInterfaceVersion(ref uint interfaceVersion);
        /// <summary>
        /// Same single-uint shape as the other interface version getters.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetAccuControlInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAccuControlInterfaceVersion(ref uint interfaceVersion);
        /// <summary>
        /// Same single-uint shape as the other interface version getters.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINSystemInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSystemInterfaceVersion(ref uint interfaceVersion);
        /// <summary>
        /// Same single-uint shape as the other interface version getters.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetOfflineScopeInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOfflineScopeInterfaceVersion(ref uint interfaceVersion);
        /// <summary>
        /// Same single-uint shape. The export name is spelled Auxilary and must be kept exactly.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetAuxilaryFunctionsInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAuxilaryFunctionsInterfaceVersion(ref uint interfaceVersion);

        /// <summary>
        /// The mode comes back as a uint.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCMACMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCMACMode(ref uint mode);

        /// <summary>
        /// A 32-bit bitmask comes back through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINActiveDevices", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINActiveDevices(ref uint activeBitmask);
        /// <summary>
        /// enable is a ushort, a 2-byte unsigned value, unlike the uint enables elsewhere. A uint
        /// variable must be cast explicitly, and (ushort)65536 becomes 0.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetTCLINSystemControlSettingsEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINSystemControlSettingsEnable(ushort enable);
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINSystemVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSystemVoltageControlSettings(ref uint voltagePGain, ref uint voltageIGain);
        /// <summary>
        /// Its signature is identical to the voltage getter, so only the name separates them.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINSystemCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSystemCurrentControlSettings(ref uint currentPGain, ref uint currentIGain);
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetTCLINSystemVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINSystemVoltageControlSettings(uint voltagePGain, uint voltageIGain);
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetTCLINSystemCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINSystemCurrentControlSettings(uint currentPGain, uint currentIGain);

        /// <summary>
        /// The module ID goes in by value, then three doubles come back, ordered mean, min, max.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINOutputVoltageStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputVoltageStats(uint moduleID, ref double voltageMean, ref double voltageMin, ref double voltageMax);
        /// <summary>
        /// Same moduleID-plus-three-doubles shape, bound to the current statistics export.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINOutputCurrentStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputCurrentStats(uint moduleID, ref double currentMean, ref double currentMin, ref double currentMax);
        /// <summary>
        /// Same shape again, bound to the power statistics export.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINOutputPowerStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputPowerStats(uint moduleID, ref double powerMean, ref double powerMin, ref double powerMax);
        /// <summary>
        /// Takes no arguments. Shadow getters below share their signatures with the non-shadow
        /// getters that follow them.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4ReadTCLINOutputSystemStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadTCLINOutputSystemStats();
        /// <summary>
        /// Three doubles, ordered mean, min, max. Its signature matches the non-shadow voltage
        /// statistics getter exactly.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINOutputVoltageSystemStatsShadow", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputVoltageSystemStatsShadow(ref double voltageMean, ref double voltageMin, ref double voltageMax);
        /// <summary>
        /// Three doubles, mean, min, max, for the current shadow export.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINOutputCurrentSystemStatsShadow", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputCurrentSystemStatsShadow(ref double currentMean, ref double currentMin, ref double currentMax);
        /// <summary>
        /// Three doubles, mean, min, max, for the power shadow export.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINOutputPowerSystemStatsShadow", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputPowerSystemStatsShadow(ref double powerMean, ref double powerMin, ref double powerMax);
        /// <summary>
        /// Its signature is identical to the shadow voltage getter. Only the EntryPoint decides
        /// which values arrive.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINOutputVoltageSystemStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputVoltageSystemStats(ref double voltageMean, ref double voltageMin, ref double voltageMax);
        /// <summary>
        /// Identical in shape to the shadow current getter.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINOutputCurrentSystemStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputCurrentSystemStats(ref double currentMean, ref double currentMin, ref double currentMax);
        /// <summary>
        /// Identical in shape to the shadow power getter.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINOutputPowerSystemStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputPowerSystemStats(ref double powerMean, ref double powerMin, ref double powerMax);

        /// <summary>
        /// The module ID goes in by value and two doubles come back, voltage first and current
        /// second.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINSASActualMPP", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSASActualMPP(uint moduleID, ref double voltageMPP, ref double currentMPP);
        /// <summary>
        /// The system variant adds a third double for power and drops the module ID.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINSASActualMPPSystem", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSASActualMPPSystem(ref double voltageMPP, ref double currentMPP, ref double powerMPP);
        /// <summary>
        /// The module ID goes in by value and one double comes back.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINOutputEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputEnergy(uint moduleID, ref double energy);
        /// <summary>
        /// Takes no arguments. The paired efficiency getter follows.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetTCLINSASMppEfficiencyMeasurementStart", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINSASMppEfficiencyMeasurementStart();
        /// <summary>
        /// One double written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINSASMppEfficiency", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSASMppEfficiency(ref double efficiency);
        /// <summary>
        /// Two doubles, output energy first and MPP energy second. The non-TCLIN export below has
        /// the same signature.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINOutputAndMPPEnergyAll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs);


        /// <summary>
        /// Support is reported as a uint.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetWatchdogSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogSupported(ref uint isSupported);
        /// <summary>
        /// The enable state comes back as a uint. The setter below takes the same width by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetWatchdogEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogEnable(ref uint watchdogEnable);
        /// <summary>
        /// Setter taking the enable word by value as a uint.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetWatchdogEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogEnable(uint watchdogEnable);
        /// <summary>
        /// The active state comes back as a uint.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetWatchdogActive", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogActive(ref uint watchdogActive);
        /// <summary>
        /// Setter taking the active word by value as a uint.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetWatchdogActive", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogActive(uint watchdogActive);
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetWatchdogReset", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogReset();
        /// <summary>
        /// A time in seconds written as a double. The setter below takes the same unit by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetWatchdogAutoActiveTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogAutoActiveTime(ref double timeInSeconds);
        /// <summary>
        /// Setter taking seconds by value as a double. An integer such as 5 converts implicitly to
        /// 5.0.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetWatchdogAutoActiveTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogAutoActiveTime(double timeInSeconds);
        /// <summary>
        /// The timeout time comes back as a double, with the same shape as the auto-active time
        /// getter.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetWatchdogTimeoutTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogTimeoutTime(ref double timeInSeconds);
        /// <summary>
        /// Setter taking the timeout in seconds as a double, with the same shape as the auto-active
        /// setter.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetWatchdogTimeoutTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogTimeoutTime(double timeInSeconds);

        /// <summary>
        /// Three doubles, ordered voltage, current, power, unlike the two-value TCLIN module MPP
        /// getter.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSASActualMPP", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASActualMPP(ref double mppVoltage, ref double mppCurrent, ref double mppPower);
        /// <summary>
        /// The validity flag comes back as a uint, not a bool.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSASIsValidCalculatedCurveLoaded", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASIsValidCalculatedCurveLoaded(ref uint isValid);
        /// <summary>
        /// Two doubles, irradiance first and ramp time second.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSASIrradianceAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASIrradianceAct(ref double irradianceAct, ref double ramptimeAct);
        /// <summary>
        /// Same two-double shape as the actual getter, bound to the reference export.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSASIrradianceRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASIrradianceRef(ref double irradianceRef, ref double ramptimeRef);
        /// <summary>
        /// Setter taking irradiance and ramp time by value, in the same order.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetSASIrradianceRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASIrradianceRef(double irradianceRef, double ramptimeRef);
        /// <summary>
        /// Two doubles, temperature first and ramp time second.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSASTemperatureAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASTemperatureAct(ref double pTemperatureAct, ref double pRamptimeAct);
        /// <summary>
        /// Same two-double shape, bound to the temperature reference export.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSASTemperatureRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASTemperatureRef(ref double temperatureRef, ref double ramptimeRef);
        /// <summary>
        /// Setter taking temperature and ramp time by value, in the same order.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetSASTemperatureRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASTemperatureRef(double temperatureRef, double ramptimeRef);
        /// <summary>
        /// Takes no arguments, like its TCLIN counterpart.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetSASMppEfficiencyMeasurementStart", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASMppEfficiencyMeasurementStart();
        /// <summary>
        /// One double written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSASMppEfficiency", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASMppEfficiency(ref double efficiency);
        /// <summary>
        /// Its signature is identical to the TCLIN energy getter: output energy first, MPP energy
        /// second.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetOutputAndMPPEnergyAll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs);
        /// <summary>
        /// Five IntPtr buffers go in first, in the order cell parameters, header, extension,
        /// sequence, block. Then comes a by-value size and two double arrays, which are pinned and
        /// passed as pointers so the native side can fill them. Nothing ties MaxArraySize to the
        /// arrays' real lengths, so it must not exceed either one. The result comes back both as
        /// the int return value and through error. The C# name lacks the S_ prefix.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4CreateSASCalculatedCurveIU", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int TC4CreateSASCalculatedCurveIUIntPtr(IntPtr pCellTechnologyParams, IntPtr pHeader, IntPtr pHeaderExtension, IntPtr pFnseq, IntPtr pFnblock, uint MaxArraySize, [MarshalAs(UnmanagedType.LPArray)] double[] pVoltageArray, [MarshalAs(UnmanagedType.LPArray)] double[] pCurrentArray, ref Int32 error);
        /// <summary>
        /// One caller-owned IntPtr and a by-value version come before the extension pointer, and an
        /// Int32 error comes back by address.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4CreateSASIrradianceAndTemperatureLookup", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4CreateSASIrradianceAndTemperatureLookupIntPtr(IntPtr cellTechnologyParams, uint headerExtensionVersion, IntPtr headerExtension, ref Int32 error);
        /// <summary>
        /// A type number goes in by value, and the caller's buffer receives the parameters through
        /// the IntPtr.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSASStandardCellTechnologyParamsEN50530", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASStandardCellTechnologyParamsEN50530IntPtr(uint CellTechnologyType, IntPtr cellTechnologyParams);
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetSASFuncgenInterfaceEnabled", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASFuncgenInterfaceEnabled();
        
        
        
        /// <summary>
        /// Six doubles written back as min/max pairs for voltage, current and power. Since all are
        /// double, the compiler cannot catch a reordering.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetUIPMinMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetUIPMinMax(ref double voltageActMin, ref double voltageActMax, ref double currentActMin, ref double currentActMax, ref double powerActMin, ref double powerActMax);
        /// <summary>
        /// A double time window followed by a uint coefficient, both written through pointers.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetUIPMinMaxSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetUIPMinMaxSettings(ref double minMaxTimeWindowInSeconds, ref uint mixMaxFilterKoeff);
        /// <summary>
        /// Setter taking the same two values by value, in the same order.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetUIPMinMaxSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetUIPMinMaxSettings(double minMaxTimeWindowInSeconds, uint mixMaxFilterKoeff);
        /// <summary>
        /// The bandwidth setting comes back as a uint.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetUIPActFilterBW", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetUIPActFilterBW(ref uint filterBW);
        /// <summary>
        /// Setter taking the bandwidth by value as a uint.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetUIPActFilterBW", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetUIPActFilterBW(uint filterBW);

        /// <summary>
        /// The selector comes back as a uint.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetX105AppDigIn1OutputSelector", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105AppDigIn1OutputSelector(ref uint outputSelector);
        /// <summary>
        /// Setter taking the selector by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetX105AppDigIn1OutputSelector", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetX105AppDigIn1OutputSelector(uint outputSelector);
        /// <summary>
        /// The manual output state comes back as a uint.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetX105AppDigIn1ManualOutputState", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105AppDigIn1ManualOutputState(ref uint manualOutputState);
        /// <summary>
        /// Setter taking the state by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetX105AppDigIn1ManualOutputState", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetX105AppDigIn1ManualOutputState(uint manualOutputState);


        //============================================================
        // Q4-Modus Funktionen laufen nur im 2-Quadrantenmodus Q1- Q4
        //============================================================

        // Voltage controller 
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetQ4ControllerVoltagePGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerVoltagePGain(short gain);

        /// <summary>
        /// The gain is a short, a 2-byte signed value. A constant argument such as 100 converts
        /// implicitly, but an int variable needs a (short) cast, and in an unchecked context
        /// (short)40000 becomes 40000 - 65536 = -25536.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetQ4ControllerVoltagePGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerVoltagePGain(ref short gain);

        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetQ4ControllerVoltageIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerVoltageIGain(short gain);

        /// <summary>
        /// A short written through a pointer. The caller's variable must be declared short, not
        /// int.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetQ4ControllerVoltageIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerVoltageIGain(ref short gain);

        /// <summary>
        /// The feed-forward gain setter also takes a short by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetQ4ControllerVoltageFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerVoltageFFWDGain(short gain);

        /// <summary>
        /// Feed-forward gain getter writing a short through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetQ4ControllerVoltageFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerVoltageFFWDGain(ref short gain);

        // Current controller
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetQ4ControllerCurrentPGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerCurrentPGain(short gain);

        /// <summary>
        /// The current controller getters mirror the voltage ones, each with a single ref short.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetQ4ControllerCurrentPGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerCurrentPGain(ref short gain);

        /// <summary>
        /// Setter taking a short by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetQ4ControllerCurrentIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerCurrentIGain(short gain);

        /// <summary>
        /// Getter writing a short through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetQ4ControllerCurrentIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerCurrentIGain(ref short gain);

        /// <summary>
        /// Setter taking a short by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetQ4ControllerCurrentFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerCurrentFFWDGain(short gain);

        /// <summary>
        /// Getter writing a short through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetQ4ControllerCurrentFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerCurrentFFWDGain(ref short gain);

        // Power controller
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetQ4ControllerPowerPGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerPowerPGain(short gain);

        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetQ4ControllerPowerPGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerPowerPGain(ref short gain);

        /// <summary>
        /// Setter taking a short by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetQ4ControllerPowerIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerPowerIGain(short gain);

        /// <summary>
        /// Getter writing a short through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetQ4ControllerPowerIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerPowerIGain(ref short gain);



        // Limits
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetQ4LimitVoltage", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitVoltage(double voltage);

        /// <summary>
        /// The voltage limit exports use the TC42 prefix, while the current and power limit exports
        /// below use TC4. Each EntryPoint string must be kept as written, because lookup is by
        /// exact name.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetQ4LimitVoltage", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitVoltage(ref double voltage);

        /// <summary>
        /// Setter taking the limit by value as a double.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetQ4LimitCurrent", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetQ4LimitCurrent(double current);

        /// <summary>
        /// Getter writing a double through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetQ4LimitCurrent", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetQ4LimitCurrent(ref double current);

        /// <summary>
        /// Setter taking the limit by value as a double.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetQ4LimitPower", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetQ4LimitPower(double power);

        /// <summary>
        /// Getter writing a double through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetQ4LimitPower", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetQ4LimitPower(ref double power);


        // Active
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetQ4ControllerActive", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetQ4ControllerActive(ref UInt16 active);



        // Mode-Limit
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetOperatingModeQ1Only", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOperatingModeQ1Only(UInt16 limitToQ1only);

        /// <summary>
        /// The flag comes back as a UInt16 through a pointer to 2 bytes, so the native side must
        /// write exactly that width.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetOperatingModeQ1Only", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOperatingModeQ1Only(ref UInt16 limitToQ1only);

        /// <summary>
        /// Setter taking a 2-byte unsigned flag by value, with the same type as the Q1-only setter.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetOperatingModeQ4Only", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOperatingModeQ4Only(UInt16 limitToQ4only);

        /// <summary>
        /// Getter writing a 2-byte unsigned flag through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetOperatingModeQ4Only", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOperatingModeQ4Only(ref UInt16 limitToQ4only);



        // Support 
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetIsSupportedQ4UserLimits", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsSupportedQ4UserLimits(ref UInt16 supportedQ4UserLimits);

        /// <summary>
        /// Each of these support queries writes one UInt16 through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetIsSupportedQ4VoltageUserLimit", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetIsSupportedQ4VoltageUserLimit(ref UInt16 supportedQ4VoltageUserLimit);

        /// <summary>
        /// Same single-UInt16 shape as the other support queries.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetIsSupportedQ4CurrentSinkActiveQuery", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsSupportedQ4CurrentSinkActiveQuery(ref UInt16 pSupportedQ4CurrentSink);

        /// <summary>
        /// Same single-UInt16 shape as the other support queries.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetIsSupportedVoltageOnHoursCounter", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsSupportedVoltageOnHoursCounter(ref UInt16 pSupportedVOnHours);

        /// <summary>
        /// Same single-UInt16 shape as the other support queries.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetIsSupportedQ1Q4LimitMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsSupportedQ1Q4LimitMode(ref UInt16 pSupportedQ1Q4LimitMode);

        // HW-Ausstattung IBC Einbaugeräte
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetOperatingHoursAtVoltageOn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetOperatingHoursAtVoltageOn(ref float hoursAtVoltageOn);

        /// <summary>
        /// The PLD version comes back as a 2-byte unsigned value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetFirmwareVersionPLD", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetFirmwareVersionPLD(ref UInt16 versionPLD);

        /// <summary>
        /// The temperature is an Int16, a 2-byte signed value, so readings below zero keep their
        /// sign.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetTemperaturePCB", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetTemperaturePCB(ref Int16 temperaturePCB);

        /// <summary>
        /// One double written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetQ4CurrentAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4CurrentAct(ref double currentAct);

        // Versionsinfo
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetIsGSSDevice", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetIsGSSDevice(ref UInt16 enabled);

        /// <summary>
        /// The readiness flag comes back as a UInt16.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetIsGSSDeviceReady", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetIsGSSDeviceReady(ref UInt16 ready);

        /// <summary>
        /// The firmware version comes back as a UInt16.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetFirmwareVersionIBC", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetFirmwareVersionIBC(ref UInt16 version);

        /// <summary>
        /// Setter taking a current by value as a double.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetQ4LimitOverCurrentError", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitOverCurrentError(double current);

        /// <summary>
        /// Getter writing a double through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetQ4LimitOverCurrentError", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentError(ref double current);
        /// <summary>
        /// The delay is passed as a double. By contrast, the earlier overcurrent parameter set
        /// carries its delays as UInt32.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetQ4LimitOverCurrentErrorDelay", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitOverCurrentErrorDelay(double time);

        /// <summary>
        /// Getter writing the delay as a double.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetQ4LimitOverCurrentErrorDelay", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentErrorDelay(ref double time);

        /// <summary>
        /// Warning threshold setter, a by-value double.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetQ4LimitOverCurrentWarn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitOverCurrentWarn(double current);

        /// <summary>
        /// Getter writing the warning threshold as a double.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetQ4LimitOverCurrentWarn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentWarn(ref double current);

        /// <summary>
        /// Warning delay setter, a by-value double.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetQ4LimitOverCurrentWarnDelay", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitOverCurrentWarnDelay(double time);

        /// <summary>
        /// Getter writing the warning delay as a double.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetQ4LimitOverCurrentWarnDelay", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentWarnDelay(ref double time);

        /// <summary>
        /// A read-only value with no matching setter in this class, written as a double.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetQ4LimitOverCurrentAbs", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentAbs(ref double current);

		/// <summary>
		/// Support is reported as a UInt16.
		/// </summary>
		[DllImport("sydebex_4.dll", EntryPoint = "TC42GetCapSimOptionSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetCapSimOptionSupported(ref UInt16 support);

		/// <summary>
		/// The enable is passed as a UInt16 by value, not a bool.
		/// </summary>
		[DllImport("sydebex_4.dll", EntryPoint = "TC42SetEDLCSimEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimEnable(UInt16 enable);

		/// <summary>
		/// Getter writing a UInt16 through a pointer.
		/// </summary>
		[DllImport("sydebex_4.dll", EntryPoint = "TC42GetEDLCSimEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimEnable(ref UInt16 enable);

		/// <summary>
		/// The capacity setters and getters from here on pass doubles. The value goes in by value
		/// and comes back by address.
		/// </summary>
		[DllImport("sydebex_4.dll", EntryPoint = "TC42SetEDLCSimMainCapacity", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimMainCapacity(double capacity);

		/// <summary>
		/// Getter writing a double through a pointer.
		/// </summary>
		[DllImport("sydebex_4.dll", EntryPoint = "TC42GetEDLCSimMainCapacity", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimMainCapacity(ref double capacity);

		/// <summary>
		/// Setter taking a double by value.
		/// </summary>
		[DllImport("sydebex_4.dll", EntryPoint = "TC42SetEDLCSimDynamicCapacity", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimDynamicCapacity(double capacity);

		/// <summary>
		/// Getter writing a double through a pointer.
		/// </summary>
		[DllImport("sydebex_4.dll", EntryPoint = "TC42GetEDLCSimDynamicCapacity", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimDynamicCapacity(ref double capacity);

		/// <summary>
		/// Setter taking a double by value.
		/// </summary>
		[DllImport("sydebex_4.dll", EntryPoint = "TC42SetEDLCSimMainResistance", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimMainResistance(double resistance);

		/// <summary>
		/// Getter writing a double through a pointer.
		/// </summary>
		[DllImport("sydebex_4.dll", EntryPoint = "TC42GetEDLCSimMainResistance", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimMainResistance(ref double resistance);

		/// <summary>
		/// Setter taking a double by value.
		/// </summary>
		[DllImport("sydebex_4.dll", EntryPoint = "TC42SetEDLCSimDynamicResistance", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimDynamicResistance(double resistance);

		/// <summary>
		/// Getter writing a double through a pointer.
		/// </summary>
		[DllImport("sydebex_4.dll", EntryPoint = "TC42GetEDLCSimDynamicResistance", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimDynamicResistance(ref double resistance);

		/// <summary>
		/// Setter taking a double by value.
		/// </summary>
		[DllImport("sydebex_4.dll", EntryPoint = "TC42SetEDLCSimESR", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimESR(double resistance);

		/// <summary>
		/// Getter writing a double through a pointer.
		/// </summary>
		[DllImport("sydebex_4.dll", EntryPoint = "TC42GetEDLCSimESR", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimESR(ref double resistance);

		/// <summary>
		/// Takes no arguments. It is the only argument-free member among the EDLC declarations
		/// here.
		/// </summary>
		[DllImport("sydebex_4.dll", EntryPoint = "TC42SetEDLCSimApplyNewKoeff", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimApplyNewKoeff();

        /// <summary>
        /// The firmware version comes back as a UInt16.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TCIBCGetFirmwareVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetFirmwareVersion(ref UInt16 version);

        /// <summary>
        /// The state word comes back as a UInt16.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TCIBCGetState", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetState(ref UInt16 state);

        /// <summary>
        /// One double written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TCIBCGetTransformerSecondaryCurrent", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetTransformerSecondaryCurrent(ref double current);

        /// <summary>
        /// One double written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TCIBCGetBoosterReactorCurrent", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetBoosterReactorCurrent(ref double current);

        /// <summary>
        /// One double written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TCIBCGetClampVoltage", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetClampVoltage(ref double voltage);

        /// <summary>
        /// The inverter firmware version comes back as a UInt16.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TCIBCGetFirmwareVersionInverter", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetFirmwareVersionInverter(ref UInt16 version);

        /// <summary>
        /// Three doubles, ordered 5 V, 15 V, 24 V. This differs from the four-value Int32 supply
        /// getters earlier.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TCIBCGetSupplyVoltages", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetSupplyVoltages(ref double supply5V, ref double supply15V, ref double supply24V);

        /// <summary>
        /// Inputs come back as a UInt32 word.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TCIBCGetDigitalInputs", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetDigitalInputs(ref UInt32 inputs);

        /// <summary>
        /// The frequency comes back as a UInt16, so a value above 65535 cannot be represented here.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TCIBCGetInverterSwitchingFrequencyMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterSwitchingFrequencyMax(ref UInt16 frequency);

        /// <summary>
        /// float is a 4-byte single. The caller must pass a float variable, because ref does not
        /// allow a double in its place.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TCIBCGetInverterLineFrequency", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLineFrequency(ref float frequency);

        /// <summary>
        /// Three floats, ordered L1, L2, L3, all written through pointers.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TCIBCGetInverterLineVoltageRMS", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLineVoltageRMS(ref float uL1, ref float uL2, ref float uL3);

        /// <summary>
        /// Same three-float shape, for the line currents.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TCIBCGetInverterLineCurrentRMS", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLineCurrentRMS(ref float cL1, ref float cL2, ref float cL3);

        /// <summary>
        /// Same three-float shape, for the line powers.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TCIBCGetInverterLinePowerRMS", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLinePowerRMS(ref float pL1, ref float pL2, ref float pL3);

        /// <summary>
        /// One float written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TCIBCGetInverterTemperatureHeatsink", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterTemperatureHeatsink(ref float temperature);

        /// <summary>
        /// Three floats, ordered L1, L2, L3.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TCIBCGetInverterLinePowerFactor", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLinePowerFactor(ref float avgL1, ref float avgL2, ref float avgL3);

	        /// <summary>
	        /// The flag word is a UInt16 written through a pointer.
	        /// </summary>
	        [DllImport("sydebex_4.dll", EntryPoint = "TCLINCGetErrorFlags", CallingConvention = CallingConvention.Cdecl)]
	        protected static extern int S_TCLINCGetErrorFlags(ref UInt16 pdata);

	        /// <summary>
	        /// Same single-UInt16 shape as the error flags getter.
	        /// </summary>
	        [DllImport("sydebex_4.dll", EntryPoint = "TCLINCGetWarnFlags", CallingConvention = CallingConvention.Cdecl)]
	        protected static extern int S_TCLINCGetWarnFlags(ref UInt16 pdata);

	        /// <summary>
	        /// Same single-UInt16 shape as the error flags getter.
	        /// </summary>
	        [DllImport("sydebex_4.dll", EntryPoint = "TCLINCGetCANErrorFlags", CallingConvention = CallingConvention.Cdecl)]
	        protected static extern int S_TCLINCGetCANErrorFlags(ref UInt16 pdata);

        /// <summary>
        /// The sbyte* needs unsafe code, and the caller must pin the bytes for the duration of the
        /// call. The signature carries no length, so the native side can only find the end of the
        /// data by its own convention, such as a terminating zero byte the caller supplies.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "SetWrapperString", CallingConvention = CallingConvention.Cdecl)]
        protected static extern unsafe int S_SetWrapperStringLowLevel(sbyte* @string);

        /// <summary>
        /// The flag comes back as a UInt16.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetTcMacModuleIsMac", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetTcMacModuleIsMac(ref UInt16 isMac);

        /// <summary>
        /// Setter taking the connection type by value as a UInt16.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetMatrixConnectionType", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetMatrixConnectionType(UInt16 type);

        /// <summary>
        /// Getter writing a UInt16 through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetMatrixConnectionType", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetMatrixConnectionType(ref UInt16 type); 
        
        /// <summary>
        /// Takes no arguments. The state getter below reports progress through a UInt16.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4CopyEEParametersToFlash", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4CopyEEParametersToFlash();
        
        /// <summary>
        /// The ready state comes back as a UInt16.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetCopyEEParametersToFlashState", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCopyEEParametersToFlashState(ref UInt16 stateReady);

        /// <summary>
        /// Support is reported as a uint.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetReGenControlSettingsSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetReGenControlSettingsSupported(ref uint isSupported);

        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetReGenVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetReGenVoltageControlSettings(ref uint pGain, ref uint iGain, ref uint ffwd);

        /// <summary>
        /// Identical in shape to the voltage ReGen getter.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetReGenCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetReGenCurrentControlSettings(ref uint pGain, ref uint iGain, ref uint ffwd);

        /// <summary>
        /// Identical in shape. Unlike the plain power controller getter, this one has three slots.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetReGenPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetReGenPowerControlSettings(ref uint pGain, ref uint iGain, ref uint ffwd);

        /// <summary>
        /// Setter taking the same three uints by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetReGenVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetReGenVoltageControlSettings(uint pGain, uint iGain, uint ffwd);

        /// <summary>
        /// Setter taking the same three uints by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetReGenCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetReGenCurrentControlSettings(uint pGain, uint iGain, uint ffwd);

        /// <summary>
        /// Setter taking the same three uints by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetReGenPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetReGenPowerControlSettings(uint pGain, uint iGain, uint ffwd);

        /// <summary>
        /// This setter takes a double by value and pairs with the charge getter above.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetOutputCharge", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOutputCharge(double charge);

        /// <summary>
        /// This setter takes a double by value and pairs with the energy getter above.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetOutputEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOutputEnergy(double energy);

        /// <summary>
        /// This setter takes a double by value and pairs with the MPP energy getter above.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetSASMppEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASMppEnergy(double energy);

        /// <summary>
        /// Takes no arguments, so no factors are passed in from managed code.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetOffLineScopeChannelFactors", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeChannelFactors();

        /// <summary>
        /// Setter taking a uint by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetTCLINEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINEnable(uint enable);

        /// <summary>
        /// Getter writing a uint through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINEnable(ref uint enable);

        /// <summary>
        /// The parameter is named enable and is a uint by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4SetTCLINDefaultCurrentRangeAll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINDefaultCurrentRangeAll(uint enable);

        /// <summary>
        /// Getter writing a uint through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetTCLINDefaultCurrentRangeAll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINDefaultCurrentRangeAll(ref uint enable);

        /// <summary>
        /// Support is reported as a UInt16.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetDeviceInfoSupport", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetDeviceInfoSupport(ref UInt16 support);

        /// <summary>
        /// The mode comes back as a UInt16.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4GetSystemQuadrantMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemQuadrantMode(ref UInt16 systemQuadrantMode);

        /// <summary>
        /// The sub-type comes back as a UInt16. The export name has no Get prefix.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42DeviceSubType", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42DeviceSubType(ref UInt16 deviceSubType);
        
        /// <summary>
        /// Support is reported as a UInt16.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetModuleConfigSupport", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetModuleConfigSupport(ref UInt16 support);

        /// <summary>
        /// The options word comes back as a UInt16.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetModuleConfigOptions", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetModuleConfigOptions(ref UInt16 options);

        /// <summary>
        /// Getter writing a UInt16 through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetHighCap", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetHighCap(ref UInt16 enable);

        /// <summary>
        /// Setter taking a UInt16 by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetHighCap", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetHighCap(UInt16 enable);

        /// <summary>
        /// Getter writing a UInt16 through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetS3RMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetS3RMode(ref UInt16 enable);
        
        /// <summary>
        /// Setter taking a UInt16 by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetS3RMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetS3RMode(UInt16 enable);

        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetUBottomControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUBottomControlSettings(ref short pGain, ref short iGain);

        /// <summary>
        /// Setter taking both shorts by value. An int variable needs an explicit cast for each.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetUBottomControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetUBottomControlSettings(short pGain, short iGain);

        /// <summary>
        /// One double written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetUBottomAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUBottomAct(ref double uBottomAct);

        /// <summary>
        /// One double written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetUBottomRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUBottomRef(ref double uBottomRef);

        /// <summary>
        /// Setter taking a double by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetUBottomRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetUBottomRef(double uBottomRef);

        /// <summary>
        /// Two shorts, gain first and offset second. A negative offset keeps its sign.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetUBottomParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUBottomParam(ref short gain, ref short offset);

        /// <summary>
        /// Setter taking both shorts by value, in the same order.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetUBottomParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetUBottomParam(short gain, short offset);

        /// <summary>
        /// Support is reported as a UInt16.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetPwmLutSupport", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetPwmLutSupport(ref UInt16 support);

        /// <summary>
        /// Getter writing a UInt16 through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetPwmLutEnable(ref UInt16 enable);

        /// <summary>
        /// Setter taking a UInt16 by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetPwmLutEnable(UInt16 enable);

        /// <summary>
        /// Availability comes back as a UInt16.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4IsSupported4xLookup", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4IsSupported4xLookup(ref UInt16 available);

        /// <summary>
        /// Getter writing a UInt16 through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4Get4xPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4Get4xPwmLutEnable(ref UInt16 enable);

        /// <summary>
        /// Setter taking a UInt16 by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC4Set4xPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4Set4xPwmLutEnable(UInt16 enable);

        // RPP = AnalogInput = PowerMeter
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetRPPSupportedByDevice", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetRPPSupportedByDevice(ref UInt16 supportedByDevice);

        /// <summary>
        /// Getter writing a UInt16 through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetRPPEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetRPPEnable(ref UInt16 enable);

        /// <summary>
        /// Setter taking a UInt16 by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetRPPEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetRPPEnable(UInt16 enable);
        

        /// <summary>
        /// The interface version comes back as a UInt16. By contrast, the earlier interface version
        /// getters use uint.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetTalkVarsInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetTalkVarsInterfaceVersion(ref UInt16 interfaceVersion);

        /// <summary>
        /// Support is reported as a UInt16. The export name is spelled Extened and must be kept
        /// exactly.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetExtenedProtectSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetExtenedProtectSupported(ref UInt16 support);

        /// <summary>
        /// Two Int16 slots, Q1 first and Q4 second, both signed.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetMaximasPower", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetMaximasPower(ref Int16 absQ1, ref Int16 absQ4);

        /// <summary>
        /// The delays here are UInt16, not the UInt32 used by the overvoltage parameters, so the
        /// caller's variables must be declared ushort. A fifth slot, for the enable delay, follows
        /// the warning delay.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetUnderVoltageParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUnderVoltageParam(ref double limit, ref UInt16 limitDelay, ref double warn, ref UInt16 warnDelay, ref UInt16 enableDelay);

        /// <summary>
        /// Setter in the same five-part order, all by value. A delay above 65535 needs a cast and
        /// wraps.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetUnderVoltageParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetUnderVoltageParam(double limit, UInt16 limitDelay, double warn, UInt16 warnDelay, UInt16 enableDelay);

        /// <summary>
        /// The layout is double, UInt16, double, UInt16. The Q4 getter below has the same
        /// signature.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetOverLoadPowerQ1Param", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetOverLoadPowerQ1Param(ref double limit, ref UInt16 limitDelay, ref double warn, ref UInt16 warnDelay);

        /// <summary>
        /// Setter in the same order, by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetOverLoadPowerQ1Param", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetOverLoadPowerQ1Param(double limit, UInt16 limitDelay, double warn, UInt16 warnDelay);

        /// <summary>
        /// Identical in shape to the Q1 getter, so only the export name separates them.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetOverLoadPowerQ4Param", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetOverLoadPowerQ4Param(ref double limit, ref UInt16 limitDelay, ref double warn, ref UInt16 warnDelay);

        /// <summary>
        /// Setter in the same order, by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetOverLoadPowerQ4Param", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetOverLoadPowerQ4Param(double limit, UInt16 limitDelay, double warn, UInt16 warnDelay);

        /// <summary>
        /// Setter taking a current as a double by value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetEDLCSimActImoduleSim", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimActImoduleSim(double current);

        /// <summary>
        /// Getter writing a double through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetEDLCSimActImoduleSim", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimActImoduleSim(ref double pCurrent);

        /// <summary>
        /// The bandwidth is a UInt16 here, while the UIP filter bandwidth calls use uint.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42SetEDLCSimActIsystemBW", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimActIsystemBW(UInt16 filterBW);

        /// <summary>
        /// Getter writing a UInt16 through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetEDLCSimActIsystemBW", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimActIsystemBW(ref UInt16 pFilterBW);

        /// <summary>
        /// The counter is a 32-bit unsigned value written through a pointer.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "TC42GetEDLCSimCounter32NewKoeff", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimCounter32NewKoeff(ref UInt32 counter);


        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "MonActResetDev", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_MonActResetDev();

        /// <summary>
        /// The attribute applies to the next declaration even with a blank line in between, so it
        /// binds S_SetUINT16. The address is a plain uint by value and the data a 2-byte unsigned
        /// value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "MonC28x32BitSetUINT16", CallingConvention = CallingConvention.Cdecl)]

        protected static extern int S_SetUINT16(uint addr, UInt16 data);
        /// <summary>
        /// The address goes in by value and the 2-byte result comes back by pointer. The remaining
        /// Mon readers and writers repeat this address-then-data pattern with other widths.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "MonC28x32BitGetUINT16", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetUINT16(uint addr, ref UInt16 data);
        /// <summary>
        /// Setter taking a signed 2-byte value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "MonC28x32BitSetSINT16", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_SetSINT16(uint addr, Int16 data);
        /// <summary>
        /// Getter writing a signed 2-byte value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "MonC28x32BitGetSINT16", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetSINT16(uint addr, ref Int16 data);
        /// <summary>
        /// Setter taking an unsigned 4-byte value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "MonC28x32BitSetUINT32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_SetUINT32(uint addr, UInt32 data);
        /// <summary>
        /// Getter writing an unsigned 4-byte value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "MonC28x32BitGetUINT32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetUINT32(uint addr, ref UInt32 data);
        /// <summary>
        /// Setter taking a signed 4-byte value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "MonC28x32BitSetSINT32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_SetSINT32(uint addr, Int32 data);
        /// <summary>
        /// Getter writing a signed 4-byte value.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "MonC28x32BitGetSINT32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetSINT32(uint addr, ref Int32 data);
        /// <summary>
        /// Single is a 4-byte float, so the data goes across as 32 bits, not as a double.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "MonC28x32BitSetFLOAT", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_SetFLOAT(uint addr, Single data);
        /// <summary>
        /// Getter writing a 4-byte float through a pointer. The caller's variable must be float.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "MonC28x32BitGetFLOAT", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetFLOAT(uint addr, ref Single data);
        //Note: Generic Method
        [DllImport("sydebex_4.dll", EntryPoint = "MonC28x32GetMemBlock", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlock(uint addr, uint index);

        /// <summary>
        /// The data comes back by pointer and the index goes in as a 2-byte ushort, so an index
        /// above 65535 needs a cast and wraps. Here the data parameter comes first, unlike the
        /// address-first Mon calls above.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "MonC28x32GetMemBlockUInt32AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlockUInt32AtIndex(
                                                    ref uint data,
                                                     ushort index);

        /// <summary>
        /// Same data-then-index layout as the UInt32 reader, with a signed 4-byte slot.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "MonC28x32GetMemBlockInt32AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlockInt32AtIndex(
                                                    ref Int32 data,
                                                     ushort index);

        /// <summary>
        /// Same layout, with an unsigned 2-byte slot.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "MonC28x32GetMemBlockUInt16AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlockUInt16AtIndex(
                                                    ref UInt16 data,
                                                     ushort index);

        /// <summary>
        /// Same layout, with a signed 2-byte slot. The parameter is named pdata here, not data.
        /// </summary>
        [DllImport("sydebex_4.dll", EntryPoint = "MonC28x32GetMemBlockInt16AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlockInt16AtIndex(
                                                    ref Int16 pdata,
                                                     ushort index);
        #endregion
    }

}
