/*
 * Declares the managed entry points into sydebex_3.dll that derived wrappers use to reach the
 * device library. The calls cover opening and closing the library, searching ports, reading and
 * writing setpoints, limits and controller gains, loading and storing function sequences, running
 * the offline scope and reading or writing memory by address. Every member is a protected static
 * extern with no body, so the class keeps no managed state of its own. Whatever the calls share,
 * such as search progress, First/Next cursors or a fetched memory block, lives in the native
 * library, which is loaded once per process and is common to every instance. Derived code passes
 * scalars by value to set, by ref to get, and checks the returned status.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SelvaTro
{
    public abstract partial class ImportWrapper3 : WrapperBase
    {
        #region Import DLL-functions

        /// <summary>
        /// Every import in this class binds to sydebex_3.dll with the Cdecl convention, so the caller
        /// clears the stack; changing the convention on one entry point corrupts the stack on
        /// return. Each import returns an int status code that callers check, while the measured or
        /// requested values travel back through the ref parameters.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "DllInit", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_DllInit();
        /// <summary>
        /// Takes no argument, so it cannot say which connection or resource it ends; it acts on
        /// whatever the library holds for the whole process. Nothing in this class ties it to
        /// S_DllInit or counts calls, so keeping init and close balanced is left to the calling
        /// code.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "DllClose", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_DllClose();
        /// <summary>
        /// Binding uses only the EntryPoint string, so the managed name and its LowLevel suffix can
        /// be renamed freely. A changed EntryPoint string, however, fails only on the first call,
        /// with EntryPointNotFoundException. portNumberFound must be assigned before the call
        /// because it is ref; if the native code does not write it, it keeps the caller's value.
        /// Read it only after the status says the search succeeded.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "DllSearchDevice", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_DllSearchDeviceLowLevel(int fromPort, int toPort, ref int portNumberFound);
        /// <summary>
        /// Neither this call nor the progress query below takes a search handle, so both address
        /// the one search state the library tracks for the process. The marshaller adds no locking,
        /// so calling them from another thread while a search call is running depends on the
        /// library's own synchronisation.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "DllAbortDeviceSearch", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_DllAbortDeviceSearch();
        /// <summary>
        /// The only output is the int comPort, so progress comes back as a port value and not as a
        /// percentage or fraction. The int return value stays the status of the query itself.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "DllGetDeviceSearchProgress", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_DllGetDeviceSearchProgress(ref int comPort);
        /// <summary>
        /// Keep the two kinds of result apart. The returned int tells whether the status query ran;
        /// state and errorNumber carry what was read. A successful return with a nonzero
        /// errorNumber is a different case from a failed return, and callers have to test both.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "DllGetStatus", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_DllGetStatus(ref int state, ref int errorNumber);
        /// <summary>
        /// Because of the raw sbyte* the method is unsafe, and the pointer reaches the library
        /// unchanged. The caller must supply a buffer that stays put for the whole call, either
        /// with a fixed statement or in unmanaged memory. No length is passed, so the buffer must
        /// be large enough for everything the library writes there. The bytes are narrow characters
        /// and need explicit decoding, for example new string(sbyte*), before use as a .NET string.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "DllReadVersion", CallingConvention = CallingConvention.Cdecl)] protected unsafe extern static int S_DllReadVersionLowLevel([MarshalAs(UnmanagedType.U4)] ref UInt32 version, [MarshalAs(UnmanagedType.U4)] ref UInt32 build, sbyte* @string);
        /// <summary>
        /// The device type arrives as a bare UInt32 with no mapping in this class, so any enum or
        /// switch over its values belongs to the callers.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "DllGetDeviceType", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_DllGetDeviceType(ref UInt32 devtype);
        /// <summary>
        /// The class has no matching setter for the baud rate, so this reports whatever rate the
        /// library is using and gives no way to change it.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "DllGetCommBaudrate", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_DllGetCommBaudrate(ref int actBaudRate);
        /// <summary>
        /// Takes no values, so it restores whatever defaults the library defines. Afterwards,
        /// S_DllGetCommTimeouts is the way to learn the multipliers actually in force.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "DllSetDefaultCommTimeouts", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_DllSetDefaultCommTimeouts();
        /// <summary>
        /// Both multipliers are unsigned 32-bit and passed by value. A negative int cast to UInt32
        /// in an unchecked context wraps, so -1 becomes 4294967295. Range checks therefore have to
        /// happen before the cast.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "DllSetCommTimeouts", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_DllSetCommTimeouts(UInt32 readTimeoutMultiplier, UInt32 writeTimeoutMultiplier);
        /// <summary>
        /// Mirrors the setter with the same two UInt32 types, passed by ref. The two declarations
        /// must stay the same width, because the library writes its own parameter width into the
        /// caller's variables.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "DllGetCommTimeouts", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_DllGetCommTimeouts(ref UInt32 readTimeoutMultiplier, ref UInt32 writeTimeoutMultiplier);
        /// <summary>
        /// Returns three independent counters in one call, so they describe the same moment.
        /// Reading them with separate calls, if that were possible, could mix states.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "DllGetTalkQueueCount", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_DllGetTalkQueueCount(ref UInt32 talkQueueCount, ref UInt32 talkQueueSendBytesCount, ref UInt32 talkQueueReceiveBytesCount);
        /// <summary>
        /// The switch is a UInt32 and not a bool, so no BOOL conversion applies and the exact
        /// integer the caller passes reaches the library.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "DllSetComPortFastDetection", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_DllSetComPortFastDetection(UInt32 fastDetection);
        /// <summary>
        /// Fills three separate version numbers in one call. Their order in the argument list is
        /// the only thing distinguishing them, since all are UInt32, so swapping arguments compiles
        /// without complaint.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetPeripherieVersion", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetPeripherieVersion(ref UInt32 versionPDSP, ref UInt32 versionMDSP, ref UInt32 versionBootloader);
        /// <summary>
        /// Same pattern as the line above: main, sub and revision are all ref UInt32. Named
        /// arguments at the call site keep them from being mixed up.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetDeviceVersion", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetDeviceVersion(ref UInt32 main, ref UInt32 sub, ref UInt32 revision);
        /// <summary>
        /// The explicit U4 on a by-value UInt32 matches the default marshalling for that type. Only
        /// a whole 32-bit value can be passed, so this import offers no partial update of the
        /// control value.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetControlIn", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetControlIn([MarshalAs(UnmanagedType.U4)] UInt32 control);
        /// <summary>
        /// Reads back the value set through S_TC4SetControlIn. The ref UInt32 must be assigned
        /// before the call, and after a failing status it holds either that value or whatever the
        /// library wrote.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetControlIn", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetControlIn(ref UInt32 control);
        /// <summary>
        /// The state is returned only through the ref UInt32. The LowLevel suffix exists only on
        /// the managed side; EntryPoint keeps the exported name.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4StateActSystem", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4StateActSystemLowLevel(ref UInt32 state);
        /// <summary>
        /// Takes no arguments, so it cannot choose which error to clear; it acts on whatever error
        /// state the library holds for the device.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4ClearError", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4ClearError();
        /// <summary>
        /// An IntPtr is passed as a plain address and nothing is copied back automatically. The
        /// caller allocates unmanaged memory in the layout the library expects, passes it, reads it
        /// out with Marshal.PtrToStructure or Marshal.Copy, and frees it afterwards. A buffer
        /// smaller than what the library writes is overrun without any managed error.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4ReadErrorTree", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4ReadErrorTreeIntPtr(IntPtr errorTree);  // AdresseErrorTree = Handle, Address
        /// <summary>
        /// A separate export with its own buffer argument. Nothing here states that its layout
        /// matches the non-32 variant above, so each needs a buffer sized for what its own export
        /// writes.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4ReadErrorTree32", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4ReadErrorTreeIntPtr32(IntPtr errorTree32);  // AdresseError32 = Handle, Address
        /// <summary>
        /// Uses the same unmanaged-buffer handling as the error tree read, but a different export.
        /// The caller owns the memory behind warnTree before and after the call.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4ReadWarningTree", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4ReadWarningTreeIntPtr(IntPtr warnTree);
        /// <summary>
        /// Needs a buffer of its own, sized for this export; buffers should not be assumed
        /// interchangeable with the other three tree reads.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4ReadWarningTree32", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4ReadWarningTreeIntPtr32(IntPtr warnTree32);
        /// <summary>
        /// Takes eight ref doubles in a fixed order: module voltage, current, power and resistance,
        /// then the system's four in the same order. All share one type, so swapping two arguments
        /// compiles and silently mixes values. Named arguments protect against that.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetPhysicalValuesIncrement", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetPhysicalValuesIncrement(ref Double incModV, ref Double incModC, ref Double incModP, ref Double incModR, ref Double incSysV, ref Double incSysC, ref Double incSysP, ref Double incSysR);
        /// <summary>
        /// The selector value is kept by the library. The module-level getters that follow take no
        /// module argument, so if they depend on a selection, this call is the one in this class
        /// that sets it.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetModuleSelector", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetModuleSelector(UInt32 selector);
        /// <summary>
        /// Module minimum limits, returned in the order voltage, current, power, resistance. The
        /// same order recurs in the max and system variants below, so code that reads all four sets
        /// can share one unpacking routine.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetModulePhysicalLimitMin", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetModulePhysicalLimitMin(ref Double voltagePhysMin, ref Double currentPhysMin, ref Double powerPhysMin, ref Double resistancePhysMin);

        /// <summary>
        /// Counterpart of the module minimum query, with the same argument order. A caller
        /// comparing min and max must use the same module selection for both calls, or the pair may
        /// describe different modules.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetModulePhysicalLimitMax", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetModulePhysicalLimitMax(ref Double voltagePhysMax, ref Double currentPhysMax, ref Double powerPhysMax, ref Double resistancePhysMax);

        /// <summary>
        /// System-wide minimum limits with the same four-value shape as the module calls. There is
        /// no selector argument, so the result does not depend on S_TC4SetModuleSelector as far as
        /// these signatures show.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSystemPhysicalLimitMin", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSystemPhysicalLimitMin(ref Double voltagePhysMin, ref Double currentPhysMin, ref Double powerPhysMin, ref Double resistancePhysMin);

        /// <summary>
        /// System maximum limits. All four are doubles, unlike the int nominal values a few lines
        /// below, so the two groups cannot be read into one shared set of variables.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSystemPhysicalLimitMax", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSystemPhysicalLimitMax(ref Double voltagePhysMax, ref Double currentPhysMax, ref Double powerPhysMax, ref Double resistancePhysMax);
        /// <summary>
        /// These are 4-byte ints, while the limits above are doubles. The declared types must match
        /// the library's, because it writes exactly its own parameter width into the caller's
        /// variable; a mismatch corrupts or half-fills it.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetModulePhysicalValues", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetModulePhysicalValues(ref int voltagePhysNom, ref int currentPhysNom, ref int powerPhysNom, ref int resistancePhysNom);
        /// <summary>
        /// Three additional nominal values returned as ints, in a different order and count from
        /// the four-value calls, so a shared helper for the others does not fit here.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetAdditionalPhysicalValues", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetAdditionalPhysicalValues(ref int dcLinkPhysNom, ref int primaryCurrentPhysNom, ref int temperaturePhysNom);
        /// <summary>
        /// Same shape as S_TC4GetModulePhysicalValues but without a module context, so it can be
        /// called without first setting the module selector.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSystemPhysicalValues", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSystemPhysicalValues(ref int voltagePhysNom, ref int currentPhysNom, ref int powerPhysNom, ref int resistancePhysNom);
        /// <summary>
        /// Four supply values as ints, in the order of the parameter names. v15nphys is a signed
        /// int, so negative readings pass through unchanged.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSupplyPhysicalValues", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSupplyPhysicalValues(ref int v5phys, ref int v15pphys, ref int v15nphys, ref int v24phys);
        /// <summary>
        /// A single UInt32 carries the whole remote control input. Interpreting its bits is left to
        /// callers.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetRemoteControlInput", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetRemoteControlInput(ref UInt32 remoteinput);
        /// <summary>
        /// Setter paired with the getter above; it writes the full 32-bit value at once, so
        /// changing one part means reading, modifying and writing back in that order.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetRemoteControlInput", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetRemoteControlInput(UInt32 remoteinput);
        /// <summary>
        /// Actual values come back as doubles by ref. There is no setter for actual values; the
        /// ...Ref imports below are the ones that take values.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetVoltageAct", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetVoltageAct(ref Double vAct);
        /// <summary>
        /// Same single-double pattern as the voltage read. The ref variable is written in place
        /// through a pointer to the caller's local or field.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetCurrentAct", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetCurrentAct(ref Double iAct);
        /// <summary>
        /// The actual power is read on its own. A caller wanting voltage, current and power from
        /// the same instant has no single combined call among these four.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetPowerAct", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetPowerAct(ref Double pAct);
        /// <summary>
        /// The actual resistance is read separately, like the other three actual values.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetResistanceAct", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetResistanceAct(ref Double rAct);
        /// <summary>
        /// Returns the voltage setpoint currently held, which can differ from the actual value read
        /// through S_TC4GetVoltageAct.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetVoltageRef", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetVoltageRef(ref Double vRef);
        /// <summary>
        /// Setpoint read for current, using the same ref double convention as the other setpoint
        /// getters.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetCurrentRef", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetCurrentRef(ref Double iRef);
        /// <summary>
        /// Setpoint read for power.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetPowerRef", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetPowerRef(ref Double pRef);
        /// <summary>
        /// Setpoint read for resistance.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetResistanceRef", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetResistanceRef(ref Double rRef);
        /// <summary>
        /// Setpoints go by value as doubles. Whether the library accepts a value outside the limits
        /// read above shows only in the returned status, so callers must check it rather than
        /// assume the value was applied.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetVoltageRef", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetVoltageRef(Double vRef);
        /// <summary>
        /// The current setpoint is written by value. Reading it back with S_TC4GetCurrentRef is the
        /// way to see what the library holds after a clamp or a rejection.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetCurrentRef", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetCurrentRef(Double iRef);
        /// <summary>
        /// The power setpoint is written by value, with the status as the only success signal.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetPowerRef", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetPowerRef(Double pRef);
        /// <summary>
        /// The resistance setpoint is written by value, with the same status check as the other
        /// three setters.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetResistanceRef", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetResistanceRef(Double rRef);
        /// <summary>
        /// The mode is read-only among these imports, so no setter exists for it here.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetControlMode", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetControlMode(ref UInt32 mode);
        /// <summary>
        /// Takes no arguments, so it stores whatever parameter set the library currently holds.
        /// Values set through other calls are therefore included only if they were set before this
        /// call.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4StoreParameters", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4StoreParameters();
        /// <summary>
        /// The module id comes back as a UInt32. The TCLIN statistics calls further down take a
        /// moduleID of the same type, so this value can be passed straight to them.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetModuleID", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetModuleID(ref UInt32 moduleId);
        /// <summary>
        /// Five gains in the order p, i, d, feed, t1, all ref UInt32. The setter for the same
        /// controller uses the same order, so a read-modify-write cycle can pass the variables back
        /// unchanged.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetVoltageControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 dGain, ref UInt32 feed, ref UInt32 t1);
        /// <summary>
        /// Identical shape to the voltage controller read, so the same five-variable routine works
        /// for both.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetCurrentControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 dGain, ref UInt32 feed, ref UInt32 t1);
        /// <summary>
        /// The power controller has only two parameters, p and i, so code that handles the
        /// five-gain controllers cannot be reused for it without change.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetPowerControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetPowerControlSettings(ref UInt32 pGain, ref UInt32 iGain);
        /// <summary>
        /// The setter mirrors the getter order. Because all five are UInt32, an argument in the
        /// wrong slot compiles and changes the controller without warning.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetVoltageControlSettings(UInt32 pGain, UInt32 iGain, UInt32 dGain, UInt32 feed, UInt32 t1);
        /// <summary>
        /// Same five-value setter shape as the voltage controller.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetCurrentControlSettings(UInt32 pGain, UInt32 iGain, UInt32 dGain, UInt32 feed, UInt32 t1);
        /// <summary>
        /// Only p and i gains are accepted, matching the two-value getter above.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetPowerControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetPowerControlSettings(UInt32 pGain, UInt32 iGain);
        /// <summary>
        /// Limit and warning thresholds are doubles while their delays are UInt32. The getter
        /// returns all four in one call, so a caller changing only one value should read all four
        /// first and send them back together through the setter.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetOvervoltageParam", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetOvervoltageParam( ref Double limit,  ref UInt32 limitDelay,  ref Double warn,  ref UInt32 warnDelay);
        /// <summary>
        /// Sets all four overvoltage values at once. There is no call to update one value alone, so
        /// the others must be supplied as they should remain.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetOvervoltageParam", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetOvervoltageParam( Double limit,  UInt32 limitDelay,  Double warn,  UInt32 warnDelay);
        /// <summary>
        /// Same shape as the overvoltage read: limit, delay, warning, delay.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetOvercurrentParam", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetOvercurrentParam( ref Double limit,  ref UInt32 limitDelay,  ref Double warn,  ref UInt32 warnDelay);
        /// <summary>
        /// Writes all four overcurrent values together, so they have to be consistent with each
        /// other in a single call.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetOvercurrentParam", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetOvercurrentParam( Double limit,  UInt32 limitDelay,  Double warn,  UInt32 warnDelay);
        /// <summary>
        /// One double and two UInt32 values, so the limit and warning here are integers, unlike the
        /// double limits of the over-voltage and over-current parameters.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetI2tCurrentParam", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetI2tCurrentParam( ref Double i2tCurrent,  ref UInt32 limit,  ref UInt32 warn);
        /// <summary>
        /// Sets the three values together. Passing a fractional limit is impossible here because
        /// limit and warn are UInt32.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetI2tCurrentParam", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetI2tCurrentParam( Double i2tCurrent,  UInt32 limit,  UInt32 warn);
        /// <summary>
        /// Raw digital values come back as ints, separate from the physical doubles above.
        /// Converting between them is not done by this class.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetAnalogInDigitalValues", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetAnalogInDigitalValues(ref int voltage, ref int current, ref int power, ref int resistance);
        /// <summary>
        /// Each X105 pin has its own export and its own entry point. Reading several pins therefore
        /// takes several calls, with no guarantee that they describe the same moment.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetX105Pin2AnalogIn", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetX105Pin2AnalogIn(ref double voltage);
        /// <summary>
        /// Per-pin read of an analog input voltage, returned as a double.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetX105Pin3AnalogIn", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetX105Pin3AnalogIn(ref double voltage);
        /// <summary>
        /// Per-pin read, same signature as the other X105 analog pins.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetX105Pin14AnalogIn", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetX105Pin14AnalogIn(ref double voltage);
        /// <summary>
        /// Per-pin read; the pin is fixed by the entry point and not by an argument.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetX105Pin15AnalogIn", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetX105Pin15AnalogIn(ref double voltage);
        /// <summary>
        /// Two raw measurement values read together, as ints.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetMeasurementDigitalValues", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetMeasurementDigitalValues(ref int vActDigital, ref int iActDigital);
        /// <summary>
        /// Returns two UInt32 words, direct and latch, from a single call, so both describe the
        /// same read.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetDigitalInputs", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetDigitalInputs(ref UInt32 direct, ref UInt32 latch);
        /// <summary>
        /// Two temperature readings in raw int form. Signed ints let values below zero pass through
        /// unchanged.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTempDigital", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTempDigital(ref int igbtTemp, ref int rectTemp);
        /// <summary>
        /// The enable is reported as a UInt32 and not a bool, so callers test it against zero
        /// themselves.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetCaseInsideTempEnabled", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetCaseInsideTempEnabled(ref UInt32 value);
        /// <summary>
        /// Returns both the raw and the filtered reading in one call, so they can be compared
        /// without timing skew between two reads.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetCaseInsideTempDigital", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetCaseInsideTempDigital(ref int caseInsideTemp, ref int caseInsideTempFiltered);
        /// <summary>
        /// The raw counterpart of S_TC4GetSupplyPhysicalValues, in the same four-value order.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSupplyDigital", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSupplyDigital(ref int v5, ref int v15p, ref int v15n, ref int v24);
        /// <summary>
        /// A single raw int for the primary current.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetIPrimDigital", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetIPrimDigital(ref int iPrim);
        /// <summary>
        /// A single raw int for the DC link value.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetDCLinkDigital", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetDCLinkDigital(ref int vz);
        /// <summary>
        /// The raw system pair, voltage then current.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSystemDigital", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSystemDigital(ref int vSystem, ref int iSystem);
        /// <summary>
        /// The capability flag is a UInt32, while the sense enable below uses bool. The two are
        /// marshalled differently and cannot share a variable.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSenseSupported", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSenseSupported(ref UInt32 supported);
        /// <summary>
        /// A ref bool is marshalled by default as a 4-byte Win32 BOOL: the library writes 32 bits,
        /// and any nonzero value reads as true. The declared marshalling has to match the width the
        /// export actually uses.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSenseEnable", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSenseEnable(ref bool senseEnable);
        /// <summary>
        /// A by-value bool is also sent as a 4-byte BOOL by default, so true arrives as 1 and false
        /// as 0.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetSenseEnable", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetSenseEnable(bool senseEnable);
        /// <summary>
        /// The voltage measured with sense, as a double, separate from the plain S_TC4GetVoltageAct
        /// reading.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetVoltageActSense", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetVoltageActSense(ref double vActSense);
        /// <summary>
        /// The power value with sense, as a double.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetPowerActSense", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetPowerActSense(ref double pActSense);
        /// <summary>
        /// Mixes a double, a UInt32 and a bool. The bool is marshalled as a 4-byte BOOL like the
        /// sense enable, so all three widths must match the export.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSenseDeltaUError", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSenseDeltaUError(ref double errorLevel, ref UInt32 errorDelay, ref bool errorDisable);
        /// <summary>
        /// Sets level, delay and disable together. Setting errorDisable to true sends 1 as a 32-bit
        /// value.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetSenseDeltaUError", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetSenseDeltaUError(double errorLevel, UInt32 errorDelay, bool errorDisable);
        /// <summary>
        /// A single double for the maximum sense delta.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSenseDeltaUMax", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSenseDeltaUMax(ref double vMaxDelta);
        /// <summary>
        /// By-value setter for the same double.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetSenseDeltaUMax", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetSenseDeltaUMax(double vMaxDelta);
        /// <summary>
        /// This entry point uses the TC42 prefix while its neighbours use TC4. The prefix is part
        /// of the exported name and must be kept exactly as written in EntryPoint.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetUsenseSerieSupported", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetUsenseSerieSupported(ref UInt32 uSenseSerieSupported);
        /// <summary>
        /// The raw sense reading as an int.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSenseDigital", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSenseDigital(ref int vSense);
        /// <summary>
        /// Slope and ramp come back together as UInt32 values.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetVoltageSlopeRamp", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetVoltageSlopeRamp(ref UInt32 slope, ref UInt32 ramp);
        /// <summary>
        /// Slope and ramp are written together, so a caller changing one must supply the current
        /// value of the other, read first through the getter.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetVoltageSlopeRamp", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetVoltageSlopeRamp(UInt32 slope, UInt32 ramp);
        /// <summary>
        /// Same pair, read for current.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetCurrentSlopeRamp", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetCurrentSlopeRamp(ref UInt32 slope, ref UInt32 ramp);
        /// <summary>
        /// Same pair, written for current.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetCurrentSlopeRamp", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetCurrentSlopeRamp(UInt32 slope, UInt32 ramp);
        /// <summary>
        /// Two absolute maxima as UInt32 values, read together.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetMaximas", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetMaximas(ref UInt32 vAbs, ref UInt32 iAbs);
        /// <summary>
        /// Reports the configuration the library detected, as three counts.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSystemConfigDetected", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSystemConfigDetected(ref UInt32 numSerie, ref UInt32 numParallel, ref UInt32 numMultiLoad);
        /// <summary>
        /// Reports the configuration currently set, which can differ from the detected one on the
        /// line above. Comparing the two is how a caller can see a mismatch.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSystemConfig", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSystemConfig(ref UInt32 numSerie, ref UInt32 numParallel, ref UInt32 numMultiLoad);
        /// <summary>
        /// Writes all three counts at once, in the order serial, parallel, multi-load. With UInt32
        /// arguments a negative count cannot be expressed, and an unchecked cast of -1 would send
        /// 4294967295.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetSystemConfig", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetSystemConfig(UInt32 numSerie, UInt32 numParallel, UInt32 numMultiLoad);
        /// <summary>
        /// Four adaptive gains, in the order voltage p, voltage i, current p, current i.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetAdaptivControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetAdaptivControlSettings(ref UInt32 vPAdaptiv, ref UInt32 vIAdaptiv, ref UInt32 cPAdaptiv, ref UInt32 cIAdaptiv);
        /// <summary>
        /// Writes the same four values in the same order as the getter.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetAdaptivControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetAdaptivControlSettings(UInt32 vPAdaptiv, UInt32 vIAdaptiv, UInt32 cPAdaptiv, UInt32 cIAdaptiv);
        /// <summary>
        /// Reduction and difference are read together as UInt32 values.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetLoadReject", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetLoadReject(ref UInt32 reduction, ref UInt32 cDifference);
        /// <summary>
        /// Both values are written together.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetLoadReject", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetLoadReject(UInt32 reduction, UInt32 cDifference);
        /// <summary>
        /// The base version packed into a single UInt32. Splitting it into parts, if needed, is
        /// left to callers.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetDeviceBaseVersionLong", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetDeviceBaseVersionLong(ref UInt32 baseVersion);
        /// <summary>
        /// Reports the highest function sequence version supported, for comparison with what a
        /// caller intends to send.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFnSeqMaxSupportedVersion", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFnSeqMaxSupportedVersion(ref UInt32 maxVersion);
        /// <summary>
        /// Passes a version ceiling to the library. Being a setter, it only has effect on calls
        /// made after it.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetFnSeqMaxUserCompatibleVersion", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetFnSeqMaxUserCompatibleVersion(UInt32 maxUserVersion);
        /// <summary>
        /// Reads the header into caller-owned unmanaged memory at fnSeqHeader. The layout must be
        /// the one the library writes, and the caller frees the memory afterwards.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFnSeqHeader", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFnSeqHeaderIntPtr(IntPtr fnSeqHeader);
        /// <summary>
        /// Same buffer handling as S_TC4GetFnSeqHeaderIntPtr, but for the curve currently active;
        /// the two can be called side by side to compare headers.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFnSeqHeaderOfActualCurve", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFnSeqHeaderOfActualCurveIntPtr(IntPtr fnSeqHeader);
        /// <summary>
        /// Sends a header from caller-owned memory. The buffer has to be filled in the library's
        /// layout before the call and stay valid until it returns.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetFnSeqHeader", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetFnSeqHeaderIntPtr(IntPtr fnSeqHeader);
        /// <summary>
        /// The version is passed together with two buffer pointers, and both buffers have to match
        /// the layout of that version. The three version getters below report versions the caller
        /// can use to size them.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFnSeqHeaderExtension", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFnSeqHeaderExtensionIntPtr(UInt32 headerExtensionVersion, IntPtr fnSeqHeaderExtension, IntPtr sasTechnologyParamsEN50530);
        /// <summary>
        /// Same signature as the line above, for the active curve. The version and buffer sizes
        /// must agree with that curve, which S_TC4GetFnSeqHeaderExtensionVersionOfActualCurve
        /// reports.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionOfActualCurve", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFnSeqHeaderExtensionOfActualCurveIntPtr(UInt32 headerExtensionVersion, IntPtr fnSeqHeaderExtension, IntPtr sasTechnologyParamsEN50530);
        /// <summary>
        /// Writes both structures from caller-owned memory. Passing a version that differs from the
        /// layout actually in the buffers sends misread data, with no managed-side check.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetFnSeqHeaderExtension", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetFnSeqHeaderExtensionIntPtr(UInt32 headerExtensionVersion, IntPtr fnSeqHeaderExtension, IntPtr sasTechnologyParamsEN50530);
        /// <summary>
        /// A version read for the stored sequence, returned by ref.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionVersion", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFnSeqHeaderExtensionVersion(ref UInt32 headerExtensionVersion);
        /// <summary>
        /// A version read for the active curve. It can differ from the one on the line above.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionVersionOfActualCurve", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFnSeqHeaderExtensionVersionOfActualCurve(ref UInt32 headerExtensionVersion);
        /// <summary>
        /// A third version read, which callers can use when building extension buffers.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionVersionGenerator", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFnSeqHeaderExtensionVersionGenerator(ref UInt32 headerExtensionVersion);
        /// <summary>
        /// Sequence settings are read into caller-owned unmanaged memory through an untyped
        /// pointer.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFnSeqSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFnSeqSettingsIntPtr(IntPtr fnSeq);
        /// <summary>
        /// Sequence settings are written from caller-owned unmanaged memory; the buffer must hold
        /// the full settings layout.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetFnSeqSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetFnSeqSettingsIntPtr(IntPtr fnSeq);
        /// <summary>
        /// Two UInt32 values, a general enable and the enabled blocks, in one call. The block value
        /// is a 32-bit word, so it can hold at most 32 separate flags.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFnSeqEnabledFnBlocks", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFnSeqEnabledFnBlocks(ref UInt32 generalEnable, ref UInt32 enabledFnBlocks);
        /// <summary>
        /// The type argument selects which block is read; the buffer at fnBlock has to be sized for
        /// that block's settings.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFnBlockSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFnBlockSettingsIntPtr(IntPtr fnBlock, UInt32 type);
        /// <summary>
        /// Writes a block's settings for the given type from caller-owned memory. A type that does
        /// not match the buffer contents sends the wrong layout.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetFnBlockSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetFnBlockSettingsIntPtr(IntPtr fnBlock, UInt32 type);
        /// <summary>
        /// The actual amplitude and input scaling for one block type, read together as doubles.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFnBlockAmplitudeAndInputScalingAct", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFnBlockAmplitudeAndInputScalingAct(UInt32 type, ref double amplitudeAct, ref double inputScalingAct);
        /// <summary>
        /// Sets the reference amplitude and input scaling for one block type by value.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetFnBlockAmplitudeAndInputScalingRef", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetFnBlockAmplitudeAndInputScalingRef(UInt32 type, double amplitudeRef, double inputScalingRef);
        /// <summary>
        /// Reads back the reference values set on the line above, for the same type.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFnBlockAmplitudeAndInputScalingRef", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFnBlockAmplitudeAndInputScalingRef(UInt32 type, ref double amplitudeRef, ref double inputScalingRef);
        /// <summary>
        /// The actual ramp time for one block type, as a double.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFnBlockCurveTransitionRampTimeAct", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFnBlockCurveTransitionRampTimeAct(UInt32 type, ref double rampTime);
        /// <summary>
        /// The Get/SetNextUser...Data imports below take a type but no position, so where each
        /// chunk goes is tracked inside the library. This call, with only a type, is the one in
        /// this class that can set that start.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetFnBlockUserDataStartAddr", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetFnBlockUserDataStartAddr(UInt32 type);
        /// <summary>
        /// Arrays marshalled as LPArray are blittable here, so they are pinned and the library
        /// writes straight into them. Their lengths are not sent, so nothing in the marshalling
        /// stops a write past their end; the caller must size them for the most the library may
        /// return. readSize comes back by ref.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetNextUserTimeData", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetNextUserTimeData(UInt32 type, [MarshalAs(UnmanagedType.LPArray)] UInt32[] timeDelta, [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude, UInt32 maxAmplitude, ref UInt32 readSize);
        /// <summary>
        /// Writes writeSize entries from the caller's arrays. The arrays must hold at least that
        /// many elements, because the library gets only their start addresses and reads as far as
        /// writeSize tells it.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetNextUserTimeData", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetNextUserTimeData(UInt32 type, [MarshalAs(UnmanagedType.LPArray)] UInt32[] timeDelta, [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude, UInt32 maxAmplitude, UInt32 writeSize);
        /// <summary>
        /// Same chunked read pattern as the time data, with two Int32 arrays pinned and filled in
        /// place and the count returned through readSize.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetNextUserAAPData", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetNextUserAAPData(UInt32 type, [MarshalAs(UnmanagedType.LPArray)] Int32[] input, [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude, UInt32 maxAmplitude, ref UInt32 readSize);
        /// <summary>
        /// Chunked write of two Int32 arrays; writeSize must not exceed either array's Length, or
        /// the library reads beyond them.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetNextUserAAPData", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetNextUserAAPData(UInt32 type, [MarshalAs(UnmanagedType.LPArray)] Int32[] input, [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude, UInt32 maxAmplitude, UInt32 writeSize);
        /// <summary>
        /// Each action takes a sequence number and returns only a status. The action's own outcome
        /// is read separately through S_TC4GetFnSeqActionResult.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetFnSeqActionLoad", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetFnSeqActionLoad(UInt32 seqNr);
        /// <summary>
        /// copyUserData is a plain int and not a bool, so no BOOL conversion applies and the exact
        /// integer is passed.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetFnSeqActionStore", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetFnSeqActionStore(UInt32 seqNr, int copyUserData);
        /// <summary>
        /// Deletes by sequence number; the action result has to be read afterwards to learn the
        /// outcome.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetFnSeqActionDelete", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetFnSeqActionDelete(UInt32 seqNr);
        /// <summary>
        /// Takes no arguments, so the position of the header walk is kept by the library. First has
        /// to be called before any Next.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetFnSeqActionReadFirstHeader", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetFnSeqActionReadFirstHeader();
        /// <summary>
        /// Advances the walk started by S_TC4SetFnSeqActionReadFirstHeader; without a preceding
        /// First there is no defined starting point on the managed side.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetFnSeqActionReadNextHeader", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetFnSeqActionReadNextHeader();
        /// <summary>
        /// Takes no sequence number, so it covers every stored sequence at once.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetFnSeqActionDeleteAllFromFlash", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetFnSeqActionDeleteAllFromFlash();
        /// <summary>
        /// The result comes back as an int by ref, separate from the status of the query call
        /// itself.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFnSeqActionResult", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFnSeqActionResult(ref int result);
        /// <summary>
        /// A single UInt32 load counter.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFnSeqLoadCounter", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFnSeqLoadCounter(ref UInt32 loadCounter);
        /// <summary>
        /// The ramp time goes as a double in both directions.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFuncgenRampTime", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFuncgenRampTime(ref Double rampTime);
        /// <summary>
        /// By-value setter for the ramp time.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetFuncgenRampTime", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetFuncgenRampTime(Double rampTime);
        /// <summary>
        /// A UInt32 flag telling whether any ramp is active; the bitmask on the next line shows
        /// which ones.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetIsAnyFuncgenRampActive", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetIsAnyFuncgenRampActive(ref UInt32 isActive);
        /// <summary>
        /// A 32-bit bitmask, so at most 32 ramps can be told apart through it.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFuncgenActiveRampsBitmask", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFuncgenActiveRampsBitmask(ref UInt32 activeRampsBitmask);
        /// <summary>
        /// rampSelector picks the ramp, and totalSeconds returns its reference time.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFuncgenRampTimeRef", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFuncgenRampTimeRef(UInt32 rampSelector, ref Double totalSeconds);
        /// <summary>
        /// Same selector as the reference read, returning the remaining seconds; together the two
        /// give elapsed time as total minus remaining, e.g. 10.0 total and 2.5 remaining means 7.5
        /// seconds have passed.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFuncgenRampTimeAct", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFuncgenRampTimeAct(UInt32 rampSelector, ref Double remainingSeconds);
        /// <summary>
        /// Support is reported as an int, so callers test it against zero.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFuncgenSupported", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFuncgenSupported(ref int supported);

        /// <summary>
        /// The number of the sequence currently in use, as a UInt32.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFnSeqActualSequenceNumber", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFnSeqActualSequenceNumber(ref UInt32 actualSequenceNumber);
        // Zusatzbefehle Geräteinfo
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSerialNr", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSerialNrLowLevel(ref UInt32 serialNumber);
        /// <summary>
        /// Installed options packed into one 32-bit word.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetInstalledOptions", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetInstalledOptions(ref UInt32 options);
        /// <summary>
        /// Evaluation options, in the same 32-bit packed form.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetInstalledEvaluationOptions", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetInstalledEvaluationOptions(ref UInt32 options);
        /// <summary>
        /// The options active right now, which can differ from the installed ones read above.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetActiveEvaluationOptions", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetActiveEvaluationOptions(ref UInt32 options);
        /// <summary>
        /// optionNr picks one option and remainingSeconds returns its time left as a double.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetEvaluationTimeRemaining", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetEvaluationTimeRemaining(UInt32 optionNr, ref double remainingSeconds);
        /// <summary>
        /// Gives the number of entries, which callers can use to bound the First/Next walk below;
        /// with 3, one First and two Next calls cover them.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFlashErrorHistorySize", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFlashErrorHistorySize(ref UInt32 entries);
        /// <summary>
        /// Fills one entry into caller-owned memory at entry and reports a separate error value by
        /// ref. The first entry has to be read before any Next.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFlashErrorHistoryFirstEntry", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFlashErrorHistoryFirstEntryIntPtr(IntPtr entry, ref int error);
        /// <summary>
        /// Continues the walk the First call began. The cursor lives in the library, so
        /// interleaving two walks over one process-wide library mixes their positions.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetFlashErrorHistoryNextEntry", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetFlashErrorHistoryNextEntryIntPtr(IntPtr entry, ref int error);
        /// <summary>
        /// UInt32 seconds top out at 4294967295, which at 31,536,000 seconds per year is about 136
        /// years.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetOperatingSeconds", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetOperatingSeconds(ref UInt32 seconds);
        /// <summary>
        /// A single double scale factor.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetI2TScaleFactor", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetI2TScaleFactor(ref Double i2TScaleFactor);
        /// <summary>
        /// The output energy as a double; it can be overwritten through S_TC4SetOutputEnergy
        /// further down.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetOutputEnergy", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetOutputEnergy(ref Double energy);
        /// <summary>
        /// The output charge as a double, with a matching setter further down.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetOutputCharge", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetOutputCharge(ref Double charge);
        /// <summary>
        /// The MPP energy as a double, with a matching setter further down.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSASMppEnergy", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSASMppEnergy(ref Double pEnergy);
        /// <summary>
        /// Reads scope values into caller-owned memory. numOfReads comes back by ref and tells how
        /// much of that buffer was filled.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetOffLineScopeValue", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetOffLineScopeValueIntPtr(IntPtr entry, ref UInt32 numOfReads);
        /// <summary>
        /// This managed name has no S_ prefix, unlike the others; callers use it as it stands. The
        /// channel list travels in caller-owned unmanaged memory.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetOffLineScopeChannels", CallingConvention = CallingConvention.Cdecl)] protected extern static int TC4SetOffLineScopeChannelsIntPtr(IntPtr channels);
        /// <summary>
        /// Reads the channel list back into caller-owned memory, with the same buffer handling as
        /// the setter above.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetOffLineScopeChannels", CallingConvention = CallingConvention.Cdecl)] protected extern static int TC4GetOffLineScopeChannelsIntPtr(IntPtr channels);
        /// <summary>
        /// The whole scope control value is passed as one UInt32.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetOffLineScopeControl", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetOffLineScopeControl(UInt32 control);
        /// <summary>
        /// Reads back the control value set on the line above.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetOffLineScopeControl", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetOffLineScopeControl(ref UInt32 control);
        /// <summary>
        /// The trigger variable is given by a UInt32 address, so the address width is fixed at 32
        /// bits.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetOffLineScopeTriggerVariable", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetOffLineScopeTriggerVariable(UInt32 address);
        /// <summary>
        /// The trigger level goes as a double.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetOffLineScopeTriggerLevel", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetOffLineScopeTriggerLevel(Double level);
        /// <summary>
        /// The time slice goes as a UInt32.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetOffLineScopeTimeSlice", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetOffLineScopeTimeSlice(UInt32 time);
        /// <summary>
        /// The time factor uses the same UInt32 parameter name, time, as the slice; only the entry
        /// point tells them apart.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetOffLineScopeTimeFactor", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetOffLineScopeTimeFactor(UInt32 time);
        /// <summary>
        /// The number of valid samples; it bounds how much of the scope buffer holds data.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetOffLineScopeNumOfValidSamples", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetOffLineScopeNumOfValidSamples(ref UInt32 numOfSamples);
        /// <summary>
        /// The number of channels, as a UInt32.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetOffLineScopeNumChannels", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetOffLineScopeNumChannels(ref UInt32 numOfChannels);
        /// <summary>
        /// The scope status, as a single UInt32.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetOffLineScopeStatus", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetOffLineScopeStatus(ref UInt32 status);
        /// <summary>
        /// Each interface version comes from its own entry point, returned as a UInt32.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSASControlInterfaceVersion", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSASControlInterfaceVersion(ref UInt32 interfaceVersion);
        /// <summary>
        /// Interface version read, same shape as the others.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetAccuControlInterfaceVersion", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetAccuControlInterfaceVersion(ref UInt32 interfaceVersion);
        /// <summary>
        /// Interface version read, same shape as the others.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINSystemInterfaceVersion", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINSystemInterfaceVersion(ref UInt32 interfaceVersion);
        /// <summary>
        /// Interface version read, same shape as the others.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetOfflineScopeInterfaceVersion", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetOfflineScopeInterfaceVersion(ref UInt32 interfaceVersion);
        /// <summary>
        /// Interface version read, same shape as the others.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetAuxilaryFunctionsInterfaceVersion", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetAuxilaryFunctionsInterfaceVersion(ref UInt32 interfaceVersion);
        /// <summary>
        /// The mode is returned as a UInt32.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCMACMode", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCMACMode(ref UInt32 mode);
        /// <summary>
        /// The active devices come back as a 32-bit mask, so at most 32 positions can be flagged.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINActiveDevices", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINActiveDevices(ref UInt32 activeBitmask);
        /// <summary>
        /// The enable here is a UInt16 and not a UInt32, so the 2-byte width must match the export.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetTCLINSystemControlSettingsEnable", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetTCLINSystemControlSettingsEnable(UInt16 enable);
        /// <summary>
        /// Two gains for the system voltage controller, p then i.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINSystemVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINSystemVoltageControlSettings(ref UInt32 voltagePGain, ref UInt32 voltageIGain);
        /// <summary>
        /// Two gains for the system current controller, p then i.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINSystemCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINSystemCurrentControlSettings(ref UInt32 currentPGain, ref UInt32 currentIGain);
        /// <summary>
        /// Writes both voltage gains together.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetTCLINSystemVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetTCLINSystemVoltageControlSettings(UInt32 voltagePGain, UInt32 voltageIGain);
        /// <summary>
        /// Writes both current gains together.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetTCLINSystemCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetTCLINSystemCurrentControlSettings(UInt32 currentPGain, UInt32 currentIGain);
        /// <summary>
        /// moduleID selects the module by value; mean, min and max come back by ref in that order.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINOutputVoltageStats", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINOutputVoltageStats(UInt32 moduleID, ref Double voltageMean, ref Double voltageMin, ref Double voltageMax);
        /// <summary>
        /// The same per-module pattern for current.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINOutputCurrentStats", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINOutputCurrentStats(UInt32 moduleID, ref Double currentMean, ref Double currentMin, ref Double currentMax);
        /// <summary>
        /// The same per-module pattern for power.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINOutputPowerStats", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINOutputPowerStats(UInt32 moduleID, ref Double powerMean, ref Double powerMin, ref Double powerMax);
        /// <summary>
        /// Returns nothing but a status. The ...SystemStatsShadow getters that follow take no
        /// inputs either, so any values this call reads are kept by the library between calls.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4ReadTCLINOutputSystemStats", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4ReadTCLINOutputSystemStats();
        /// <summary>
        /// Takes no module argument; its three doubles come from state the library keeps.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINOutputVoltageSystemStatsShadow", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINOutputVoltageSystemStatsShadow(ref Double voltageMean, ref Double voltageMin, ref Double voltageMax);
        /// <summary>
        /// Same shape as the voltage shadow read, for current.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINOutputCurrentSystemStatsShadow", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINOutputCurrentSystemStatsShadow(ref Double currentMean, ref Double currentMin, ref Double currentMax);
        /// <summary>
        /// Same shape, for power.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINOutputPowerSystemStatsShadow", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINOutputPowerSystemStatsShadow(ref Double powerMean, ref Double powerMin, ref Double powerMax);
        /// <summary>
        /// Separate exports from the Shadow reads with the same three-value shape. Callers choose
        /// between them by entry point, since the signatures are identical.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINOutputVoltageSystemStats", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINOutputVoltageSystemStats(ref Double voltageMean, ref Double voltageMin, ref Double voltageMax);
        /// <summary>
        /// Same shape as the voltage system read, for current.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINOutputCurrentSystemStats", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINOutputCurrentSystemStats(ref Double currentMean, ref Double currentMin, ref Double currentMax);
        /// <summary>
        /// Same shape, for power.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINOutputPowerSystemStats", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINOutputPowerSystemStats(ref Double powerMean, ref Double powerMin, ref Double powerMax);
        /// <summary>
        /// Per-module MPP voltage and current, selected by moduleID.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINSASActualMPP", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINSASActualMPP(UInt32 moduleID, ref Double voltageMPP, ref Double currentMPP);
        /// <summary>
        /// The system-wide MPP adds power as a third value, so its shape differs from the
        /// per-module call above.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINSASActualMPPSystem", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINSASActualMPPSystem(ref double voltageMPP, ref double currentMPP, ref double powerMPP);
        /// <summary>
        /// Per-module energy, selected by moduleID.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINOutputEnergy", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINOutputEnergy(UInt32 moduleID, ref Double energy);
        /// <summary>
        /// Takes no arguments. The efficiency read on the next line is a separate call, so a caller
        /// has to start the measurement before reading its result.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetTCLINSASMppEfficiencyMeasurementStart", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetTCLINSASMppEfficiencyMeasurementStart();
        /// <summary>
        /// A single double efficiency value.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINSASMppEfficiency", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINSASMppEfficiency(ref double efficiency);
        /// <summary>
        /// Two energies returned together, so both describe one moment.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINOutputAndMPPEnergyAll", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs);
        /// <summary>
        /// Support is reported as a UInt32.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetWatchdogSupported", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetWatchdogSupported(ref UInt32 isSupported);
        /// <summary>
        /// Reads the watchdog enable as a UInt32.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetWatchdogEnable", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetWatchdogEnable(ref UInt32 watchdogEnable);
        /// <summary>
        /// Writes the watchdog enable as a UInt32.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetWatchdogEnable", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetWatchdogEnable(UInt32 watchdogEnable);
        /// <summary>
        /// Reads the watchdog active state, separate from enable.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetWatchdogActive", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetWatchdogActive(ref UInt32 watchdogActive);
        /// <summary>
        /// Writes the active state, separate from enable.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetWatchdogActive", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetWatchdogActive(UInt32 watchdogActive);
        /// <summary>
        /// Takes no arguments and acts on the one watchdog the library manages.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetWatchdogReset", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetWatchdogReset();
        /// <summary>
        /// Time in seconds, as a double.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetWatchdogAutoActiveTime", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetWatchdogAutoActiveTime(ref double timeInSeconds);
        /// <summary>
        /// By-value setter for that time.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetWatchdogAutoActiveTime", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetWatchdogAutoActiveTime(double timeInSeconds);
        /// <summary>
        /// The timeout time in seconds, as a double.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetWatchdogTimeoutTime", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetWatchdogTimeoutTime(ref double timeInSeconds);
        /// <summary>
        /// By-value setter for the timeout.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetWatchdogTimeoutTime", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetWatchdogTimeoutTime(double timeInSeconds);
        /// <summary>
        /// MPP voltage, current and power in one call, so the three are consistent with each other.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSASActualMPP", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSASActualMPP(ref double mppVoltage, ref double mppCurrent, ref double mppPower);
        /// <summary>
        /// A UInt32 validity flag.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSASIsValidCalculatedCurveLoaded", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSASIsValidCalculatedCurveLoaded(ref UInt32 isValid);
        /// <summary>
        /// Actual irradiance and ramp time, read together.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSASIrradianceAct", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSASIrradianceAct(ref double irradianceAct, ref double ramptimeAct);
        /// <summary>
        /// Reference irradiance and ramp time, read together.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSASIrradianceRef", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSASIrradianceRef(ref double irradianceRef, ref double ramptimeRef);
        /// <summary>
        /// Sets both values at once, so the ramp time has to be supplied even when only the
        /// irradiance changes.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetSASIrradianceRef", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetSASIrradianceRef(double irradianceRef, double ramptimeRef);
        /// <summary>
        /// Actual temperature and ramp time, read together.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSASTemperatureAct", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSASTemperatureAct(ref double pTemperatureAct, ref double pRamptimeAct);
        /// <summary>
        /// Reference temperature and ramp time, read together.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSASTemperatureRef", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSASTemperatureRef(ref double temperatureRef, ref double ramptimeRef);
        /// <summary>
        /// Sets both values at once, like the irradiance setter.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetSASTemperatureRef", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetSASTemperatureRef(double temperatureRef, double ramptimeRef);
        /// <summary>
        /// Takes no arguments; the result is read through S_TC4GetSASMppEfficiency.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetSASMppEfficiencyMeasurementStart", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetSASMppEfficiencyMeasurementStart();
        /// <summary>
        /// A single double efficiency value.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSASMppEfficiency", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSASMppEfficiency(ref double efficiency);
        /// <summary>
        /// Same two-energy shape as the TCLIN variant, but a different export.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetOutputAndMPPEnergyAll", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs);
        /// <summary>
        /// The five IntPtr arguments point to caller-owned unmanaged buffers. The double arrays are
        /// blittable, so they are pinned and filled in place. MaxArraySize is the only size the
        /// library receives, so it must not exceed either array's Length; arrays of 1000 with
        /// MaxArraySize 2000 would let writes run past their end. error is reported separately from
        /// the status.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4CreateSASCalculatedCurveIU", CallingConvention = CallingConvention.Cdecl)] protected extern static int TC4CreateSASCalculatedCurveIUIntPtr(
           IntPtr pCellTechnologyParams,
            IntPtr pHeader,
            IntPtr pHeaderExtension,
            IntPtr pFnseq,
            IntPtr pFnblock,
            UInt32 MaxArraySize,
            [MarshalAs(UnmanagedType.LPArray)] Double[] pVoltageArray,
           [MarshalAs(UnmanagedType.LPArray)] Double[] pCurrentArray,
           ref int error);

        /// <summary>
        /// Builds a lookup from caller-owned buffers. The headerExtensionVersion has to match the
        /// layout in headerExtension, and error is reported by ref apart from the status.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4CreateSASIrradianceAndTemperatureLookup", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4CreateSASIrradianceAndTemperatureLookupIntPtr(IntPtr cellTechnologyParams, UInt32 headerExtensionVersion, IntPtr headerExtension, ref int error);
        /// <summary>
        /// CellTechnologyType selects the parameter set, which the library writes into the caller's
        /// buffer at cellTechnologyParams.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSASStandardCellTechnologyParamsEN50530", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSASStandardCellTechnologyParamsEN50530IntPtr(UInt32 CellTechnologyType, IntPtr cellTechnologyParams);
        /// <summary>
        /// Takes no arguments and returns only a status.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetSASFuncgenInterfaceEnabled", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetSASFuncgenInterfaceEnabled();
        /// <summary>
        /// Six doubles in the order voltage min, voltage max, current min, current max, power min,
        /// power max. All share one type, so the order is the only guard against a swap.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetUIPMinMax", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetUIPMinMax(ref double voltageActMin, ref double voltageActMax, ref double currentActMin, ref double currentActMax, ref double powerActMin, ref double powerActMax);
        /// <summary>
        /// The time window is a double and the filter value a UInt32; the parameter name is kept as
        /// it stands.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetUIPMinMaxSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetUIPMinMaxSettings(ref double minMaxTimeWindowInSeconds, ref UInt32 mixMaxFilterKoeff);
        /// <summary>
        /// Writes both settings together.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetUIPMinMaxSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetUIPMinMaxSettings(double minMaxTimeWindowInSeconds, UInt32 mixMaxFilterKoeff);
        /// <summary>
        /// The filter bandwidth is a UInt32.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetUIPActFilterBW", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetUIPActFilterBW(ref UInt32 filterBW);
        /// <summary>
        /// By-value setter for the bandwidth.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetUIPActFilterBW", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetUIPActFilterBW(UInt32 filterBW);
        /// <summary>
        /// The output selector is a UInt32.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetX105AppDigIn1OutputSelector", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetX105AppDigIn1OutputSelector(ref UInt32 outputSelector);
        /// <summary>
        /// By-value setter for the selector.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetX105AppDigIn1OutputSelector", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetX105AppDigIn1OutputSelector(UInt32 outputSelector);
        /// <summary>
        /// The manual output state is a UInt32.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetX105AppDigIn1ManualOutputState", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetX105AppDigIn1ManualOutputState(ref UInt32 manualOutputState);
        /// <summary>
        /// By-value setter for the manual state.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetX105AppDigIn1ManualOutputState", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetX105AppDigIn1ManualOutputState(UInt32 manualOutputState);
        /// <summary>
        /// The gains here are signed 16-bit, covering -32768 to 32767. A cast from a larger value
        /// wraps in an unchecked context, so 40000 arrives as -25536.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetQ4ControllerVoltagePGain", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetQ4ControllerVoltagePGain(Int16 gain);
        /// <summary>
        /// Reads back the 16-bit gain. The ref Int16 gets exactly two bytes from the library.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetQ4ControllerVoltagePGain", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetQ4ControllerVoltagePGain(ref Int16 gain);
        /// <summary>
        /// Same Int16 range as the P gain.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetQ4ControllerVoltageIGain", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetQ4ControllerVoltageIGain(Int16 gain);
        /// <summary>
        /// Int16 read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetQ4ControllerVoltageIGain", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetQ4ControllerVoltageIGain(ref Int16 gain);
        /// <summary>
        /// Same Int16 range.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetQ4ControllerVoltageFFWDGain", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetQ4ControllerVoltageFFWDGain(Int16 gain);
        /// <summary>
        /// Int16 read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetQ4ControllerVoltageFFWDGain", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetQ4ControllerVoltageFFWDGain(ref Int16 gain);
        /// <summary>
        /// Current controller gains follow the same Int16 pattern as the voltage ones.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetQ4ControllerCurrentPGain", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetQ4ControllerCurrentPGain(Int16 gain);
        /// <summary>
        /// Int16 read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetQ4ControllerCurrentPGain", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetQ4ControllerCurrentPGain(ref Int16 gain);
        /// <summary>
        /// Int16 setter.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetQ4ControllerCurrentIGain", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetQ4ControllerCurrentIGain(Int16 gain);
        /// <summary>
        /// Int16 read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetQ4ControllerCurrentIGain", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetQ4ControllerCurrentIGain(ref Int16 gain);
        /// <summary>
        /// Int16 setter.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetQ4ControllerCurrentFFWDGain", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetQ4ControllerCurrentFFWDGain(Int16 gain);
        /// <summary>
        /// Int16 read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetQ4ControllerCurrentFFWDGain", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetQ4ControllerCurrentFFWDGain(ref Int16 gain);
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetQ4ControllerPowerPGain", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetQ4ControllerPowerPGain(Int16 gain);
        /// <summary>
        /// Int16 read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetQ4ControllerPowerPGain", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetQ4ControllerPowerPGain(ref Int16 gain);
        /// <summary>
        /// Int16 setter.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetQ4ControllerPowerIGain", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetQ4ControllerPowerIGain(Int16 gain);
        /// <summary>
        /// Int16 read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetQ4ControllerPowerIGain", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetQ4ControllerPowerIGain(ref Int16 gain);
        /// <summary>
        /// This voltage limit uses a TC42 export while the current and power limits below use TC4
        /// ones, so the prefixes are not interchangeable.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetQ4LimitVoltage", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetQ4LimitVoltage(Double voltage);
        /// <summary>
        /// Double read-back of the voltage limit.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetQ4LimitVoltage", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetQ4LimitVoltage(ref Double voltage);
        /// <summary>
        /// The current limit goes as a double.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetQ4LimitCurrent", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetQ4LimitCurrent(Double current);
        /// <summary>
        /// Double read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetQ4LimitCurrent", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetQ4LimitCurrent(ref Double current);
        /// <summary>
        /// The power limit goes as a double.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetQ4LimitPower", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetQ4LimitPower(Double power);
        /// <summary>
        /// Double read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetQ4LimitPower", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetQ4LimitPower(ref Double power);
        /// <summary>
        /// The active flag is a UInt16.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetQ4ControllerActive", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetQ4ControllerActive(ref UInt16 active);
        /// <summary>
        /// A UInt16 flag. It has a Q4-only counterpart, and how the library treats both set at once
        /// is not visible here.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetOperatingModeQ1Only", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetOperatingModeQ1Only(UInt16 limitToQ1only);
        /// <summary>
        /// Reads the Q1-only flag back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetOperatingModeQ1Only", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetOperatingModeQ1Only(ref UInt16 limitToQ1only);
        /// <summary>
        /// The UInt16 flag for Q4-only.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetOperatingModeQ4Only", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetOperatingModeQ4Only(UInt16 limitToQ4only);
        /// <summary>
        /// Reads the Q4-only flag back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetOperatingModeQ4Only", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetOperatingModeQ4Only(ref UInt16 limitToQ4only);
        /// <summary>
        /// This and the following support queries return UInt16 flags, unlike the UInt32 support
        /// queries elsewhere. The declared width has to stay 2 bytes.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetIsSupportedQ4UserLimits", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetIsSupportedQ4UserLimits(ref UInt16 supportedQ4UserLimits);
        /// <summary>
        /// UInt16 support flag.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetIsSupportedQ4VoltageUserLimit", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetIsSupportedQ4VoltageUserLimit(ref UInt16 supportedQ4VoltageUserLimit);
        /// <summary>
        /// UInt16 support flag.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetIsSupportedQ4CurrentSinkActiveQuery", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetIsSupportedQ4CurrentSinkActiveQuery(ref UInt16 pSupportedQ4CurrentSink);
        /// <summary>
        /// UInt16 support flag.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetIsSupportedVoltageOnHoursCounter", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetIsSupportedVoltageOnHoursCounter(ref UInt16 pSupportedVOnHours);
        /// <summary>
        /// UInt16 support flag.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetIsSupportedQ1Q4LimitMode", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetIsSupportedQ1Q4LimitMode(ref UInt16 pSupportedQ1Q4LimitMode);
        /// <summary>
        /// The hours come back as a Single. Above 2^24, which is 16,777,216, a Single can no longer
        /// hold every whole number, so precision falls as the value grows.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetOperatingHoursAtVoltageOn", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetOperatingHoursAtVoltageOn(ref Single hoursAtVoltageOn);
        /// <summary>
        /// The PLD version is a UInt16.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetFirmwareVersionPLD", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetFirmwareVersionPLD(ref UInt16 versionPLD);
        /// <summary>
        /// The temperature is a signed Int16, so negative readings are representable.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetTemperaturePCB", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetTemperaturePCB(ref Int16 temperaturePCB);
        /// <summary>
        /// The Q4 current, as a double.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetQ4CurrentAct", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetQ4CurrentAct(ref Double currentAct);
        /// <summary>
        /// A UInt16 flag.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetIsGSSDevice", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetIsGSSDevice(ref UInt16 enabled);
        /// <summary>
        /// A UInt16 readiness flag, separate from the device flag above.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetIsGSSDeviceReady", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetIsGSSDeviceReady(ref UInt16 ready);
        /// <summary>
        /// The IBC version is a UInt16.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetFirmwareVersionIBC", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetFirmwareVersionIBC(ref UInt16 version);
        /// <summary>
        /// The error threshold is a double.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetQ4LimitOverCurrentError", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetQ4LimitOverCurrentError(Double current);
        /// <summary>
        /// Double read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetQ4LimitOverCurrentError", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetQ4LimitOverCurrentError(ref Double current);
        /// <summary>
        /// Delays here are doubles, while the overcurrent parameters earlier take UInt32 delays.
        /// Copying between them converts implicitly and compiles without warning.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetQ4LimitOverCurrentErrorDelay", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetQ4LimitOverCurrentErrorDelay(Double time);
        /// <summary>
        /// Double read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetQ4LimitOverCurrentErrorDelay", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetQ4LimitOverCurrentErrorDelay(ref Double time);
        /// <summary>
        /// The warning threshold is a double.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetQ4LimitOverCurrentWarn", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetQ4LimitOverCurrentWarn(Double current);
        /// <summary>
        /// Double read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetQ4LimitOverCurrentWarn", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetQ4LimitOverCurrentWarn(ref Double current);
        /// <summary>
        /// The warning delay is a double.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetQ4LimitOverCurrentWarnDelay", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetQ4LimitOverCurrentWarnDelay(Double time);
        /// <summary>
        /// Double read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetQ4LimitOverCurrentWarnDelay", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetQ4LimitOverCurrentWarnDelay(ref Double time);
        /// <summary>
        /// Getter only; the class offers no setter for this value.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetQ4LimitOverCurrentAbs", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetQ4LimitOverCurrentAbs(ref Double current);
        /// <summary>
        /// A UInt16 support flag.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetCapSimOptionSupported", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetCapSimOptionSupported(ref UInt16 support);
        /// <summary>
        /// The enable is a UInt16.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetEDLCSimEnable", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetEDLCSimEnable(UInt16 enable);
        /// <summary>
        /// UInt16 read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetEDLCSimEnable", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetEDLCSimEnable(ref UInt16 enable);
        /// <summary>
        /// Each simulation value is set by a separate by-value double call.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetEDLCSimMainCapacity", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetEDLCSimMainCapacity(Double capacity);
        /// <summary>
        /// Double read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetEDLCSimMainCapacity", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetEDLCSimMainCapacity(ref Double capacity);
        /// <summary>
        /// Double setter.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetEDLCSimDynamicCapacity", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetEDLCSimDynamicCapacity(Double capacity);
        /// <summary>
        /// Double read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetEDLCSimDynamicCapacity", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetEDLCSimDynamicCapacity(ref Double capacity);
        /// <summary>
        /// Double setter.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetEDLCSimMainResistance", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetEDLCSimMainResistance(Double resistance);
        /// <summary>
        /// Double read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetEDLCSimMainResistance", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetEDLCSimMainResistance(ref Double resistance);
        /// <summary>
        /// Double setter.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetEDLCSimDynamicResistance", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetEDLCSimDynamicResistance(Double resistance);
        /// <summary>
        /// Double read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetEDLCSimDynamicResistance", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetEDLCSimDynamicResistance(ref Double resistance);
        /// <summary>
        /// Double setter.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetEDLCSimESR", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetEDLCSimESR(Double resistance);
        /// <summary>
        /// Double read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetEDLCSimESR", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetEDLCSimESR(ref Double resistance);
        /// <summary>
        /// Takes no values, so it acts on state the library already holds.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetEDLCSimApplyNewKoeff", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetEDLCSimApplyNewKoeff();
        /// <summary>
        /// The firmware version is a UInt16.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TCIBCGetFirmwareVersion", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TCIBCGetFirmwareVersion(ref UInt16 version);
        /// <summary>
        /// The state is a UInt16.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TCIBCGetState", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TCIBCGetState(ref UInt16 state);
        /// <summary>
        /// The current is a double.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TCIBCGetTransformerSecondaryCurrent", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TCIBCGetTransformerSecondaryCurrent(ref Double current);
        /// <summary>
        /// The current is a double.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TCIBCGetBoosterReactorCurrent", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TCIBCGetBoosterReactorCurrent(ref Double current);
        /// <summary>
        /// The voltage is a double.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TCIBCGetClampVoltage", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TCIBCGetClampVoltage(ref Double voltage);
        /// <summary>
        /// The inverter version is a UInt16, separate from the one above.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TCIBCGetFirmwareVersionInverter", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TCIBCGetFirmwareVersionInverter(ref UInt16 version);
        /// <summary>
        /// Three supply voltages in one call, as doubles.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TCIBCGetSupplyVoltages", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TCIBCGetSupplyVoltages(ref Double supply5V, ref Double supply15V, ref Double supply24V);
        /// <summary>
        /// The inputs come back as a 32-bit word.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TCIBCGetDigitalInputs", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TCIBCGetDigitalInputs(ref UInt32 inputs);
        /// <summary>
        /// The frequency is a UInt16, so values above 65535 cannot be reported.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TCIBCGetInverterSwitchingFrequencyMax", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TCIBCGetInverterSwitchingFrequencyMax(ref UInt16 frequency);
        /// <summary>
        /// The line frequency is a Single.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TCIBCGetInverterLineFrequency", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TCIBCGetInverterLineFrequency(ref Single frequency);
        /// <summary>
        /// Three phase values as Singles, in the order L1, L2, L3.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TCIBCGetInverterLineVoltageRMS", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TCIBCGetInverterLineVoltageRMS(ref Single uL1, ref Single uL2, ref Single uL3);
        /// <summary>
        /// Same three-phase Single shape.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TCIBCGetInverterLineCurrentRMS", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TCIBCGetInverterLineCurrentRMS(ref Single cL1, ref Single cL2, ref Single cL3);
        /// <summary>
        /// Same three-phase Single shape.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TCIBCGetInverterLinePowerRMS", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TCIBCGetInverterLinePowerRMS(ref Single pL1, ref Single pL2, ref Single pL3);
        /// <summary>
        /// The heatsink temperature is a Single.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TCIBCGetInverterTemperatureHeatsink", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TCIBCGetInverterTemperatureHeatsink(ref Single temperature);
        /// <summary>
        /// Three per-phase averages as Singles.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TCIBCGetInverterLinePowerFactor", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TCIBCGetInverterLinePowerFactor(ref Single avgL1, ref Single avgL2, ref Single avgL3);
        /// <summary>
        /// The flags are a 16-bit word, so at most 16 distinct flags fit.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TCLINCGetErrorFlags", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TCLINCGetErrorFlags(ref UInt16 pdata);
        /// <summary>
        /// Same 16-bit flag word.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TCLINCGetWarnFlags", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TCLINCGetWarnFlags(ref UInt16 pdata);
        /// <summary>
        /// Same 16-bit flag word.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TCLINCGetCANErrorFlags", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TCLINCGetCANErrorFlags(ref UInt16 pdata);
        /// <summary>
        /// The string goes out as a raw pointer with no length, so the library has to find its end
        /// by itself. The buffer must stay fixed during the call, and a .NET string, whose chars
        /// are two bytes wide, must first be encoded to bytes.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "SetWrapperString", CallingConvention = CallingConvention.Cdecl)] protected unsafe extern static int S_SetWrapperStringLowLevel(sbyte* @string);
        /// <summary>
        /// A UInt16 flag.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetTcMacModuleIsMac", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetTcMacModuleIsMac(ref UInt16 isMac);
        /// <summary>
        /// The connection type goes as a UInt16.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetMatrixConnectionType", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetMatrixConnectionType(UInt16 type);
        /// <summary>
        /// UInt16 read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetMatrixConnectionType", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetMatrixConnectionType(ref UInt16 type);
        /// <summary>
        /// Takes no arguments. Whether the copy has finished is reported by the next import's
        /// stateReady, not by this call's return value.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4CopyEEParametersToFlash", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4CopyEEParametersToFlash();
        /// <summary>
        /// The UInt16 stateReady is the only readiness signal for the copy started above.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetCopyEEParametersToFlashState", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetCopyEEParametersToFlashState(ref UInt16 stateReady);
        /// <summary>
        /// Support is reported as a UInt32.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetReGenControlSettingsSupported", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetReGenControlSettingsSupported(ref UInt32 isSupported);
        /// <summary>
        /// Three gains, in the order p, i, ffwd.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetReGenVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetReGenVoltageControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd);
        /// <summary>
        /// The same three-gain shape.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetReGenCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetReGenCurrentControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd);
        /// <summary>
        /// The same three-gain shape.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetReGenPowerControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetReGenPowerControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd);
        /// <summary>
        /// Writes the three gains together.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetReGenVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetReGenVoltageControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd);
        /// <summary>
        /// Writes the three gains together.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetReGenCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetReGenCurrentControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd);
        /// <summary>
        /// Writes the three gains together.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetReGenPowerControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetReGenPowerControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd);
        /// <summary>
        /// Overwrites the charge value that S_TC4GetOutputCharge reads.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetOutputCharge", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetOutputCharge(Double charge);
        /// <summary>
        /// Overwrites the energy value that S_TC4GetOutputEnergy reads.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetOutputEnergy", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetOutputEnergy(Double energy);
        /// <summary>
        /// Overwrites the value that S_TC4GetSASMppEnergy reads.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetSASMppEnergy", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetSASMppEnergy(Double energy);
        /// <summary>
        /// Takes no arguments and acts on the channels already set.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetOffLineScopeChannelFactors", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetOffLineScopeChannelFactors();
        /// <summary>
        /// The enable is a UInt32.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetTCLINEnable", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetTCLINEnable(UInt32 enable);
        /// <summary>
        /// UInt32 read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINEnable", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINEnable(ref UInt32 enable);
        /// <summary>
        /// A UInt32 value.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4SetTCLINDefaultCurrentRangeAll", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4SetTCLINDefaultCurrentRangeAll(UInt32 enable);
        /// <summary>
        /// UInt32 read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetTCLINDefaultCurrentRangeAll", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetTCLINDefaultCurrentRangeAll(ref UInt32 enable);
        /// <summary>
        /// A UInt16 support flag.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetDeviceInfoSupport", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetDeviceInfoSupport(ref UInt16 support);
        /// <summary>
        /// The mode is a UInt16.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4GetSystemQuadrantMode", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4GetSystemQuadrantMode(ref UInt16 systemQuadrantMode);
        /// <summary>
        /// The subtype is a UInt16.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42DeviceSubType", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42DeviceSubType(ref UInt16 deviceSubType);
        /// <summary>
        /// A UInt16 support flag.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetModuleConfigSupport", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetModuleConfigSupport(ref UInt16 support);
        /// <summary>
        /// The options come back as a 16-bit word.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetModuleConfigOptions", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetModuleConfigOptions(ref UInt16 options);
        /// <summary>
        /// A UInt16 flag.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetHighCap", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetHighCap(ref UInt16 enable);
        /// <summary>
        /// UInt16 setter.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetHighCap", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetHighCap(UInt16 enable);
        /// <summary>
        /// A UInt16 flag.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetS3RMode", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetS3RMode(ref UInt16 enable);
        /// <summary>
        /// UInt16 setter.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetS3RMode", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetS3RMode(UInt16 enable);
        /// <summary>
        /// Two signed 16-bit gains.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetUBottomControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetUBottomControlSettings(ref Int16 pGain, ref Int16 iGain);
        /// <summary>
        /// Writes both Int16 gains together.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetUBottomControlSettings", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetUBottomControlSettings(Int16 pGain, Int16 iGain);
        /// <summary>
        /// A double actual value.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetUBottomAct", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetUBottomAct(ref Double uBottomAct);
        /// <summary>
        /// A double reference value.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetUBottomRef", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetUBottomRef(ref Double uBottomRef);
        /// <summary>
        /// Double setter.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetUBottomRef", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetUBottomRef(Double uBottomRef);
        /// <summary>
        /// Gain and offset as Int16.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetUBottomParam", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetUBottomParam(ref Int16 gain, ref Int16 offset);
        /// <summary>
        /// Writes both Int16 values together.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetUBottomParam", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetUBottomParam(Int16 gain, Int16 offset);
        /// <summary>
        /// A UInt16 support flag.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetPwmLutSupport", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetPwmLutSupport(ref UInt16 support);
        /// <summary>
        /// UInt16 read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetPwmLutEnable", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetPwmLutEnable(ref UInt16 enable);
        /// <summary>
        /// UInt16 setter.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetPwmLutEnable", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetPwmLutEnable(UInt16 enable);
        /// <summary>
        /// A UInt16 availability flag.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4IsSupported4xLookup", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4IsSupported4xLookup(ref UInt16 available);
        /// <summary>
        /// UInt16 read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4Get4xPwmLutEnable", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4Get4xPwmLutEnable(ref UInt16 enable);
        /// <summary>
        /// UInt16 setter.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC4Set4xPwmLutEnable", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC4Set4xPwmLutEnable(UInt16 enable);
        /// <summary>
        /// A UInt16 support flag.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetRPPSupportedByDevice", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetRPPSupportedByDevice(ref UInt16 supportedByDevice);
        /// <summary>
        /// UInt16 read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetRPPEnable", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetRPPEnable(ref UInt16 enable);
        /// <summary>
        /// UInt16 setter.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetRPPEnable", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetRPPEnable(UInt16 enable);
        /// <summary>
        /// The interface version is a UInt16, narrower than the UInt32 interface versions above.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetTalkVarsInterfaceVersion", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetTalkVarsInterfaceVersion(ref UInt16 interfaceVersion);
        /// <summary>
        /// A UInt16 support flag.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetExtenedProtectSupported", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetExtenedProtectSupported(ref UInt16 support);
        /// <summary>
        /// Two Int16 maxima, Q1 then Q4.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetMaximasPower", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetMaximasPower(ref Int16 absQ1, ref Int16 absQ4);
        /// <summary>
        /// Delays here are UInt16, capping them at 65535, while the overvoltage delays are UInt32.
        /// enableDelay is a fifth value with no counterpart in those calls.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetUnderVoltageParam", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetUnderVoltageParam(ref Double limit, ref UInt16 limitDelay, ref Double warn, ref UInt16 warnDelay, ref UInt16 enableDelay);
        /// <summary>
        /// Writes all five values together.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetUnderVoltageParam", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetUnderVoltageParam(Double limit, UInt16 limitDelay, Double warn, UInt16 warnDelay, UInt16 enableDelay);
        /// <summary>
        /// Limit and warning are doubles; the delays are UInt16.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetOverLoadPowerQ1Param", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetOverLoadPowerQ1Param(ref Double limit, ref UInt16 limitDelay, ref Double warn, ref UInt16 warnDelay);
        /// <summary>
        /// Writes all four values together.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetOverLoadPowerQ1Param", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetOverLoadPowerQ1Param(Double limit, UInt16 limitDelay, Double warn, UInt16 warnDelay);
        /// <summary>
        /// Same shape as the Q1 call.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetOverLoadPowerQ4Param", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetOverLoadPowerQ4Param(ref Double limit, ref UInt16 limitDelay, ref Double warn, ref UInt16 warnDelay);
        /// <summary>
        /// Writes all four values together.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetOverLoadPowerQ4Param", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetOverLoadPowerQ4Param(Double limit, UInt16 limitDelay, Double warn, UInt16 warnDelay);
        /// <summary>
        /// The current is a double.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetEDLCSimActImoduleSim", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetEDLCSimActImoduleSim(Double current);
        /// <summary>
        /// Double read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetEDLCSimActImoduleSim", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetEDLCSimActImoduleSim(ref Double pCurrent);
        /// <summary>
        /// The bandwidth is a UInt16.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42SetEDLCSimActIsystemBW", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42SetEDLCSimActIsystemBW(UInt16 filterBW);
        /// <summary>
        /// UInt16 read-back.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetEDLCSimActIsystemBW", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetEDLCSimActIsystemBW(ref UInt16 pFilterBW);
        /// <summary>
        /// A 32-bit counter.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "TC42GetEDLCSimCounter32NewKoeff", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_TC42GetEDLCSimCounter32NewKoeff(ref UInt32 counter);
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "MonActResetDev", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_MonActResetDev();

        /// <summary>
        /// addr is a 32-bit address and data is passed at its exact width. The managed side checks
        /// neither the address nor whether the width matches what is stored there.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "MonC28x32BitSetUINT16", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_SetUINT16( UInt32 addr, UInt16 data);
        /// <summary>
        /// Reads 16 bits by address.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "MonC28x32BitGetUINT16", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_GetUINT16( UInt32 addr, ref UInt16 data);
        /// <summary>
        /// The signed 16-bit variant.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "MonC28x32BitSetSINT16", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_SetSINT16( UInt32 addr, Int16 data);
        /// <summary>
        /// Signed 16-bit read.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "MonC28x32BitGetSINT16", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_GetSINT16( UInt32 addr, ref Int16 data);
        /// <summary>
        /// The 32-bit unsigned variant.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "MonC28x32BitSetUINT32", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_SetUINT32( UInt32 addr, UInt32 data);
        /// <summary>
        /// 32-bit unsigned read.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "MonC28x32BitGetUINT32", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_GetUINT32( UInt32 addr, ref UInt32 data);
        /// <summary>
        /// The 32-bit signed variant.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "MonC28x32BitSetSINT32", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_SetSINT32( UInt32 addr, Int32 data);
        /// <summary>
        /// 32-bit signed read.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "MonC28x32BitGetSINT32", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_GetSINT32( UInt32 addr, ref Int32 data);
        /// <summary>
        /// A Single, which is 4 bytes.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "MonC28x32BitSetFLOAT", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_SetFLOAT( UInt32 addr, Single data);
        /// <summary>
        /// Single read.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "MonC28x32BitGetFLOAT", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_GetFLOAT( UInt32 addr, ref Single data);
        /// <summary>
        /// Returns only a status. The AtIndex imports below take no address, so they read from data
        /// held by the library, and this is the one import here that names an address for them. Its
        /// index is a UInt32.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "MonC28x32GetMemBlock", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_GetMemBlock(UInt32 addr, UInt32 index);
        /// <summary>
        /// The index is a ushort, 0 to 65535, so it cannot reach positions that S_GetMemBlock's
        /// UInt32 index can express.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "MonC28x32GetMemBlockUInt32AtIndex", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_GetMemBlockUInt32AtIndex(ref UInt32 data, ushort index);
        /// <summary>
        /// Signed 32-bit read at an index.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "MonC28x32GetMemBlockInt32AtIndex", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_GetMemBlockInt32AtIndex(ref Int32 data, ushort index);
        /// <summary>
        /// Unsigned 16-bit read at an index.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "MonC28x32GetMemBlockUInt16AtIndex", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_GetMemBlockUInt16AtIndex(ref UInt16 data, ushort index);
        /// <summary>
        /// Signed 16-bit read at an index.
        /// </summary>
        [DllImport("sydebex_3.dll", EntryPoint = "MonC28x32GetMemBlockInt16AtIndex", CallingConvention = CallingConvention.Cdecl)] protected extern static int S_GetMemBlockInt16AtIndex(ref Int16 pdata, ushort index);
        #endregion Import DLL-functions
    }
}
