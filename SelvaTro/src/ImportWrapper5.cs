/*
 * Binds the exports of one native library into managed code as extern declarations with no managed
 * bodies, so a call to any member here goes straight into native code. The declarations fall into
 * three regions: session and port handling; device functions for readings, setpoints, protection
 * limits, sequences, scope, watchdog and simulation features; and raw reads and writes by address.
 * Values cross as scalars by value, as addresses of caller variables through ref, as pinned
 * managed arrays, or as raw IntPtr blocks that the caller provides and frees. The runtime loads
 * the library on the first call to any member, so a missing DLL or a misspelled EntryPoint string
 * shows up as an exception at that first call, not at build time.
 */
using System;
using System.Runtime.InteropServices;



namespace SelvaTro
{
    /// <summary>
    /// Abstract base that declares the native entry points of sydebex_5.dll as protected static
    /// externs, so only derived wrapper classes can call them. Every method here returns the
    /// library's int status code, and actual results come back through ref parameters or
    /// caller-supplied buffers. The parameter list of each declaration is the calling contract with
    /// the DLL. Changing a type's width (UInt16 versus UInt32, float versus Double) or the
    /// parameter order changes what is pushed on the stack, and no compile-time check will catch
    /// it.
    /// </summary>
    public abstract partial class ImportWrapper5 : WrapperBase
    {
        #region comport functions

        /// <summary>
        /// Binding follows the EntryPoint string, not the C# method name, so renaming the S_ method
        /// is harmless while editing the string points it at a different export. Cdecl makes the
        /// caller pop the arguments, and that must match how the DLL was built or the stack is left
        /// unbalanced after the call. SetLastError is not enabled on any declaration here, so
        /// Marshal.GetLastWin32Error says nothing reliable about these calls.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "DllInit", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllInit();

        /// <summary>
        /// Takes no argument and hands back no handle, and the class has no fields. Nothing in this
        /// class records whether the library is open or closed, so any such bookkeeping lives
        /// outside these declarations.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "DllClose", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllClose();

        /// <summary>
        /// The LowLevel suffix exists only on the managed side; the export is DllSearchDevice.
        /// fromPort and toPort are passed exactly as given, with no managed range check, so 1 and
        /// 16 arrive as 1 and 16, and reversed bounds such as 16 and 1 are passed through too.
        /// portNumberFound is passed by address. The caller's variable keeps its old value unless
        /// the DLL writes to it, so initialise it before the call if a run that found nothing must
        /// be told apart from a stale value.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "DllSearchDevice", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllSearchDeviceLowLevel(int fromPort, int toPort, ref int portNumberFound);

        /// <summary>
        /// Carries no argument naming which search to stop. Any choice of target is made inside the
        /// DLL, not here.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "DllAbortDeviceSearch", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllAbortDeviceSearch();


        /// <summary>
        /// The single ref int is the only output besides the returned status. The managed side
        /// applies no range or meaning to it, so the caller gets whatever integer the DLL writes,
        /// or its own initial value if nothing is written.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "DllGetDeviceSearchProgress", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetDeviceSearchProgress(ref int comPort);


        /// <summary>
        /// Both outputs come from one native call, so state and errorNumber describe the same
        /// moment rather than two separate reads. The returned int is a separate channel from
        /// errorNumber; a caller testing for success has to check the return value and not assume
        /// errorNumber alone reflects it.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "DllGetStatus", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetStatus(ref int state, ref int errorNumber);

        /// <summary>
        /// Declared unsafe because of the sbyte pointer, so the project needs unsafe code enabled
        /// and callers need an unsafe context with a pinned buffer, for example a fixed array or
        /// stackalloc. No length travels with the pointer, and the marshaller does no copying or
        /// conversion of the text, so the buffer must be large enough for whatever the DLL writes.
        /// The U4 attributes ask for the four-byte unsigned layout that UInt32 already has by
        /// default. The @ prefix lets the keyword string serve as a parameter name.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "DllReadVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern unsafe int S_DllReadVersionLowLevel(
            [MarshalAs(UnmanagedType.U4)] ref UInt32 version, [MarshalAs(UnmanagedType.U4)] ref UInt32 build, sbyte* @string);

        /// <summary>
        /// devtype is written through a pointer to the caller's UInt32. The managed side leaves the
        /// value as a raw number, and any mapping to a device kind happens in the code that reads
        /// it.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "DllGetDeviceType", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetDeviceType(ref UInt32 devtype);


        /// <summary>
        /// Uses a signed Int32, while the timeout pair below uses UInt32. A variable declared for
        /// one of them cannot be passed by ref to the other, because ref demands the exact type.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "DllGetCommBaudrate", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetCommBaudrate(ref Int32 actBaudRate);

        /// <summary>
        /// Needs no arguments, so the timeout values it restores are decided entirely inside the
        /// DLL. Reading them back after this call goes through the Get variant two declarations
        /// below.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "DllSetDefaultCommTimeouts", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllSetDefaultCommTimeouts();

        /// <summary>
        /// Both multipliers are passed by value as UInt32. A negative int needs an explicit cast
        /// and wraps, so (uint)-1 arrives as 4294967295. The order is read first, then write; both
        /// share a type, so a swapped call still compiles.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "DllSetCommTimeouts", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllSetCommTimeouts(UInt32 readTimeoutMultiplier, UInt32 writeTimeoutMultiplier);

        /// <summary>
        /// Takes the same two values in the same order as the Set variant above. Values read here
        /// can therefore be handed straight back to that setter to restore the previous timeouts.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "DllGetCommTimeouts", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetCommTimeouts(ref UInt32 readTimeoutMultiplier, ref UInt32 writeTimeoutMultiplier);

        /// <summary>
        /// Returns three counters from one call, so they are consistent with each other. Separate
        /// calls would each cross into the DLL and could see the counts change in between.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "DllGetTalkQueueCount", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetTalkQueueCount(ref UInt32 talkQueueCount, ref UInt32 talkQueueSendBytesCount, ref UInt32 talkQueueReceiveBytesCount);

        /// <summary>
        /// fastDetection is a UInt32, not a Boolean, so the managed side does not reduce it to 0 or
        /// 1. Passing 2 sends 2, and any meaning given to values other than 0 and 1 is decided by
        /// the DLL.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "DllSetComPortFastDetection", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllSetComPortFastDetection(UInt32 fastDetection);

        /// <summary>
        /// All three outputs share one type, so the compiler accepts any order of arguments. Only
        /// the position decides which value lands in which variable: PDSP first, MDSP second,
        /// bootloader third.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetPeripherieVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPeripherieVersion(ref UInt32 versionPDSP, ref UInt32 versionMDSP, ref UInt32 versionBootloader);

        #endregion

        #region device interface func

        /// <summary>
        /// Follows the same three-UInt32 shape as the peripheral version call above, so the two are
        /// easy to mix up. Only the EntryPoint string tells them apart.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetDeviceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetDeviceVersion(ref UInt32 main, ref UInt32 sub, ref UInt32 revision);

        /// <summary>
        /// The U4 attribute requests the four-byte unsigned form that UInt32 already gets by
        /// default, so removing it would not change the call.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetControlIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetControlIn([MarshalAs(UnmanagedType.U4)] UInt32 control);


        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetControlIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetControlIn(ref UInt32 control);

        /// <summary>
        /// LowLevel marks the managed name only; the export is TC4StateActSystem. The state arrives
        /// as a raw UInt32 with no managed decoding.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4StateActSystem", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4StateActSystemLowLevel(ref UInt32 state);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4ClearError", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ClearError();

        /// <summary>
        /// The IntPtr is passed unchanged. The marshaller allocates nothing, copies nothing and
        /// checks no size, so the caller must supply a block large enough for the layout the DLL
        /// writes, keep it alive for the call and free it afterwards, for example with
        /// Marshal.AllocHGlobal and Marshal.FreeHGlobal. IntPtr.Zero arrives as a null pointer.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4ReadErrorTree", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadErrorTreeIntPtr(IntPtr errorTree);

        /// <summary>
        /// Has exactly the same managed signature as the non-32 export above. The compiler
        /// therefore cannot tell a block sized for one layout from one sized for the other, and
        /// passing the wrong block to either export goes unnoticed in managed code.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4ReadErrorTree32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadErrorTreeIntPtr32(IntPtr errorTree32);

        /// <summary>
        /// Follows the same caller-owned IntPtr rule as the error tree call: the block's size,
        /// pinning and release are the caller's job.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4ReadWarningTree", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadWarningTreeIntPtr(IntPtr warnTree);

        /// <summary>
        /// Shares its signature with the non-32 warning export. As with the error tree pair, only
        /// the EntryPoint string and the block the caller allocates set the two apart.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4ReadWarningTree32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadWarningTreeIntPtr32(IntPtr warnTree32);

        /// <summary>
        /// Eight outputs of one type: the module set first (voltage, current, power, resistance),
        /// then the system set in the same order. Swapping any two arguments compiles silently, so
        /// position alone decides which increment ends up in which variable.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetPhysicalValuesIncrement", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPhysicalValuesIncrement(
            ref Double incModV,
            ref Double incModC,
            ref Double incModP,
            ref Double incModR,

            ref Double incSysV,
            ref Double incSysC,
            ref Double incSysP,
            ref Double incSysR);

        /// <summary>
        /// selector is passed by value. This class holds no fields, so whatever selection is in
        /// effect afterwards is kept inside the DLL or device, not here.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetModuleSelector", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetModuleSelector(UInt32 selector);

        /// <summary>
        /// The four limit queries that start here share one shape: four ref Double outputs in the
        /// order voltage, current, power, resistance. Calling Min where Max was meant, or module
        /// where system was meant, compiles without complaint; only the EntryPoint string differs.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetModulePhysicalLimitMin", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetModulePhysicalLimitMin(
            ref Double voltagePhysMin,
            ref Double currentPhysMin,
            ref Double powerPhysMin,
            ref Double resistancePhysMin);

        /// <summary>
        /// Module maximum counterpart of the minimum query above, with identical argument order.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetModulePhysicalLimitMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetModulePhysicalLimitMax(
            ref Double voltagePhysMax,
            ref Double currentPhysMax,
            ref Double powerPhysMax,
            ref Double resistancePhysMax);

        /// <summary>
        /// System-level minimum, same shape as the module version. The choice between module and
        /// system lies in the export name only.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSystemPhysicalLimitMin", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemPhysicalLimitMin(
            ref Double voltagePhysMin,
            ref Double currentPhysMin,
            ref Double powerPhysMin,
            ref Double resistancePhysMin);

        /// <summary>
        /// System-level maximum, closing the set of four same-shaped limit queries.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSystemPhysicalLimitMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemPhysicalLimitMax(
            ref Double voltagePhysMax,
            ref Double currentPhysMax,
            ref Double powerPhysMax,
            ref Double resistancePhysMax);

        /// <summary>
        /// Returns Int32 values, while the limit queries above return Double. Because ref requires
        /// the exact type, variables declared for the limit calls cannot be reused here without a
        /// compile error.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetModulePhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetModulePhysicalValues(
            ref Int32 voltagePhysNom,
            ref Int32 currentPhysNom,
            ref Int32 powerPhysNom,
            ref Int32 resistancePhysNom);

        /// <summary>
        /// Three Int32 outputs in the order DC link, primary current, temperature. All share a
        /// type, so only their position keeps them apart.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetAdditionalPhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAdditionalPhysicalValues(
            ref Int32 dcLinkPhysNom,
            ref Int32 primaryCurrentPhysNom,
            ref Int32 temperaturePhysNom);

        /// <summary>
        /// System counterpart of the module physical values call, with the same four Int32 outputs
        /// in the same order.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSystemPhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemPhysicalValues(
            ref Int32 voltagePhysNom,
            ref Int32 currentPhysNom,
            ref Int32 powerPhysNom,
            ref Int32 resistancePhysNom);

        /// <summary>
        /// Four Int32 outputs in the order 5, +15, -15 and 24 named rails. Any value interpretation
        /// or scaling happens outside this declaration.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSupplyPhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSupplyPhysicalValues(
            ref Int32 v5phys,
            ref Int32 v15pphys,
            ref Int32 v15nphys,
            ref Int32 v24phys);

        /// <summary>
        /// Reads the remote input as a raw UInt32. The Set variant below takes the same type by
        /// value, so a value read here can be written straight back.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetRemoteControlInput", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetRemoteControlInput(ref UInt32 remoteinput);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetRemoteControlInput", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetRemoteControlInput(UInt32 remoteinput);

        /// <summary>
        /// The Act readers from here on each return one Double through a pointer, so a single call
        /// yields a single quantity. Reading voltage and current in two calls means two separate
        /// trips into the DLL.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetVoltageAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageAct(ref Double vAct);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetCurrentAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCurrentAct(ref Double iAct);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetPowerAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPowerAct(ref Double pAct);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetResistanceAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetResistanceAct(ref Double rAct);

        /// <summary>
        /// The Ref readers return the stored setpoint, in contrast to the Act readers above. Both
        /// groups use the same Double-by-pointer shape.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetVoltageRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageRef(ref Double vRef);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetCurrentRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCurrentRef(ref Double iRef);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetPowerRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPowerRef(ref Double pRef);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetResistanceRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetResistanceRef(ref Double rRef);

        /// <summary>
        /// Setters take the Double by value with no managed scaling or clamping: 12.5 is passed as
        /// 12.5, and any range check is the DLL's.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetVoltageRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetVoltageRef(Double vRef);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetCurrentRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetCurrentRef(Double iRef);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetPowerRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetPowerRef(Double pRef);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetResistanceRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetResistanceRef(Double rRef);

        /// <summary>
        /// Returns the mode as a raw UInt32; the managed side attaches no enumeration to it.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetControlMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetControlMode(ref UInt32 mode);

        /// <summary>
        /// No arguments, so the set of parameters stored is chosen by the DLL and device. The
        /// result is reported only through the returned status.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4StoreParameters", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4StoreParameters();

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetModuleID", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetModuleID(ref UInt32 moduleId);

        /// <summary>
        /// Five gains in the fixed order pGain, iGain, dGain, feed, t1. The Set variant further
        /// down takes the same five by value in the same order, so a read-modify-write keeps the
        /// positions aligned.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageControlSettings(
            ref UInt32 pGain,
            ref UInt32 iGain,
            ref UInt32 dGain,
            ref UInt32 feed,
            ref UInt32 t1);

        /// <summary>
        /// Same five-value shape as the voltage settings. The export name alone decides which
        /// controller is addressed.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCurrentControlSettings(
            ref UInt32 pGain,
            ref UInt32 iGain,
            ref UInt32 dGain,
            ref UInt32 feed,
            ref UInt32 t1);

        /// <summary>
        /// The power controller exposes only two gains, P and I, unlike the five-value voltage and
        /// current controllers.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPowerControlSettings(
            ref UInt32 pGain,
            ref UInt32 iGain);

        /// <summary>
        /// By-value UInt32 gains: a negative int must be cast and wraps, so -1 arrives as
        /// 4294967295. The order must match the Get variant above.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetVoltageControlSettings(
            UInt32 pGain,
            UInt32 iGain,
            UInt32 dGain,
            UInt32 feed,
            UInt32 t1);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetCurrentControlSettings(
            UInt32 pGain,
            UInt32 iGain,
            UInt32 dGain,
            UInt32 feed,
            UInt32 t1);

        /// <summary>
        /// Two-value counterpart for the power controller. Passing five values would not compile,
        /// which guards against mixing it up with the voltage or current setter.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetPowerControlSettings(
            UInt32 pGain,
            UInt32 iGain);

        /// <summary>
        /// Types alternate Double, UInt32, Double, UInt32. Swapping limit and warn compiles because
        /// both are Double, while swapping limit and limitDelay fails to compile here, since ref
        /// needs the exact type.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetOvervoltageParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOvervoltageParam(
            ref Double limit,
            ref UInt32 limitDelay,
            ref Double warn,
            ref UInt32 warnDelay);

        /// <summary>
        /// Passed by value, a UInt32 converts to Double without a cast, so putting a delay variable
        /// holding 100 into the limit slot compiles and sends 100.0. Putting a Double into a delay
        /// slot needs an explicit cast, so that mistake is caught.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetOvervoltageParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOvervoltageParam(
            Double limit,
            UInt32 limitDelay,
            Double warn,
            UInt32 warnDelay);

        /// <summary>
        /// Same Double/UInt32 alternation and argument order as the overvoltage pair, addressed
        /// only by the export name.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetOvercurrentParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOvercurrentParam(
            ref Double limit,
            ref UInt32 limitDelay,
            ref Double warn,
            ref UInt32 warnDelay);

        /// <summary>
        /// The same implicit UInt32-to-Double conversion applies as in the overvoltage setter, so
        /// argument order has to be checked by eye.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetOvercurrentParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOvercurrentParam(
            Double limit,
            UInt32 limitDelay,
            Double warn,
            UInt32 warnDelay);

        /// <summary>
        /// One Double followed by two UInt32. The current is the only floating-point value, and the
        /// limit and warn values are integers.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetI2tCurrentParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetI2tCurrentParam(
            ref Double i2tCurrent,
            ref UInt32 limit,
            ref UInt32 warn);

        /// <summary>
        /// By-value setter with the same order as the getter above, so values read there can be
        /// passed back directly.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetI2tCurrentParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetI2tCurrentParam(
            Double i2tCurrent,
            UInt32 limit,
            UInt32 warn);

        /// <summary>
        /// Four signed Int32 outputs in the order voltage, current, power, resistance, raw from the
        /// analog inputs with no managed scaling.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetAnalogInDigitalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAnalogInDigitalValues(
            ref Int32 voltage,
            ref Int32 current,
            ref Int32 power,
            ref Int32 resistance);

        /// <summary>
        /// The four X105 pin readers from here on have identical signatures. Only the pin in the
        /// export name selects the input, and a wrong EntryPoint string would read a different pin
        /// with no compile error.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetX105Pin2AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105Pin2AnalogIn(ref Double voltage);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetX105Pin3AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105Pin3AnalogIn(ref Double voltage);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetX105Pin14AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105Pin14AnalogIn(ref Double voltage);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetX105Pin15AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105Pin15AnalogIn(ref Double voltage);


        /// <summary>
        /// Two signed raw readings, voltage first and current second. Being Int32, they can be
        /// negative.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetMeasurementDigitalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetMeasurementDigitalValues(
            ref Int32 vActDigital,
            ref Int32 iActDigital);

        /// <summary>
        /// direct and latch come back together from one call, so the two bit sets belong to the
        /// same read.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetDigitalInputs", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetDigitalInputs(
            ref UInt32 direct,
            ref UInt32 latch);

        /// <summary>
        /// Two Int32 temperatures in the order IGBT, rectifier; raw digital values with no managed
        /// conversion.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTempDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTempDigital(
            ref Int32 igbtTemp,
            ref Int32 rectTemp);

        /// <summary>
        /// The enabled flag is a UInt32, not a Boolean, so the caller gets the raw number rather
        /// than a true/false conversion.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetCaseInsideTempEnabled", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCaseInsideTempEnabled(ref UInt32 value);

        /// <summary>
        /// Returns an unfiltered and a filtered reading in one call, so both refer to the same
        /// moment.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetCaseInsideTempDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCaseInsideTempDigital(
           ref Int32 caseInsideTemp,
           ref Int32 caseInsideTempFiltered);

        /// <summary>
        /// Digital counterparts of the supply physical values above, in the same rail order. The
        /// Int32 type matches, so variables can be shared between the two calls by mistake.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSupplyDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSupplyDigital(
            ref Int32 v5,
            ref Int32 v15p,
            ref Int32 v15n,
            ref Int32 v24);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetIPrimDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIPrimDigital(ref Int32 iPrim);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetDCLinkDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetDCLinkDigital(ref Int32 vz);

        /// <summary>
        /// Two Int32 outputs, system voltage before system current.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSystemDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemDigital(
            ref Int32 vSystem,
            ref Int32 iSystem);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSenseSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSenseSupported(ref UInt32 supported);

        /// <summary>
        /// A Boolean in P/Invoke is marshaled by default as a four-byte Win32 BOOL. Any non-zero
        /// value the DLL writes becomes true, and the caller's value is converted on the way in and
        /// back out.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSenseEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSenseEnable(
            ref Boolean senseEnable);

        /// <summary>
        /// Passed by value as a four-byte BOOL: true is sent as 1 and false as 0.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetSenseEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSenseEnable(
            Boolean senseEnable);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetVoltageActSense", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageActSense(ref Double vActSense);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetPowerActSense", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPowerActSense(ref Double pActSense);

        /// <summary>
        /// Three outputs of three different types: Double level, UInt32 delay and a four-byte BOOL
        /// flag. Because of the type mix, a misplaced argument fails to compile here.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSenseDeltaUError", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSenseDeltaUError(
            ref Double errorLevel,
            ref UInt32 errorDelay,
            ref Boolean errorDisable);

        /// <summary>
        /// By-value setter in the same order. The UInt32-to-Double implicit conversion still lets a
        /// delay value slip into the level slot.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetSenseDeltaUError", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSenseDeltaUError(
            Double errorLevel,
            UInt32 errorDelay,
            Boolean errorDisable);

        /// <summary>
        /// One Double through a pointer. The Set variant below takes the same value by value.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSenseDeltaUMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSenseDeltaUMax(ref Double vMaxDelta);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetSenseDeltaUMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSenseDeltaUMax(Double vMaxDelta);

        /// <summary>
        /// The export uses the TC42 prefix while most neighbours use TC4. The EntryPoint string has
        /// to match the export exactly, including that prefix.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetUsenseSerieSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUsenseSerieSupported(ref UInt32 uSenseSerieSupported);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSenseDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSenseDigital(ref Int32 vSense);

        /// <summary>
        /// slope and ramp come back together. The Set variant takes them in the same order, and
        /// because both are UInt32 a swap compiles silently.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetVoltageSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageSlopeRamp(
            ref UInt32 slope,
            ref UInt32 ramp);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetVoltageSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetVoltageSlopeRamp(
            UInt32 slope,
            UInt32 ramp);

        /// <summary>
        /// Current counterpart of the voltage slope and ramp pair, with the same order and the same
        /// risk of a silent swap.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetCurrentSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCurrentSlopeRamp(
            ref UInt32 slope,
            ref UInt32 ramp);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetCurrentSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetCurrentSlopeRamp(
            UInt32 slope,
            UInt32 ramp);

        /// <summary>
        /// Returns the maxima as UInt32, while the later power maxima call uses Int16. Variables
        /// cannot be shared between the two.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetMaximas", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetMaximas(
            ref UInt32 vAbs,
            ref UInt32 iAbs);

        /// <summary>
        /// Detected and configured system layouts share the same three-UInt32 shape (series,
        /// parallel, multi-load). Reading both lets a caller compare them field by field.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSystemConfigDetected", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemConfigDetected(
            ref UInt32 numSerie,
            ref UInt32 numParallel,
            ref UInt32 numMultiLoad);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSystemConfig", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemConfig(
            ref UInt32 numSerie,
            ref UInt32 numParallel,
            ref UInt32 numMultiLoad);

        /// <summary>
        /// By-value setter in the same series, parallel, multi-load order as the two getters above.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetSystemConfig", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSystemConfig(
            UInt32 numSerie,
            UInt32 numParallel,
            UInt32 numMultiLoad);

        /// <summary>
        /// Four gains in the order voltage P, voltage I, current P, current I. All are UInt32, so
        /// only position separates them.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetAdaptivControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAdaptivControlSettings(
            ref UInt32 vPAdaptiv,
            ref UInt32 vIAdaptiv,
            ref UInt32 cPAdaptiv,
            ref UInt32 cIAdaptiv);

        /// <summary>
        /// Setter taking the four adaptive gains in the same order as the getter.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetAdaptivControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetAdaptivControlSettings(
            UInt32 vPAdaptiv,
            UInt32 vIAdaptiv,
            UInt32 cPAdaptiv,
            UInt32 cIAdaptiv
            );


        /// <summary>
        /// reduction comes before cDifference in both the Get and Set variants.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetLoadReject", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetLoadReject(
            ref UInt32 reduction,
            ref UInt32 cDifference);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetLoadReject", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetLoadReject(
            UInt32 reduction,
            UInt32 cDifference);

        /// <summary>
        /// One UInt32 through a pointer; the version arrives as a raw number with no managed
        /// splitting into parts.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetDeviceBaseVersionLong", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetDeviceBaseVersionLong(ref UInt32 baseVersion);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFnSeqMaxSupportedVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqMaxSupportedVersion(ref UInt32 maxVersion);

        /// <summary>
        /// Passed by value, in contrast to the two version getters around it, which write through
        /// pointers.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetFnSeqMaxUserCompatibleVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqMaxUserCompatibleVersion(UInt32 maxUserVersion);

        /// <summary>
        /// The caller supplies and frees the header block. The marshaller neither sizes nor
        /// initialises it, and the Get, Get-of-actual-curve and Set header calls below all share
        /// this single-IntPtr shape.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFnSeqHeader", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderIntPtr(IntPtr fnSeqHeader);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFnSeqHeaderOfActualCurve", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderOfActualCurveIntPtr(IntPtr fnSeqHeader);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetFnSeqHeader", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqHeaderIntPtr(IntPtr fnSeqHeader);

        /// <summary>
        /// The version is passed by value next to two raw pointers. The managed side checks nothing
        /// about how that version relates to the sizes of the two blocks, so the caller keeps
        /// version and allocations in step. Either block may be IntPtr.Zero, which arrives as a
        /// null pointer.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFnSeqHeaderExtension", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionIntPtr(UInt32 headerExtensionVersion, IntPtr fnSeqHeaderExtension, IntPtr sasTechnologyParamsEN50530);

        /// <summary>
        /// Same three-argument shape as the previous call; only the export name differs.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionOfActualCurve", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionOfActualCurveIntPtr(UInt32 headerExtensionVersion, IntPtr fnSeqHeaderExtension, IntPtr sasTechnologyParamsEN50530);

        /// <summary>
        /// Setter with the same three arguments. The blocks are read from the caller's memory,
        /// which must stay allocated until the call returns.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetFnSeqHeaderExtension", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqHeaderExtensionIntPtr(UInt32 headerExtensionVersion, IntPtr fnSeqHeaderExtension, IntPtr sasTechnologyParamsEN50530);

        /// <summary>
        /// The three version queries from here share one signature, and the EntryPoint string alone
        /// chooses between the stored, the actual-curve and the generator version.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionVersion(
            ref UInt32 headerExtensionVersion);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionVersionOfActualCurve", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionVersionOfActualCurve(
            ref UInt32 headerExtensionVersion);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionVersionGenerator", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionVersionGenerator(
            ref UInt32 headerExtensionVersion);

        /// <summary>
        /// The settings block is caller-owned memory, like the header blocks. The Set variant below
        /// reads from a block of the same kind.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFnSeqSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqSettingsIntPtr(IntPtr fnSeq);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetFnSeqSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqSettingsIntPtr(IntPtr fnSeq);

        /// <summary>
        /// generalEnable and enabledFnBlocks arrive from one call, so the two values are
        /// consistent.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFnSeqEnabledFnBlocks", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqEnabledFnBlocks(ref UInt32 generalEnable, ref UInt32 enabledFnBlocks);

        /// <summary>
        /// Pointer first, type second. The amplitude calls below put the type first, but mixing the
        /// orders fails to compile, because IntPtr and UInt32 do not convert implicitly into each
        /// other.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFnBlockSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnBlockSettingsIntPtr(IntPtr fnBlock, UInt32 type);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetFnBlockSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnBlockSettingsIntPtr(IntPtr fnBlock, UInt32 type);

        /// <summary>
        /// type comes first, then two Double outputs. The Ref getter and setter below follow the
        /// same order, with amplitude before input scaling.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFnBlockAmplitudeAndInputScalingAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnBlockAmplitudeAndInputScalingAct(
            UInt32 type,
            ref Double amplitudeAct,
            ref Double inputScalingAct);

        /// <summary>
        /// By-value setter. A UInt32 type selector cannot be passed by mistake in a Double slot's
        /// place without the compiler noticing, because Double does not convert to UInt32
        /// implicitly.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetFnBlockAmplitudeAndInputScalingRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnBlockAmplitudeAndInputScalingRef(
            UInt32 type,
            Double amplitudeRef,
            Double inputScalingRef);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFnBlockAmplitudeAndInputScalingRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnBlockAmplitudeAndInputScalingRef(
            UInt32 type,
            ref Double amplitudeRef,
            ref Double inputScalingRef);

        /// <summary>
        /// One Double output selected by type. Unlike the amplitude calls, it carries no Ref/Act
        /// pair here.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFnBlockCurveTransitionRampTimeAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnBlockCurveTransitionRampTimeAct(
            UInt32 type,
            ref Double rampTime);

        /// <summary>
        /// Takes only the type selector and returns no data. Any position it sets is held inside
        /// the DLL and is not visible to the managed side.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetFnBlockUserDataStartAddr", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnBlockUserDataStartAddr(UInt32 type);

        /// <summary>
        /// UInt32 and Int32 arrays are blittable, so the marshaller pins them and passes the
        /// address of element 0, and values the DLL writes into them show up in the caller's arrays
        /// without an Out attribute. The arrays' Length is not passed; the DLL learns sizes only
        /// from the numeric arguments, so the arrays must be at least that long. A null array is
        /// passed as a null pointer.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetNextUserTimeData", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetNextUserTimeData(
            UInt32 type,
            [MarshalAs(UnmanagedType.LPArray)] UInt32[] timeDelta,
            [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude,
            UInt32 maxAmplitude,
            ref UInt32 readSize);

        /// <summary>
        /// writeSize goes by value, unlike the ref readSize of the getter. The arrays are pinned
        /// only for the duration of the call, so the DLL cannot rely on them afterwards.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetNextUserTimeData", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetNextUserTimeData(
            UInt32 type,
            [MarshalAs(UnmanagedType.LPArray)] UInt32[] timeDelta,
            [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude,
            UInt32 maxAmplitude,
            UInt32 writeSize);

        /// <summary>
        /// Same pinned-array rules as the time data reader, but input is Int32 where timeDelta was
        /// UInt32, so the arrays cannot be swapped between the two calls.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetNextUserAAPData", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetNextUserAAPData(
            UInt32 type,
            [MarshalAs(UnmanagedType.LPArray)] Int32[] input,
            [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude,
            UInt32 maxAmplitude,
            ref UInt32 readSize);

        /// <summary>
        /// Setter counterpart with pinned Int32 arrays and a by-value write count.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetNextUserAAPData", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetNextUserAAPData(
            UInt32 type,
            [MarshalAs(UnmanagedType.LPArray)] Int32[] input,
            [MarshalAs(UnmanagedType.LPArray)] Int32[] amplitude,
            UInt32 maxAmplitude,
            UInt32 writeSize);

        /// <summary>
        /// The action calls from here take at most a sequence number and a flag and return only a
        /// status. Whatever the action produced is read afterwards with the action-result getter
        /// below.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetFnSeqActionLoad", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionLoad(
            UInt32 seqNr);

        /// <summary>
        /// copyUserData is a signed Int32 passed by value, not a Boolean, so it is sent exactly as
        /// given.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetFnSeqActionStore", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionStore(
            UInt32 seqNr,
            Int32 copyUserData);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetFnSeqActionDelete", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionDelete(
            UInt32 seqNr);

        /// <summary>
        /// The first- and next-header actions take no arguments and write no output. Any position
        /// between them is kept inside the DLL.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetFnSeqActionReadFirstHeader", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionReadFirstHeader();

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetFnSeqActionReadNextHeader", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionReadNextHeader();

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetFnSeqActionDeleteAllFromFlash", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionDeleteAllFromFlash();

        /// <summary>
        /// The result is signed Int32, so negative values can be returned, unlike the UInt32
        /// counters around it.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFnSeqActionResult", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqActionResult(ref Int32 result);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFnSeqLoadCounter", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqLoadCounter(ref UInt32 loadCounter);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFuncgenRampTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenRampTime(ref Double rampTime);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetFuncgenRampTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFuncgenRampTime(Double rampTime);

        /// <summary>
        /// isActive is a UInt32, not a Boolean, so the caller compares the raw number rather than
        /// receiving a converted true/false.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetIsAnyFuncgenRampActive", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsAnyFuncgenRampActive(ref UInt32 isActive);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFuncgenActiveRampsBitmask", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenActiveRampsBitmask(ref UInt32 activeRampsBitmask);

        /// <summary>
        /// The selector goes by value before the Double output. The Act variant below has the same
        /// shape, so only the export name distinguishes the two.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFuncgenRampTimeRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenRampTimeRef(UInt32 rampSelector, ref Double totalSeconds);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFuncgenRampTimeAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenRampTimeAct(UInt32 rampSelector, ref Double remainingSeconds);

        /// <summary>
        /// This support flag is a signed Int32, while most other support queries here use UInt32 or
        /// UInt16. A variable of the wrong width will not compile with ref.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFuncgenSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenSupported(ref Int32 supported);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFnSeqActualSequenceNumber", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqActualSequenceNumber(ref UInt32 actualSequenceNumber);

        /// <summary>
        /// LowLevel is a managed-side suffix only; the export is TC4GetSerialNr.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSerialNr", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSerialNrLowLevel(ref UInt32 serialNumber);

        /// <summary>
        /// The three option queries from here share one signature, and the EntryPoint string alone
        /// decides which option set is read.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetInstalledOptions", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetInstalledOptions(ref UInt32 options);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetInstalledEvaluationOptions", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetInstalledEvaluationOptions(ref UInt32 options);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetActiveEvaluationOptions", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetActiveEvaluationOptions(ref UInt32 options);

        /// <summary>
        /// optionNr is passed by value and the remaining time comes back as a Double through a
        /// pointer.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetEvaluationTimeRemaining", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetEvaluationTimeRemaining(UInt32 optionNr, ref Double remainingSeconds);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFlashErrorHistorySize", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFlashErrorHistorySize(ref UInt32 entries);

        /// <summary>
        /// First and Next share an identical signature: a caller-owned entry block plus a signed
        /// Int32 error output. The same buffer works for both, and the returned status and error
        /// are two separate outputs to check.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFlashErrorHistoryFirstEntry", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFlashErrorHistoryFirstEntryIntPtr(IntPtr entry, ref Int32 error);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetFlashErrorHistoryNextEntry", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFlashErrorHistoryNextEntryIntPtr(IntPtr entry, ref Int32 error);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetOperatingSeconds", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOperatingSeconds(ref UInt32 seconds);

        /// <summary>
        /// The outputs from here to the MPP energy reader are single Doubles through a pointer.
        /// Setters further down reset some of them by value.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetI2TScaleFactor", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetI2TScaleFactor(ref Double i2TScaleFactor);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetOutputEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOutputEnergy(ref Double energy);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetOutputCharge", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOutputCharge(ref Double charge);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSASMppEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASMppEnergy(ref Double pEnergy);

        /// <summary>
        /// entry is a caller-owned block, and numOfReads comes back through a pointer. The managed
        /// side ties no size to the block.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetOffLineScopeValue", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeValueIntPtr(IntPtr entry, ref UInt32 numOfReads);

        /// <summary>
        /// These two declarations omit the S_ prefix used almost everywhere else, so callers reach
        /// them under these exact names. Both take a single caller-owned IntPtr.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetOffLineScopeChannels", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int TC4SetOffLineScopeChannelsIntPtr(IntPtr channels);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetOffLineScopeChannels", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int TC4GetOffLineScopeChannelsIntPtr(IntPtr channels);

        /// <summary>
        /// control is passed by value here, and the Get variant below reads it back through a
        /// pointer of the same type.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetOffLineScopeControl", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeControl(
            UInt32 control);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetOffLineScopeControl", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeControl(
            ref UInt32 control);

        /// <summary>
        /// The address is passed as a raw UInt32 with no managed validation of its value.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetOffLineScopeTriggerVariable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeTriggerVariable(
            UInt32 address);

        /// <summary>
        /// level is a Double by value, while the trigger variable above is a UInt32, so confusing
        /// the two setters fails on type only if a Double value is passed to the address setter.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetOffLineScopeTriggerLevel", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeTriggerLevel(
            Double level);

        /// <summary>
        /// Time slice and time factor both take a UInt32 named time, so the two calls are told
        /// apart only by their export names.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetOffLineScopeTimeSlice", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeTimeSlice(
            UInt32 time);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetOffLineScopeTimeFactor", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeTimeFactor(
            UInt32 time);

        /// <summary>
        /// The three scope queries from here each return one UInt32 through a pointer.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetOffLineScopeNumOfValidSamples", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeNumOfValidSamples(
            ref UInt32 numOfSamples);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetOffLineScopeNumChannels", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeNumChannels(
            ref UInt32 numOfChannels);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetOffLineScopeStatus", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeStatus(
            ref UInt32 status);

        /// <summary>
        /// The interface-version queries from here all share one signature and return a raw UInt32
        /// each, with no managed decoding of major or minor parts.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSASControlInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASControlInterfaceVersion(ref UInt32 interfaceVersion);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetAccuControlInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAccuControlInterfaceVersion(ref UInt32 interfaceVersion);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINSystemInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSystemInterfaceVersion(ref UInt32 interfaceVersion);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetOfflineScopeInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOfflineScopeInterfaceVersion(ref UInt32 interfaceVersion);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetAuxilaryFunctionsInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAuxilaryFunctionsInterfaceVersion(ref UInt32 interfaceVersion);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCMACMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCMACMode(ref UInt32 mode);

        /// <summary>
        /// The active devices come back as one UInt32 bitmask, which caps the width at 32 bits.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINActiveDevices", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINActiveDevices(ref UInt32 activeBitmask);

        /// <summary>
        /// UInt16 by value: a larger count has to be cast and wraps, so (ushort)65537 arrives as 1.
        /// SetTCLINEnable further down takes a UInt32 instead.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetTCLINSystemControlSettingsEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINSystemControlSettingsEnable(UInt16 enable);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINSystemVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSystemVoltageControlSettings(ref UInt32 voltagePGain, ref UInt32 voltageIGain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINSystemCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSystemCurrentControlSettings(ref UInt32 currentPGain, ref UInt32 currentIGain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetTCLINSystemVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINSystemVoltageControlSettings(UInt32 voltagePGain, UInt32 voltageIGain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetTCLINSystemCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINSystemCurrentControlSettings(UInt32 currentPGain, UInt32 currentIGain);

        /// <summary>
        /// moduleID comes by value first, then mean, min and max. All three outputs are Double, so
        /// swapping them compiles silently.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINOutputVoltageStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputVoltageStats(UInt32 moduleID, ref Double voltageMean, ref Double voltageMin, ref Double voltageMax);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINOutputCurrentStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputCurrentStats(UInt32 moduleID, ref Double currentMean, ref Double currentMin, ref Double currentMax);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINOutputPowerStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputPowerStats(UInt32 moduleID, ref Double powerMean, ref Double powerMin, ref Double powerMax);

        /// <summary>
        /// Takes no arguments. The shadow stats getters below take no module id either, so any
        /// snapshot they return lives inside the DLL.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4ReadTCLINOutputSystemStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadTCLINOutputSystemStats();

        /// <summary>
        /// The three shadow getters share the mean, min, max order of the per-module stats calls,
        /// without a module argument.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINOutputVoltageSystemStatsShadow", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputVoltageSystemStatsShadow(ref Double voltageMean, ref Double voltageMin, ref Double voltageMax);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINOutputCurrentSystemStatsShadow", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputCurrentSystemStatsShadow(ref Double currentMean, ref Double currentMin, ref Double currentMax);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINOutputPowerSystemStatsShadow", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputPowerSystemStatsShadow(ref Double powerMean, ref Double powerMin, ref Double powerMax);

        /// <summary>
        /// Non-shadow system stats with the same shape as the shadow variants. Only the export name
        /// picks between them.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINOutputVoltageSystemStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputVoltageSystemStats(ref Double voltageMean, ref Double voltageMin, ref Double voltageMax);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINOutputCurrentSystemStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputCurrentSystemStats(ref Double currentMean, ref Double currentMin, ref Double currentMax);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINOutputPowerSystemStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputPowerSystemStats(ref Double powerMean, ref Double powerMin, ref Double powerMax);

        /// <summary>
        /// moduleID by value, then voltage and current at the MPP. The system variant below adds
        /// power and drops the module argument.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINSASActualMPP", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSASActualMPP(UInt32 moduleID, ref Double voltageMPP, ref Double currentMPP);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINSASActualMPPSystem", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSASActualMPPSystem(ref Double voltageMPP, ref Double currentMPP, ref Double powerMPP);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINOutputEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputEnergy(UInt32 moduleID, ref Double energy);

        /// <summary>
        /// Takes no argument and returns no value beyond the status. The efficiency is read later
        /// with the getter below.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetTCLINSASMppEfficiencyMeasurementStart", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINSASMppEfficiencyMeasurementStart();

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINSASMppEfficiency", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSASMppEfficiency(ref Double efficiency);

        /// <summary>
        /// Returns output and MPP energy from one call, so the two values belong to the same read.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINOutputAndMPPEnergyAll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputAndMPPEnergyAll(ref Double outputEnergyWs, ref Double mppEnergyWs);

        /// <summary>
        /// The watchdog flags use UInt32, not Boolean, so any non-zero value is passed through
        /// unchanged rather than converted.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetWatchdogSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogSupported(ref UInt32 isSupported);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetWatchdogEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogEnable(ref UInt32 watchdogEnable);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetWatchdogEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogEnable(UInt32 watchdogEnable);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetWatchdogActive", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogActive(ref UInt32 watchdogActive);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetWatchdogActive", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogActive(UInt32 watchdogActive);

        /// <summary>
        /// Takes no arguments; the watchdog is addressed only by the export name.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetWatchdogReset", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogReset();

        /// <summary>
        /// Times are Doubles in seconds by value or by pointer, so 0.5 is passed as 0.5 with no
        /// managed rounding.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetWatchdogAutoActiveTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogAutoActiveTime(ref Double timeInSeconds);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetWatchdogAutoActiveTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogAutoActiveTime(Double timeInSeconds);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetWatchdogTimeoutTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogTimeoutTime(ref Double timeInSeconds);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetWatchdogTimeoutTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogTimeoutTime(Double timeInSeconds);


        /// <summary>
        /// Three Double outputs in the order voltage, current, power, the same order as the
        /// system-wide MPP query above.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSASActualMPP", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASActualMPP(ref Double mppVoltage, ref Double mppCurrent, ref Double mppPower);

        /// <summary>
        /// isValid is a UInt32, so the caller gets the raw number rather than a converted Boolean.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSASIsValidCalculatedCurveLoaded", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASIsValidCalculatedCurveLoaded(ref UInt32 isValid);

        /// <summary>
        /// Value and ramp time arrive from one call. The irradiance and temperature getters and
        /// setters all use this two-Double order.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSASIrradianceAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASIrradianceAct(ref Double irradianceAct, ref Double ramptimeAct);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSASIrradianceRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASIrradianceRef(ref Double irradianceRef, ref Double ramptimeRef);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetSASIrradianceRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASIrradianceRef(Double irradianceRef, Double ramptimeRef);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSASTemperatureAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASTemperatureAct(ref Double pTemperatureAct, ref Double pRamptimeAct);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSASTemperatureRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASTemperatureRef(ref Double temperatureRef, ref Double ramptimeRef);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetSASTemperatureRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASTemperatureRef(Double temperatureRef, Double ramptimeRef);

        /// <summary>
        /// Local SAS counterpart of the TCLIN efficiency start above, with the same empty argument
        /// list.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetSASMppEfficiencyMeasurementStart", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASMppEfficiencyMeasurementStart();

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSASMppEfficiency", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASMppEfficiency(ref Double efficiency);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetOutputAndMPPEnergyAll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOutputAndMPPEnergyAll(ref Double outputEnergyWs, ref Double mppEnergyWs);

        /// <summary>
        /// Nine arguments mixing five caller-owned pointer blocks, a by-value size, two pinned
        /// double arrays and a ref error code. The arrays are blittable and pinned, so values the
        /// DLL writes appear in them. Their Length is not passed, so MaxArraySize and the actual
        /// array lengths have to agree on the caller's side. The name lacks the S_ prefix.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4CreateSASCalculatedCurveIU", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int TC4CreateSASCalculatedCurveIUIntPtr(IntPtr pCellTechnologyParams, IntPtr pHeader,
                IntPtr pHeaderExtension, IntPtr pFnseq, IntPtr pFnblock, UInt32 MaxArraySize, [MarshalAs(UnmanagedType.LPArray)] double[] pVoltageArray,
                [MarshalAs(UnmanagedType.LPArray)] double[] pCurrentArray, ref Int32 error);

        /// <summary>
        /// The error arrives through a ref Int32 in addition to the returned status, so a caller
        /// checks both. The version is by value and goes alongside the caller-owned header
        /// extension block.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4CreateSASIrradianceAndTemperatureLookup", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4CreateSASIrradianceAndTemperatureLookupIntPtr(IntPtr cellTechnologyParams, UInt32 headerExtensionVersion,
            IntPtr headerExtension, ref Int32 error);

        /// <summary>
        /// The cell technology type is by value and the parameter block is caller-owned. Parameter
        /// names here start with a capital letter, unlike most others, which does not affect
        /// binding.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSASStandardCellTechnologyParamsEN50530", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASStandardCellTechnologyParamsEN50530IntPtr(UInt32 CellTechnologyType,
            IntPtr cellTechnologyParams);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetSASFuncgenInterfaceEnabled", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASFuncgenInterfaceEnabled();

        /// <summary>
        /// Six Doubles in min/max pairs for voltage, current and power. All share one type, so a
        /// misplaced argument compiles silently.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetUIPMinMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetUIPMinMax(ref Double voltageActMin, ref Double voltageActMax,
                ref Double currentActMin, ref Double currentActMax,
                ref Double powerActMin, ref Double powerActMax);

        /// <summary>
        /// The window time is a Double and the filter coefficient a UInt32. Since ref needs exact
        /// types, swapping them fails to compile here but not in the by-value setter below, where
        /// UInt32 converts to Double implicitly.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetUIPMinMaxSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetUIPMinMaxSettings(ref Double minMaxTimeWindowInSeconds, ref UInt32 mixMaxFilterKoeff);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetUIPMinMaxSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetUIPMinMaxSettings(Double minMaxTimeWindowInSeconds, UInt32 mixMaxFilterKoeff);

        /// <summary>
        /// The filter bandwidth is a UInt32 here, while the EDLC current filter further down uses
        /// UInt16.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetUIPActFilterBW", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetUIPActFilterBW(ref UInt32 filterBW);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetUIPActFilterBW", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetUIPActFilterBW(UInt32 filterBW);

        /// <summary>
        /// The selector and manual state getters and setters from here use UInt32 in both
        /// directions, so values read can be written back directly.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetX105AppDigIn1OutputSelector", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105AppDigIn1OutputSelector(ref UInt32 outputSelector);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetX105AppDigIn1OutputSelector", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetX105AppDigIn1OutputSelector(UInt32 outputSelector);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetX105AppDigIn1ManualOutputState", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105AppDigIn1ManualOutputState(ref UInt32 manualOutputState);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetX105AppDigIn1ManualOutputState", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetX105AppDigIn1ManualOutputState(UInt32 manualOutputState);

        /// <summary>
        /// The Q4 gains from here are signed Int16 by value or by pointer. A value above 32767
        /// needs an explicit cast and wraps, so (short)40000 arrives as -25536.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetQ4ControllerVoltagePGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerVoltagePGain(Int16 gain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetQ4ControllerVoltagePGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerVoltagePGain(ref Int16 gain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetQ4ControllerVoltageIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerVoltageIGain(Int16 gain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetQ4ControllerVoltageIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerVoltageIGain(ref Int16 gain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetQ4ControllerVoltageFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerVoltageFFWDGain(Int16 gain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetQ4ControllerVoltageFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerVoltageFFWDGain(ref Int16 gain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetQ4ControllerCurrentPGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerCurrentPGain(Int16 gain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetQ4ControllerCurrentPGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerCurrentPGain(ref Int16 gain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetQ4ControllerCurrentIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerCurrentIGain(Int16 gain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetQ4ControllerCurrentIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerCurrentIGain(ref Int16 gain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetQ4ControllerCurrentFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerCurrentFFWDGain(Int16 gain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetQ4ControllerCurrentFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerCurrentFFWDGain(ref Int16 gain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetQ4ControllerPowerPGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerPowerPGain(Int16 gain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetQ4ControllerPowerPGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerPowerPGain(ref Int16 gain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetQ4ControllerPowerIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerPowerIGain(Int16 gain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetQ4ControllerPowerIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerPowerIGain(ref Int16 gain);

        /// <summary>
        /// The voltage limit export uses the TC42 prefix, while the current and power limit exports
        /// below use TC4. The EntryPoint strings have to keep these prefixes exactly.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetQ4LimitVoltage", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitVoltage(Double voltage);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetQ4LimitVoltage", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitVoltage(ref Double voltage);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetQ4LimitCurrent", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetQ4LimitCurrent(Double current);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetQ4LimitCurrent", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetQ4LimitCurrent(ref Double current);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetQ4LimitPower", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetQ4LimitPower(Double power);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetQ4LimitPower", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetQ4LimitPower(ref Double power);

        /// <summary>
        /// active is a UInt16, the narrowest flag width used in this class, so a UInt32 variable
        /// cannot be passed by ref here.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetQ4ControllerActive", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetQ4ControllerActive(ref UInt16 active);

        /// <summary>
        /// The limit-to-Q1 and limit-to-Q4 setters take a UInt16 each. The class does nothing to
        /// keep the two settings consistent with each other.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetOperatingModeQ1Only", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOperatingModeQ1Only(UInt16 limitToQ1only);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetOperatingModeQ1Only", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOperatingModeQ1Only(ref UInt16 limitToQ1only);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetOperatingModeQ4Only", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOperatingModeQ4Only(UInt16 limitToQ4only);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetOperatingModeQ4Only", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOperatingModeQ4Only(ref UInt16 limitToQ4only);

        /// <summary>
        /// The support queries from here all return UInt16 through a pointer, in contrast to the
        /// UInt32 support flags earlier.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetIsSupportedQ4UserLimits", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsSupportedQ4UserLimits(ref UInt16 supportedQ4UserLimits);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetIsSupportedQ4VoltageUserLimit", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetIsSupportedQ4VoltageUserLimit(ref UInt16 supportedQ4VoltageUserLimit);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetIsSupportedQ4CurrentSinkActiveQuery", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsSupportedQ4CurrentSinkActiveQuery(ref UInt16 pSupportedQ4CurrentSink);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetIsSupportedVoltageOnHoursCounter", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsSupportedVoltageOnHoursCounter(ref UInt16 pSupportedVOnHours);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetIsSupportedQ1Q4LimitMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsSupportedQ1Q4LimitMode(ref UInt16 pSupportedQ1Q4LimitMode);

        /// <summary>
        /// ref float points at a four-byte single, so a Double variable cannot be passed and the
        /// value carries about seven significant digits.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetOperatingHoursAtVoltageOn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetOperatingHoursAtVoltageOn(ref float hoursAtVoltageOn);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetFirmwareVersionPLD", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetFirmwareVersionPLD(ref UInt16 versionPLD);

        /// <summary>
        /// The PCB temperature is a signed Int16, so readings below zero can be represented.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetTemperaturePCB", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetTemperaturePCB(ref Int16 temperaturePCB);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetQ4CurrentAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4CurrentAct(ref Double currentAct);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetIsGSSDevice", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetIsGSSDevice(ref UInt16 enabled);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetIsGSSDeviceReady", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetIsGSSDeviceReady(ref UInt16 ready);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetFirmwareVersionIBC", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetFirmwareVersionIBC(ref UInt16 version);

        /// <summary>
        /// The Q4 over-current limits and delays from here are Doubles by value or by pointer,
        /// while delays in the earlier protection calls were UInt32 or UInt16.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetQ4LimitOverCurrentError", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitOverCurrentError(Double current);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetQ4LimitOverCurrentError", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentError(ref Double current);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetQ4LimitOverCurrentErrorDelay", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitOverCurrentErrorDelay(Double time);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetQ4LimitOverCurrentErrorDelay", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentErrorDelay(ref Double time);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetQ4LimitOverCurrentWarn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitOverCurrentWarn(Double current);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetQ4LimitOverCurrentWarn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentWarn(ref Double current);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetQ4LimitOverCurrentWarnDelay", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitOverCurrentWarnDelay(Double time);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetQ4LimitOverCurrentWarnDelay", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentWarnDelay(ref Double time);

        /// <summary>
        /// Only a getter is declared for this limit, so this class gives no way to write it.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetQ4LimitOverCurrentAbs", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentAbs(ref Double current);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetCapSimOptionSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetCapSimOptionSupported(ref UInt16 support);

        /// <summary>
        /// enable is a UInt16 by value, and the Get variant reads the same width back.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetEDLCSimEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimEnable(UInt16 enable);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetEDLCSimEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimEnable(ref UInt16 enable);

        /// <summary>
        /// The capacity and resistance setters from here take one Double each. The apply call below
        /// is declared separately with no arguments.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetEDLCSimMainCapacity", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimMainCapacity(Double capacity);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetEDLCSimMainCapacity", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimMainCapacity(ref Double capacity);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetEDLCSimDynamicCapacity", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimDynamicCapacity(Double capacity);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetEDLCSimDynamicCapacity", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimDynamicCapacity(ref Double capacity);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetEDLCSimMainResistance", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimMainResistance(Double resistance);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetEDLCSimMainResistance", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimMainResistance(ref Double resistance);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetEDLCSimDynamicResistance", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimDynamicResistance(Double resistance);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetEDLCSimDynamicResistance", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimDynamicResistance(ref Double resistance);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetEDLCSimESR", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimESR(Double resistance);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetEDLCSimESR", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimESR(ref Double resistance);

        /// <summary>
        /// No arguments and no output: the values to apply are whatever the preceding setters left
        /// inside the DLL.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetEDLCSimApplyNewKoeff", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimApplyNewKoeff();

        /// <summary>
        /// The IBC version queries return UInt16, like the TC42 version getters above.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TCIBCGetFirmwareVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetFirmwareVersion(ref UInt16 version);

        [DllImport("sydebex_5.dll", EntryPoint = "TCIBCGetState", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetState(ref UInt16 state);

        [DllImport("sydebex_5.dll", EntryPoint = "TCIBCGetTransformerSecondaryCurrent", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetTransformerSecondaryCurrent(ref Double current);

        [DllImport("sydebex_5.dll", EntryPoint = "TCIBCGetBoosterReactorCurrent", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetBoosterReactorCurrent(ref Double current);

        [DllImport("sydebex_5.dll", EntryPoint = "TCIBCGetClampVoltage", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetClampVoltage(ref Double voltage);

        [DllImport("sydebex_5.dll", EntryPoint = "TCIBCGetFirmwareVersionInverter", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetFirmwareVersionInverter(ref UInt16 version);

        /// <summary>
        /// Three Doubles in the order 5V, 15V, 24V supply.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TCIBCGetSupplyVoltages", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetSupplyVoltages(ref Double supply5V, ref Double supply15V, ref Double supply24V);

        [DllImport("sydebex_5.dll", EntryPoint = "TCIBCGetDigitalInputs", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetDigitalInputs(ref UInt32 inputs);

        /// <summary>
        /// The maximum switching frequency is a UInt16, while the line frequency below is a
        /// four-byte float.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TCIBCGetInverterSwitchingFrequencyMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterSwitchingFrequencyMax(ref UInt16 frequency);

        [DllImport("sydebex_5.dll", EntryPoint = "TCIBCGetInverterLineFrequency", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLineFrequency(ref float frequency);

        /// <summary>
        /// The line readers from here return three floats each in L1, L2, L3 order. A float
        /// variable is required, so Double variables will not compile.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TCIBCGetInverterLineVoltageRMS", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLineVoltageRMS(ref float uL1, ref float uL2, ref float uL3);

        [DllImport("sydebex_5.dll", EntryPoint = "TCIBCGetInverterLineCurrentRMS", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLineCurrentRMS(ref float cL1, ref float cL2, ref float cL3);

        [DllImport("sydebex_5.dll", EntryPoint = "TCIBCGetInverterLinePowerRMS", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLinePowerRMS(ref float pL1, ref float pL2, ref float pL3);

        [DllImport("sydebex_5.dll", EntryPoint = "TCIBCGetInverterTemperatureHeatsink", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterTemperatureHeatsink(ref float temperature);

        [DllImport("sydebex_5.dll", EntryPoint = "TCIBCGetInverterLinePowerFactor", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLinePowerFactor(ref float avgL1, ref float avgL2, ref float avgL3);

        /// <summary>
        /// The three flag readers from here return UInt16 bit sets, so at most 16 flags per call.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TCLINCGetErrorFlags", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCLINCGetErrorFlags(ref UInt16 pdata);

        [DllImport("sydebex_5.dll", EntryPoint = "TCLINCGetWarnFlags", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCLINCGetWarnFlags(ref UInt16 pdata);

        [DllImport("sydebex_5.dll", EntryPoint = "TCLINCGetCANErrorFlags", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCLINCGetCANErrorFlags(ref UInt16 pdata);

        /// <summary>
        /// Same raw sbyte pointer contract as the version reader: unsafe context, a pinned buffer
        /// and no length, so the text must be laid out as the DLL expects before the call.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "SetWrapperString", CallingConvention = CallingConvention.Cdecl)]
        protected static extern unsafe int S_SetWrapperStringLowLevel(sbyte* @string);

        #region Matrix for TC4 Device - only use for TC_MAC matrix interface wuth TC4 mod
        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetTcMacModuleIsMac", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetTcMacModuleIsMac(ref UInt16 isMac);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetMatrixConnectionType", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetMatrixConnectionType(UInt16 type);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetMatrixConnectionType", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetMatrixConnectionType(ref UInt16 type);
        #endregion //Matrix

        /// <summary>
        /// Takes no arguments. The state getter below returns a UInt16 that the caller can poll
        /// after this call.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4CopyEEParametersToFlash", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4CopyEEParametersToFlash();

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetCopyEEParametersToFlashState", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCopyEEParametersToFlashState(ref UInt16 stateReady);

        /// <summary>
        /// The support flag is a UInt32, and the three ReGen controllers below each use pGain,
        /// iGain, ffwd in that order.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetReGenControlSettingsSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetReGenControlSettingsSupported(ref UInt32 isSupported);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetReGenVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetReGenVoltageControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetReGenCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetReGenCurrentControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetReGenPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetReGenPowerControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd);

        /// <summary>
        /// By-value UInt32 gains in the same order as the getters above, so read values can be
        /// written back without reordering.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetReGenVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetReGenVoltageControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetReGenCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetReGenCurrentControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetReGenPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetReGenPowerControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd);

        /// <summary>
        /// These setters take a Double each. They act on the same quantities the output charge,
        /// output energy and MPP energy getters earlier return.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetOutputCharge", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOutputCharge(Double charge);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetOutputEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOutputEnergy(Double energy);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetSASMppEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASMppEnergy(Double energy);

        /// <summary>
        /// Takes no arguments; the factors it applies are decided inside the DLL.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetOffLineScopeChannelFactors", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeChannelFactors();

        /// <summary>
        /// enable is a UInt32 here, while the TCLIN control-settings enable above uses UInt16.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetTCLINEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINEnable(UInt32 enable);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINEnable(ref UInt32 enable);

        /// <summary>
        /// Set and Get share the UInt32 type, so a value read can be written back directly.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC4SetTCLINDefaultCurrentRangeAll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINDefaultCurrentRangeAll(UInt32 enable);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetTCLINDefaultCurrentRangeAll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINDefaultCurrentRangeAll(ref UInt32 enable);

        /// <summary>
        /// The device-info, quadrant-mode, subtype and module-config queries from here each return
        /// one UInt16 through a pointer.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetDeviceInfoSupport", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetDeviceInfoSupport(ref UInt16 support);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4GetSystemQuadrantMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemQuadrantMode(ref UInt16 systemQuadrantMode);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42DeviceSubType", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42DeviceSubType(ref UInt16 deviceSubType);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetModuleConfigSupport", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetModuleConfigSupport(ref UInt16 support);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetModuleConfigOptions", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetModuleConfigOptions(ref UInt16 options);

        /// <summary>
        /// HighCap and S3R mode both use UInt16 for enable in the Get and Set variants.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetHighCap", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetHighCap(ref UInt16 enable);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetHighCap", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetHighCap(UInt16 enable);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetS3RMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetS3RMode(ref UInt16 enable);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetS3RMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetS3RMode(UInt16 enable);

        /// <summary>
        /// short is an alias for Int16, so these gains have the same signed range as the Q4 gains,
        /// −32768 to 32767.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetUBottomControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUBottomControlSettings(ref short pGain, ref short iGain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetUBottomControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetUBottomControlSettings(short pGain, short iGain);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetUBottomAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUBottomAct(ref Double uBottomAct);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetUBottomRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUBottomRef(ref Double uBottomRef);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetUBottomRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetUBottomRef(Double uBottomRef);

        /// <summary>
        /// gain comes before offset. Both are Int16, so swapping them compiles silently.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetUBottomParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUBottomParam(ref Int16 gain, ref Int16 offset);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetUBottomParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetUBottomParam(Int16 gain, Int16 offset);

        /// <summary>
        /// The PWM LUT and 4x lookup calls from here use UInt16 flags. Support queries and enable
        /// getters share the signature, so only the export name separates them.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetPwmLutSupport", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetPwmLutSupport(ref UInt16 support);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetPwmLutEnable(ref UInt16 enable);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetPwmLutEnable(UInt16 enable);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4IsSupported4xLookup", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4IsSupported4xLookup(ref UInt16 available);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4Get4xPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4Get4xPwmLutEnable(ref UInt16 enable);

        [DllImport("sydebex_5.dll", EntryPoint = "TC4Set4xPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4Set4xPwmLutEnable(UInt16 enable);

        /// <summary>
        /// The RPP support and enable flags use UInt16 for reading and writing.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetRPPSupportedByDevice", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetRPPSupportedByDevice(ref UInt16 supportedByDevice);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetRPPEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetRPPEnable(ref UInt16 enable);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetRPPEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetRPPEnable(UInt16 enable);

        /// <summary>
        /// The interface version comes back as a UInt16, unlike the UInt32 interface versions
        /// earlier.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetTalkVarsInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetTalkVarsInterfaceVersion(ref UInt16 interfaceVersion);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetExtenedProtectSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetExtenedProtectSupported(ref UInt16 support);

        /// <summary>
        /// absQ1 before absQ4, both signed Int16, so a swap compiles silently.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetMaximasPower", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetMaximasPower(ref Int16 absQ1, ref Int16 absQ4);

        /// <summary>
        /// Delays here are UInt16, while the over-voltage and over-current calls use UInt32. A
        /// fifth output, enableDelay, follows the usual limit, delay, warn, delay order.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetUnderVoltageParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUnderVoltageParam(ref Double limit, ref UInt16 limitDelay, ref Double warn,
            ref UInt16 warnDelay, ref UInt16 enableDelay);

        /// <summary>
        /// By-value UInt16 delays: a larger value must be cast and wraps, so (ushort)70000 arrives
        /// as 4464. A UInt16 also converts to Double implicitly, so a delay placed in a limit slot
        /// still compiles.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetUnderVoltageParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetUnderVoltageParam(Double limit, UInt16 limitDelay, Double warn,
            UInt16 warnDelay, UInt16 enableDelay);

        /// <summary>
        /// The Q1 and Q4 overload pairs share this four-value shape with UInt16 delays. The export
        /// name alone picks the quadrant.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetOverLoadPowerQ1Param", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetOverLoadPowerQ1Param(ref Double limit, ref UInt16 limitDelay, ref Double warn,
            ref UInt16 warnDelay);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetOverLoadPowerQ1Param", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetOverLoadPowerQ1Param(Double limit, UInt16 limitDelay, Double warn,
            UInt16 warnDelay);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetOverLoadPowerQ4Param", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetOverLoadPowerQ4Param(ref Double limit, ref UInt16 limitDelay, ref Double warn,
            ref UInt16 warnDelay);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetOverLoadPowerQ4Param", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetOverLoadPowerQ4Param(Double limit, UInt16 limitDelay, Double warn,
            UInt16 warnDelay);

        /// <summary>
        /// The current is a Double by value. The getter reads it back through a pointer named
        /// pCurrent.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetEDLCSimActImoduleSim", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimActImoduleSim(Double current);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetEDLCSimActImoduleSim", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimActImoduleSim(ref Double pCurrent);

        /// <summary>
        /// The filter bandwidth is a UInt16 here, unlike the UInt32 actual-value filter setter
        /// earlier.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42SetEDLCSimActIsystemBW", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimActIsystemBW(UInt16 filterBW);

        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetEDLCSimActIsystemBW", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimActIsystemBW(ref UInt16 pFilterBW);

        /// <summary>
        /// A 32-bit counter read through a pointer. Comparing two readings shows whether it changed
        /// between them.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "TC42GetEDLCSimCounter32NewKoeff", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimCounter32NewKoeff(ref UInt32 counter);
        #endregion

        #region internal lib functions

        /// <summary>
        /// Takes no arguments and returns only the status. The managed name keeps the export name
        /// with the S_ prefix added.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "MonActResetDev", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_MonActResetDev();

        /// <summary>
        /// The managed name drops the export's prefix, so searching for the export finds this
        /// declaration only through the EntryPoint string. The address is a raw UInt32 with no
        /// managed validation, and each data width has its own export, so the method chosen must
        /// match the width stored at that address.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "MonC28x32BitSetUINT16", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_SetUINT16(
            UInt32 addr,
            UInt16 data);

        /// <summary>
        /// The getter writes the caller's UInt16 through a pointer. The caller's value stays
        /// unchanged if the DLL does not write.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "MonC28x32BitGetUINT16", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetUINT16(
            UInt32 addr,
            ref UInt16 data);

        /// <summary>
        /// The signed 16-bit setter. A value outside −32768..32767 must be cast first and wraps.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "MonC28x32BitSetSINT16", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_SetSINT16(
            UInt32 addr,
            Int16 data);

        [DllImport("sydebex_5.dll", EntryPoint = "MonC28x32BitGetSINT16", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetSINT16(
            UInt32 addr,
            ref Int16 data);

        /// <summary>
        /// The 32-bit setters and getters from here follow the same address-then-data order as the
        /// 16-bit ones.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "MonC28x32BitSetUINT32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_SetUINT32(
            UInt32 addr,
            UInt32 data);

        [DllImport("sydebex_5.dll", EntryPoint = "MonC28x32BitGetUINT32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetUINT32(
            UInt32 addr,
            ref UInt32 data);

        [DllImport("sydebex_5.dll", EntryPoint = "MonC28x32BitSetSINT32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_SetSINT32(
            UInt32 addr,
            Int32 data);

        [DllImport("sydebex_5.dll", EntryPoint = "MonC28x32BitGetSINT32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetSINT32(
            UInt32 addr,
            ref Int32 data);

        /// <summary>
        /// data is a four-byte float. Passing a Double needs an explicit cast, which rounds to
        /// single precision.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "MonC28x32BitSetFLOAT", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_SetFLOAT(
            UInt32 addr,
            float data);

        [DllImport("sydebex_5.dll", EntryPoint = "MonC28x32BitGetFLOAT", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetFLOAT(
            UInt32 addr,
            ref float data);

        /// <summary>
        /// Returns no data itself besides the status. The indexed readers below take no address, so
        /// the block they index is held inside the DLL. index here is a UInt32, while those readers
        /// use UInt16.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "MonC28x32GetMemBlock", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlock(
            UInt32 addr,
            UInt32 index);

        /// <summary>
        /// Data comes first and index second, the reverse of the address-first order of the
        /// single-value calls. The index is a UInt16, so a uint index above 65535 has to be cast
        /// and wraps.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "MonC28x32GetMemBlockUInt32AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlockUInt32AtIndex(
              ref UInt32 data,
            UInt16 index);

        /// <summary>
        /// Signed 32-bit reader with the same data-then-index order and the same UInt16 index
        /// range.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "MonC28x32GetMemBlockInt32AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlockInt32AtIndex(
              ref Int32 data,
            UInt16 index);

        /// <summary>
        /// 16-bit unsigned reader with the same argument order; only the output width differs.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "MonC28x32GetMemBlockUInt16AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlockUInt16AtIndex(
      ref UInt16 data,
    UInt16 index);

        /// <summary>
        /// Signed 16-bit reader. Its parameter is named pdata rather than data, which does not
        /// affect binding.
        /// </summary>
        [DllImport("sydebex_5.dll", EntryPoint = "MonC28x32GetMemBlockInt16AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlockInt16AtIndex(
      ref Int16 pdata,
    UInt16 index);

        #endregion
    }
}
