/*
 * Declares the managed entry points into the native sydebex_2.dll library: each method here is a
 * protected static extern binding to a cdecl export, and each returns that export's int result. No
 * method has a body and the class holds no fields, so any connection, selection, cursor or
 * pending-action state lives inside the native library and is shared by every caller in the
 * process. Output values come back through ref parameters, blittable arrays are pinned and written
 * in place, and the IntPtr and sbyte* variants pass raw memory that the caller allocates, lays
 * out, keeps alive for the call and frees. The runtime loads the library on the first call to any
 * of these methods and resolves each export separately, on that method's own first call.
 */
namespace SelvaTro
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;



    public abstract partial class ImportWrapper2 : SelvaTro.WrapperBase
    {
        /// <summary>
        /// Takes no arguments and returns only the native int result. Because nothing here keeps
        /// state, whatever it sets up stays inside the loaded library. If sydebex_2.dll cannot be
        /// found, DllNotFoundException is thrown at this first call, not when the class is loaded.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "DllInit", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_DllInit();
        /// <summary>
        /// Counterpart of S_DllInit with no arguments. It does not unload sydebex_2.dll from the
        /// process, because the runtime keeps a DllImport-loaded module loaded, so later calls
        /// still bind to the same library instance.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "DllClose", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_DllClose();
        /// <summary>
        /// fromPort and toPort are passed by value as 32-bit signed ints, and portNumberFound is
        /// marshalled as a pointer the export writes into. Binding uses only the EntryPoint string,
        /// so renaming the C# method is harmless, but editing the string rebinds it to another
        /// export.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "DllSearchDevice", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_DllSearchDeviceLowLevel(int fromPort, int toPort, ref int portNumberFound);
        /// <summary>
        /// Has no handle argument, so it can only act on a search that the native library tracks
        /// itself. Nothing on the managed side links it to a particular S_DllSearchDeviceLowLevel
        /// call.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "DllAbortDeviceSearch", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_DllAbortDeviceSearch();
        /// <summary>
        /// comPort is passed as a pointer to a 32-bit int that the export fills. C# requires the
        /// caller's variable to be definitely assigned before it is passed by ref, even though only
        /// the native side's value matters afterward.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "DllGetDeviceSearchProgress", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_DllGetDeviceSearchProgress(ref int comPort);
        /// <summary>
        /// Two outputs are filled through pointers in positional order: state first, then
        /// errorNumber. Both are int, so swapping the arguments compiles but silently swaps the
        /// values.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "DllGetStatus", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_DllGetStatus(ref int state, ref int errorNumber);
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "DllReadVersion", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected unsafe extern static int S_DllReadVersionLowLevel([MarshalAs(UnmanagedType.U4)] ref uint version, [MarshalAs(UnmanagedType.U4)] ref uint build, sbyte* @string);
        /// <summary>
        /// devtype is read into a 32-bit unsigned slot. Declaring it as a narrower type would let
        /// the export write past the managed variable.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "DllGetDeviceType", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_DllGetDeviceType(ref uint devtype);
        /// <summary>
        /// Reads the current baud rate into a signed 32-bit int, unlike the uint outputs of the
        /// neighbouring getters. The managed type must match the export's prototype exactly.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "DllGetCommBaudrate", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_DllGetCommBaudrate(ref int actBaudRate);
        /// <summary>
        /// No arguments, so the values it applies come from the native library itself rather than
        /// from anything passed here.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "DllSetDefaultCommTimeouts", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_DllSetDefaultCommTimeouts();
        /// <summary>
        /// Both multipliers go by value as 32-bit unsigned ints, in the same order that
        /// S_DllGetCommTimeouts returns them, so a read pair can be passed straight back to restore
        /// earlier settings.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "DllSetCommTimeouts", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_DllSetCommTimeouts(uint readTimeoutMultiplier, uint writeTimeoutMultiplier);
        /// <summary>
        /// Fills the two multipliers through pointers in the same positional order that
        /// S_DllSetCommTimeouts takes them.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "DllGetCommTimeouts", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_DllGetCommTimeouts(ref uint readTimeoutMultiplier, ref uint writeTimeoutMultiplier);
        /// <summary>
        /// Three unsigned counters are written through pointers: the queue entry count, then the
        /// send byte count, then the receive byte count. All three are uint, so the compiler cannot
        /// catch a change of order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "DllGetTalkQueueCount", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_DllGetTalkQueueCount(ref uint talkQueueCount, ref uint talkQueueSendBytesCount, ref uint talkQueueReceiveBytesCount);
        /// <summary>
        /// fastDetection is a full 32-bit uint rather than bool, so any value the caller chooses
        /// reaches the export unchanged, with no bool normalisation to 0 or 1.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "DllSetComPortFastDetection", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_DllSetComPortFastDetection(uint fastDetection);
        /// <summary>
        /// Three version words come back in pointer order: PDSP, MDSP, then bootloader. Each is a
        /// 4-byte unsigned slot.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetPeripherieVersion", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetPeripherieVersion(ref uint versionPDSP, ref uint versionMDSP, ref uint versionBootloader);
        /// <summary>
        /// main, sub and revision are filled positionally. A caller assembling a version string
        /// must keep that order, because all three share the same type.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetDeviceVersion", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetDeviceVersion(ref uint main, ref uint sub, ref uint revision);
        /// <summary>
        /// The explicit U4 marshalling matches the by-value uint the export takes. The value is
        /// sent as-is, with no masking on the managed side.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetControlIn", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetControlIn([MarshalAs(UnmanagedType.U4)] uint control);
        /// <summary>
        /// Reads back the value last set through S_TC4SetControlIn or changed natively; both calls
        /// use the same 32-bit unsigned width.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetControlIn", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetControlIn(ref uint control);
        /// <summary>
        /// state is written through a pointer to a 32-bit unsigned int. The C# name differs from
        /// the EntryPoint, so searches for the export name must use the string, not the method
        /// name.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4StateActSystem", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4StateActSystemLowLevel(ref uint state);
        /// <summary>
        /// No arguments; any error state it acts on is held by the native library or the device,
        /// never by this class.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4ClearError", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4ClearError();
        /// <summary>
        /// The IntPtr is passed untouched. The caller must allocate unmanaged memory (for example
        /// with Marshal.AllocHGlobal) sized to the structure the export fills, keep it valid for
        /// the whole call, read it back with Marshal.PtrToStructure or similar, and free it
        /// afterwards.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4ReadErrorTree", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4ReadErrorTreeIntPtr(System.IntPtr errorTree);
        /// <summary>
        /// A separate export with the same managed shape as S_TC4ReadErrorTreeIntPtr. The compiler
        /// cannot tell which layout an IntPtr points at, so pairing the buffer layout with the
        /// right export is entirely the caller's job.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4ReadErrorTree32", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4ReadErrorTreeIntPtr32(System.IntPtr errorTree32);
        /// <summary>
        /// Same raw-pointer contract as the error-tree read. The memory the pointer refers to is
        /// owned and released by the caller, not by the marshaller.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4ReadWarningTree", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4ReadWarningTreeIntPtr(System.IntPtr warnTree);
        /// <summary>
        /// The 32 variant of the warning-tree read. Like its error-tree counterpart, it differs
        /// only in the export bound, so the buffer must match whichever export is called.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4ReadWarningTree32", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4ReadWarningTreeIntPtr32(System.IntPtr warnTree32);
        /// <summary>
        /// Eight doubles are filled positionally: four module values (V, C, P, R), then four system
        /// values in the same order. All share one type, so reordering the parameters would
        /// silently swap results rather than fail.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetPhysicalValuesIncrement", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetPhysicalValuesIncrement(ref double incModV, ref double incModC, ref double incModP, ref double incModR, ref double incSysV, ref double incSysC, ref double incSysP, ref double incSysR);
        /// <summary>
        /// The selector goes by value and is not recorded anywhere in this class. Any effect it has
        /// persists only inside the native library and is shared by all callers.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetModuleSelector", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetModuleSelector(uint selector);
        /// <summary>
        /// Four module minimums come back as doubles in the order voltage, current, power,
        /// resistance. The getter takes no module argument.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetModulePhysicalLimitMin", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetModulePhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin);
        /// <summary>
        /// Same four-slot order as the minimum getter, so min and max results can be paired
        /// position by position.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetModulePhysicalLimitMax", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetModulePhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax);
        /// <summary>
        /// System-level minimums use the same voltage, current, power, resistance order as the
        /// module getters.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSystemPhysicalLimitMin", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSystemPhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin);
        /// <summary>
        /// System-level maximums, matching S_TC4GetSystemPhysicalLimitMin slot for slot.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSystemPhysicalLimitMax", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSystemPhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax);
        /// <summary>
        /// Unlike the limit getters, these nominal values arrive as 32-bit signed ints, not
        /// doubles. Any conversion to a physical unit must be done in managed code.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetModulePhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetModulePhysicalValues(ref int voltagePhysNom, ref int currentPhysNom, ref int powerPhysNom, ref int resistancePhysNom);
        /// <summary>
        /// Three int outputs in the order DC link, primary current, temperature, each written
        /// through its own pointer.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetAdditionalPhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetAdditionalPhysicalValues(ref int dcLinkPhysNom, ref int primaryCurrentPhysNom, ref int temperaturePhysNom);
        /// <summary>
        /// System nominal values use the same int types and voltage, current, power, resistance
        /// order as S_TC4GetModulePhysicalValues.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSystemPhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSystemPhysicalValues(ref int voltagePhysNom, ref int currentPhysNom, ref int powerPhysNom, ref int resistancePhysNom);
        /// <summary>
        /// Four supply readings come back as ints in the order v5, v15p, v15n, v24. Being signed
        /// allows negative values, such as a negative rail reading, to round-trip.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSupplyPhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSupplyPhysicalValues(ref int v5phys, ref int v15pphys, ref int v15nphys, ref int v24phys);
        /// <summary>
        /// Reads the remote-control input word into a uint, the same width the setter sends.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetRemoteControlInput", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetRemoteControlInput(ref uint remoteinput);
        /// <summary>
        /// Sends the 32-bit word by value, mirroring S_TC4GetRemoteControlInput so a read value can
        /// be written back unchanged.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetRemoteControlInput", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetRemoteControlInput(uint remoteinput);
        /// <summary>
        /// The actual voltage comes back as a double through a pointer; one export per quantity
        /// means four separate native calls to read all four actual values.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetVoltageAct", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetVoltageAct(ref double vAct);
        /// <summary>
        /// Reads the actual current into a double; same single-output pattern as the voltage
        /// getter.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetCurrentAct", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetCurrentAct(ref double iAct);
        /// <summary>
        /// Reads the actual power as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetPowerAct", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetPowerAct(ref double pAct);
        /// <summary>
        /// Reads the actual resistance as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetResistanceAct", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetResistanceAct(ref double rAct);
        /// <summary>
        /// Reads the voltage reference as a double. It pairs with S_TC4SetVoltageRef, which takes
        /// the same type by value.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetVoltageRef", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetVoltageRef(ref double vRef);
        /// <summary>
        /// Current reference getter, same pattern as the voltage reference getter.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetCurrentRef", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetCurrentRef(ref double iRef);
        /// <summary>
        /// Power reference getter, same pattern.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetPowerRef", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetPowerRef(ref double pRef);
        /// <summary>
        /// Resistance reference getter, same pattern.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetResistanceRef", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetResistanceRef(ref double rRef);
        /// <summary>
        /// The double is passed by value, as an 8-byte argument under cdecl; the export's int
        /// result is the only feedback, since nothing is written back.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetVoltageRef", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetVoltageRef(double vRef);
        /// <summary>
        /// Current reference setter; the double is passed by value and only the int result comes
        /// back.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetCurrentRef", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetCurrentRef(double iRef);
        /// <summary>
        /// Power reference setter with the same by-value double convention.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetPowerRef", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetPowerRef(double pRef);
        /// <summary>
        /// Resistance reference setter with the same by-value double convention.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetResistanceRef", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetResistanceRef(double rRef);
        /// <summary>
        /// mode is a 32-bit unsigned output. There is no setter among these declarations that takes
        /// the same name.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetControlMode", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetControlMode(ref uint mode);
        /// <summary>
        /// No arguments; whatever it stores comes from the settings already held by the native
        /// library or the device.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4StoreParameters", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4StoreParameters();
        /// <summary>
        /// Writes the module ID into a 32-bit unsigned slot.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetModuleID", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetModuleID(ref uint moduleId);
        /// <summary>
        /// Five uint gains come back positionally in the order pGain, iGain, dGain, feed, t1. The
        /// setter takes them in the identical order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetVoltageControlSettings(ref uint pGain, ref uint iGain, ref uint dGain, ref uint feed, ref uint t1);
        /// <summary>
        /// Same five-slot layout as the voltage controller getter, so code that handles one can be
        /// reused for the other.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetCurrentControlSettings(ref uint pGain, ref uint iGain, ref uint dGain, ref uint feed, ref uint t1);
        /// <summary>
        /// Only two slots, pGain and iGain; passing this a five-value structure's fields would not
        /// compile, which keeps the shapes apart.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetPowerControlSettings(ref uint pGain, ref uint iGain);
        /// <summary>
        /// Takes the five gains by value in the same order the getter returns them, so a
        /// read-modify-write keeps positions aligned.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetVoltageControlSettings(uint pGain, uint iGain, uint dGain, uint feed, uint t1);
        /// <summary>
        /// Current controller setter with the same five-argument order as the voltage setter.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetCurrentControlSettings(uint pGain, uint iGain, uint dGain, uint feed, uint t1);
        /// <summary>
        /// Two-argument setter matching S_TC4GetPowerControlSettings.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetPowerControlSettings(uint pGain, uint iGain);
        /// <summary>
        /// Types alternate double, uint, double, uint. Each ref must match the export's type
        /// exactly, because the export writes 8 bytes for a double slot and 4 for a uint slot.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetOvervoltageParam", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetOvervoltageParam(ref double limit, ref uint limitDelay, ref double warn, ref uint warnDelay);
        /// <summary>
        /// The by-value arguments interleave 8-byte doubles and 4-byte uints. If any managed type
        /// differed from the native prototype, every later argument would be read from the wrong
        /// stack offset.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetOvervoltageParam", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetOvervoltageParam(double limit, uint limitDelay, double warn, uint warnDelay);
        /// <summary>
        /// Same limit, delay, warn, delay layout and types as the overvoltage getter.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetOvercurrentParam", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetOvercurrentParam(ref double limit, ref uint limitDelay, ref double warn, ref uint warnDelay);
        /// <summary>
        /// Same argument layout as S_TC4SetOvervoltageParam, with doubles for levels and uints for
        /// delays.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetOvercurrentParam", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetOvercurrentParam(double limit, uint limitDelay, double warn, uint warnDelay);
        /// <summary>
        /// i2tCurrent is a double while limit and warn are uints; three outputs are written
        /// positionally.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetI2tCurrentParam", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetI2tCurrentParam(ref double i2tCurrent, ref uint limit, ref uint warn);
        /// <summary>
        /// Mirrors the getter's types and order, so read values can be sent straight back.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetI2tCurrentParam", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetI2tCurrentParam(double i2tCurrent, uint limit, uint warn);
        /// <summary>
        /// Four raw digital values come back as signed ints in the voltage, current, power,
        /// resistance order used elsewhere.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetAnalogInDigitalValues", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetAnalogInDigitalValues(ref int voltage, ref int current, ref int power, ref int resistance);
        /// <summary>
        /// Each X105 pin has its own export; this one writes a double for pin 2. Reading all four
        /// pins therefore takes four native calls.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetX105Pin2AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetX105Pin2AnalogIn(ref double voltage);
        /// <summary>
        /// Pin 3 reading, same single-double pattern.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetX105Pin3AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetX105Pin3AnalogIn(ref double voltage);
        /// <summary>
        /// Pin 14 reading, same single-double pattern.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetX105Pin14AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetX105Pin14AnalogIn(ref double voltage);
        /// <summary>
        /// Pin 15 reading, same single-double pattern.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetX105Pin15AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetX105Pin15AnalogIn(ref double voltage);
        /// <summary>
        /// Two signed digital values, voltage then current, each filled through a pointer.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetMeasurementDigitalValues", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetMeasurementDigitalValues(ref int vActDigital, ref int iActDigital);
        /// <summary>
        /// direct and latch are separate 32-bit words, so a bit can be checked in either without
        /// affecting the other.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetDigitalInputs", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetDigitalInputs(ref uint direct, ref uint latch);
        /// <summary>
        /// Two signed temperatures as ints, IGBT first then rectifier.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTempDigital", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTempDigital(ref int igbtTemp, ref int rectTemp);
        /// <summary>
        /// The enabled flag is a uint rather than bool, so the caller sees the raw 32-bit value the
        /// export writes.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetCaseInsideTempEnabled", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetCaseInsideTempEnabled(ref uint value);
        /// <summary>
        /// The raw reading and the filtered reading come back side by side as two ints, in that
        /// order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetCaseInsideTempDigital", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetCaseInsideTempDigital(ref int caseInsideTemp, ref int caseInsideTempFiltered);
        /// <summary>
        /// Digital counterpart of S_TC4GetSupplyPhysicalValues with the same v5, v15p, v15n, v24
        /// order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSupplyDigital", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSupplyDigital(ref int v5, ref int v15p, ref int v15n, ref int v24);
        /// <summary>
        /// One int output for the primary current in its digital form.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetIPrimDigital", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetIPrimDigital(ref int iPrim);
        /// <summary>
        /// One int output for the DC-link value in its digital form.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetDCLinkDigital", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetDCLinkDigital(ref int vz);
        /// <summary>
        /// Two ints, vSystem then iSystem.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSystemDigital", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSystemDigital(ref int vSystem, ref int iSystem);
        /// <summary>
        /// The supported flag is returned as a raw uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSenseSupported", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSenseSupported(ref uint supported);
        /// <summary>
        /// ref bool uses the default P/Invoke bool marshalling, a 4-byte integer where any non-zero
        /// value reads back as true. Changing it to a 1-byte type would change what the export
        /// writes into.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSenseEnable", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSenseEnable(ref bool senseEnable);
        /// <summary>
        /// The bool is sent as a 4-byte integer, 1 for true and 0 for false, under the default
        /// marshalling.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetSenseEnable", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetSenseEnable(bool senseEnable);
        /// <summary>
        /// Actual voltage as a double, from a separate export from S_TC4GetVoltageAct.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetVoltageActSense", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetVoltageActSense(ref double vActSense);
        /// <summary>
        /// Actual power as a double, from a separate export from S_TC4GetPowerAct.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetPowerActSense", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetPowerActSense(ref double pActSense);
        /// <summary>
        /// Mixes a double, a uint and a ref bool. The bool slot is again a 4-byte integer under
        /// default marshalling, so all three widths must stay as declared.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSenseDeltaUError", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSenseDeltaUError(ref double errorLevel, ref uint errorDelay, ref bool errorDisable);
        /// <summary>
        /// By-value counterpart of the getter with the same double, uint, bool order; errorDisable
        /// is sent as 0 or 1.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetSenseDeltaUError", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetSenseDeltaUError(double errorLevel, uint errorDelay, bool errorDisable);
        /// <summary>
        /// Single double output for the maximum delta.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSenseDeltaUMax", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSenseDeltaUMax(ref double vMaxDelta);
        /// <summary>
        /// Sends the maximum delta as a by-value double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetSenseDeltaUMax", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetSenseDeltaUMax(double vMaxDelta);
        /// <summary>
        /// Its export name uses the TC42 prefix rather than TC4; only the EntryPoint string decides
        /// which export is bound.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetUsenseSerieSupported", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetUsenseSerieSupported(ref uint uSenseSerieSupported);
        /// <summary>
        /// One int output in digital form.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSenseDigital", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSenseDigital(ref int vSense);
        /// <summary>
        /// slope and ramp are two uints filled positionally.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetVoltageSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetVoltageSlopeRamp(ref uint slope, ref uint ramp);
        /// <summary>
        /// Same slope, ramp order as the getter.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetVoltageSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetVoltageSlopeRamp(uint slope, uint ramp);
        /// <summary>
        /// Current variant with the same two-uint layout as the voltage slope getter.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetCurrentSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetCurrentSlopeRamp(ref uint slope, ref uint ramp);
        /// <summary>
        /// Current variant of the slope and ramp setter.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetCurrentSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetCurrentSlopeRamp(uint slope, uint ramp);
        /// <summary>
        /// vAbs and iAbs come back as uints. Unlike S_TC42GetMaximasPower, which uses shorts, these
        /// are 32 bits wide.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetMaximas", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetMaximas(ref uint vAbs, ref uint iAbs);
        /// <summary>
        /// Three counts, serie, parallel and multi-load, are written positionally by the export.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSystemConfigDetected", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSystemConfigDetected(ref uint numSerie, ref uint numParallel, ref uint numMultiLoad);
        /// <summary>
        /// Same three-count layout as the detected variant, so the two results can be compared
        /// field by field.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSystemConfig", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSystemConfig(ref uint numSerie, ref uint numParallel, ref uint numMultiLoad);
        /// <summary>
        /// Takes the three counts by value in the order the getters return them.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetSystemConfig", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetSystemConfig(uint numSerie, uint numParallel, uint numMultiLoad);
        /// <summary>
        /// Four uints in the order vP, vI, cP, cI.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetAdaptivControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetAdaptivControlSettings(ref uint vPAdaptiv, ref uint vIAdaptiv, ref uint cPAdaptiv, ref uint cIAdaptiv);
        /// <summary>
        /// Setter with the same four-argument order as the getter.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetAdaptivControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetAdaptivControlSettings(uint vPAdaptiv, uint vIAdaptiv, uint cPAdaptiv, uint cIAdaptiv);
        /// <summary>
        /// reduction then cDifference, both uints.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetLoadReject", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetLoadReject(ref uint reduction, ref uint cDifference);
        /// <summary>
        /// Setter with the same order as S_TC4GetLoadReject.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetLoadReject", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetLoadReject(uint reduction, uint cDifference);
        /// <summary>
        /// One 32-bit unsigned base version value.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetDeviceBaseVersionLong", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetDeviceBaseVersionLong(ref uint baseVersion);
        /// <summary>
        /// One 32-bit unsigned maximum version value.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFnSeqMaxSupportedVersion", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFnSeqMaxSupportedVersion(ref uint maxVersion);
        /// <summary>
        /// Sends a uint of the same width that S_TC4GetFnSeqMaxSupportedVersion returns, so a read
        /// value can be passed straight in.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetFnSeqMaxUserCompatibleVersion", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetFnSeqMaxUserCompatibleVersion(uint maxUserVersion);
        /// <summary>
        /// Raw pointer to a caller-owned header buffer that the export fills. Its size and layout
        /// must match the native header structure.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFnSeqHeader", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFnSeqHeaderIntPtr(System.IntPtr fnSeqHeader);
        /// <summary>
        /// Same buffer contract as S_TC4GetFnSeqHeaderIntPtr, bound to a different export.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFnSeqHeaderOfActualCurve", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFnSeqHeaderOfActualCurveIntPtr(System.IntPtr fnSeqHeader);
        /// <summary>
        /// Passes a caller-filled header buffer. The memory must remain valid until the call
        /// returns, and the caller frees it afterwards.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetFnSeqHeader", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetFnSeqHeaderIntPtr(System.IntPtr fnSeqHeader);
        /// <summary>
        /// The version is passed by value next to two raw buffers. The uint read by
        /// S_TC4GetFnSeqHeaderExtensionVersion has the same type and can be passed here unchanged.
        /// Both buffers are caller-allocated, and their layout must fit whatever the export writes.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFnSeqHeaderExtension", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFnSeqHeaderExtensionIntPtr(uint headerExtensionVersion, System.IntPtr fnSeqHeaderExtension, System.IntPtr sasTechnologyParamsEN50530);
        /// <summary>
        /// Same three-argument contract as the extension getter, bound to the export for the actual
        /// curve.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionOfActualCurve", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFnSeqHeaderExtensionOfActualCurveIntPtr(uint headerExtensionVersion, System.IntPtr fnSeqHeaderExtension, System.IntPtr sasTechnologyParamsEN50530);
        /// <summary>
        /// Setter form of the extension exchange. Both pointers refer to caller-prepared memory,
        /// and the version value travels with them.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetFnSeqHeaderExtension", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetFnSeqHeaderExtensionIntPtr(uint headerExtensionVersion, System.IntPtr fnSeqHeaderExtension, System.IntPtr sasTechnologyParamsEN50530);
        /// <summary>
        /// Writes a version into a uint that can be fed directly into the extension get and set
        /// calls.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionVersion", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFnSeqHeaderExtensionVersion(ref uint headerExtensionVersion);
        /// <summary>
        /// Same single-uint output, taken from the actual-curve export.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionVersionOfActualCurve", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFnSeqHeaderExtensionVersionOfActualCurve(ref uint headerExtensionVersion);
        /// <summary>
        /// Same single-uint output, taken from the generator export.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionVersionGenerator", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFnSeqHeaderExtensionVersionGenerator(ref uint headerExtensionVersion);
        /// <summary>
        /// Caller-allocated buffer that the export fills with sequence settings.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFnSeqSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFnSeqSettingsIntPtr(System.IntPtr fnSeq);
        /// <summary>
        /// Passes a caller-filled settings buffer by address; nothing is copied on the managed
        /// side.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetFnSeqSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetFnSeqSettingsIntPtr(System.IntPtr fnSeq);
        /// <summary>
        /// Two uints, generalEnable and enabledFnBlocks. The second can carry several flags in one
        /// 32-bit word.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFnSeqEnabledFnBlocks", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFnSeqEnabledFnBlocks(ref uint generalEnable, ref uint enabledFnBlocks);
        /// <summary>
        /// The pointer comes first and the type selector second, the reverse of
        /// S_TC4GetFnBlockAmplitudeAndInputScalingAct; the distinct types make a swap fail to
        /// compile.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFnBlockSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFnBlockSettingsIntPtr(System.IntPtr fnBlock, uint type);
        /// <summary>
        /// Same pointer-then-type order as the block settings getter. The buffer is caller-owned.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetFnBlockSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetFnBlockSettingsIntPtr(System.IntPtr fnBlock, uint type);
        /// <summary>
        /// The type selector comes first, then two double outputs for amplitude and input scaling.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFnBlockAmplitudeAndInputScalingAct", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFnBlockAmplitudeAndInputScalingAct(uint type, ref double amplitudeAct, ref double inputScalingAct);
        /// <summary>
        /// Sends the two reference doubles by value after the type selector.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetFnBlockAmplitudeAndInputScalingRef", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetFnBlockAmplitudeAndInputScalingRef(uint type, double amplitudeRef, double inputScalingRef);
        /// <summary>
        /// Reads back the reference pair in the same order the setter takes it.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFnBlockAmplitudeAndInputScalingRef", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFnBlockAmplitudeAndInputScalingRef(uint type, ref double amplitudeRef, ref double inputScalingRef);
        /// <summary>
        /// One double output for the selected block's ramp time.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFnBlockCurveTransitionRampTimeAct", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFnBlockCurveTransitionRampTimeAct(uint type, ref double rampTime);
        /// <summary>
        /// Only a type argument; whatever start address it sets is kept by the native library, so
        /// the user-data reads and writes that follow depend on it without any link visible here.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetFnBlockUserDataStartAddr", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetFnBlockUserDataStartAddr(uint type);
        /// <summary>
        /// Both arrays are blittable, so the marshaller pins them and the export writes straight
        /// into managed memory. Only pointers are sent, never the array lengths, so the uint
        /// argument is the only size information the export receives; readSize comes back through a
        /// pointer.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetNextUserTimeData", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetNextUserTimeData(uint type, [MarshalAsAttribute(UnmanagedType.LPArray)] uint[] timeDelta, [MarshalAsAttribute(UnmanagedType.LPArray)] int[] amplitude, uint maxAmplitude, ref uint readSize);
        /// <summary>
        /// Write counterpart with the same array and size layout. writeSize goes by value, and the
        /// arrays are pinned only for the duration of the call.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetNextUserTimeData", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetNextUserTimeData(uint type, [MarshalAsAttribute(UnmanagedType.LPArray)] uint[] timeDelta, [MarshalAsAttribute(UnmanagedType.LPArray)] int[] amplitude, uint maxAmplitude, uint writeSize);
        /// <summary>
        /// Like S_TC4GetNextUserTimeData, but the first array is int[] rather than uint[], so
        /// negative input values can be represented.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetNextUserAAPData", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetNextUserAAPData(uint type, [MarshalAsAttribute(UnmanagedType.LPArray)] int[] input, [MarshalAsAttribute(UnmanagedType.LPArray)] int[] amplitude, uint maxAmplitude, ref uint readSize);
        /// <summary>
        /// Write counterpart of the AAP read, with two pinned int arrays and a by-value writeSize.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetNextUserAAPData", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetNextUserAAPData(uint type, [MarshalAsAttribute(UnmanagedType.LPArray)] int[] input, [MarshalAsAttribute(UnmanagedType.LPArray)] int[] amplitude, uint maxAmplitude, uint writeSize);
        /// <summary>
        /// seqNr is a by-value uint. Whatever the load produces is reported afterwards by the
        /// native library, since nothing is returned here except the int result.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetFnSeqActionLoad", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetFnSeqActionLoad(uint seqNr);
        /// <summary>
        /// copyUserData is a 32-bit int, not bool, so the export receives the caller's exact
        /// integer.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetFnSeqActionStore", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetFnSeqActionStore(uint seqNr, int copyUserData);
        /// <summary>
        /// Deletes by seqNr using the same uint numbering as the load and store calls.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetFnSeqActionDelete", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetFnSeqActionDelete(uint seqNr);
        /// <summary>
        /// Takes no cursor or handle, so the read position is held inside the native library and is
        /// shared by every caller in the process.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetFnSeqActionReadFirstHeader", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetFnSeqActionReadFirstHeader();
        /// <summary>
        /// Advances the same native-held position that the first-header call sets; with no handle,
        /// interleaved callers would move one shared cursor.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetFnSeqActionReadNextHeader", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetFnSeqActionReadNextHeader();
        /// <summary>
        /// No arguments; which entries it affects is decided entirely natively.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetFnSeqActionDeleteAllFromFlash", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetFnSeqActionDeleteAllFromFlash();
        /// <summary>
        /// The outcome is written into a signed int, so negative values can be reported; it is
        /// separate from the method's own int return.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFnSeqActionResult", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFnSeqActionResult(ref int result);
        /// <summary>
        /// One uint load counter.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFnSeqLoadCounter", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFnSeqLoadCounter(ref uint loadCounter);
        /// <summary>
        /// Ramp time as a double output.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFuncgenRampTime", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFuncgenRampTime(ref double rampTime);
        /// <summary>
        /// Sends the ramp time as a by-value double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetFuncgenRampTime", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetFuncgenRampTime(double rampTime);
        /// <summary>
        /// isActive is a raw uint flag rather than bool.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetIsAnyFuncgenRampActive", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetIsAnyFuncgenRampActive(ref uint isActive);
        /// <summary>
        /// A 32-bit mask, so at most 32 ramps can be flagged in one read.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFuncgenActiveRampsBitmask", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFuncgenActiveRampsBitmask(ref uint activeRampsBitmask);
        /// <summary>
        /// rampSelector chooses the ramp, and totalSeconds comes back as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFuncgenRampTimeRef", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFuncgenRampTimeRef(uint rampSelector, ref double totalSeconds);
        /// <summary>
        /// Same selector convention as the reference variant; the remaining time comes back in
        /// seconds as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFuncgenRampTimeAct", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFuncgenRampTimeAct(uint rampSelector, ref double remainingSeconds);
        /// <summary>
        /// supported is a signed int here, while most other support flags use uint or ushort; the
        /// declared type must stay as the export expects.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFuncgenSupported", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFuncgenSupported(ref int supported);
        /// <summary>
        /// One uint sequence number.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFnSeqActualSequenceNumber", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFnSeqActualSequenceNumber(ref uint actualSequenceNumber);
        /// <summary>
        /// The serial number is written into a 32-bit unsigned slot, so values range from 0 to
        /// 4294967295.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSerialNr", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSerialNrLowLevel(ref uint serialNumber);
        /// <summary>
        /// The options word comes back as a uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetInstalledOptions", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetInstalledOptions(ref uint options);
        /// <summary>
        /// Same single-uint shape as the installed-options getter, bound to a different export.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetInstalledEvaluationOptions", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetInstalledEvaluationOptions(ref uint options);
        /// <summary>
        /// Same single-uint shape, bound to a different export.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetActiveEvaluationOptions", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetActiveEvaluationOptions(ref uint options);
        /// <summary>
        /// optionNr selects which option is queried, and the remaining time comes back in seconds
        /// as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetEvaluationTimeRemaining", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetEvaluationTimeRemaining(uint optionNr, ref double remainingSeconds);
        /// <summary>
        /// The number of entries comes back as a uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFlashErrorHistorySize", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFlashErrorHistorySize(ref uint entries);
        /// <summary>
        /// Reports through two channels: the method's int return and the error value written
        /// through the ref int. The entry buffer is caller-allocated.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFlashErrorHistoryFirstEntry", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFlashErrorHistoryFirstEntryIntPtr(System.IntPtr entry, ref int error);
        /// <summary>
        /// Same signature as the first-entry call. No cursor is passed, so the next position is
        /// held inside the native library.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetFlashErrorHistoryNextEntry", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetFlashErrorHistoryNextEntryIntPtr(System.IntPtr entry, ref int error);
        /// <summary>
        /// Seconds are a 32-bit unsigned count, so the largest value is 4294967295, about 136
        /// years.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetOperatingSeconds", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetOperatingSeconds(ref uint seconds);
        /// <summary>
        /// One double scale factor.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetI2TScaleFactor", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetI2TScaleFactor(ref double i2TScaleFactor);
        /// <summary>
        /// One double energy reading; S_TC4SetOutputEnergy writes the same quantity.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetOutputEnergy", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetOutputEnergy(ref double energy);
        /// <summary>
        /// One double charge reading, paired with S_TC4SetOutputCharge.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetOutputCharge", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetOutputCharge(ref double charge);
        /// <summary>
        /// One double energy reading, paired with S_TC4SetSASMppEnergy.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSASMppEnergy", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSASMppEnergy(ref double pEnergy);
        /// <summary>
        /// entry is a caller-owned buffer, and numOfReads comes back as a uint, which the caller
        /// can use to know how much of the buffer was filled.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetOffLineScopeValue", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetOffLineScopeValueIntPtr(System.IntPtr entry, ref uint numOfReads);
        /// <summary>
        /// Passes a caller-prepared channel buffer by address; this declaration has no S_ prefix,
        /// but binding depends only on the EntryPoint string.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetOffLineScopeChannels", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int TC4SetOffLineScopeChannelsIntPtr(System.IntPtr channels);
        /// <summary>
        /// Getter counterpart that fills a caller-allocated channel buffer.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetOffLineScopeChannels", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int TC4GetOffLineScopeChannelsIntPtr(System.IntPtr channels);
        /// <summary>
        /// Control word sent by value as a uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetOffLineScopeControl", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetOffLineScopeControl(uint control);
        /// <summary>
        /// Reads the control word back into a uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetOffLineScopeControl", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetOffLineScopeControl(ref uint control);
        /// <summary>
        /// The trigger variable is given as a 32-bit address value.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetOffLineScopeTriggerVariable", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetOffLineScopeTriggerVariable(uint address);
        /// <summary>
        /// The trigger level is a by-value double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetOffLineScopeTriggerLevel", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetOffLineScopeTriggerLevel(double level);
        /// <summary>
        /// The time slice is a by-value uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetOffLineScopeTimeSlice", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetOffLineScopeTimeSlice(uint time);
        /// <summary>
        /// The time factor is a by-value uint, the same width as the time slice.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetOffLineScopeTimeFactor", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetOffLineScopeTimeFactor(uint time);
        /// <summary>
        /// The valid sample count comes back as a uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetOffLineScopeNumOfValidSamples", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetOffLineScopeNumOfValidSamples(ref uint numOfSamples);
        /// <summary>
        /// The channel count comes back as a uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetOffLineScopeNumChannels", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetOffLineScopeNumChannels(ref uint numOfChannels);
        /// <summary>
        /// The status word comes back as a uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetOffLineScopeStatus", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetOffLineScopeStatus(ref uint status);
        /// <summary>
        /// One uint interface version.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSASControlInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSASControlInterfaceVersion(ref uint interfaceVersion);
        /// <summary>
        /// One uint interface version from a separate export.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetAccuControlInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetAccuControlInterfaceVersion(ref uint interfaceVersion);
        /// <summary>
        /// One uint interface version from a separate export.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINSystemInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINSystemInterfaceVersion(ref uint interfaceVersion);
        /// <summary>
        /// One uint interface version from a separate export.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetOfflineScopeInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetOfflineScopeInterfaceVersion(ref uint interfaceVersion);
        /// <summary>
        /// One uint interface version; the export name is spelled as written in the EntryPoint and
        /// must stay that way to bind.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetAuxilaryFunctionsInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetAuxilaryFunctionsInterfaceVersion(ref uint interfaceVersion);
        /// <summary>
        /// mode comes back as a uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCMACMode", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCMACMode(ref uint mode);
        /// <summary>
        /// A 32-bit mask, so at most 32 devices can be represented as active at once.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINActiveDevices", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINActiveDevices(ref uint activeBitmask);
        /// <summary>
        /// enable is a ushort, so the export receives a 16-bit value, not a 32-bit uint or a bool.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetTCLINSystemControlSettingsEnable", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetTCLINSystemControlSettingsEnable(ushort enable);
        /// <summary>
        /// Two uint gains, P then I.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINSystemVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINSystemVoltageControlSettings(ref uint voltagePGain, ref uint voltageIGain);
        /// <summary>
        /// Same P-then-I order as the voltage variant.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINSystemCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINSystemCurrentControlSettings(ref uint currentPGain, ref uint currentIGain);
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetTCLINSystemVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetTCLINSystemVoltageControlSettings(uint voltagePGain, uint voltageIGain);
        /// <summary>
        /// Current counterpart with the same order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetTCLINSystemCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetTCLINSystemCurrentControlSettings(uint currentPGain, uint currentIGain);
        /// <summary>
        /// moduleID selects the module, then mean, min and max come back as doubles in that order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINOutputVoltageStats", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINOutputVoltageStats(uint moduleID, ref double voltageMean, ref double voltageMin, ref double voltageMax);
        /// <summary>
        /// Same moduleID-plus-three-doubles layout as the voltage stats.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINOutputCurrentStats", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINOutputCurrentStats(uint moduleID, ref double currentMean, ref double currentMin, ref double currentMax);
        /// <summary>
        /// Same layout for power.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINOutputPowerStats", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINOutputPowerStats(uint moduleID, ref double powerMean, ref double powerMin, ref double powerMax);
        /// <summary>
        /// Takes no arguments; any values it gathers are kept natively, because nothing is returned
        /// here besides the int result.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4ReadTCLINOutputSystemStats", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4ReadTCLINOutputSystemStats();
        /// <summary>
        /// Three doubles in mean, min, max order, with no module argument, so they can only come
        /// from values held inside the native library.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINOutputVoltageSystemStatsShadow", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINOutputVoltageSystemStatsShadow(ref double voltageMean, ref double voltageMin, ref double voltageMax);
        /// <summary>
        /// Current variant of the shadow read, same order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINOutputCurrentSystemStatsShadow", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINOutputCurrentSystemStatsShadow(ref double currentMean, ref double currentMin, ref double currentMax);
        /// <summary>
        /// Power variant of the shadow read, same order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINOutputPowerSystemStatsShadow", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINOutputPowerSystemStatsShadow(ref double powerMean, ref double powerMin, ref double powerMax);
        /// <summary>
        /// Non-shadow system stats, with the same mean, min, max order as the shadow getters.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINOutputVoltageSystemStats", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINOutputVoltageSystemStats(ref double voltageMean, ref double voltageMin, ref double voltageMax);
        /// <summary>
        /// Current system stats, same layout.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINOutputCurrentSystemStats", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINOutputCurrentSystemStats(ref double currentMean, ref double currentMin, ref double currentMax);
        /// <summary>
        /// Power system stats, same layout.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINOutputPowerSystemStats", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINOutputPowerSystemStats(ref double powerMean, ref double powerMin, ref double powerMax);
        /// <summary>
        /// moduleID selects the module; voltage and current come back as doubles.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINSASActualMPP", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINSASActualMPP(uint moduleID, ref double voltageMPP, ref double currentMPP);
        /// <summary>
        /// The system-level form adds a third output for power.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINSASActualMPPSystem", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINSASActualMPPSystem(ref double voltageMPP, ref double currentMPP, ref double powerMPP);
        /// <summary>
        /// moduleID then one double for energy.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINOutputEnergy", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINOutputEnergy(uint moduleID, ref double energy);
        /// <summary>
        /// No arguments; the measurement it starts is tracked natively.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetTCLINSASMppEfficiencyMeasurementStart", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetTCLINSASMppEfficiencyMeasurementStart();
        /// <summary>
        /// One double efficiency value.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINSASMppEfficiency", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINSASMppEfficiency(ref double efficiency);
        /// <summary>
        /// Two doubles, output energy then MPP energy; the parameter names give the unit as
        /// watt-seconds.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINOutputAndMPPEnergyAll", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs);
        /// <summary>
        /// isSupported is a raw uint flag.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetWatchdogSupported", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetWatchdogSupported(ref uint isSupported);
        /// <summary>
        /// The enable flag is read as a uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetWatchdogEnable", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetWatchdogEnable(ref uint watchdogEnable);
        /// <summary>
        /// Sends the enable flag as a 32-bit uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetWatchdogEnable", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetWatchdogEnable(uint watchdogEnable);
        /// <summary>
        /// The active flag is read as a uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetWatchdogActive", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetWatchdogActive(ref uint watchdogActive);
        /// <summary>
        /// Sends the active flag as a 32-bit uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetWatchdogActive", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetWatchdogActive(uint watchdogActive);
        /// <summary>
        /// No arguments; it acts only on watchdog state held by the native side or the device.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetWatchdogReset", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetWatchdogReset();
        /// <summary>
        /// The time comes back in seconds as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetWatchdogAutoActiveTime", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetWatchdogAutoActiveTime(ref double timeInSeconds);
        /// <summary>
        /// Sends the time in seconds as a by-value double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetWatchdogAutoActiveTime", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetWatchdogAutoActiveTime(double timeInSeconds);
        /// <summary>
        /// The timeout comes back in seconds as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetWatchdogTimeoutTime", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetWatchdogTimeoutTime(ref double timeInSeconds);
        /// <summary>
        /// Sends the timeout in seconds as a by-value double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetWatchdogTimeoutTime", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetWatchdogTimeoutTime(double timeInSeconds);
        /// <summary>
        /// Three doubles in voltage, current, power order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSASActualMPP", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSASActualMPP(ref double mppVoltage, ref double mppCurrent, ref double mppPower);
        /// <summary>
        /// isValid is a raw uint flag.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSASIsValidCalculatedCurveLoaded", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSASIsValidCalculatedCurveLoaded(ref uint isValid);
        /// <summary>
        /// Two doubles, the value then its ramp time.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSASIrradianceAct", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSASIrradianceAct(ref double irradianceAct, ref double ramptimeAct);
        /// <summary>
        /// Reference pair with the same value-then-ramp-time order as the setter.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSASIrradianceRef", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSASIrradianceRef(ref double irradianceRef, ref double ramptimeRef);
        /// <summary>
        /// Sends both doubles by value, value first.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetSASIrradianceRef", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetSASIrradianceRef(double irradianceRef, double ramptimeRef);
        /// <summary>
        /// Two doubles, value then ramp time, matching the irradiance getter's layout.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSASTemperatureAct", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSASTemperatureAct(ref double pTemperatureAct, ref double pRamptimeAct);
        /// <summary>
        /// Reference pair in value-then-ramp-time order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSASTemperatureRef", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSASTemperatureRef(ref double temperatureRef, ref double ramptimeRef);
        /// <summary>
        /// Sends both doubles by value, in the getter's order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetSASTemperatureRef", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetSASTemperatureRef(double temperatureRef, double ramptimeRef);
        /// <summary>
        /// No arguments; it starts a measurement tracked natively.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetSASMppEfficiencyMeasurementStart", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetSASMppEfficiencyMeasurementStart();
        /// <summary>
        /// One double efficiency value, from a separate export from the TCLIN variant.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSASMppEfficiency", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSASMppEfficiency(ref double efficiency);
        /// <summary>
        /// Output energy then MPP energy, the same layout as the TCLIN all-energy getter.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetOutputAndMPPEnergyAll", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs);
        /// <summary>
        /// Five caller-owned buffers are passed by address, then MaxArraySize, then two pinned
        /// double arrays the export fills in place, then an error value written through a pointer.
        /// Array lengths are not sent, so MaxArraySize is the only bound the export sees. For
        /// example, arrays of 500 doubles go with a MaxArraySize no larger than 500.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4CreateSASCalculatedCurveIU", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int TC4CreateSASCalculatedCurveIUIntPtr(System.IntPtr pCellTechnologyParams, System.IntPtr pHeader, System.IntPtr pHeaderExtension, System.IntPtr pFnseq, System.IntPtr pFnblock, uint MaxArraySize, [MarshalAsAttribute(UnmanagedType.LPArray)] double[] pVoltageArray, [MarshalAsAttribute(UnmanagedType.LPArray)] double[] pCurrentArray, ref int error);
        /// <summary>
        /// Takes a parameter buffer and an extension buffer, both caller-owned, with the extension
        /// version between them; it reports through both the int return and the ref error.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4CreateSASIrradianceAndTemperatureLookup", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4CreateSASIrradianceAndTemperatureLookupIntPtr(System.IntPtr cellTechnologyParams, uint headerExtensionVersion, System.IntPtr headerExtension, ref int error);
        /// <summary>
        /// CellTechnologyType selects the parameter set, which the export writes into the caller's
        /// buffer.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSASStandardCellTechnologyParamsEN50530", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSASStandardCellTechnologyParamsEN50530IntPtr(uint CellTechnologyType, System.IntPtr cellTechnologyParams);
        /// <summary>
        /// No arguments; the state it changes is native.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetSASFuncgenInterfaceEnabled", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetSASFuncgenInterfaceEnabled();
        /// <summary>
        /// Six doubles in voltage, current, power order, each as a min then max pair.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetUIPMinMax", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetUIPMinMax(ref double voltageActMin, ref double voltageActMax, ref double currentActMin, ref double currentActMax, ref double powerActMin, ref double powerActMax);
        /// <summary>
        /// A time window in seconds as a double, then a filter coefficient as a uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetUIPMinMaxSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetUIPMinMaxSettings(ref double minMaxTimeWindowInSeconds, ref uint mixMaxFilterKoeff);
        /// <summary>
        /// Sends the same two values by value, in the getter's order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetUIPMinMaxSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetUIPMinMaxSettings(double minMaxTimeWindowInSeconds, uint mixMaxFilterKoeff);
        /// <summary>
        /// The filter bandwidth comes back as a uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetUIPActFilterBW", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetUIPActFilterBW(ref uint filterBW);
        /// <summary>
        /// Sends the bandwidth as a by-value uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetUIPActFilterBW", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetUIPActFilterBW(uint filterBW);
        /// <summary>
        /// The selector comes back as a uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetX105AppDigIn1OutputSelector", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetX105AppDigIn1OutputSelector(ref uint outputSelector);
        /// <summary>
        /// Sends the selector as a by-value uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetX105AppDigIn1OutputSelector", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetX105AppDigIn1OutputSelector(uint outputSelector);
        /// <summary>
        /// The manual state comes back as a uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetX105AppDigIn1ManualOutputState", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetX105AppDigIn1ManualOutputState(ref uint manualOutputState);
        /// <summary>
        /// Sends the manual state as a by-value uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetX105AppDigIn1ManualOutputState", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetX105AppDigIn1ManualOutputState(uint manualOutputState);
        /// <summary>
        /// The gain is a 16-bit signed short, so it ranges from -32768 to 32767; wider values must
        /// be narrowed by the caller before the call.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetQ4ControllerVoltagePGain", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetQ4ControllerVoltagePGain(short gain);
        /// <summary>
        /// Reads the 16-bit gain into a short. A wider managed type would let the export write only
        /// part of it.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetQ4ControllerVoltagePGain", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetQ4ControllerVoltagePGain(ref short gain);
        /// <summary>
        /// Same 16-bit signed range as the P gain setter.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetQ4ControllerVoltageIGain", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetQ4ControllerVoltageIGain(short gain);
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetQ4ControllerVoltageIGain", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetQ4ControllerVoltageIGain(ref short gain);
        /// <summary>
        /// Same 16-bit signed argument convention.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetQ4ControllerVoltageFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetQ4ControllerVoltageFFWDGain(short gain);
        /// <summary>
        /// Reads the feed-forward gain as a short.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetQ4ControllerVoltageFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetQ4ControllerVoltageFFWDGain(ref short gain);
        /// <summary>
        /// Current P gain, sent as a 16-bit signed value.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetQ4ControllerCurrentPGain", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetQ4ControllerCurrentPGain(short gain);
        /// <summary>
        /// Reads the current P gain as a short.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetQ4ControllerCurrentPGain", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetQ4ControllerCurrentPGain(ref short gain);
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetQ4ControllerCurrentIGain", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetQ4ControllerCurrentIGain(short gain);
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetQ4ControllerCurrentIGain", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetQ4ControllerCurrentIGain(ref short gain);
        /// <summary>
        /// Current feed-forward gain, sent as a 16-bit signed value.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetQ4ControllerCurrentFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetQ4ControllerCurrentFFWDGain(short gain);
        /// <summary>
        /// Reads the current feed-forward gain as a short.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetQ4ControllerCurrentFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetQ4ControllerCurrentFFWDGain(ref short gain);
        /// <summary>
        /// Power P gain, sent as a 16-bit signed value.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetQ4ControllerPowerPGain", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetQ4ControllerPowerPGain(short gain);
        /// <summary>
        /// Reads the power P gain as a short.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetQ4ControllerPowerPGain", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetQ4ControllerPowerPGain(ref short gain);
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetQ4ControllerPowerIGain", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetQ4ControllerPowerIGain(short gain);
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetQ4ControllerPowerIGain", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetQ4ControllerPowerIGain(ref short gain);
        /// <summary>
        /// The voltage limit is a by-value double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetQ4LimitVoltage", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetQ4LimitVoltage(double voltage);
        /// <summary>
        /// Reads the voltage limit back as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetQ4LimitVoltage", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetQ4LimitVoltage(ref double voltage);
        /// <summary>
        /// The current limit is a by-value double; the export name carries the TC4 prefix, unlike
        /// the TC42 voltage pair.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetQ4LimitCurrent", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetQ4LimitCurrent(double current);
        /// <summary>
        /// Reads the current limit as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetQ4LimitCurrent", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetQ4LimitCurrent(ref double current);
        /// <summary>
        /// The power limit is a by-value double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetQ4LimitPower", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetQ4LimitPower(double power);
        /// <summary>
        /// Reads the power limit as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetQ4LimitPower", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetQ4LimitPower(ref double power);
        /// <summary>
        /// active is a 16-bit unsigned flag.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetQ4ControllerActive", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetQ4ControllerActive(ref ushort active);
        /// <summary>
        /// Sends the mode flag as a 16-bit ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetOperatingModeQ1Only", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetOperatingModeQ1Only(ushort limitToQ1only);
        /// <summary>
        /// Reads the mode flag into a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetOperatingModeQ1Only", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetOperatingModeQ1Only(ref ushort limitToQ1only);
        /// <summary>
        /// Q4-only mode flag, sent as a ushort like the Q1 variant.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetOperatingModeQ4Only", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetOperatingModeQ4Only(ushort limitToQ4only);
        /// <summary>
        /// Reads the Q4-only flag into a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetOperatingModeQ4Only", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetOperatingModeQ4Only(ref ushort limitToQ4only);
        /// <summary>
        /// The support flag is a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetIsSupportedQ4UserLimits", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetIsSupportedQ4UserLimits(ref ushort supportedQ4UserLimits);
        /// <summary>
        /// The support flag is a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetIsSupportedQ4VoltageUserLimit", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetIsSupportedQ4VoltageUserLimit(ref ushort supportedQ4VoltageUserLimit);
        /// <summary>
        /// The support flag is a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetIsSupportedQ4CurrentSinkActiveQuery", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetIsSupportedQ4CurrentSinkActiveQuery(ref ushort pSupportedQ4CurrentSink);
        /// <summary>
        /// The support flag is a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetIsSupportedVoltageOnHoursCounter", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetIsSupportedVoltageOnHoursCounter(ref ushort pSupportedVOnHours);
        /// <summary>
        /// The support flag is a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetIsSupportedQ1Q4LimitMode", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetIsSupportedQ1Q4LimitMode(ref ushort pSupportedQ1Q4LimitMode);
        /// <summary>
        /// The hours come back as a 4-byte float, not a double, so about 7 significant decimal
        /// digits survive.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetOperatingHoursAtVoltageOn", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetOperatingHoursAtVoltageOn(ref float hoursAtVoltageOn);
        /// <summary>
        /// The version is a 16-bit unsigned value.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetFirmwareVersionPLD", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetFirmwareVersionPLD(ref ushort versionPLD);
        /// <summary>
        /// The temperature is a signed short, so negative readings are possible.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetTemperaturePCB", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetTemperaturePCB(ref short temperaturePCB);
        /// <summary>
        /// The current comes back as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetQ4CurrentAct", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetQ4CurrentAct(ref double currentAct);
        /// <summary>
        /// The flag is a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetIsGSSDevice", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetIsGSSDevice(ref ushort enabled);
        /// <summary>
        /// The readiness flag is a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetIsGSSDeviceReady", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetIsGSSDeviceReady(ref ushort ready);
        /// <summary>
        /// The version is a 16-bit unsigned value.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetFirmwareVersionIBC", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetFirmwareVersionIBC(ref ushort version);
        /// <summary>
        /// The error threshold is a by-value double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetQ4LimitOverCurrentError", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetQ4LimitOverCurrentError(double current);
        /// <summary>
        /// Reads the error threshold as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetQ4LimitOverCurrentError", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetQ4LimitOverCurrentError(ref double current);
        /// <summary>
        /// The delay is a double, unlike the integer delays of the older parameter calls.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetQ4LimitOverCurrentErrorDelay", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetQ4LimitOverCurrentErrorDelay(double time);
        /// <summary>
        /// Reads the delay as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetQ4LimitOverCurrentErrorDelay", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetQ4LimitOverCurrentErrorDelay(ref double time);
        /// <summary>
        /// The warning threshold is a by-value double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetQ4LimitOverCurrentWarn", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetQ4LimitOverCurrentWarn(double current);
        /// <summary>
        /// Reads the warning threshold as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetQ4LimitOverCurrentWarn", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetQ4LimitOverCurrentWarn(ref double current);
        /// <summary>
        /// The warning delay is a by-value double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetQ4LimitOverCurrentWarnDelay", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetQ4LimitOverCurrentWarnDelay(double time);
        /// <summary>
        /// Reads the warning delay as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetQ4LimitOverCurrentWarnDelay", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetQ4LimitOverCurrentWarnDelay(ref double time);
        /// <summary>
        /// Only a getter with a double output is declared under this name.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetQ4LimitOverCurrentAbs", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetQ4LimitOverCurrentAbs(ref double current);
        /// <summary>
        /// The support flag is a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetCapSimOptionSupported", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetCapSimOptionSupported(ref ushort support);
        /// <summary>
        /// The enable flag goes as a 16-bit ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetEDLCSimEnable", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetEDLCSimEnable(ushort enable);
        /// <summary>
        /// Reads the enable flag into a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetEDLCSimEnable", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetEDLCSimEnable(ref ushort enable);
        /// <summary>
        /// The capacity is a by-value double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetEDLCSimMainCapacity", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetEDLCSimMainCapacity(double capacity);
        /// <summary>
        /// Reads the capacity as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetEDLCSimMainCapacity", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetEDLCSimMainCapacity(ref double capacity);
        /// <summary>
        /// The capacity is a by-value double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetEDLCSimDynamicCapacity", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetEDLCSimDynamicCapacity(double capacity);
        /// <summary>
        /// Reads the capacity as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetEDLCSimDynamicCapacity", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetEDLCSimDynamicCapacity(ref double capacity);
        /// <summary>
        /// The resistance is a by-value double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetEDLCSimMainResistance", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetEDLCSimMainResistance(double resistance);
        /// <summary>
        /// Reads the resistance as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetEDLCSimMainResistance", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetEDLCSimMainResistance(ref double resistance);
        /// <summary>
        /// The resistance is a by-value double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetEDLCSimDynamicResistance", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetEDLCSimDynamicResistance(double resistance);
        /// <summary>
        /// Reads the resistance as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetEDLCSimDynamicResistance", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetEDLCSimDynamicResistance(ref double resistance);
        /// <summary>
        /// The value is sent as a by-value double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetEDLCSimESR", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetEDLCSimESR(double resistance);
        /// <summary>
        /// Reads the value back as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetEDLCSimESR", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetEDLCSimESR(ref double resistance);
        /// <summary>
        /// No arguments; the coefficients it acts on are whatever the native side already holds
        /// from earlier set calls.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetEDLCSimApplyNewKoeff", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetEDLCSimApplyNewKoeff();
        /// <summary>
        /// The version is a 16-bit unsigned value.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TCIBCGetFirmwareVersion", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TCIBCGetFirmwareVersion(ref ushort version);
        /// <summary>
        /// The state is a 16-bit unsigned value.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TCIBCGetState", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TCIBCGetState(ref ushort state);
        /// <summary>
        /// The current comes back as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TCIBCGetTransformerSecondaryCurrent", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TCIBCGetTransformerSecondaryCurrent(ref double current);
        /// <summary>
        /// The current comes back as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TCIBCGetBoosterReactorCurrent", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TCIBCGetBoosterReactorCurrent(ref double current);
        /// <summary>
        /// The voltage comes back as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TCIBCGetClampVoltage", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TCIBCGetClampVoltage(ref double voltage);
        /// <summary>
        /// The version is a 16-bit unsigned value.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TCIBCGetFirmwareVersionInverter", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TCIBCGetFirmwareVersionInverter(ref ushort version);
        /// <summary>
        /// Three doubles in 5V, 15V, 24V order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TCIBCGetSupplyVoltages", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TCIBCGetSupplyVoltages(ref double supply5V, ref double supply15V, ref double supply24V);
        /// <summary>
        /// The inputs come back as one 32-bit word.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TCIBCGetDigitalInputs", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TCIBCGetDigitalInputs(ref uint inputs);
        /// <summary>
        /// The frequency is a 16-bit unsigned value, so 0 to 65535.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TCIBCGetInverterSwitchingFrequencyMax", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TCIBCGetInverterSwitchingFrequencyMax(ref ushort frequency);
        /// <summary>
        /// The frequency comes back as a 4-byte float.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TCIBCGetInverterLineFrequency", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TCIBCGetInverterLineFrequency(ref float frequency);
        /// <summary>
        /// Three floats, one per line, in L1, L2, L3 order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TCIBCGetInverterLineVoltageRMS", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TCIBCGetInverterLineVoltageRMS(ref float uL1, ref float uL2, ref float uL3);
        /// <summary>
        /// Three floats in L1, L2, L3 order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TCIBCGetInverterLineCurrentRMS", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TCIBCGetInverterLineCurrentRMS(ref float cL1, ref float cL2, ref float cL3);
        /// <summary>
        /// Three floats in L1, L2, L3 order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TCIBCGetInverterLinePowerRMS", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TCIBCGetInverterLinePowerRMS(ref float pL1, ref float pL2, ref float pL3);
        /// <summary>
        /// The temperature comes back as a float.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TCIBCGetInverterTemperatureHeatsink", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TCIBCGetInverterTemperatureHeatsink(ref float temperature);
        /// <summary>
        /// Three floats in L1, L2, L3 order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TCIBCGetInverterLinePowerFactor", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TCIBCGetInverterLinePowerFactor(ref float avgL1, ref float avgL2, ref float avgL3);
        /// <summary>
        /// The flags come back as a 16-bit word, so at most 16 flags fit in one read.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TCLINCGetErrorFlags", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TCLINCGetErrorFlags(ref ushort pdata);
        /// <summary>
        /// The warning flags come back as a 16-bit word.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TCLINCGetWarnFlags", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TCLINCGetWarnFlags(ref ushort pdata);
        /// <summary>
        /// The CAN error flags come back as a 16-bit word.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TCLINCGetCANErrorFlags", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TCLINCGetCANErrorFlags(ref ushort pdata);
        /// <summary>
        /// Only a raw pointer crosses, so the export cannot learn the buffer's length from the
        /// call. The caller must pin the sbyte data in an unsafe block for the duration of the
        /// call.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "SetWrapperString", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected unsafe extern static int S_SetWrapperStringLowLevel(sbyte* @string);
        /// <summary>
        /// The flag is a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetTcMacModuleIsMac", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetTcMacModuleIsMac(ref ushort isMac);
        /// <summary>
        /// The type is sent as a 16-bit ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetMatrixConnectionType", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetMatrixConnectionType(ushort type);
        /// <summary>
        /// Reads the type into a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetMatrixConnectionType", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetMatrixConnectionType(ref ushort type);
        /// <summary>
        /// No arguments; its progress is reported only by the separate state getter.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4CopyEEParametersToFlash", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4CopyEEParametersToFlash();
        /// <summary>
        /// Takes no identifier, so it reports whatever copy state the native library holds.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetCopyEEParametersToFlashState", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetCopyEEParametersToFlashState(ref ushort stateReady);
        /// <summary>
        /// isSupported is a raw uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetReGenControlSettingsSupported", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetReGenControlSettingsSupported(ref uint isSupported);
        /// <summary>
        /// Three uints in pGain, iGain, ffwd order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetReGenVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetReGenVoltageControlSettings(ref uint pGain, ref uint iGain, ref uint ffwd);
        /// <summary>
        /// Same three-uint order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetReGenCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetReGenCurrentControlSettings(ref uint pGain, ref uint iGain, ref uint ffwd);
        /// <summary>
        /// Same three-uint order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetReGenPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetReGenPowerControlSettings(ref uint pGain, ref uint iGain, ref uint ffwd);
        /// <summary>
        /// Sends three uints by value in the getter's order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetReGenVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetReGenVoltageControlSettings(uint pGain, uint iGain, uint ffwd);
        /// <summary>
        /// Same setter layout for current.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetReGenCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetReGenCurrentControlSettings(uint pGain, uint iGain, uint ffwd);
        /// <summary>
        /// Same setter layout for power.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetReGenPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetReGenPowerControlSettings(uint pGain, uint iGain, uint ffwd);
        /// <summary>
        /// Writes the charge as a by-value double; S_TC4GetOutputCharge reads the same quantity.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetOutputCharge", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetOutputCharge(double charge);
        /// <summary>
        /// Writes the energy as a by-value double, the counterpart of S_TC4GetOutputEnergy.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetOutputEnergy", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetOutputEnergy(double energy);
        /// <summary>
        /// Writes the energy as a by-value double, the counterpart of S_TC4GetSASMppEnergy.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetSASMppEnergy", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetSASMppEnergy(double energy);
        /// <summary>
        /// No arguments; the factors it uses come from native state.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetOffLineScopeChannelFactors", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetOffLineScopeChannelFactors();
        /// <summary>
        /// Sends the enable flag as a 32-bit uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetTCLINEnable", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetTCLINEnable(uint enable);
        /// <summary>
        /// Reads the enable flag into a uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINEnable", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINEnable(ref uint enable);
        /// <summary>
        /// Despite the parameter name, a 32-bit uint is sent, not a bool.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4SetTCLINDefaultCurrentRangeAll", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4SetTCLINDefaultCurrentRangeAll(uint enable);
        /// <summary>
        /// Reads the value into a uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetTCLINDefaultCurrentRangeAll", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetTCLINDefaultCurrentRangeAll(ref uint enable);
        /// <summary>
        /// The support flag is a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetDeviceInfoSupport", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetDeviceInfoSupport(ref ushort support);
        /// <summary>
        /// The mode is a 16-bit unsigned value.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4GetSystemQuadrantMode", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4GetSystemQuadrantMode(ref ushort systemQuadrantMode);
        /// <summary>
        /// Despite having no Get in its name, this writes the subtype into a ushort through a
        /// pointer.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42DeviceSubType", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42DeviceSubType(ref ushort deviceSubType);
        /// <summary>
        /// The support flag is a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetModuleConfigSupport", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetModuleConfigSupport(ref ushort support);
        /// <summary>
        /// The options come back as a 16-bit word.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetModuleConfigOptions", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetModuleConfigOptions(ref ushort options);
        /// <summary>
        /// Reads the flag into a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetHighCap", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetHighCap(ref ushort enable);
        /// <summary>
        /// Sends the flag as a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetHighCap", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetHighCap(ushort enable);
        /// <summary>
        /// Reads the mode flag into a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetS3RMode", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetS3RMode(ref ushort enable);
        /// <summary>
        /// Sends the mode flag as a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetS3RMode", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetS3RMode(ushort enable);
        /// <summary>
        /// Two signed shorts, P then I, each ranging from -32768 to 32767.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetUBottomControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetUBottomControlSettings(ref short pGain, ref short iGain);
        /// <summary>
        /// Sends the shorts by value in the getter's order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetUBottomControlSettings", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetUBottomControlSettings(short pGain, short iGain);
        /// <summary>
        /// The actual value comes back as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetUBottomAct", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetUBottomAct(ref double uBottomAct);
        /// <summary>
        /// The reference value comes back as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetUBottomRef", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetUBottomRef(ref double uBottomRef);
        /// <summary>
        /// Sends the reference as a by-value double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetUBottomRef", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetUBottomRef(double uBottomRef);
        /// <summary>
        /// gain then offset, as shorts; offset being signed allows negative values.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetUBottomParam", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetUBottomParam(ref short gain, ref short offset);
        /// <summary>
        /// Sends gain and offset by value in the getter's order.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetUBottomParam", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetUBottomParam(short gain, short offset);
        /// <summary>
        /// The support flag is a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetPwmLutSupport", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetPwmLutSupport(ref ushort support);
        /// <summary>
        /// Reads the enable flag into a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetPwmLutEnable(ref ushort enable);
        /// <summary>
        /// Sends the enable flag as a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetPwmLutEnable(ushort enable);
        /// <summary>
        /// The availability flag is a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4IsSupported4xLookup", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4IsSupported4xLookup(ref ushort available);
        /// <summary>
        /// Reads the enable flag into a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4Get4xPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4Get4xPwmLutEnable(ref ushort enable);
        /// <summary>
        /// Sends the enable flag as a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC4Set4xPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC4Set4xPwmLutEnable(ushort enable);
        /// <summary>
        /// The support flag is a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetRPPSupportedByDevice", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetRPPSupportedByDevice(ref ushort supportedByDevice);
        /// <summary>
        /// Reads the enable flag into a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetRPPEnable", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetRPPEnable(ref ushort enable);
        /// <summary>
        /// Sends the enable flag as a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetRPPEnable", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetRPPEnable(ushort enable);
        /// <summary>
        /// The interface version is a ushort, narrower than the uint versions of the TC4 getters.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetTalkVarsInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetTalkVarsInterfaceVersion(ref ushort interfaceVersion);
        /// <summary>
        /// The support flag is a ushort; the export name is spelled as written in the EntryPoint
        /// and must stay that way to bind.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetExtenedProtectSupported", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetExtenedProtectSupported(ref ushort support);
        /// <summary>
        /// Two shorts, Q1 then Q4, unlike S_TC4GetMaximas, which uses uints.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetMaximasPower", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetMaximasPower(ref short absQ1, ref short absQ4);
        /// <summary>
        /// Five outputs alternate double and ushort. The delays here are 16-bit, so 0 to 65535,
        /// unlike the uint delays of S_TC4GetOvervoltageParam; the two layouts are not
        /// interchangeable.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetUnderVoltageParam", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetUnderVoltageParam(ref double limit, ref ushort limitDelay, ref double warn, ref ushort warnDelay, ref ushort enableDelay);
        /// <summary>
        /// Mirrors the getter: two doubles and three ushorts sent by value. Wrong widths would
        /// shift every following argument.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetUnderVoltageParam", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetUnderVoltageParam(double limit, ushort limitDelay, double warn, ushort warnDelay, ushort enableDelay);
        /// <summary>
        /// limit, limitDelay, warn, warnDelay, with 16-bit delays.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetOverLoadPowerQ1Param", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetOverLoadPowerQ1Param(ref double limit, ref ushort limitDelay, ref double warn, ref ushort warnDelay);
        /// <summary>
        /// Setter with the getter's layout.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetOverLoadPowerQ1Param", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetOverLoadPowerQ1Param(double limit, ushort limitDelay, double warn, ushort warnDelay);
        /// <summary>
        /// Same four-slot layout as the Q1 getter.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetOverLoadPowerQ4Param", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetOverLoadPowerQ4Param(ref double limit, ref ushort limitDelay, ref double warn, ref ushort warnDelay);
        /// <summary>
        /// Same layout as the Q1 setter.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetOverLoadPowerQ4Param", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetOverLoadPowerQ4Param(double limit, ushort limitDelay, double warn, ushort warnDelay);
        /// <summary>
        /// The current is a by-value double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetEDLCSimActImoduleSim", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetEDLCSimActImoduleSim(double current);
        /// <summary>
        /// Reads the current as a double.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetEDLCSimActImoduleSim", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetEDLCSimActImoduleSim(ref double pCurrent);
        /// <summary>
        /// The bandwidth goes as a ushort here, while S_TC4SetUIPActFilterBW takes a uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42SetEDLCSimActIsystemBW", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42SetEDLCSimActIsystemBW(ushort filterBW);
        /// <summary>
        /// Reads the bandwidth into a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetEDLCSimActIsystemBW", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetEDLCSimActIsystemBW(ref ushort pFilterBW);
        /// <summary>
        /// A 32-bit counter. Comparing two reads lets a caller tell whether it changed, with
        /// wraparound after 4294967295.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "TC42GetEDLCSimCounter32NewKoeff", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_TC42GetEDLCSimCounter32NewKoeff(ref uint counter);
        /// <summary>
        /// No arguments; it returns only the int result.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "MonActResetDev", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_MonActResetDev();
        /// <summary>
        /// Writes a 16-bit unsigned value at a 32-bit address. The data width is set by the managed
        /// type, so the value must fit in 0 to 65535.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "MonC28x32BitSetUINT16", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_SetUINT16(uint addr, ushort data);
        /// <summary>
        /// Reads 16 bits from the given address into a ushort.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "MonC28x32BitGetUINT16", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_GetUINT16(uint addr, ref ushort data);
        /// <summary>
        /// Writes a signed 16-bit value, -32768 to 32767, at the address.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "MonC28x32BitSetSINT16", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_SetSINT16(uint addr, short data);
        /// <summary>
        /// Reads a signed 16-bit value into a short.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "MonC28x32BitGetSINT16", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_GetSINT16(uint addr, ref short data);
        /// <summary>
        /// Writes a 32-bit unsigned value at the address.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "MonC28x32BitSetUINT32", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_SetUINT32(uint addr, uint data);
        /// <summary>
        /// Reads a 32-bit unsigned value into a uint.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "MonC28x32BitGetUINT32", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_GetUINT32(uint addr, ref uint data);
        /// <summary>
        /// Writes a signed 32-bit value at the address.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "MonC28x32BitSetSINT32", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_SetSINT32(uint addr, int data);
        /// <summary>
        /// Reads a signed 32-bit value into an int.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "MonC28x32BitGetSINT32", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_GetSINT32(uint addr, ref int data);
        /// <summary>
        /// Writes a 4-byte float at the address.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "MonC28x32BitSetFLOAT", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_SetFLOAT(uint addr, float data);
        /// <summary>
        /// Reads a 4-byte float into a float.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "MonC28x32BitGetFLOAT", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_GetFLOAT(uint addr, ref float data);
        /// <summary>
        /// Takes an address and a 32-bit index but returns only the int result. Any data it fetches
        /// must stay inside the native library for the AtIndex getters below to read.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "MonC28x32GetMemBlock", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_GetMemBlock(uint addr, uint index);
        /// <summary>
        /// Takes only an index, with no address, so it can read only data the native library
        /// already holds. The index is a ushort, so it ranges from 0 to 65535, narrower than the
        /// uint index of S_GetMemBlock.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "MonC28x32GetMemBlockUInt32AtIndex", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_GetMemBlockUInt32AtIndex(ref uint data, ushort index);
        /// <summary>
        /// Same index-only access as the UInt32 variant, returning a signed 32-bit value.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "MonC28x32GetMemBlockInt32AtIndex", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_GetMemBlockInt32AtIndex(ref int data, ushort index);
        /// <summary>
        /// Same index-only access, returning a 16-bit unsigned value.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "MonC28x32GetMemBlockUInt16AtIndex", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_GetMemBlockUInt16AtIndex(ref ushort data, ushort index);
        /// <summary>
        /// Same index-only access, returning a 16-bit signed value.
        /// </summary>
        [DllImportAttribute("sydebex_2.dll", EntryPoint = "MonC28x32GetMemBlockInt16AtIndex", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected extern static int S_GetMemBlockInt16AtIndex(ref short pdata, ushort index);
    }
}
