/*
 * Forwards ImportWrapper6's WrapperBase overrides for measured values, references, control gains,
 * protection limits, sense, function-sequence data, offline scope, evaluation options and TCLIN
 * statistics, judging only by what each method does. Every override here has the same shape: it
 * passes its arguments unchanged to the S_-prefixed method of the same name, keeps the int that
 * call returns in ret and returns it. Ref parameters are handed on by reference, so whatever the
 * counterpart writes lands directly in the caller's variables, and array references are passed on
 * without being copied by the wrapper. The wrappers keep no state and do no checks, conversions or
 * error mapping, so any call order or value range is up to the counterparts.
 */
using System;
using System.Runtime.InteropServices;

namespace SelvaTro
{
    public abstract partial class ImportWrapper6 : WrapperBase
    {
        /// <summary>
        /// Forwards the warning-tree pointer untouched. The IntPtr is neither checked nor
        /// dereferenced here, so IntPtr.Zero reaches the counterpart as is.
        /// </summary>
        public override int TC4ReadWarningTreeIntPtr(IntPtr warnTree)
        {
            // ret holds the counterpart's status exactly as returned. Nothing here throws or
            // translates it, so callers must inspect it themselves; the same holds for every
            // method in this part.
            int ret = S_TC4ReadWarningTreeIntPtr(warnTree);
            return ret;
        }

        /// <summary>
        /// Same forwarding as the variant above but to its own counterpart. What the pointer must
        /// refer to is decided there, not here.
        /// </summary>
        public override int TC4ReadWarningTreeIntPtr32(IntPtr warnTree32)
        {
            int ret = S_TC4ReadWarningTreeIntPtr32(warnTree32);
            return ret;
        }

        /// <summary>
        /// All eight ref doubles share one type and are passed in a fixed order: the four module
        /// values, then the four system values. Swapping arguments at a call site compiles and
        /// silently swaps the results.
        /// </summary>
        public override int TC4GetPhysicalValuesIncrement(ref double incModV, ref double incModC, ref double incModP, ref double incModR, ref double incSysV, ref double incSysC, ref double incSysP, ref double incSysR)
        {
            int ret = S_TC4GetPhysicalValuesIncrement(ref incModV, ref incModC, ref incModP, ref incModR, ref incSysV, ref incSysC, ref incSysP, ref incSysR);
            return ret;
        }

        /// <summary>
        /// The selector is passed by value and nothing is remembered in this class. Whether later
        /// module calls depend on it rests with the counterpart.
        /// </summary>
        public override int TC4SetModuleSelector(uint selector)
        {
            int ret = S_TC4SetModuleSelector(selector);
            return ret;
        }

        /// <summary>
        /// The module and system min/max getters each take four ref doubles in voltage, current,
        /// power, resistance order. The next three methods repeat this shape, so keep the argument
        /// order consistent across all four.
        /// </summary>
        public override int TC4GetModulePhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin)
        {
            int ret = S_TC4GetModulePhysicalLimitMin(ref voltagePhysMin, ref currentPhysMin, ref powerPhysMin, ref resistancePhysMin);
            return ret;
        }

        /// <summary>
        /// Mirrors the min getter above with the same parameter order. The wrapper does not compare
        /// min against max.
        /// </summary>
        public override int TC4GetModulePhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax)
        {
            int ret = S_TC4GetModulePhysicalLimitMax(ref voltagePhysMax, ref currentPhysMax, ref powerPhysMax, ref resistancePhysMax);
            return ret;
        }

        /// <summary>
        /// System-level counterpart of the module min getter, with the identical four-double shape.
        /// </summary>
        public override int TC4GetSystemPhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin)
        {
            int ret = S_TC4GetSystemPhysicalLimitMin(ref voltagePhysMin, ref currentPhysMin, ref powerPhysMin, ref resistancePhysMin);
            return ret;
        }

        /// <summary>
        /// System-level max getter. As with the others, the outputs are written only by the
        /// counterpart.
        /// </summary>
        public override int TC4GetSystemPhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax)
        {
            int ret = S_TC4GetSystemPhysicalLimitMax(ref voltagePhysMax, ref currentPhysMax, ref powerPhysMax, ref resistancePhysMax);
            return ret;
        }

        /// <summary>
        /// Unlike the limit getters, these physical-value getters use ref int outputs, so callers
        /// must pass int variables rather than doubles.
        /// </summary>
        public override int TC4GetModulePhysicalValues(ref int vphys, ref int iphys, ref int pphys, ref int rphys)
        {
            int ret = S_TC4GetModulePhysicalValues(ref vphys, ref iphys, ref pphys, ref rphys);
            return ret;
        }

        /// <summary>
        /// Three ref ints rather than four. This getter does not follow the four-value pattern of
        /// its neighbours.
        /// </summary>
        public override int TC4GetAdditionalPhysicalValues(ref int vzphys, ref int ipphys, ref int tphys)
        {
            int ret = S_TC4GetAdditionalPhysicalValues(ref vzphys, ref ipphys, ref tphys);
            return ret;
        }

        /// <summary>
        /// Four ref ints in voltage, current, power, resistance order, the same order as the module
        /// values getter.
        /// </summary>
        public override int TC4GetSystemPhysicalValues(ref int voltagePhysNom, ref int currentPhysNom, ref int powerPhysNom, ref int resistancePhysNom)
        {
            int ret = S_TC4GetSystemPhysicalValues(ref voltagePhysNom, ref currentPhysNom, ref powerPhysNom, ref resistancePhysNom);
            return ret;
        }

        /// <summary>
        /// Four supply values as ref ints, in the order the parameters are declared.
        /// </summary>
        public override int TC4GetSupplyPhysicalValues(ref int v5phys, ref int v15pphys, ref int v15nphys, ref int v24phys)
        {
            int ret = S_TC4GetSupplyPhysicalValues(ref v5phys, ref v15pphys, ref v15nphys, ref v24phys);
            return ret;
        }

        /// <summary>
        /// Each Act and Ref getter takes a single ref double. Because ref is used rather than out,
        /// the caller must assign the variable first, and the counterpart can see that initial
        /// value.
        /// </summary>
        public override int TC4GetVoltageAct(ref double vAct)
        {
            int ret = S_TC4GetVoltageAct(ref vAct);
            return ret;
        }

        public override int TC4GetCurrentAct(ref double iAct)
        {
            int ret = S_TC4GetCurrentAct(ref iAct);
            return ret;
        }

        public override int TC4GetPowerAct(ref double pAct)
        {
            int ret = S_TC4GetPowerAct(ref pAct);
            return ret;
        }

        public override int TC4GetResistanceAct(ref double rAct)
        {
            int ret = S_TC4GetResistanceAct(ref rAct);
            return ret;
        }

        /// <summary>
        /// Reference getters have the same one-double shape as the actual-value getters above, each
        /// routed to its own counterpart.
        /// </summary>
        public override int TC4GetVoltageRef(ref double vRef)
        {
            int ret = S_TC4GetVoltageRef(ref vRef);
            return ret;
        }

        public override int TC4GetCurrentRef(ref double iRef)
        {
            int ret = S_TC4GetCurrentRef(ref iRef);
            return ret;
        }

        public override int TC4GetPowerRef(ref double pRef)
        {
            int ret = S_TC4GetPowerRef(ref pRef);
            return ret;
        }

        public override int TC4GetResistanceRef(ref double rRef)
        {
            int ret = S_TC4GetResistanceRef(ref rRef);
            return ret;
        }

        /// <summary>
        /// Reference setters take the value by value. No range check against the limit getters is
        /// done here, so an out-of-range value reaches the counterpart unchanged.
        /// </summary>
        public override int TC4SetVoltageRef(double vRef)
        {
            int ret = S_TC4SetVoltageRef(vRef);
            return ret;
        }

        public override int TC4SetCurrentRef(double iRef)
        {
            int ret = S_TC4SetCurrentRef(iRef);
            return ret;
        }

        public override int TC4SetPowerRef(double pRef)
        {
            int ret = S_TC4SetPowerRef(pRef);
            return ret;
        }

        public override int TC4SetResistanceRef(double rRef)
        {
            int ret = S_TC4SetResistanceRef(rRef);
            return ret;
        }

        /// <summary>
        /// mode comes back as a raw uint. No enum mapping is applied in this wrapper.
        /// </summary>
        public override int TC4GetControlMode(ref uint mode)
        {
            int ret = S_TC4GetControlMode(ref mode);
            return ret;
        }

        /// <summary>
        /// Takes no arguments and adds nothing, so the only sign of success is the returned status.
        /// </summary>
        public override int TC4StoreParameters()
        {
            int ret = S_TC4StoreParameters();
            return ret;
        }

        /// <summary>
        /// moduleId is a uint written through ref by the counterpart.
        /// </summary>
        public override int TC4GetModuleID(ref uint moduleId)
        {
            int ret = S_TC4GetModuleID(ref moduleId);
            return ret;
        }

        /// <summary>
        /// Five gains in p, i, d, feed, t1 order. The voltage and current variants share this
        /// shape; the power variant carries only the first two.
        /// </summary>
        public override int TC4GetVoltageControlSettings(ref uint pGain, ref uint iGain, ref uint dGain, ref uint feed, ref uint t1)
        {
            int ret = S_TC4GetVoltageControlSettings(ref pGain, ref iGain, ref dGain, ref feed, ref t1);
            return ret;
        }

        public override int TC4GetCurrentControlSettings(ref uint pGain, ref uint iGain, ref uint dGain, ref uint feed, ref uint t1)
        {
            int ret = S_TC4GetCurrentControlSettings(ref pGain, ref iGain, ref dGain, ref feed, ref t1);
            return ret;
        }

        /// <summary>
        /// Only the p and i gains, matching the two-value power setter below.
        /// </summary>
        public override int TC4GetPowerControlSettings(ref uint pGain, ref uint iGain)
        {
            int ret = S_TC4GetPowerControlSettings(ref pGain, ref iGain);
            return ret;
        }

        /// <summary>
        /// Setters take the gains by value in the same order the getters return them. A
        /// read-modify-write round trip therefore keeps positions aligned as long as the argument
        /// lists are copied in order.
        /// </summary>
        public override int TC4SetVoltageControlSettings(uint pGain, uint iGain, uint dGain, uint feed, uint t1)
        {
            int ret = S_TC4SetVoltageControlSettings(pGain, iGain, dGain, feed, t1);
            return ret;
        }

        /// <summary>
        /// Current-control counterpart of the voltage setter, with the identical five-uint order.
        /// </summary>
        public override int TC4SetCurrentControlSettings(uint pGain, uint iGain, uint dGain, uint feed, uint t1)
        {
            int ret = S_TC4SetCurrentControlSettings(pGain, iGain, dGain, feed, t1);
            return ret;
        }

        /// <summary>
        /// Two uints, matching the power getter.
        /// </summary>
        public override int TC4SetPowerControlSettings(uint pGain, uint iGain)
        {
            int ret = S_TC4SetPowerControlSettings(pGain, iGain);
            return ret;
        }

        /// <summary>
        /// limit and warn are doubles while both delays are uints. The ref order is limit,
        /// limitDelay, warn, warnDelay, matching the setter below.
        /// </summary>
        public override int TC4GetOvervoltageParam(ref double limit, ref uint limitDelay, ref double warn, ref uint warnDelay)
        {
            int ret = S_TC4GetOvervoltageParam(ref limit, ref limitDelay, ref warn, ref warnDelay);
            return ret;
        }

        /// <summary>
        /// Same order as the getter, but by value. The wrapper does not check whether warn lies
        /// below limit.
        /// </summary>
        public override int TC4SetOvervoltageParam(double limit, uint limitDelay, double warn, uint warnDelay)
        {
            int ret = S_TC4SetOvervoltageParam(limit, limitDelay, warn, warnDelay);
            return ret;
        }

        /// <summary>
        /// Overcurrent twin of the overvoltage getter, with identical types and order.
        /// </summary>
        public override int TC4GetOvercurrentParam(ref double limit, ref uint limitDelay, ref double warn, ref uint warnDelay)
        {
            int ret = S_TC4GetOvercurrentParam(ref limit, ref limitDelay, ref warn, ref warnDelay);
            return ret;
        }

        /// <summary>
        /// Same by-value order as the overvoltage setter.
        /// </summary>
        public override int TC4SetOvercurrentParam(double limit, uint limitDelay, double warn, uint warnDelay)
        {
            int ret = S_TC4SetOvercurrentParam(limit, limitDelay, warn, warnDelay);
            return ret;
        }

        /// <summary>
        /// The first output is a double and the next two are uints. Because limit and warn share a
        /// type, swapping them at a call site is not caught by the compiler.
        /// </summary>
        public override int TC4GetI2tCurrentParam(ref double i2tCurrent, ref uint limit, ref uint warn)
        {
            int ret = S_TC4GetI2tCurrentParam(ref i2tCurrent, ref limit, ref warn);
            return ret;
        }

        /// <summary>
        /// Same order as the getter, passed by value.
        /// </summary>
        public override int TC4SetI2tCurrentParam(double i2tCurrent, uint limit, uint warn)
        {
            int ret = S_TC4SetI2tCurrentParam(i2tCurrent, limit, warn);
            return ret;
        }

        /// <summary>
        /// Four ref ints in voltage, current, power, resistance order, distinct from the
        /// double-valued actual getters.
        /// </summary>
        public override int TC4GetAnalogInDigitalValues(ref int voltage, ref int current, ref int power, ref int resistance)
        {
            int ret = S_TC4GetAnalogInDigitalValues(ref voltage, ref current, ref power, ref resistance);
            return ret;
        }

        /// <summary>
        /// Each X105 pin getter is a separate forwarder with one ref double. There is no shared pin
        /// parameter, so reading a further pin needs its own method pair.
        /// </summary>
        public override int TC4GetX105Pin2AnalogIn(ref double voltage)
        {
            int ret = S_TC4GetX105Pin2AnalogIn(ref voltage);
            return ret;
        }

        public override int TC4GetX105Pin3AnalogIn(ref double voltage)
        {
            int ret = S_TC4GetX105Pin3AnalogIn(ref voltage);
            return ret;
        }

        public override int TC4GetX105Pin14AnalogIn(ref double voltage)
        {
            int ret = S_TC4GetX105Pin14AnalogIn(ref voltage);
            return ret;
        }

        public override int TC4GetX105Pin15AnalogIn(ref double voltage)
        {
            int ret = S_TC4GetX105Pin15AnalogIn(ref voltage);
            return ret;
        }

        /// <summary>
        /// Two ref ints, the voltage value first and then the current value.
        /// </summary>
        public override int TC4GetMeasurementDigitalValues(ref int vActDigital, ref int iActDigital)
        {
            int ret = S_TC4GetMeasurementDigitalValues(ref vActDigital, ref iActDigital);
            return ret;
        }

        /// <summary>
        /// direct and latch are both uint and are passed in that order; swapping them at a call
        /// site goes unnoticed by the compiler.
        /// </summary>
        public override int TC4GetDigitalInputs(ref uint direct, ref uint latch)
        {
            int ret = S_TC4GetDigitalInputs(ref direct, ref latch);
            return ret;
        }

        /// <summary>
        /// Two ref ints in the declared order igbtTemp, rectTemp.
        /// </summary>
        public override int TC4GetTempDigital(ref int igbtTemp, ref int rectTemp)
        {
            int ret = S_TC4GetTempDigital(ref igbtTemp, ref rectTemp);
            return ret;
        }

        /// <summary>
        /// The output is a uint, not a bool, so callers decide how to interpret it.
        /// </summary>
        public override int TC4GetCaseInsideTempEnabled(ref uint value)
        {
            int ret = S_TC4GetCaseInsideTempEnabled(ref value);
            return ret;
        }

        /// <summary>
        /// Returns two ints, a raw value and a filtered value, in that order.
        /// </summary>
        public override int TC4GetCaseInsideTempDigital(ref int caseInsideTemp, ref int caseInsideTempFiltered)
        {
            int ret = S_TC4GetCaseInsideTempDigital(ref caseInsideTemp, ref caseInsideTempFiltered);
            return ret;
        }

        /// <summary>
        /// Four ref ints in the same order as the supply physical-values getter, which lets callers
        /// pair the raw and physical readings position by position.
        /// </summary>
        public override int TC4GetSupplyDigital(ref int v5, ref int v15p, ref int v15n, ref int v24)
        {
            int ret = S_TC4GetSupplyDigital(ref v5, ref v15p, ref v15n, ref v24);
            return ret;
        }

        /// <summary>
        /// Single ref int, forwarded directly.
        /// </summary>
        public override int TC4GetIPrimDigital(ref int iPrim)
        {
            int ret = S_TC4GetIPrimDigital(ref iPrim);
            return ret;
        }

        /// <summary>
        /// Single ref int, forwarded directly.
        /// </summary>
        public override int TC4GetDCLinkDigital(ref int vz)
        {
            int ret = S_TC4GetDCLinkDigital(ref vz);
            return ret;
        }

        /// <summary>
        /// Two ref ints in the order vSystem, iSystem.
        /// </summary>
        public override int TC4GetSystemDigital(ref int vSystem, ref int iSystem)
        {
            int ret = S_TC4GetSystemDigital(ref vSystem, ref iSystem);
            return ret;
        }

        /// <summary>
        /// supported is a uint here, while the function-generator support query below uses int;
        /// callers must match each type.
        /// </summary>
        public override int TC4GetSenseSupported(ref uint supported)
        {
            int ret = S_TC4GetSenseSupported(ref supported);
            return ret;
        }

        /// <summary>
        /// The ref bool is passed through without a MarshalAs attribute in this signature, unlike
        /// the setter below.
        /// </summary>
        public override int TC4GetSenseEnable(ref bool senseEnable)
        {
            int ret = S_TC4GetSenseEnable(ref senseEnable);
            return ret;
        }

        /// <summary>
        /// The MarshalAs(UnmanagedType.U1) attribute declares the bool as one byte wherever this
        /// signature is marshalled. Inside the body the value goes to the counterpart unchanged.
        /// </summary>
        public override int TC4SetSenseEnable([MarshalAs(UnmanagedType.U1)] bool senseEnable)
        {
            int ret = S_TC4SetSenseEnable(senseEnable);
            return ret;
        }

        /// <summary>
        /// Sense-side actual voltage as one ref double, separate from the plain actual-voltage
        /// getter.
        /// </summary>
        public override int TC4GetVoltageActSense(ref double vActSense)
        {
            int ret = S_TC4GetVoltageActSense(ref vActSense);
            return ret;
        }

        /// <summary>
        /// Sense-side actual power as one ref double.
        /// </summary>
        public override int TC4GetPowerActSense(ref double pActSense)
        {
            int ret = S_TC4GetPowerActSense(ref pActSense);
            return ret;
        }

        /// <summary>
        /// Three outputs of mixed types, a double level, a uint delay and a bool flag, in that
        /// order.
        /// </summary>
        public override int TC4GetSenseDeltaUError(ref double errorLevel, ref uint errorDelay, ref bool errorDisable)
        {
            int ret = S_TC4GetSenseDeltaUError(ref errorLevel, ref errorDelay, ref errorDisable);
            return ret;
        }

        /// <summary>
        /// Same order as the getter, with the bool again declared as one byte through MarshalAs.
        /// </summary>
        public override int TC4SetSenseDeltaUError(double errorLevel, uint errorDelay, [MarshalAs(UnmanagedType.U1)] bool errorDisable)
        {
            int ret = S_TC4SetSenseDeltaUError(errorLevel, errorDelay, errorDisable);
            return ret;
        }

        /// <summary>
        /// Single ref double, paired with the setter below.
        /// </summary>
        public override int TC4GetSenseDeltaUMax(ref double vMaxDelta)
        {
            int ret = S_TC4GetSenseDeltaUMax(ref vMaxDelta);
            return ret;
        }

        /// <summary>
        /// Value passed by value; no check against other sense settings is made here.
        /// </summary>
        public override int TC4SetSenseDeltaUMax(double vMaxDelta)
        {
            int ret = S_TC4SetSenseDeltaUMax(vMaxDelta);
            return ret;
        }

        /// <summary>
        /// The only member here prefixed TC42 instead of TC4. It still forwards to the counterpart
        /// of the same name.
        /// </summary>
        public override int TC42GetUsenseSerieSupported(ref uint uSenseSerieSupported)
        {
            int ret = S_TC42GetUsenseSerieSupported(ref uSenseSerieSupported);
            return ret;
        }

        /// <summary>
        /// Single ref int, forwarded directly.
        /// </summary>
        public override int TC4GetSenseDigital(ref int vSense)
        {
            int ret = S_TC4GetSenseDigital(ref vSense);
            return ret;
        }

        /// <summary>
        /// slope and ramp are both uints, slope first. The setter below uses the same order.
        /// </summary>
        public override int TC4GetVoltageSlopeRamp(ref uint slope, ref uint ramp)
        {
            int ret = S_TC4GetVoltageSlopeRamp(ref slope, ref ramp);
            return ret;
        }

        /// <summary>
        /// By-value mirror of the getter above.
        /// </summary>
        public override int TC4SetVoltageSlopeRamp(uint slope, uint ramp)
        {
            int ret = S_TC4SetVoltageSlopeRamp(slope, ramp);
            return ret;
        }

        /// <summary>
        /// Current counterpart of the voltage slope getter, with the same order.
        /// </summary>
        public override int TC4GetCurrentSlopeRamp(ref uint slope, ref uint ramp)
        {
            int ret = S_TC4GetCurrentSlopeRamp(ref slope, ref ramp);
            return ret;
        }

        /// <summary>
        /// By-value mirror of the current slope getter.
        /// </summary>
        public override int TC4SetCurrentSlopeRamp(uint slope, uint ramp)
        {
            int ret = S_TC4SetCurrentSlopeRamp(slope, ramp);
            return ret;
        }

        /// <summary>
        /// Two uints in the order vAbs, iAbs.
        /// </summary>
        public override int TC4GetMaximas(ref uint vAbs, ref uint iAbs)
        {
            int ret = S_TC4GetMaximas(ref vAbs, ref iAbs);
            return ret;
        }

        /// <summary>
        /// The detected and configured layouts use separate counterparts with the same three-count
        /// shape, so a caller can compare the two results field by field.
        /// </summary>
        public override int TC4GetSystemConfigDetected(ref uint numSerie, ref uint numParallel, ref uint numMultiLoad)
        {
            int ret = S_TC4GetSystemConfigDetected(ref numSerie, ref numParallel, ref numMultiLoad);
            return ret;
        }

        public override int TC4GetSystemConfig(ref uint numSerie, ref uint numParallel, ref uint numMultiLoad)
        {
            int ret = S_TC4GetSystemConfig(ref numSerie, ref numParallel, ref numMultiLoad);
            return ret;
        }

        /// <summary>
        /// Counts are passed by value in serie, parallel, multi-load order. The wrapper does not
        /// reject zero or mismatched counts.
        /// </summary>
        public override int TC4SetSystemConfig(uint numSerie, uint numParallel, uint numMultiLoad)
        {
            int ret = S_TC4SetSystemConfig(numSerie, numParallel, numMultiLoad);
            return ret;
        }

        /// <summary>
        /// Four uints: two voltage gains, then two current gains. The setter below uses the same
        /// order.
        /// </summary>
        public override int TC4GetAdaptivControlSettings(ref uint vPAdaptiv, ref uint vIAdaptiv, ref uint cPAdaptiv, ref uint cIAdaptiv)
        {
            int ret = S_TC4GetAdaptivControlSettings(ref vPAdaptiv, ref vIAdaptiv, ref cPAdaptiv, ref cIAdaptiv);
            return ret;
        }

        /// <summary>
        /// By-value mirror of the adaptive getter.
        /// </summary>
        public override int TC4SetAdaptivControlSettings(uint vPAdaptiv, uint vIAdaptiv, uint cPAdaptiv, uint cIAdaptiv)
        {
            int ret = S_TC4SetAdaptivControlSettings(vPAdaptiv, vIAdaptiv, cPAdaptiv, cIAdaptiv);
            return ret;
        }

        /// <summary>
        /// Two uints in the order reduction, cDifference, matching the setter below.
        /// </summary>
        public override int TC4GetLoadReject(ref uint reduction, ref uint cDifference)
        {
            int ret = S_TC4GetLoadReject(ref reduction, ref cDifference);
            return ret;
        }

        /// <summary>
        /// Same order as the getter, passed by value.
        /// </summary>
        public override int TC4SetLoadReject(uint reduction, uint cDifference)
        {
            int ret = S_TC4SetLoadReject(reduction, cDifference);
            return ret;
        }

        /// <summary>
        /// Single uint written through ref.
        /// </summary>
        public override int TC4GetDeviceBaseVersionLong(ref uint baseVersion)
        {
            int ret = S_TC4GetDeviceBaseVersionLong(ref baseVersion);
            return ret;
        }

        /// <summary>
        /// Read-only maximum as a uint. The setter below writes a separate user value and does not
        /// write this one.
        /// </summary>
        public override int TC4GetFnSeqMaxSupportedVersion(ref uint maxVersion)
        {
            int ret = S_TC4GetFnSeqMaxSupportedVersion(ref maxVersion);
            return ret;
        }

        /// <summary>
        /// Value passed by value; no comparison with the supported maximum is made in this wrapper.
        /// </summary>
        public override int TC4SetFnSeqMaxUserCompatibleVersion(uint maxUserVersion)
        {
            int ret = S_TC4SetFnSeqMaxUserCompatibleVersion(maxUserVersion);
            return ret;
        }

        /// <summary>
        /// Each of the three header-extension getters has its own counterpart but the same one-uint
        /// shape, so swapping calls compiles silently.
        /// </summary>
        public override int TC4GetFnSeqHeaderExtensionVersion(ref uint headerExtensionVersion)
        {
            int ret = S_TC4GetFnSeqHeaderExtensionVersion(ref headerExtensionVersion);
            return ret;
        }

        public override int TC4GetFnSeqHeaderExtensionVersionOfActualCurve(ref uint headerExtensionVersion)
        {
            int ret = S_TC4GetFnSeqHeaderExtensionVersionOfActualCurve(ref headerExtensionVersion);
            return ret;
        }

        public override int TC4GetFnSeqHeaderExtensionVersionGenerator(ref uint headerExtensionVersion)
        {
            int ret = S_TC4GetFnSeqHeaderExtensionVersionGenerator(ref headerExtensionVersion);
            return ret;
        }

        /// <summary>
        /// Two uints in the order generalEnable, enabledFnBlocks.
        /// </summary>
        public override int TC4GetFnSeqEnabledFnBlocks(ref uint generalEnable, ref uint enabledFnBlocks)
        {
            int ret = S_TC4GetFnSeqEnabledFnBlocks(ref generalEnable, ref enabledFnBlocks);
            return ret;
        }

        /// <summary>
        /// type selects the block and is passed by value before the ref outputs. It is not
        /// range-checked here.
        /// </summary>
        public override int TC4GetFnBlockAmplitudeAndInputScalingAct(uint type, ref double amplitudeAct, ref double inputScalingAct)
        {
            int ret = S_TC4GetFnBlockAmplitudeAndInputScalingAct(type, ref amplitudeAct, ref inputScalingAct);
            return ret;
        }

        /// <summary>
        /// Takes amplitudeRef before inputScalingRef, the same order the Ref getter below writes
        /// them.
        /// </summary>
        public override int TC4SetFnBlockAmplitudeAndInputScalingRef(uint type, double amplitudeRef, double inputScalingRef)
        {
            int ret = S_TC4SetFnBlockAmplitudeAndInputScalingRef(type, amplitudeRef, inputScalingRef);
            return ret;
        }

        /// <summary>
        /// Same order as the setter, returned through ref.
        /// </summary>
        public override int TC4GetFnBlockAmplitudeAndInputScalingRef(uint type, ref double amplitudeRef, ref double inputScalingRef)
        {
            int ret = S_TC4GetFnBlockAmplitudeAndInputScalingRef(type, ref amplitudeRef, ref inputScalingRef);
            return ret;
        }

        /// <summary>
        /// type by value, then one ref double.
        /// </summary>
        public override int TC4GetFnBlockCurveTransitionRampTimeAct(uint type, ref double ramptime)
        {
            int ret = S_TC4GetFnBlockCurveTransitionRampTimeAct(type, ref ramptime);
            return ret;
        }

        /// <summary>
        /// Only type goes across. The wrapper records nothing, so any effect on the following
        /// Next-data calls exists only in the counterpart.
        /// </summary>
        public override int TC4SetFnBlockUserDataStartAddr(uint type)
        {
            int ret = S_TC4SetFnBlockUserDataStartAddr(type);
            return ret;
        }

        /// <summary>
        /// Both arrays and maxAmplitude go across unchanged. The wrapper does not compare
        /// maxAmplitude with the array lengths, and readSize is written back through ref.
        /// </summary>
        public override int TC4GetNextUserTimeData(uint type, uint[] timeDelta, int[] amplitude, uint maxAmplitude, ref uint readSize)
        {
            int ret = S_TC4GetNextUserTimeData(type, timeDelta, amplitude, maxAmplitude, ref readSize);
            return ret;
        }

        /// <summary>
        /// writeSize is passed by value here, unlike readSize in the getter. Array lengths are not
        /// checked against it in the wrapper.
        /// </summary>
        public override int TC4SetNextUserTimeData(uint type, uint[] timeDelta, int[] amplitude, uint maxAmplitude, uint writeSize)
        {
            int ret = S_TC4SetNextUserTimeData(type, timeDelta, amplitude, maxAmplitude, writeSize);
            return ret;
        }

        /// <summary>
        /// Same shape as the time-data reader, except that the first array is int[] rather than
        /// uint[].
        /// </summary>
        public override int TC4GetNextUserAAPData(uint type, int[] input, int[] amplitude, uint maxAmplitude, ref uint readSize)
        {
            int ret = S_TC4GetNextUserAAPData(type, input, amplitude, maxAmplitude, ref readSize);
            return ret;
        }

        /// <summary>
        /// Write counterpart of the reader above. Both arrays are int[], and writeSize is passed by
        /// value.
        /// </summary>
        public override int TC4SetNextUserAAPData(uint type, int[] input, int[] amplitude, uint maxAmplitude, uint writeSize)
        {
            int ret = S_TC4SetNextUserAAPData(type, input, amplitude, maxAmplitude, writeSize);
            return ret;
        }

        /// <summary>
        /// seqNr is passed by value. The result is reported both here and through the action-result
        /// getter below, which is a separate call.
        /// </summary>
        public override int TC4SetFnSeqActionLoad(uint seqNr)
        {
            int ret = S_TC4SetFnSeqActionLoad(seqNr);
            return ret;
        }

        /// <summary>
        /// copyUserData is an int rather than a bool, so its meaning for any particular value is
        /// decided by the counterpart.
        /// </summary>
        public override int TC4SetFnSeqActionStore(uint seqNr, int copyUserData)
        {
            int ret = S_TC4SetFnSeqActionStore(seqNr, copyUserData);
            return ret;
        }

        /// <summary>
        /// seqNr is passed by value, as in load and store.
        /// </summary>
        public override int TC4SetFnSeqActionDelete(uint seqNr)
        {
            int ret = S_TC4SetFnSeqActionDelete(seqNr);
            return ret;
        }

        /// <summary>
        /// The two header-read actions take no arguments. Which header each one reaches is tracked
        /// only by the counterpart.
        /// </summary>
        public override int TC4SetFnSeqActionReadFirstHeader()
        {
            int ret = S_TC4SetFnSeqActionReadFirstHeader();
            return ret;
        }

        public override int TC4SetFnSeqActionReadNextHeader()
        {
            int ret = S_TC4SetFnSeqActionReadNextHeader();
            return ret;
        }

        /// <summary>
        /// No argument, so the method cannot limit which sequences are affected; the scope is fixed
        /// by the counterpart.
        /// </summary>
        public override int TC4SetFnSeqActionDeleteAllFromFlash()
        {
            int ret = S_TC4SetFnSeqActionDeleteAllFromFlash();
            return ret;
        }

        /// <summary>
        /// result is a signed int, unlike most outputs here, which are uint.
        /// </summary>
        public override int TC4GetFnSeqActionResult(ref int result)
        {
            int ret = S_TC4GetFnSeqActionResult(ref result);
            return ret;
        }

        /// <summary>
        /// Single uint written through ref.
        /// </summary>
        public override int TC4GetFnSeqLoadCounter(ref uint loadCounter)
        {
            int ret = S_TC4GetFnSeqLoadCounter(ref loadCounter);
            return ret;
        }

        /// <summary>
        /// Single ref double, paired with the setter below.
        /// </summary>
        public override int TC4GetFuncgenRampTime(ref double rampTime)
        {
            int ret = S_TC4GetFuncgenRampTime(ref rampTime);
            return ret;
        }

        /// <summary>
        /// rampTime is passed by value without a range check.
        /// </summary>
        public override int TC4SetFuncgenRampTime(double rampTime)
        {
            int ret = S_TC4SetFuncgenRampTime(rampTime);
            return ret;
        }

        /// <summary>
        /// isActive is a uint, not a bool.
        /// </summary>
        public override int TC4GetIsAnyFuncgenRampActive(ref uint isActive)
        {
            int ret = S_TC4GetIsAnyFuncgenRampActive(ref isActive);
            return ret;
        }

        /// <summary>
        /// The mask arrives as a raw uint. No bit meanings are applied in this wrapper.
        /// </summary>
        public override int TC4GetFuncgenActiveRampsBitmask(ref uint activeRampsBitmask)
        {
            int ret = S_TC4GetFuncgenActiveRampsBitmask(ref activeRampsBitmask);
            return ret;
        }

        /// <summary>
        /// rampSelector is passed by value. The Ref and Act variants share this shape but write
        /// into differently named outputs.
        /// </summary>
        public override int TC4GetFuncgenRampTimeRef(uint rampSelector, ref double totalSeconds)
        {
            int ret = S_TC4GetFuncgenRampTimeRef(rampSelector, ref totalSeconds);
            return ret;
        }

        public override int TC4GetFuncgenRampTimeAct(uint rampSelector, ref double remainingSeconds)
        {
            int ret = S_TC4GetFuncgenRampTimeAct(rampSelector, ref remainingSeconds);
            return ret;
        }

        /// <summary>
        /// supported is a ref int here, while the sense and watchdog support queries use uint;
        /// callers must pass the matching type.
        /// </summary>
        public override int TC4GetFuncgenSupported(ref int supported)
        {
            int ret = S_TC4GetFuncgenSupported(ref supported);
            return ret;
        }

        /// <summary>
        /// Single uint written through ref.
        /// </summary>
        public override int TC4GetFnSeqActualSequenceNumber(ref uint actualSequenceNumber)
        {
            int ret = S_TC4GetFnSeqActualSequenceNumber(ref actualSequenceNumber);
            return ret;
        }

        /// <summary>
        /// The three option getters each fill one uint and have separate counterparts.
        /// </summary>
        public override int TC4GetInstalledOptions(ref uint options)
        {
            int ret = S_TC4GetInstalledOptions(ref options);
            return ret;
        }

        public override int TC4GetInstalledEvaluationOptions(ref uint options)
        {
            int ret = S_TC4GetInstalledEvaluationOptions(ref options);
            return ret;
        }

        public override int TC4GetActiveEvaluationOptions(ref uint options)
        {
            int ret = S_TC4GetActiveEvaluationOptions(ref options);
            return ret;
        }

        /// <summary>
        /// optionNr is passed by value, and the remaining seconds are written as a double.
        /// </summary>
        public override int TC4GetEvaluationTimeRemaining(uint optionNr, ref double remainingSeconds)
        {
            int ret = S_TC4GetEvaluationTimeRemaining(optionNr, ref remainingSeconds);
            return ret;
        }

        /// <summary>
        /// Single uint written through ref.
        /// </summary>
        public override int TC4GetFlashErrorHistorySize(ref uint entries)
        {
            int ret = S_TC4GetFlashErrorHistorySize(ref entries);
            return ret;
        }

        /// <summary>
        /// seconds is a uint, so it is bounded by the uint range.
        /// </summary>
        public override int TC4GetOperatingSeconds(ref uint seconds)
        {
            int ret = S_TC4GetOperatingSeconds(ref seconds);
            return ret;
        }

        /// <summary>
        /// Single ref double, forwarded directly.
        /// </summary>
        public override int TC4GetI2TScaleFactor(ref double i2TScaleFactor)
        {
            int ret = S_TC4GetI2TScaleFactor(ref i2TScaleFactor);
            return ret;
        }

        /// <summary>
        /// The energy, charge and MPP-energy getters each fill one double.
        /// </summary>
        public override int TC4GetOutputEnergy(ref double energy)
        {
            int ret = S_TC4GetOutputEnergy(ref energy);
            return ret;
        }

        public override int TC4GetOutputCharge(ref double charge)
        {
            int ret = S_TC4GetOutputCharge(ref charge);
            return ret;
        }

        public override int TC4GetSASMppEnergy(ref double energy)
        {
            int ret = S_TC4GetSASMppEnergy(ref energy);
            return ret;
        }

        /// <summary>
        /// control is passed by value; the getter below reads it back through its own counterpart.
        /// </summary>
        public override int TC4SetOffLineScopeControl(uint control)
        {
            int ret = S_TC4SetOffLineScopeControl(control);
            return ret;
        }

        public override int TC4GetOffLineScopeControl(ref uint control)
        {
            int ret = S_TC4GetOffLineScopeControl(ref control);
            return ret;
        }

        /// <summary>
        /// address is a raw uint passed by value and is not validated here.
        /// </summary>
        public override int TC4SetOffLineScopeTriggerVariable(uint address)
        {
            int ret = S_TC4SetOffLineScopeTriggerVariable(address);
            return ret;
        }

        /// <summary>
        /// level is passed as a double.
        /// </summary>
        public override int TC4SetOffLineScopeTriggerLevel(double level)
        {
            int ret = S_TC4SetOffLineScopeTriggerLevel(level);
            return ret;
        }

        /// <summary>
        /// The time-slice and time-factor setters both take a uint named time but go to different
        /// counterparts.
        /// </summary>
        public override int TC4SetOffLineScopeTimeSlice(uint time)
        {
            int ret = S_TC4SetOffLineScopeTimeSlice(time);
            return ret;
        }

        public override int TC4SetOffLineScopeTimeFactor(uint time)
        {
            int ret = S_TC4SetOffLineScopeTimeFactor(time);
            return ret;
        }

        /// <summary>
        /// Single uint written through ref.
        /// </summary>
        public override int TC4GetOffLineScopeNumOfValidSamples(ref uint numOfSamples)
        {
            int ret = S_TC4GetOffLineScopeNumOfValidSamples(ref numOfSamples);
            return ret;
        }

        public override int TC4GetOffLineScopeNumChannels(ref uint numOfChannels)
        {
            int ret = S_TC4GetOffLineScopeNumChannels(ref numOfChannels);
            return ret;
        }

        /// <summary>
        /// status arrives as a raw uint.
        /// </summary>
        public override int TC4GetOffLineScopeStatus(ref uint status)
        {
            int ret = S_TC4GetOffLineScopeStatus(ref status);
            return ret;
        }

        /// <summary>
        /// The five interface-version getters all share a one-uint shape with separate
        /// counterparts.
        /// </summary>
        public override int TC4GetSASControlInterfaceVersion(ref uint interfaceVersion)
        {
            int ret = S_TC4GetSASControlInterfaceVersion(ref interfaceVersion);
            return ret;
        }

        public override int TC4GetAccuControlInterfaceVersion(ref uint interfaceVersion)
        {
            int ret = S_TC4GetAccuControlInterfaceVersion(ref interfaceVersion);
            return ret;
        }

        public override int TC4GetTCLINSystemInterfaceVersion(ref uint interfaceVersion)
        {
            int ret = S_TC4GetTCLINSystemInterfaceVersion(ref interfaceVersion);
            return ret;
        }

        public override int TC4GetOfflineScopeInterfaceVersion(ref uint interfaceVersion)
        {
            int ret = S_TC4GetOfflineScopeInterfaceVersion(ref interfaceVersion);
            return ret;
        }

        public override int TC4GetAuxilaryFunctionsInterfaceVersion(ref uint interfaceVersion)
        {
            int ret = S_TC4GetAuxilaryFunctionsInterfaceVersion(ref interfaceVersion);
            return ret;
        }

        /// <summary>
        /// mode arrives as a raw uint.
        /// </summary>
        public override int TC4GetTCMACMode(ref uint mode)
        {
            int ret = S_TC4GetTCMACMode(ref mode);
            return ret;
        }

        /// <summary>
        /// The bitmask is returned as a uint; its bits are not interpreted here.
        /// </summary>
        public override int TC4GetTCLINActiveDevices(ref uint pActiveBitmask)
        {
            int ret = S_TC4GetTCLINActiveDevices(ref pActiveBitmask);
            return ret;
        }

        /// <summary>
        /// enable is a ushort, the only ushort parameter in this part. Passing a bool or uint
        /// variable needs an explicit conversion.
        /// </summary>
        public override int TC4SetTCLINSystemControlSettingsEnable(ushort enable)
        {
            int ret = S_TC4SetTCLINSystemControlSettingsEnable(enable);
            return ret;
        }

        public override int TC4GetTCLINSystemVoltageControlSettings(ref uint voltagePGain, ref uint voltageIGain)
        {
            int ret = S_TC4GetTCLINSystemVoltageControlSettings(ref voltagePGain, ref voltageIGain);
            return ret;
        }

        public override int TC4GetTCLINSystemCurrentControlSettings(ref uint currentPGain, ref uint currentIGain)
        {
            int ret = S_TC4GetTCLINSystemCurrentControlSettings(ref currentPGain, ref currentIGain);
            return ret;
        }

        /// <summary>
        /// By-value mirror of the voltage getter.
        /// </summary>
        public override int TC4SetTCLINSystemVoltageControlSettings(uint voltagePGain, uint voltageIGain)
        {
            int ret = S_TC4SetTCLINSystemVoltageControlSettings(voltagePGain, voltageIGain);
            return ret;
        }

        /// <summary>
        /// By-value mirror of the current getter.
        /// </summary>
        public override int TC4SetTCLINSystemCurrentControlSettings(uint currentPGain, uint currentIGain)
        {
            int ret = S_TC4SetTCLINSystemCurrentControlSettings(currentPGain, currentIGain);
            return ret;
        }

        /// <summary>
        /// moduleId is passed by value, and the outputs come back in mean, min, max order. The next
        /// two getters keep this order.
        /// </summary>
        public override int TC4GetTCLINOutputVoltageStats(uint moduleId, ref double voltageMean, ref double voltageMin, ref double voltageMax)
        {
            int ret = S_TC4GetTCLINOutputVoltageStats(moduleId, ref voltageMean, ref voltageMin, ref voltageMax);
            return ret;
        }

        public override int TC4GetTCLINOutputCurrentStats(uint moduleId, ref double currentMean, ref double currentMin, ref double currentMax)
        {
            int ret = S_TC4GetTCLINOutputCurrentStats(moduleId, ref currentMean, ref currentMin, ref currentMax);
            return ret;
        }

        public override int TC4GetTCLINOutputPowerStats(uint moduleId, ref double powerMean, ref double powerMin, ref double powerMax)
        {
            int ret = S_TC4GetTCLINOutputPowerStats(moduleId, ref powerMean, ref powerMin, ref powerMax);
            return ret;
        }

        /// <summary>
        /// Takes no arguments. Whether the shadow getters below reflect this read is decided by
        /// their counterparts.
        /// </summary>
        public override int TC4ReadTCLINOutputSystemStats()
        {
            int ret = S_TC4ReadTCLINOutputSystemStats();
            return ret;
        }

        /// <summary>
        /// Each shadow getter returns a mean, min, max triple through ref, with no moduleId.
        /// </summary>
        public override int TC4GetTCLINOutputVoltageSystemStatsShadow(ref double voltageMean, ref double voltageMin, ref double voltageMax)
        {
            int ret = S_TC4GetTCLINOutputVoltageSystemStatsShadow(ref voltageMean, ref voltageMin, ref voltageMax);
            return ret;
        }

        public override int TC4GetTCLINOutputCurrentSystemStatsShadow(ref double currentMean, ref double currentMin, ref double currentMax)
        {
            int ret = S_TC4GetTCLINOutputCurrentSystemStatsShadow(ref currentMean, ref currentMin, ref currentMax);
            return ret;
        }

        public override int TC4GetTCLINOutputPowerSystemStatsShadow(ref double powerMean, ref double powerMin, ref double powerMax)
        {
            int ret = S_TC4GetTCLINOutputPowerSystemStatsShadow(ref powerMean, ref powerMin, ref powerMax);
            return ret;
        }

        /// <summary>
        /// The non-shadow system stats have the same triple shape as the shadow ones but use their
        /// own counterparts.
        /// </summary>
        public override int TC4GetTCLINOutputVoltageSystemStats(ref double voltageMean, ref double voltageMin, ref double voltageMax)
        {
            int ret = S_TC4GetTCLINOutputVoltageSystemStats(ref voltageMean, ref voltageMin, ref voltageMax);
            return ret;
        }

        public override int TC4GetTCLINOutputCurrentSystemStats(ref double currentMean, ref double currentMin, ref double currentMax)
        {
            int ret = S_TC4GetTCLINOutputCurrentSystemStats(ref currentMean, ref currentMin, ref currentMax);
            return ret;
        }

        public override int TC4GetTCLINOutputPowerSystemStats(ref double powerMean, ref double powerMin, ref double powerMax)
        {
            int ret = S_TC4GetTCLINOutputPowerSystemStats(ref powerMean, ref powerMin, ref powerMax);
            return ret;
        }

        /// <summary>
        /// moduleId is passed by value, and the two MPP outputs come back through ref.
        /// </summary>
        public override int TC4GetTCLINSASActualMPP(uint moduleId, ref double voltageMPP, ref double currentMPP)
        {
            int ret = S_TC4GetTCLINSASActualMPP(moduleId, ref voltageMPP, ref currentMPP);
            return ret;
        }

        /// <summary>
        /// System-wide MPP values: three outputs, with power added.
        /// </summary>
        public override int TC4GetTCLINSASActualMPPSystem(ref double voltageMPP, ref double currentMPP, ref double powerMPP)
        {
            int ret = S_TC4GetTCLINSASActualMPPSystem(ref voltageMPP, ref currentMPP, ref powerMPP);
            return ret;
        }

        /// <summary>
        /// moduleId is passed by value, and one energy double comes back.
        /// </summary>
        public override int TC4GetTCLINOutputEnergy(uint moduleId, ref double energy)
        {
            int ret = S_TC4GetTCLINOutputEnergy(moduleId, ref energy);
            return ret;
        }

        /// <summary>
        /// Takes no arguments; only the returned status tells the caller whether it was accepted.
        /// </summary>
        public override int TC4SetTCLINSASMppEfficiencyMeasurementStart()
        {
            int ret = S_TC4SetTCLINSASMppEfficiencyMeasurementStart();
            return ret;
        }

        /// <summary>
        /// Single ref double, forwarded directly.
        /// </summary>
        public override int TC4GetTCLINSASMppEfficiency(ref double efficiency)
        {
            int ret = S_TC4GetTCLINSASMppEfficiency(ref efficiency);
            return ret;
        }

        /// <summary>
        /// Two doubles in the order outputEnergyWs, mppEnergyWs.
        /// </summary>
        public override int TC4GetTCLINOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs)
        {
            int ret = S_TC4GetTCLINOutputAndMPPEnergyAll(ref outputEnergyWs, ref mppEnergyWs);
            return ret;
        }

        /// <summary>
        /// isSupported is a uint, like the sense support query.
        /// </summary>
        public override int TC4GetWatchdogSupported(ref uint isSupported)
        {
            int ret = S_TC4GetWatchdogSupported(ref isSupported);
            return ret;
        }

    }
}
