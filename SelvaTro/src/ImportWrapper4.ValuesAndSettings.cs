/*
 * Supplies the TC4 operations declared on WrapperBase as thin overrides: each forwards its
 * arguments unchanged to the S_-prefixed method of the same name and returns that method's int
 * status. Inputs go by value, and results come back through ref parameters written straight into
 * the caller's variables. Arrays are handed over as the same references the caller holds. No
 * fields or shared state are touched, nothing is checked, converted, logged or retried, and no
 * call order is enforced here, so any sequencing between setters, getters, store calls and action
 * calls is left to callers and the S_ methods.
 */
namespace SelvaTro
{
    using System;
    using System.Runtime.InteropServices; // MarshalAs, UnmanagedType
    using System.Security.Cryptography;
    using log4net;

    public abstract partial class ImportWrapper4 : WrapperBase
    {
        /// <summary>
        /// The warning-tree pointer is forwarded as is. It is neither validated nor dereferenced
        /// here, so IntPtr.Zero reaches S_TC4ReadWarningTreeIntPtr unchanged, and this method
        /// neither allocates nor frees anything behind the pointer.
        /// </summary>
        public override int TC4ReadWarningTreeIntPtr(
                    IntPtr warnTree)
        {
            // Storing the status in a local before returning behaves exactly like returning the
            // call directly. The same pattern repeats in every method below and gives a single
            // place to inspect the code while debugging.
            int retVal;

            retVal = S_TC4ReadWarningTreeIntPtr(
                                     warnTree);
            return retVal;
        }

        /// <summary>
        /// Same pass-through as the method above, but it targets S_TC4ReadWarningTreeIntPtr32. The
        /// caller chooses between the two variants; this class does no pointer-size test of its
        /// own.
        /// </summary>
        public override int TC4ReadWarningTreeIntPtr32(
                    IntPtr warnTree32)
        {
            int retVal;

            retVal = S_TC4ReadWarningTreeIntPtr32(
                                     warnTree32);
            return retVal;
        }

        /// <summary>
        /// The eight ref doubles are passed in declaration order: four incMod values, then four
        /// incSys values. Because they are ref rather than out, the caller must assign each one
        /// before the call, and any of them may be overwritten by S_TC4GetPhysicalValuesIncrement.
        /// </summary>
        public override int TC4GetPhysicalValuesIncrement(
                        ref double incModV,
                        ref double incModC,
                        ref double incModP,
                        ref double incModR,
                        ref double incSysV,
                        ref double incSysC,
                        ref double incSysP,
                        ref double incSysR)
        {
            int retVal;

            // The argument order must match the parameter order of S_TC4GetPhysicalValuesIncrement
            // exactly. All eight are double, so swapping two of them would still compile and
            // silently exchange the results.
            retVal = S_TC4GetPhysicalValuesIncrement(
                                     ref incModV,
                                     ref incModC,
                                     ref incModP,
                                     ref incModR,
                                     ref incSysV,
                                     ref incSysC,
                                     ref incSysP,
                                     ref incSysR);
            return retVal;
        }

        /// <summary>
        /// Nothing in this class records the selector. Whether later module-level calls see it
        /// depends entirely on S_TC4SetModuleSelector.
        /// </summary>
        public override int TC4SetModuleSelector(
                        uint selector)
        {
            int retVal;

            retVal = S_TC4SetModuleSelector(
                                     selector);
            return retVal;
        }

        /// <summary>
        /// Min and max limits come from separate calls, for the module and for the system, and all
        /// four share the same four-double shape. A caller wanting a full range makes two calls,
        /// and this class takes no lock between them.
        /// </summary>
        public override int TC4GetModulePhysicalLimitMin(
                        ref double voltagePhysMin,
                        ref double currentPhysMin,
                        ref double powerPhysMin,
                        ref double resistancePhysMin)
        {
            int retVal;

            retVal = S_TC4GetModulePhysicalLimitMin(
                                     ref voltagePhysMin,
                                     ref currentPhysMin,
                                     ref powerPhysMin,
                                     ref resistancePhysMin);
            return retVal;
        }

        public override int TC4GetModulePhysicalLimitMax(
                        ref double voltagePhysMax,
                        ref double currentPhysMax,
                        ref double powerPhysMax,
                        ref double resistancePhysMax)
        {
            int retVal;

            // Same ref layout as the Min variant: voltage, current, power, resistance. Passing the
            // variables already filled by the Min call here would overwrite them.
            retVal = S_TC4GetModulePhysicalLimitMax(
                                     ref voltagePhysMax,
                                     ref currentPhysMax,
                                     ref powerPhysMax,
                                     ref resistancePhysMax);
            return retVal;
        }

        /// <summary>
        /// System-level counterpart of the module limit getters. Its parameter names repeat those
        /// of TC4GetModulePhysicalLimitMin, so only the choice of method separates module values
        /// from system values.
        /// </summary>
        public override int TC4GetSystemPhysicalLimitMin(
                        ref double voltagePhysMin,
                        ref double currentPhysMin,
                        ref double powerPhysMin,
                        ref double resistancePhysMin)
        {
            int retVal;

            retVal = S_TC4GetSystemPhysicalLimitMin(
                                     ref voltagePhysMin,
                                     ref currentPhysMin,
                                     ref powerPhysMin,
                                     ref resistancePhysMin);
            return retVal;
        }

        /// <summary>
        /// Mirrors TC4GetModulePhysicalLimitMax for the system scope, with the same four ref
        /// doubles in the same order.
        /// </summary>
        public override int TC4GetSystemPhysicalLimitMax(
                        ref double voltagePhysMax,
                        ref double currentPhysMax,
                        ref double powerPhysMax,
                        ref double resistancePhysMax)
        {
            int retVal;

            retVal = S_TC4GetSystemPhysicalLimitMax(
                                     ref voltagePhysMax,
                                     ref currentPhysMax,
                                     ref powerPhysMax,
                                     ref resistancePhysMax);
            return retVal;
        }

        /// <summary>
        /// Unlike the limit getters, these outputs are int, so the double variables from the limit
        /// calls cannot be reused here. No conversion to other units is applied in this method.
        /// </summary>
        public override int TC4GetModulePhysicalValues(
                        ref int vphys,
                        ref int iphys,
                        ref int pphys,
                        ref int rphys)
        {
            int retVal;

            retVal = S_TC4GetModulePhysicalValues(
                                     ref vphys,
                                     ref iphys,
                                     ref pphys,
                                     ref rphys);
            return retVal;
        }

        /// <summary>
        /// Three ints rather than four: vzphys, ipphys and tphys, each written through its own ref
        /// slot by S_TC4GetAdditionalPhysicalValues.
        /// </summary>
        public override int TC4GetAdditionalPhysicalValues(
                        ref int vzphys,
                        ref int ipphys,
                        ref int tphys)
        {
            int retVal;

            retVal = S_TC4GetAdditionalPhysicalValues(
                                     ref vzphys,
                                     ref ipphys,
                                     ref tphys);
            return retVal;
        }

        /// <summary>
        /// Returns the system-wide counterparts of TC4GetModulePhysicalValues as ints. The
        /// Nom-suffixed names are kept as they stand, and no scaling is applied on this side.
        /// </summary>
        public override int TC4GetSystemPhysicalValues(
                        ref int voltagePhysNom,
                        ref int currentPhysNom,
                        ref int powerPhysNom,
                        ref int resistancePhysNom)
        {
            int retVal;

            retVal = S_TC4GetSystemPhysicalValues(
                                     ref voltagePhysNom,
                                     ref currentPhysNom,
                                     ref powerPhysNom,
                                     ref resistancePhysNom);
            return retVal;
        }

        /// <summary>
        /// The four supply values are ints in the order v5phys, v15pphys, v15nphys, v24phys.
        /// TC4GetSupplyDigital further down uses the same slot order for its raw ints.
        /// </summary>
        public override int TC4GetSupplyPhysicalValues(
                        ref int v5phys,
                        ref int v15pphys,
                        ref int v15nphys,
                        ref int v24phys)
        {
            int retVal;

            retVal = S_TC4GetSupplyPhysicalValues(
                                     ref v5phys,
                                     ref v15pphys,
                                     ref v15nphys,
                                     ref v24phys);
            return retVal;
        }

        /// <summary>
        /// Each Act getter takes one ref double and forwards it alone. Reading voltage, current,
        /// power and resistance therefore takes four separate calls, and this class makes no
        /// snapshot across them.
        /// </summary>
        public override int TC4GetVoltageAct(
                        ref double vAct)
        {
            int retVal;

            retVal = S_TC4GetVoltageAct(
                                     ref vAct);
            return retVal;
        }

        public override int TC4GetCurrentAct(
                        ref double iAct)
        {
            int retVal;

            retVal = S_TC4GetCurrentAct(
                                     ref iAct);
            return retVal;
        }

        public override int TC4GetPowerAct(
                        ref double pAct)
        {
            int retVal;

            retVal = S_TC4GetPowerAct(
                                     ref pAct);
            return retVal;
        }

        public override int TC4GetResistanceAct(
                        ref double rAct)
        {
            int retVal;

            retVal = S_TC4GetResistanceAct(
                                     ref rAct);
            return retVal;
        }

        /// <summary>
        /// Each Ref getter has a matching Set method below that takes the same quantity by value. A
        /// Get after a Set returns whatever S_TC4GetVoltageRef reports; this class neither caches
        /// the value that was set nor compares it with the value read.
        /// </summary>
        public override int TC4GetVoltageRef(
                        ref double vRef)
        {
            int retVal;

            retVal = S_TC4GetVoltageRef(
                                     ref vRef);
            return retVal;
        }

        public override int TC4GetCurrentRef(
                        ref double iRef)
        {
            int retVal;

            retVal = S_TC4GetCurrentRef(
                                     ref iRef);
            return retVal;
        }

        public override int TC4GetPowerRef(
                        ref double pRef)
        {
            int retVal;

            retVal = S_TC4GetPowerRef(
                                     ref pRef);
            return retVal;
        }

        public override int TC4GetResistanceRef(
                        ref double rRef)
        {
            int retVal;

            retVal = S_TC4GetResistanceRef(
                                     ref rRef);
            return retVal;
        }

        /// <summary>
        /// Setters pass the double by value, so nothing is written back and the int status is the
        /// only feedback. No exception is raised here for any status value, so callers must check
        /// it themselves.
        /// </summary>
        public override int TC4SetVoltageRef(
                        double vRef)
        {
            int retVal;

            retVal = S_TC4SetVoltageRef(
                                     vRef);
            return retVal;
        }

        public override int TC4SetCurrentRef(
                        double iRef)
        {
            int retVal;

            retVal = S_TC4SetCurrentRef(
                                     iRef);
            return retVal;
        }

        public override int TC4SetPowerRef(
                        double pRef)
        {
            int retVal;

            retVal = S_TC4SetPowerRef(
                                     pRef);
            return retVal;
        }

        public override int TC4SetResistanceRef(
                        double rRef)
        {
            int retVal;

            retVal = S_TC4SetResistanceRef(
                                     rRef);
            return retVal;
        }

        /// <summary>
        /// mode is a raw uint written through ref. This class does not map it to any enumeration,
        /// so callers interpret the value themselves.
        /// </summary>
        public override int TC4GetControlMode(
                        ref uint mode)
        {
            int retVal;

            retVal = S_TC4GetControlMode(
                                     ref mode);
            return retVal;
        }

        /// <summary>
        /// Takes no arguments and forwards only the call itself. None of the Set methods in this
        /// class invoke it, so whatever it does happens only when a caller calls it explicitly.
        /// </summary>
        public override int TC4StoreParameters()
        {
            int retVal;

            retVal = S_TC4StoreParameters();
            return retVal;
        }

        /// <summary>
        /// moduleId comes back as a uint through ref. The TCLIN per-module stats methods below take
        /// a uint moduleId by value, but this class does not link the two.
        /// </summary>
        public override int TC4GetModuleID(
                        ref uint moduleId)
        {
            int retVal;

            retVal = S_TC4GetModuleID(
                                     ref moduleId);
            return retVal;
        }

        /// <summary>
        /// Voltage and current control settings share a five-uint layout (pGain, iGain, dGain,
        /// feed, t1), while power uses only pGain and iGain. In each group the getter and setter
        /// use the same names in the same order.
        /// </summary>
        public override int TC4GetVoltageControlSettings(
                        ref uint pGain,
                        ref uint iGain,
                        ref uint dGain,
                        ref uint feed,
                        ref uint t1)
        {
            int retVal;

            // Five uints in a row mean a transposed argument would still compile. The order here
            // mirrors the parameter list exactly and must stay that way.
            retVal = S_TC4GetVoltageControlSettings(
                                     ref pGain,
                                     ref iGain,
                                     ref dGain,
                                     ref feed,
                                     ref t1);
            return retVal;
        }

        public override int TC4GetCurrentControlSettings(
                        ref uint pGain,
                        ref uint iGain,
                        ref uint dGain,
                        ref uint feed,
                        ref uint t1)
        {
            int retVal;

            retVal = S_TC4GetCurrentControlSettings(
                                     ref pGain,
                                     ref iGain,
                                     ref dGain,
                                     ref feed,
                                     ref t1);
            return retVal;
        }

        /// <summary>
        /// Power control has only the two gains, so code copied from the voltage or current
        /// variants must drop dGain, feed and t1.
        /// </summary>
        public override int TC4GetPowerControlSettings(
                        ref uint pGain,
                        ref uint iGain)
        {
            int retVal;

            retVal = S_TC4GetPowerControlSettings(
                                     ref pGain,
                                     ref iGain);
            return retVal;
        }

        /// <summary>
        /// All five values are written in one call. A caller changing a single gain must still
        /// supply the other four, for example by reading them first with
        /// TC4GetVoltageControlSettings and resending the unchanged ones.
        /// </summary>
        public override int TC4SetVoltageControlSettings(
                        uint pGain,
                        uint iGain,
                        uint dGain,
                        uint feed,
                        uint t1)
        {
            int retVal;

            retVal = S_TC4SetVoltageControlSettings(
                                     pGain,
                                     iGain,
                                     dGain,
                                     feed,
                                     t1);
            return retVal;
        }

        /// <summary>
        /// Same five-value write as the voltage setter, directed to S_TC4SetCurrentControlSettings.
        /// The values are not range-checked here.
        /// </summary>
        public override int TC4SetCurrentControlSettings(
                        uint pGain,
                        uint iGain,
                        uint dGain,
                        uint feed,
                        uint t1)
        {
            int retVal;

            retVal = S_TC4SetCurrentControlSettings(
                                     pGain,
                                     iGain,
                                     dGain,
                                     feed,
                                     t1);
            return retVal;
        }

        /// <summary>
        /// Two-value write for power. As with the other setters, changing one gain means passing
        /// the current value of the other.
        /// </summary>
        public override int TC4SetPowerControlSettings(
                        uint pGain,
                        uint iGain)
        {
            int retVal;

            retVal = S_TC4SetPowerControlSettings(
                                     pGain,
                                     iGain);
            return retVal;
        }

        /// <summary>
        /// Each of these parameter sets pairs a double level with a uint delay, twice: limit, then
        /// warn. The types would catch a swap between a level and a delay, but not a swap between
        /// limit and warn, so the interleaved order must be kept.
        /// </summary>
        public override int TC4GetOvervoltageParam(
                        ref double limit,
                        ref uint limitDelay,
                        ref double warn,
                        ref uint warnDelay)
        {
            int retVal;

            retVal = S_TC4GetOvervoltageParam(
                                     ref limit,
                                     ref limitDelay,
                                     ref warn,
                                     ref warnDelay);
            return retVal;
        }

        /// <summary>
        /// Setter mirror of TC4GetOvervoltageParam with the same interleaved order. Nothing is
        /// range-checked here, so a warn level above limit, or zero delays, reach
        /// S_TC4SetOvervoltageParam as given.
        /// </summary>
        public override int TC4SetOvervoltageParam(
                        double limit,
                        uint limitDelay,
                        double warn,
                        uint warnDelay)
        {
            int retVal;

            retVal = S_TC4SetOvervoltageParam(
                                     limit,
                                     limitDelay,
                                     warn,
                                     warnDelay);
            return retVal;
        }

        /// <summary>
        /// Overcurrent uses exactly the overvoltage shape, so the two differ only in which S_
        /// method receives the values.
        /// </summary>
        public override int TC4GetOvercurrentParam(
                        ref double limit,
                        ref uint limitDelay,
                        ref double warn,
                        ref uint warnDelay)
        {
            int retVal;

            retVal = S_TC4GetOvercurrentParam(
                                     ref limit,
                                     ref limitDelay,
                                     ref warn,
                                     ref warnDelay);
            return retVal;
        }

        /// <summary>
        /// Setter counterpart with the same limit, limitDelay, warn, warnDelay order, forwarded
        /// without checks.
        /// </summary>
        public override int TC4SetOvercurrentParam(
                        double limit,
                        uint limitDelay,
                        double warn,
                        uint warnDelay)
        {
            int retVal;

            retVal = S_TC4SetOvercurrentParam(
                                     limit,
                                     limitDelay,
                                     warn,
                                     warnDelay);
            return retVal;
        }

        /// <summary>
        /// The I2t group is one double followed by two uints named limit and warn. In the
        /// overvoltage and overcurrent groups limit is a double, so code copied from those must
        /// change its types.
        /// </summary>
        public override int TC4GetI2tCurrentParam(
                        ref double i2tCurrent,
                        ref uint limit,
                        ref uint warn)
        {
            int retVal;

            retVal = S_TC4GetI2tCurrentParam(
                                     ref i2tCurrent,
                                     ref limit,
                                     ref warn);
            return retVal;
        }

        /// <summary>
        /// Writes the I2t triple by value. Nothing is written back, and the status is returned
        /// unchanged.
        /// </summary>
        public override int TC4SetI2tCurrentParam(
                        double i2tCurrent,
                        uint limit,
                        uint warn)
        {
            int retVal;

            retVal = S_TC4SetI2tCurrentParam(
                                     i2tCurrent,
                                     limit,
                                     warn);
            return retVal;
        }

        /// <summary>
        /// Raw int readings in the same voltage, current, power, resistance order as the physical
        /// getters. No scaling or conversion is applied in this method.
        /// </summary>
        public override int TC4GetAnalogInDigitalValues(
                        ref int voltage,
                        ref int current,
                        ref int power,
                        ref int resistance)
        {
            int retVal;

            retVal = S_TC4GetAnalogInDigitalValues(
                                     ref voltage,
                                     ref current,
                                     ref power,
                                     ref resistance);
            return retVal;
        }

        /// <summary>
        /// The four X105 pin getters are identical apart from the S_ method they call. Each writes
        /// one double, so sampling several pins takes one call per pin.
        /// </summary>
        public override int TC4GetX105Pin2AnalogIn(
                        ref double voltage)
        {
            int retVal;

            retVal = S_TC4GetX105Pin2AnalogIn(
                                     ref voltage);
            return retVal;
        }

        public override int TC4GetX105Pin3AnalogIn(
                        ref double voltage)
        {
            int retVal;

            retVal = S_TC4GetX105Pin3AnalogIn(
                                     ref voltage);
            return retVal;
        }

        public override int TC4GetX105Pin14AnalogIn(
                        ref double voltage)
        {
            int retVal;

            retVal = S_TC4GetX105Pin14AnalogIn(
                                     ref voltage);
            return retVal;
        }

        public override int TC4GetX105Pin15AnalogIn(
                        ref double voltage)
        {
            int retVal;

            retVal = S_TC4GetX105Pin15AnalogIn(
                                     ref voltage);
            return retVal;
        }

        /// <summary>
        /// vActDigital and iActDigital arrive from a single S_ call, so unlike TC4GetVoltageAct and
        /// TC4GetCurrentAct they are not fetched separately.
        /// </summary>
        public override int TC4GetMeasurementDigitalValues(
                        ref int vActDigital,
                        ref int iActDigital)
        {
            int retVal;

            retVal = S_TC4GetMeasurementDigitalValues(
                                     ref vActDigital,
                                     ref iActDigital);
            return retVal;
        }

        /// <summary>
        /// direct and latch are uints returned side by side. This class neither decodes their bits
        /// nor clears anything, so any latch handling belongs to S_TC4GetDigitalInputs.
        /// </summary>
        public override int TC4GetDigitalInputs(
                        ref uint direct,
                        ref uint latch)
        {
            int retVal;

            retVal = S_TC4GetDigitalInputs(
                                     ref direct,
                                     ref latch);
            return retVal;
        }

        /// <summary>
        /// Two int temperatures, igbtTemp then rectTemp, returned raw with no unit conversion.
        /// </summary>
        public override int TC4GetTempDigital(
                        ref int igbtTemp,
                        ref int rectTemp)
        {
            int retVal;

            retVal = S_TC4GetTempDigital(
                                     ref igbtTemp,
                                     ref rectTemp);
            return retVal;
        }

        /// <summary>
        /// The enabled flag is a uint, not a bool, so callers compare it numerically. Neither this
        /// method nor TC4GetCaseInsideTempDigital consults the other, so checking the flag before
        /// reading the temperature is left to the caller.
        /// </summary>
        public override int TC4GetCaseInsideTempEnabled(
                        ref uint value)
        {
            int retVal;

            retVal = S_TC4GetCaseInsideTempEnabled(
                                     ref value);
            return retVal;
        }

        /// <summary>
        /// Returns an unfiltered and a filtered int side by side in one call, in that parameter
        /// order.
        /// </summary>
        public override int TC4GetCaseInsideTempDigital(
                        ref int caseInsideTemp,
                        ref int caseInsideTempFiltered)
        {
            int retVal;

            retVal = S_TC4GetCaseInsideTempDigital(
                                     ref caseInsideTemp,
                                     ref caseInsideTempFiltered);
            return retVal;
        }

        /// <summary>
        /// Raw supply counterparts of TC4GetSupplyPhysicalValues, in the same v5, v15p, v15n, v24
        /// slot order.
        /// </summary>
        public override int TC4GetSupplyDigital(
                        ref int v5,
                        ref int v15p,
                        ref int v15n,
                        ref int v24)
        {
            int retVal;

            retVal = S_TC4GetSupplyDigital(
                                     ref v5,
                                     ref v15p,
                                     ref v15n,
                                     ref v24);
            return retVal;
        }

        public override int TC4GetIPrimDigital(
                        ref int iPrim)
        {
            int retVal;

            retVal = S_TC4GetIPrimDigital(
                                     ref iPrim);
            return retVal;
        }

        public override int TC4GetDCLinkDigital(
                        ref int vz)
        {
            int retVal;

            retVal = S_TC4GetDCLinkDigital(
                                     ref vz);
            return retVal;
        }

        /// <summary>
        /// vSystem and iSystem come from one call, like the measurement pair above, as raw ints.
        /// </summary>
        public override int TC4GetSystemDigital(
                        ref int vSystem,
                        ref int iSystem)
        {
            int retVal;

            retVal = S_TC4GetSystemDigital(
                                     ref vSystem,
                                     ref iSystem);
            return retVal;
        }

        /// <summary>
        /// Support is reported as a uint, while TC4GetSenseEnable below uses a ref bool. The two
        /// are independent calls, and this class does not gate one on the other.
        /// </summary>
        public override int TC4GetSenseSupported(
                        ref uint supported)
        {
            int retVal;

            retVal = S_TC4GetSenseSupported(
                                     ref supported);
            return retVal;
        }

        /// <summary>
        /// senseEnable is a ref bool, so after the call the caller's own variable holds whatever
        /// S_TC4GetSenseEnable wrote.
        /// </summary>
        public override int TC4GetSenseEnable(
                ref bool senseEnable)
        {
            int retVal;

            retVal = S_TC4GetSenseEnable(
                                   ref senseEnable);
            return retVal;
        }

        /// <summary>
        /// MarshalAs(UnmanagedType.U1) describes the bool as a one-byte value for unmanaged
        /// marshaling. In this ordinary managed call, the value is simply handed on to
        /// S_TC4SetSenseEnable.
        /// </summary>
        public override int TC4SetSenseEnable(
                [MarshalAs(UnmanagedType.U1)] bool senseEnable)
        {
            int retVal;

            retVal = S_TC4SetSenseEnable(
                                   senseEnable);
            return retVal;
        }

        /// <summary>
        /// Sense variants of the Act getters. Each writes one double, and this class does not
        /// consult the sense enable state before forwarding.
        /// </summary>
        public override int TC4GetVoltageActSense(
                        ref double vActSense)
        {
            int retVal;

            retVal = S_TC4GetVoltageActSense(
                                     ref vActSense);
            return retVal;
        }

        public override int TC4GetPowerActSense(
                        ref double pActSense)
        {
            int retVal;

            retVal = S_TC4GetPowerActSense(
                                     ref pActSense);
            return retVal;
        }

        /// <summary>
        /// Three outputs of different types, double, uint and bool, in that order. Because the
        /// types differ, the compiler catches most misordered arguments.
        /// </summary>
        public override int TC4GetSenseDeltaUError(
                    ref double errorLevel,
                    ref uint errorDelay,
                    ref bool errorDisable)
        {
            int retVal;

            retVal = S_TC4GetSenseDeltaUError(
                                     ref errorLevel,
                                     ref errorDelay,
                                     ref errorDisable);
            return retVal;
        }

        /// <summary>
        /// errorDisable carries the same U1 marshaling attribute as TC4SetSenseEnable. errorLevel
        /// and errorDelay are not compared with TC4GetSenseDeltaUMax or anything else here.
        /// </summary>
        public override int TC4SetSenseDeltaUError(
                    double errorLevel,
                    uint errorDelay,
                    [MarshalAs(UnmanagedType.U1)] bool errorDisable)
        {
            int retVal;

            retVal = S_TC4SetSenseDeltaUError(
                                     errorLevel,
                                     errorDelay,
                                     errorDisable);
            return retVal;
        }

        public override int TC4GetSenseDeltaUMax(
                        ref double vMaxDelta)
        {
            int retVal;

            retVal = S_TC4GetSenseDeltaUMax(
                                     ref vMaxDelta);
            return retVal;
        }

        /// <summary>
        /// The setter returns only a status, so confirming the stored value takes a following
        /// TC4GetSenseDeltaUMax call.
        /// </summary>
        public override int TC4SetSenseDeltaUMax(
                        double vMaxDelta)
        {
            int retVal;

            retVal = S_TC4SetSenseDeltaUMax(
                                     vMaxDelta);
            return retVal;
        }

        /// <summary>
        /// The only TC42-prefixed method in this class, it forwards to
        /// S_TC42GetUsenseSerieSupported exactly as the TC4 methods do.
        /// </summary>
        public override int TC42GetUsenseSerieSupported(
                        ref uint uSenseSerieSupported)
        {
            int retVal;

            retVal = S_TC42GetUsenseSerieSupported(
                                     ref uSenseSerieSupported);
            return retVal;
        }

        public override int TC4GetSenseDigital(
                        ref int vSense)
        {
            int retVal;

            retVal = S_TC4GetSenseDigital(
                                     ref vSense);
            return retVal;
        }

        /// <summary>
        /// slope and ramp are uints passed as a pair. Voltage and current each have their own get
        /// and set pair with the same shape, so only the method name decides which one is read or
        /// changed.
        /// </summary>
        public override int TC4GetVoltageSlopeRamp(
                        ref uint slope,
                        ref uint ramp)
        {
            int retVal;

            retVal = S_TC4GetVoltageSlopeRamp(
                        ref slope,
                        ref ramp);
            return retVal;
        }

        /// <summary>
        /// Both values are sent together. Changing only the ramp means also passing the current
        /// slope, for example as read by TC4GetVoltageSlopeRamp.
        /// </summary>
        public override int TC4SetVoltageSlopeRamp(
                        uint slope,
                        uint ramp)
        {
            int retVal;

            retVal = S_TC4SetVoltageSlopeRamp(
                                     slope,
                                     ramp);
            return retVal;
        }

        public override int TC4GetCurrentSlopeRamp(
                        ref uint slope,
                        ref uint ramp)
        {
            int retVal;

            retVal = S_TC4GetCurrentSlopeRamp(
                        ref slope,
                        ref ramp);
            return retVal;
        }

        public override int TC4SetCurrentSlopeRamp(
                        uint slope,
                        uint ramp)
        {
            int retVal;

            retVal = S_TC4SetCurrentSlopeRamp(
                                     slope,
                                     ramp);
            return retVal;
        }

        /// <summary>
        /// vAbs and iAbs come back as uints from one call, with no conversion applied here.
        /// </summary>
        public override int TC4GetMaximas(
                        ref uint vAbs,
                        ref uint iAbs)
        {
            int retVal;

            retVal = S_TC4GetMaximas(
                                     ref vAbs,
                                     ref iAbs);
            return retVal;
        }

        /// <summary>
        /// Detected and configured system layouts are read by separate methods with identical
        /// three-uint signatures. Comparing them, for instance a detected numSerie of 2 against a
        /// configured 1, is up to the caller, since neither method looks at the other.
        /// </summary>
        public override int TC4GetSystemConfigDetected(
                        ref uint numSerie,
                        ref uint numParallel,
                        ref uint numMultiLoad)
        {
            int retVal;

            retVal = S_TC4GetSystemConfigDetected(
                                     ref numSerie,
                                     ref numParallel,
                                     ref numMultiLoad);
            return retVal;
        }

        public override int TC4GetSystemConfig(
                        ref uint numSerie,
                        ref uint numParallel,
                        ref uint numMultiLoad)
        {
            int retVal;

            retVal = S_TC4GetSystemConfig(
                                     ref numSerie,
                                     ref numParallel,
                                     ref numMultiLoad);
            return retVal;
        }

        /// <summary>
        /// Writes the configured counts by value. Zero or any other uint reaches
        /// S_TC4SetSystemConfig without checks.
        /// </summary>
        public override int TC4SetSystemConfig(
                        uint numSerie,
                        uint numParallel,
                        uint numMultiLoad)
        {
            int retVal;

            retVal = S_TC4SetSystemConfig(
                                     numSerie,
                                     numParallel,
                                     numMultiLoad);
            return retVal;
        }

        /// <summary>
        /// Four adaptive gains in vP, vI, cP, cI order. The setter below takes them in the same
        /// order that the getter reports them.
        /// </summary>
        public override int TC4GetAdaptivControlSettings(
                        ref uint vPAdaptiv,
                        ref uint vIAdaptiv,
                        ref uint cPAdaptiv,
                        ref uint cIAdaptiv)
        {
            int retVal;

            retVal = S_TC4GetAdaptivControlSettings(
                                     ref vPAdaptiv,
                                     ref vIAdaptiv,
                                     ref cPAdaptiv,
                                     ref cIAdaptiv);
            return retVal;
        }

        public override int TC4SetAdaptivControlSettings(
                        uint vPAdaptiv,
                        uint vIAdaptiv,
                        uint cPAdaptiv,
                        uint cIAdaptiv)
        {
            int retVal;

            retVal = S_TC4SetAdaptivControlSettings(
                                     vPAdaptiv,
                                     vIAdaptiv,
                                     cPAdaptiv,
                                     cIAdaptiv);
            return retVal;
        }

        /// <summary>
        /// reduction and cDifference travel as a pair in both the getter and the setter, so
        /// changing one means resending the other.
        /// </summary>
        public override int TC4GetLoadReject(
                        ref uint reduction,
                        ref uint cDifference)
        {
            int retVal;

            retVal = S_TC4GetLoadReject(
                                     ref reduction,
                                     ref cDifference);
            return retVal;
        }

        public override int TC4SetLoadReject(
                        uint reduction,
                        uint cDifference)
        {
            int retVal;

            retVal = S_TC4SetLoadReject(
                                     reduction,
                                     cDifference);
            return retVal;
        }

        /// <summary>
        /// baseVersion comes back as a single uint. This class does not split it into fields, so
        /// any decoding is the caller's job.
        /// </summary>
        public override int TC4GetDeviceBaseVersionLong(
                        ref uint baseVersion)
        {
            int retVal;

            retVal = S_TC4GetDeviceBaseVersionLong(
                                     ref baseVersion);
            return retVal;
        }

        public override int TC4GetFnSeqMaxSupportedVersion(
                        ref uint maxVersion)
        {
            int retVal;

            retVal = S_TC4GetFnSeqMaxSupportedVersion(
                                     ref maxVersion);
            return retVal;
        }

        /// <summary>
        /// The maximum read by TC4GetFnSeqMaxSupportedVersion is not compared here, so a
        /// maxUserVersion above it still reaches S_TC4SetFnSeqMaxUserCompatibleVersion.
        /// </summary>
        public override int TC4SetFnSeqMaxUserCompatibleVersion(
                        uint maxUserVersion)
        {
            int retVal;

            retVal = S_TC4SetFnSeqMaxUserCompatibleVersion(
                                     maxUserVersion);
            return retVal;
        }

        /// <summary>
        /// The three header-extension-version getters share one signature and differ only in the S_
        /// method called. Picking the wrong one still compiles, so the method name is the only
        /// guard.
        /// </summary>
        public override int TC4GetFnSeqHeaderExtensionVersion(
                        ref uint headerExtensionVersion)
        {
            int retVal;

            retVal = S_TC4GetFnSeqHeaderExtensionVersion(
                                     ref headerExtensionVersion);
            return retVal;
        }

        public override int TC4GetFnSeqHeaderExtensionVersionOfActualCurve(
                        ref uint headerExtensionVersion)
        {
            int retVal;

            retVal = S_TC4GetFnSeqHeaderExtensionVersionOfActualCurve(
                                     ref headerExtensionVersion);
            return retVal;
        }

        public override int TC4GetFnSeqHeaderExtensionVersionGenerator(
                        ref uint headerExtensionVersion)
        {
            int retVal;

            retVal = S_TC4GetFnSeqHeaderExtensionVersionGenerator(
                                     ref headerExtensionVersion);
            return retVal;
        }

        /// <summary>
        /// generalEnable and enabledFnBlocks are two uints. Any bit meaning in enabledFnBlocks is
        /// left uninterpreted here.
        /// </summary>
        public override int TC4GetFnSeqEnabledFnBlocks(
                        ref uint generalEnable,
                        ref uint enabledFnBlocks)
        {
            int retVal;

            retVal = S_TC4GetFnSeqEnabledFnBlocks(
                                     ref generalEnable,
                                     ref enabledFnBlocks);
            return retVal;
        }

        /// <summary>
        /// type is passed by value ahead of the ref outputs. The same uint type parameter leads
        /// every FnBlock and user-data method below, and it is never range-checked here.
        /// </summary>
        public override int TC4GetFnBlockAmplitudeAndInputScalingAct(
                        uint type,
                        ref double amplitudeAct,
                        ref double inputScalingAct)
        {
            int retVal;

            retVal = S_TC4GetFnBlockAmplitudeAndInputScalingAct(
                                     type,
                                     ref amplitudeAct,
                                     ref inputScalingAct);
            return retVal;
        }

        /// <summary>
        /// Writes the Ref pair for one type. Reading it back takes
        /// TC4GetFnBlockAmplitudeAndInputScalingRef, while the Act getter above returns whatever
        /// S_TC4GetFnBlockAmplitudeAndInputScalingAct reports.
        /// </summary>
        public override int TC4SetFnBlockAmplitudeAndInputScalingRef(
                        uint type,
                        double amplitudeRef,
                        double inputScalingRef)
        {
            int retVal;

            retVal = S_TC4SetFnBlockAmplitudeAndInputScalingRef(
                                     type,
                                     amplitudeRef,
                                     inputScalingRef);
            return retVal;
        }

        public override int TC4GetFnBlockAmplitudeAndInputScalingRef(
                        uint type,
                        ref double amplitudeRef,
                        ref double inputScalingRef)
        {
            int retVal;

            retVal = S_TC4GetFnBlockAmplitudeAndInputScalingRef(
                                     type,
                                     ref amplitudeRef,
                                     ref inputScalingRef);
            return retVal;
        }

        /// <summary>
        /// One ref double per type. No Set counterpart for the ramp time of a function block is
        /// declared alongside it.
        /// </summary>
        public override int TC4GetFnBlockCurveTransitionRampTimeAct(
                        uint type,
                        ref double ramptime)
        {
            int retVal;

            retVal = S_TC4GetFnBlockCurveTransitionRampTimeAct(
                                     type,
                                     ref ramptime);
            return retVal;
        }

        /// <summary>
        /// Only the type is forwarded. This class keeps no cursor, so any position the following
        /// user-data calls start from is held outside this class.
        /// </summary>
        public override int TC4SetFnBlockUserDataStartAddr(
                        uint type)
        {
            int retVal;

            retVal = S_TC4SetFnBlockUserDataStartAddr(
                                     type);
            return retVal;
        }

        /// <summary>
        /// timeDelta and amplitude are passed as array references, so anything
        /// S_TC4GetNextUserTimeData writes into them lands in the caller's own arrays. readSize
        /// comes back through ref.
        /// </summary>
        public override int TC4GetNextUserTimeData(
                        uint type,
                        uint[] timeDelta,
                        int[] amplitude,
                        uint maxAmplitude,
                        ref uint readSize)
        {
            int retVal;

            // maxAmplitude is not compared with either array's Length, and null arrays are not
            // intercepted. With arrays of length 16 and maxAmplitude 32, all three reach
            // S_TC4GetNextUserTimeData unchanged.
            retVal = S_TC4GetNextUserTimeData(
                                     type,
                                     timeDelta,
                                     amplitude,
                                     maxAmplitude,
                                     ref readSize);
            return retVal;
        }

        /// <summary>
        /// Write counterpart of the time-data getter. writeSize goes by value, so unlike readSize
        /// no count is written back, and the status int is the only result.
        /// </summary>
        public override int TC4SetNextUserTimeData(
                        uint type,
                        uint[] timeDelta,
                        int[] amplitude,
                        uint maxAmplitude,
                        uint writeSize)
        {
            int retVal;

            retVal = S_TC4SetNextUserTimeData(
                                     type,
                                     timeDelta,
                                     amplitude,
                                     maxAmplitude,
                                     writeSize);
            return retVal;
        }

        /// <summary>
        /// In the AAP variant, input replaces timeDelta and is an int[] rather than a uint[]. Apart
        /// from that, the shape and the pass-through match the time-data pair.
        /// </summary>
        public override int TC4GetNextUserAAPData(
                        uint type,
                        int[] input,
                        int[] amplitude,
                        uint maxAmplitude,
                        ref uint readSize)
        {
            int retVal;

            retVal = S_TC4GetNextUserAAPData(
                                     type,
                                     input,
                                     amplitude,
                                     maxAmplitude,
                                     ref readSize);
            return retVal;
        }

        /// <summary>
        /// Writes input and amplitude arrays with writeSize by value. The array lengths are not
        /// checked against maxAmplitude or writeSize here.
        /// </summary>
        public override int TC4SetNextUserAAPData(
                        uint type,
                        int[] input,
                        int[] amplitude,
                        uint maxAmplitude,
                        uint writeSize)
        {
            int retVal;

            retVal = S_TC4SetNextUserAAPData(
                                     type,
                                     input,
                                     amplitude,
                                     maxAmplitude,
                                     writeSize);
            return retVal;
        }

        /// <summary>
        /// The load, store and delete sequence actions each take a uint seqNr by value. None of
        /// them check it, and this class records no sequence state.
        /// </summary>
        public override int TC4SetFnSeqActionLoad(
                        uint seqNr)
        {
            int retVal;

            retVal = S_TC4SetFnSeqActionLoad(
                                     seqNr);
            return retVal;
        }

        /// <summary>
        /// copyUserData is an int, not a bool, so what zero and nonzero mean is decided by
        /// S_TC4SetFnSeqActionStore.
        /// </summary>
        public override int TC4SetFnSeqActionStore(
                        uint seqNr,
                        int copyUserData)
        {
            int retVal;

            retVal = S_TC4SetFnSeqActionStore(
                                     seqNr,
                                     copyUserData);
            return retVal;
        }

        public override int TC4SetFnSeqActionDelete(
                        uint seqNr)
        {
            int retVal;

            retVal = S_TC4SetFnSeqActionDelete(
                                     seqNr);
            return retVal;
        }

        /// <summary>
        /// ReadFirstHeader and ReadNextHeader take no arguments and return only a status. No header
        /// data comes back through these methods, and this class keeps no iteration state between
        /// them.
        /// </summary>
        public override int TC4SetFnSeqActionReadFirstHeader()
        {
            int retVal;

            retVal = S_TC4SetFnSeqActionReadFirstHeader();
            return retVal;
        }

        public override int TC4SetFnSeqActionReadNextHeader()
        {
            int retVal;

            retVal = S_TC4SetFnSeqActionReadNextHeader();
            return retVal;
        }

        /// <summary>
        /// Parameterless like the header actions. The call is forwarded with no confirmation step
        /// on this side.
        /// </summary>
        public override int TC4SetFnSeqActionDeleteAllFromFlash()
        {
            int retVal;

            retVal = S_TC4SetFnSeqActionDeleteAllFromFlash();
            return retVal;
        }

        /// <summary>
        /// result is an int written through ref and is separate from the method's own return value.
        /// The return is the status of this call; result is whatever S_TC4GetFnSeqActionResult
        /// writes.
        /// </summary>
        public override int TC4GetFnSeqActionResult(
                        ref int result)
        {
            int retVal;

            retVal = S_TC4GetFnSeqActionResult(
                                     ref result);
            return retVal;
        }

        /// <summary>
        /// loadCounter comes back as a raw uint. This class does not compare successive readings.
        /// </summary>
        public override int TC4GetFnSeqLoadCounter(
                        ref uint loadCounter)
        {
            int retVal;

            retVal = S_TC4GetFnSeqLoadCounter(
                                     ref loadCounter);
            return retVal;
        }

        public override int TC4GetFuncgenRampTime(
                        ref double rampTime)
        {
            int retVal;

            retVal = S_TC4GetFuncgenRampTime(
                                     ref rampTime);
            return retVal;
        }

        /// <summary>
        /// The setter forwards rampTime by value. It is not compared with TC4GetFuncgenRampTimeRef
        /// or any other reading here.
        /// </summary>
        public override int TC4SetFuncgenRampTime(
                        double rampTime)
        {
            int retVal;

            retVal = S_TC4SetFuncgenRampTime(
                                     rampTime);
            return retVal;
        }

        /// <summary>
        /// isActive is a uint, and TC4GetFuncgenActiveRampsBitmask below returns a uint mask. They
        /// are read in separate calls, and nothing in this class combines them.
        /// </summary>
        public override int TC4GetIsAnyFuncgenRampActive(
                        ref uint isActive)
        {
            int retVal;

            retVal = S_TC4GetIsAnyFuncgenRampActive(
                                     ref isActive);
            return retVal;
        }

        public override int TC4GetFuncgenActiveRampsBitmask(
                        ref uint activeRampsBitmask)
        {
            int retVal;

            retVal = S_TC4GetFuncgenActiveRampsBitmask(
                                     ref activeRampsBitmask);
            return retVal;
        }

        /// <summary>
        /// rampSelector goes by value ahead of the ref output. The Ref and Act variants share this
        /// shape, and the selector is not range-checked here.
        /// </summary>
        public override int TC4GetFuncgenRampTimeRef(
                                uint rampSelector,
                        ref double totalSeconds)
        {
            int retVal;

            retVal = S_TC4GetFuncgenRampTimeRef(
                                    rampSelector,
                                    ref totalSeconds);
            return retVal;
        }

        public override int TC4GetFuncgenRampTimeAct(
                                uint rampSelector,
                        ref double remainingSeconds)
        {
            int retVal;

            retVal = S_TC4GetFuncgenRampTimeAct(
                                    rampSelector,
                                    ref remainingSeconds);
            return retVal;
        }

        /// <summary>
        /// supported is a signed int here, while the other Supported getters in this class use
        /// uint, so callers should compare it as an int.
        /// </summary>
        public override int TC4GetFuncgenSupported(
                        ref int supported)
        {
            int retVal;

            retVal = S_TC4GetFuncgenSupported(
                                     ref supported);
            return retVal;
        }

        public override int TC4GetFnSeqActualSequenceNumber(
                        ref uint actualSequenceNumber)
        {
            int retVal;

            retVal = S_TC4GetFnSeqActualSequenceNumber(
                                     ref actualSequenceNumber);
            return retVal;
        }

        /// <summary>
        /// Installed options, installed evaluation options and active evaluation options are three
        /// separate uint reads with one shape. This class does no bit testing, so comparing the
        /// masks is the caller's task.
        /// </summary>
        public override int TC4GetInstalledOptions(
                        ref uint options)
        {
            int retVal;

            retVal = S_TC4GetInstalledOptions(
                                     ref options);
            return retVal;
        }

        public override int TC4GetInstalledEvaluationOptions(
                                        ref uint options)
        {
            int retVal;

            retVal = S_TC4GetInstalledEvaluationOptions(
                                     ref options);
            return retVal;
        }

        public override int TC4GetActiveEvaluationOptions(
                                        ref uint options)
        {
            int retVal;

            retVal = S_TC4GetActiveEvaluationOptions(
                                     ref options);
            return retVal;
        }

        /// <summary>
        /// optionNr selects the option by value, and remainingSeconds is a double written through
        /// ref. No range check on optionNr happens here.
        /// </summary>
        public override int TC4GetEvaluationTimeRemaining(
                                        uint optionNr,
                                ref double remainingSeconds)
        {
            int retVal;

            retVal = S_TC4GetEvaluationTimeRemaining(
                                     optionNr,
                                     ref remainingSeconds);
            return retVal;
        }

        /// <summary>
        /// Counters and accumulators each come back through a single ref: entries and seconds as
        /// uint, the scale factor, energy and charge as double.
        /// </summary>
        public override int TC4GetFlashErrorHistorySize(
                ref uint entries)
        {
            int retVal;

            retVal = S_TC4GetFlashErrorHistorySize(
                                     ref entries);
            return retVal;
        }

        public override int TC4GetOperatingSeconds(
                ref uint seconds)
        {
            int retVal;

            retVal = S_TC4GetOperatingSeconds(
                                     ref seconds);
            return retVal;
        }

        public override int TC4GetI2TScaleFactor(
                ref double i2TScaleFactor)
        {
            int retVal;

            retVal = S_TC4GetI2TScaleFactor(
                                     ref i2TScaleFactor);
            return retVal;
        }

        public override int TC4GetOutputEnergy(
                ref double energy)
        {
            int retVal;

            retVal = S_TC4GetOutputEnergy(
                                     ref energy);
            return retVal;
        }

        public override int TC4GetOutputCharge(
                ref double charge)
        {
            int retVal;

            retVal = S_TC4GetOutputCharge(
                                     ref charge);
            return retVal;
        }

        /// <summary>
        /// SASMpp energy uses the same single-double pattern as output energy but a different S_
        /// method. TC4GetTCLINOutputAndMPPEnergyAll near the end reads an output value and an MPP
        /// value in one call instead.
        /// </summary>
        public override int TC4GetSASMppEnergy(
                ref double energy)
        {
            int retVal;

            retVal = S_TC4GetSASMppEnergy(
                                     ref energy);
            return retVal;
        }

        /// <summary>
        /// Offline scope setup is a series of single-value setters. Each one takes effect, if at
        /// all, through its own call, and a failing status from one does not undo earlier calls on
        /// this side.
        /// </summary>
        public override int TC4SetOffLineScopeControl(
                        uint control)
        {
            int retVal;

            retVal = S_TC4SetOffLineScopeControl(
                                     control);
            return retVal;
        }

        public override int TC4GetOffLineScopeControl(
                        ref uint control)
        {
            int retVal;

            retVal = S_TC4GetOffLineScopeControl(
                                     ref control);
            return retVal;
        }

        /// <summary>
        /// address is a uint forwarded as is, with no validation against any list of variables.
        /// </summary>
        public override int TC4SetOffLineScopeTriggerVariable(
                        uint address)
        {
            int retVal;

            retVal = S_TC4SetOffLineScopeTriggerVariable(
                                     address);
            return retVal;
        }

        /// <summary>
        /// The trigger level is a double, while the trigger variable is a uint address. They are
        /// set by separate calls.
        /// </summary>
        public override int TC4SetOffLineScopeTriggerLevel(
                        double level)
        {
            int retVal;

            retVal = S_TC4SetOffLineScopeTriggerLevel(
                                     level);
            return retVal;
        }

        public override int TC4SetOffLineScopeTimeSlice(
                        uint time)
        {
            int retVal;

            retVal = S_TC4SetOffLineScopeTimeSlice(
                                     time);
            return retVal;
        }

        /// <summary>
        /// TimeSlice and TimeFactor both take a uint named time, so only the method name tells them
        /// apart and swapping the calls still compiles.
        /// </summary>
        public override int TC4SetOffLineScopeTimeFactor(
                        uint time)
        {
            int retVal;

            retVal = S_TC4SetOffLineScopeTimeFactor(
                                     time);
            return retVal;
        }

        /// <summary>
        /// Sample count, channel count and status are three separate uint reads, and this class
        /// does not synchronise them with one another.
        /// </summary>
        public override int TC4GetOffLineScopeNumOfValidSamples(
                        ref uint numOfSamples)
        {
            int retVal;

            retVal = S_TC4GetOffLineScopeNumOfValidSamples(
                                     ref numOfSamples);
            return retVal;
        }

        public override int TC4GetOffLineScopeNumChannels(
                        ref uint numOfChannels)
        {
            int retVal;

            retVal = S_TC4GetOffLineScopeNumChannels(
                                     ref numOfChannels);
            return retVal;
        }

        public override int TC4GetOffLineScopeStatus(
                        ref uint status)
        {
            int retVal;

            retVal = S_TC4GetOffLineScopeStatus(
                                     ref status);
            return retVal;
        }

        /// <summary>
        /// The five interface-version getters share one ref-uint shape and differ only in the S_
        /// method called. Each version number is passed back raw.
        /// </summary>
        public override int TC4GetSASControlInterfaceVersion(
                                        ref uint interfaceVersion)
        {
            int retVal;

            retVal = S_TC4GetSASControlInterfaceVersion(
                                     ref interfaceVersion);
            return retVal;
        }

        public override int TC4GetAccuControlInterfaceVersion(
                                        ref uint interfaceVersion)
        {
            int retVal;

            retVal = S_TC4GetAccuControlInterfaceVersion(
                                     ref interfaceVersion);
            return retVal;
        }

        public override int TC4GetTCLINSystemInterfaceVersion(
                                        ref uint interfaceVersion)
        {
            int retVal;

            retVal = S_TC4GetTCLINSystemInterfaceVersion(
                                     ref interfaceVersion);
            return retVal;
        }

        public override int TC4GetOfflineScopeInterfaceVersion(
                                        ref uint interfaceVersion)
        {
            int retVal;

            retVal = S_TC4GetOfflineScopeInterfaceVersion(
                                     ref interfaceVersion);
            return retVal;
        }

        public override int TC4GetAuxilaryFunctionsInterfaceVersion(
                                        ref uint interfaceVersion)
        {
            int retVal;

            retVal = S_TC4GetAuxilaryFunctionsInterfaceVersion(
                                     ref interfaceVersion);
            return retVal;
        }

        /// <summary>
        /// mode is a raw uint from S_TC4GetTCMACMode. This class maps it to no named modes.
        /// </summary>
        public override int TC4GetTCMACMode(
                ref uint mode)
        {
            int retVal;

            retVal = S_TC4GetTCMACMode(
                                     ref mode);
            return retVal;
        }

        /// <summary>
        /// pActiveBitmask is a uint mask written through ref. This class neither counts nor tests
        /// its bits.
        /// </summary>
        public override int TC4GetTCLINActiveDevices(
                ref uint pActiveBitmask)
        {
            int retVal;

            retVal = S_TC4GetTCLINActiveDevices(
                                     ref pActiveBitmask);
            return retVal;
        }

        /// <summary>
        /// enable is a ushort, the only ushort parameter in this class. What a zero or nonzero
        /// value means is left to S_TC4SetTCLINSystemControlSettingsEnable.
        /// </summary>
        public override int TC4SetTCLINSystemControlSettingsEnable(
                        ushort enable)
        {
            int retVal;

            retVal = S_TC4SetTCLINSystemControlSettingsEnable(
                                     enable);
            return retVal;
        }

        public override int TC4GetTCLINSystemVoltageControlSettings(
                        ref uint voltagePGain,
                        ref uint voltageIGain)
        {
            int retVal;

            retVal = S_TC4GetTCLINSystemVoltageControlSettings(
                                     ref voltagePGain,
                                     ref voltageIGain);
            return retVal;
        }

        public override int TC4GetTCLINSystemCurrentControlSettings(
                        ref uint currentPGain,
                        ref uint currentIGain)
        {
            int retVal;

            retVal = S_TC4GetTCLINSystemCurrentControlSettings(
                                     ref currentPGain,
                                     ref currentIGain);
            return retVal;
        }

        /// <summary>
        /// Both gains go together, so changing one requires passing the other, for example as read
        /// by TC4GetTCLINSystemVoltageControlSettings.
        /// </summary>
        public override int TC4SetTCLINSystemVoltageControlSettings(
                        uint voltagePGain,
                        uint voltageIGain)
        {
            int retVal;

            retVal = S_TC4SetTCLINSystemVoltageControlSettings(
                                     voltagePGain,
                                     voltageIGain);
            return retVal;
        }

        public override int TC4SetTCLINSystemCurrentControlSettings(
                        uint currentPGain,
                        uint currentIGain)
        {
            int retVal;

            retVal = S_TC4SetTCLINSystemCurrentControlSettings(
                                     currentPGain,
                                     currentIGain);
            return retVal;
        }

        /// <summary>
        /// Per-module stats take moduleId by value first, then mean, min and max through ref.
        /// Voltage, current and power use the same order, and moduleId is not checked here.
        /// </summary>
        public override int TC4GetTCLINOutputVoltageStats(
                        uint moduleId,
                ref double voltageMean,
                ref double voltageMin,
                ref double voltageMax)
        {
            int retVal;

            retVal = S_TC4GetTCLINOutputVoltageStats(
                                     moduleId,
                                     ref voltageMean,
                                     ref voltageMin,
                                     ref voltageMax);
            return retVal;
        }

        public override int TC4GetTCLINOutputCurrentStats(
                        uint moduleId,
                ref double currentMean,
                ref double currentMin,
                ref double currentMax)
        {
            int retVal;

            retVal = S_TC4GetTCLINOutputCurrentStats(
                                     moduleId,
                                     ref currentMean,
                                     ref currentMin,
                                     ref currentMax);
            return retVal;
        }

        public override int TC4GetTCLINOutputPowerStats(
                        uint moduleId,
                ref double powerMean,
                ref double powerMin,
                ref double powerMax)
        {
            int retVal;

            retVal = S_TC4GetTCLINOutputPowerStats(
                                     moduleId,
                                     ref powerMean,
                                     ref powerMin,
                                     ref powerMax);
            return retVal;
        }

        /// <summary>
        /// Returns only a status. Any snapshot that the Shadow getters read is held outside this
        /// class, which stores none of the values itself.
        /// </summary>
        public override int TC4ReadTCLINOutputSystemStats()
        {
            int retVal;

            retVal = S_TC4ReadTCLINOutputSystemStats();
            return retVal;
        }

        /// <summary>
        /// The Shadow getters use the same mean, min, max ref order as the per-module stats but
        /// take no moduleId.
        /// </summary>
        public override int TC4GetTCLINOutputVoltageSystemStatsShadow(
                ref double voltageMean,
                ref double voltageMin,
                ref double voltageMax)
        {
            int retVal;

            retVal = S_TC4GetTCLINOutputVoltageSystemStatsShadow(
                                     ref voltageMean,
                                     ref voltageMin,
                                     ref voltageMax);
            return retVal;
        }

        public override int TC4GetTCLINOutputCurrentSystemStatsShadow(
                ref double currentMean,
                ref double currentMin,
                ref double currentMax)
        {
            int retVal;

            retVal = S_TC4GetTCLINOutputCurrentSystemStatsShadow(
                                     ref currentMean,
                                     ref currentMin,
                                     ref currentMax);
            return retVal;
        }

        public override int TC4GetTCLINOutputPowerSystemStatsShadow(
                ref double powerMean,
                ref double powerMin,
                ref double powerMax)
        {
            int retVal;

            retVal = S_TC4GetTCLINOutputPowerSystemStatsShadow(
                                     ref powerMean,
                                     ref powerMin,
                                     ref powerMax);
            return retVal;
        }

        /// <summary>
        /// The non-Shadow system stats have the same signature as the Shadow ones. Only the S_
        /// method differs, so picking the wrong family still compiles.
        /// </summary>
        public override int TC4GetTCLINOutputVoltageSystemStats(
                ref double voltageMean,
                ref double voltageMin,
                ref double voltageMax)
        {
            int retVal;

            retVal = S_TC4GetTCLINOutputVoltageSystemStats(
                                     ref voltageMean,
                                     ref voltageMin,
                                     ref voltageMax);
            return retVal;
        }

        public override int TC4GetTCLINOutputCurrentSystemStats(
                ref double currentMean,
                ref double currentMin,
                ref double currentMax)
        {
            int retVal;

            retVal = S_TC4GetTCLINOutputCurrentSystemStats(
                                     ref currentMean,
                                     ref currentMin,
                                     ref currentMax);
            return retVal;
        }

        public override int TC4GetTCLINOutputPowerSystemStats(
                ref double powerMean,
                ref double powerMin,
                ref double powerMax)
        {
            int retVal;

            retVal = S_TC4GetTCLINOutputPowerSystemStats(
                                     ref powerMean,
                                     ref powerMin,
                                     ref powerMax);
            return retVal;
        }

        /// <summary>
        /// Takes moduleId first, then voltageMPP and currentMPP. The system variant below drops
        /// moduleId and adds powerMPP.
        /// </summary>
        public override int TC4GetTCLINSASActualMPP(
                        uint moduleId,
                ref double voltageMPP,
                ref double currentMPP)
        {
            int retVal;

            retVal = S_TC4GetTCLINSASActualMPP(
                                     moduleId,
                                     ref voltageMPP,
                                     ref currentMPP);
            return retVal;
        }

        public override int TC4GetTCLINSASActualMPPSystem(
                ref double voltageMPP,
                ref double currentMPP,
                ref double powerMPP)
        {
            int retVal;

            retVal = S_TC4GetTCLINSASActualMPPSystem(
                                     ref voltageMPP,
                                     ref currentMPP,
                                     ref powerMPP);
            return retVal;
        }

        /// <summary>
        /// Per-module energy for a moduleId given by value. It is separate from the
        /// module-independent TC4GetOutputEnergy above.
        /// </summary>
        public override int TC4GetTCLINOutputEnergy(
                        uint moduleId,
                ref double energy)
        {
            int retVal;

            retVal = S_TC4GetTCLINOutputEnergy(
                                     moduleId,
                                     ref energy);
            return retVal;
        }

        /// <summary>
        /// A parameterless start call that returns only a status. The efficiency is read later
        /// through TC4GetTCLINSASMppEfficiency, and this class neither times nor tracks the
        /// measurement between the two calls.
        /// </summary>
        public override int TC4SetTCLINSASMppEfficiencyMeasurementStart()
        {
            int retVal;

            retVal = S_TC4SetTCLINSASMppEfficiencyMeasurementStart();
            return retVal;
        }

        public override int TC4GetTCLINSASMppEfficiency(
                ref double efficiency)
        {
            int retVal;

            retVal = S_TC4GetTCLINSASMppEfficiency(
                                     ref efficiency);
            return retVal;
        }

        /// <summary>
        /// Both energies come back in one call, with their Ws-suffixed names kept as given and no
        /// scaling applied here.
        /// </summary>
        public override int TC4GetTCLINOutputAndMPPEnergyAll(
                        ref double outputEnergyWs,
                        ref double mppEnergyWs)
        {
            int retVal;

            retVal = S_TC4GetTCLINOutputAndMPPEnergyAll(
                                     ref outputEnergyWs,
                                     ref mppEnergyWs);
            return retVal;
        }

        /// <summary>
        /// isSupported is a uint, like every other Supported getter here except
        /// TC4GetFuncgenSupported, so callers compare it numerically.
        /// </summary>
        public override int TC4GetWatchdogSupported(
                        ref uint isSupported)
        {
            int retVal;

            retVal = S_TC4GetWatchdogSupported(
                                     ref isSupported);
            return retVal;
        }
    }
}
