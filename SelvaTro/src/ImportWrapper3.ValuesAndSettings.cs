/*
 * Implements the WrapperBase overrides for the 3 wrapper by handing every call, argument for
 * argument, to the S_-prefixed member of the same name and returning that member's int result. No
 * state is held or shared between calls, no argument is checked, and no result is translated, so
 * this layer adds only virtual dispatch: code holding a WrapperBase reaches the S_ member through
 * these overrides. Outputs come back through ref parameters and arrays, which the callee writes
 * into the caller's own variables and buffers. The wrapper imposes no call order, so any
 * sequencing, such as a selector or action call before a read, rests with the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace SelvaTro
{
    #region DLL wrapper for 3.

    public abstract partial class ImportWrapper3 : WrapperBase
    {

        #region C# wrapper methods

        #region forwarders
        /// <summary>
        /// Each method passes its arguments unchanged to the matching S_ import and returns the
        /// driver's error code; ref values are only meaningful when that code is 0.
        /// </summary>
        public override int TC4ReadWarningTreeIntPtr(IntPtr warnTree)
        {
            // The pointer is neither dereferenced nor checked here, so IntPtr.Zero is forwarded
            // like any other value, and the buffer it refers to is the caller's to allocate and
            // keep alive.
            int err = S_TC4ReadWarningTreeIntPtr(warnTree);
            // A nonzero code is returned as is and no exception is raised, so every caller of
            // every method in this region must test the returned value itself.
            return err;
        }
        /// <summary>
        /// Same shape as the pointer read above, but routed to the separate 32 entry. How the
        /// memory behind each pointer is laid out is decided by the S_ counterpart, not by this
        /// wrapper.
        /// </summary>
        public override int TC4ReadWarningTreeIntPtr32(IntPtr warnTree32)
        {
            int err = S_TC4ReadWarningTreeIntPtr32(warnTree32);
            return err;
        }
        /// <summary>
        /// Eight outputs come back in one call, four module increments followed by four system
        /// increments, each group in V, C, P, R order. All are ref double, so swapping two
        /// arguments compiles and silently exchanges the values.
        /// </summary>
        public override int TC4GetPhysicalValuesIncrement(ref double incModV, ref double incModC, ref double incModP, ref double incModR, ref double incSysV, ref double incSysC, ref double incSysP, ref double incSysR)
        {
            // C# requires every ref argument to be definitely assigned before the call, so callers
            // must initialise these doubles even when they only serve as outputs.
            int err = S_TC4GetPhysicalValuesIncrement(ref incModV, ref incModC, ref incModP, ref incModR, ref incSysV, ref incSysC, ref incSysP, ref incSysR);
            return err;
        }
        /// <summary>
        /// The selector travels by value as a UInt32, so negative numbers cannot be passed. Which
        /// selector values are accepted is up to the callee, and the wrapper does not remember the
        /// selector for later calls.
        /// </summary>
        public override int TC4SetModuleSelector(UInt32 selector)
        {
            int err = S_TC4SetModuleSelector(selector);
            return err;
        }
        /// <summary>
        /// Min and max limits take the same four ref doubles in V, C, P, R order. Reading both
        /// needs two separate calls, and nothing here ties the two reads to the same moment.
        /// </summary>
        public override int TC4GetModulePhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin)
        {
            int err = S_TC4GetModulePhysicalLimitMin(ref voltagePhysMin, ref currentPhysMin, ref powerPhysMin, ref resistancePhysMin);
            return err;
        }
        public override int TC4GetModulePhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax)
        {
            int err = S_TC4GetModulePhysicalLimitMax(ref voltagePhysMax, ref currentPhysMax, ref powerPhysMax, ref resistancePhysMax);
            return err;
        }
        /// <summary>
        /// System limits have exactly the same signature as the module limits above, so only the
        /// method name decides which set is read; calling the wrong one still returns plausible
        /// numbers.
        /// </summary>
        public override int TC4GetSystemPhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin)
        {
            int err = S_TC4GetSystemPhysicalLimitMin(ref voltagePhysMin, ref currentPhysMin, ref powerPhysMin, ref resistancePhysMin);
            return err;
        }
        public override int TC4GetSystemPhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax)
        {
            int err = S_TC4GetSystemPhysicalLimitMax(ref voltagePhysMax, ref currentPhysMax, ref powerPhysMax, ref resistancePhysMax);
            return err;
        }
        /// <summary>
        /// Nominal values arrive as Int32 rather than double, so they carry whole numbers only,
        /// unlike the double limits read by the methods above.
        /// </summary>
        public override int TC4GetModulePhysicalValues(ref Int32 voltagePhysNom, ref Int32 currentPhysNom, ref Int32 powerPhysNom, ref Int32 resistancePhysNom)
        {
            int err = S_TC4GetModulePhysicalValues(ref voltagePhysNom, ref currentPhysNom, ref powerPhysNom, ref resistancePhysNom);
            return err;
        }
        /// <summary>
        /// Three nominal outputs in one call, filled in the positions of dcLinkPhysNom,
        /// primaryCurrentPhysNom and temperaturePhysNom.
        /// </summary>
        public override int TC4GetAdditionalPhysicalValues(ref Int32 dcLinkPhysNom, ref Int32 primaryCurrentPhysNom, ref Int32 temperaturePhysNom)
        {
            int err = S_TC4GetAdditionalPhysicalValues(ref dcLinkPhysNom, ref primaryCurrentPhysNom, ref temperaturePhysNom);
            return err;
        }
        public override int TC4GetSystemPhysicalValues(ref Int32 voltagePhysNom, ref Int32 currentPhysNom, ref Int32 powerPhysNom, ref Int32 resistancePhysNom)
        {
            int err = S_TC4GetSystemPhysicalValues(ref voltagePhysNom, ref currentPhysNom, ref powerPhysNom, ref resistancePhysNom);
            return err;
        }
        /// <summary>
        /// Four Int32 supply values come back in the order of the parameter names; all share one
        /// type, so argument order is the only thing that keeps them apart.
        /// </summary>
        public override int TC4GetSupplyPhysicalValues(ref Int32 v5phys, ref Int32 v15pphys, ref Int32 v15nphys, ref Int32 v24phys)
        {
            int err = S_TC4GetSupplyPhysicalValues(ref v5phys, ref v15pphys, ref v15nphys, ref v24phys);
            return err;
        }
        /// <summary>
        /// Each actual-value getter returns a single reading per call. Reading voltage and then
        /// current takes two calls, so this layer gives no guarantee that the pair was sampled
        /// together.
        /// </summary>
        public override int TC4GetVoltageAct(ref double vAct)
        {
            int err = S_TC4GetVoltageAct(ref vAct);
            return err;
        }
        public override int TC4GetCurrentAct(ref double iAct)
        {
            int err = S_TC4GetCurrentAct(ref iAct);
            return err;
        }
        public override int TC4GetPowerAct(ref double pAct)
        {
            int err = S_TC4GetPowerAct(ref pAct);
            return err;
        }
        public override int TC4GetResistanceAct(ref double rAct)
        {
            int err = S_TC4GetResistanceAct(ref rAct);
            return err;
        }
        /// <summary>
        /// The reference getters mirror the setters below with identical names apart from Get and
        /// Set; a getter fills the caller's double, while a setter takes its value by copy and
        /// never changes the caller's variable.
        /// </summary>
        public override int TC4GetVoltageRef(ref double vRef)
        {
            int err = S_TC4GetVoltageRef(ref vRef);
            return err;
        }
        public override int TC4GetCurrentRef(ref double iRef)
        {
            int err = S_TC4GetCurrentRef(ref iRef);
            return err;
        }
        public override int TC4GetPowerRef(ref double pRef)
        {
            int err = S_TC4GetPowerRef(ref pRef);
            return err;
        }
        public override int TC4GetResistanceRef(ref double rRef)
        {
            int err = S_TC4GetResistanceRef(ref rRef);
            return err;
        }
        /// <summary>
        /// No clamping against the module or system limits is done here; an out-of-range reference
        /// is forwarded unchanged, and any rejection can only show up as a nonzero returned code.
        /// </summary>
        public override int TC4SetVoltageRef(double vRef)
        {
            int err = S_TC4SetVoltageRef(vRef);
            return err;
        }
        public override int TC4SetCurrentRef(double iRef)
        {
            int err = S_TC4SetCurrentRef(iRef);
            return err;
        }
        public override int TC4SetPowerRef(double pRef)
        {
            int err = S_TC4SetPowerRef(pRef);
            return err;
        }
        public override int TC4SetResistanceRef(double rRef)
        {
            int err = S_TC4SetResistanceRef(rRef);
            return err;
        }
        /// <summary>
        /// The mode arrives as a raw UInt32; no enum or range check is applied, so interpreting the
        /// number is left entirely to the caller.
        /// </summary>
        public override int TC4GetControlMode(ref UInt32 mode)
        {
            int err = S_TC4GetControlMode(ref mode);
            return err;
        }
        /// <summary>
        /// Takes no arguments and returns no data, so the returned code is the only outcome a
        /// caller can observe from this call.
        /// </summary>
        public override int TC4StoreParameters()
        {
            int err = S_TC4StoreParameters();
            return err;
        }
        /// <summary>
        /// uint is the C# alias of UInt32, so this signature matches the other UInt32 outputs in
        /// this region.
        /// </summary>
        public override int TC4GetModuleID(ref uint moduleId)
        {
            int err = S_TC4GetModuleID(ref moduleId);
            return err;
        }
        /// <summary>
        /// Voltage and current control settings share a five-value shape (pGain, iGain, dGain,
        /// feed, t1), while the power settings below carry only pGain and iGain.
        /// </summary>
        public override int TC4GetVoltageControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 dGain, ref UInt32 feed, ref UInt32 t1)
        {
            int err = S_TC4GetVoltageControlSettings(ref pGain, ref iGain, ref dGain, ref feed, ref t1);
            return err;
        }
        public override int TC4GetCurrentControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 dGain, ref UInt32 feed, ref UInt32 t1)
        {
            int err = S_TC4GetCurrentControlSettings(ref pGain, ref iGain, ref dGain, ref feed, ref t1);
            return err;
        }
        public override int TC4GetPowerControlSettings(ref UInt32 pGain, ref UInt32 iGain)
        {
            int err = S_TC4GetPowerControlSettings(ref pGain, ref iGain);
            return err;
        }
        /// <summary>
        /// Setters take the same values in the same order as the matching getters, so a set of
        /// values read earlier can be written back unchanged by passing them in the same positions.
        /// </summary>
        public override int TC4SetVoltageControlSettings(UInt32 pGain, UInt32 iGain, UInt32 dGain, UInt32 feed, UInt32 t1)
        {
            int err = S_TC4SetVoltageControlSettings(pGain, iGain, dGain, feed, t1);
            return err;
        }
        public override int TC4SetCurrentControlSettings(UInt32 pGain, UInt32 iGain, UInt32 dGain, UInt32 feed, UInt32 t1)
        {
            int err = S_TC4SetCurrentControlSettings(pGain, iGain, dGain, feed, t1);
            return err;
        }
        public override int TC4SetPowerControlSettings(UInt32 pGain, UInt32 iGain)
        {
            int err = S_TC4SetPowerControlSettings(pGain, iGain);
            return err;
        }
        /// <summary>
        /// The limit and warning thresholds are doubles, while their delays are UInt32. Getter and
        /// setter share the order limit, limitDelay, warn, warnDelay, and the overcurrent pair
        /// below follows the same pattern.
        /// </summary>
        public override int TC4GetOvervoltageParam(ref double limit, ref UInt32 limitDelay, ref double warn, ref UInt32 warnDelay)
        {
            int err = S_TC4GetOvervoltageParam(ref limit, ref limitDelay, ref warn, ref warnDelay);
            return err;
        }
        public override int TC4SetOvervoltageParam(double limit, UInt32 limitDelay, double warn, UInt32 warnDelay)
        {
            int err = S_TC4SetOvervoltageParam(limit, limitDelay, warn, warnDelay);
            return err;
        }
        public override int TC4GetOvercurrentParam(ref double limit, ref UInt32 limitDelay, ref double warn, ref UInt32 warnDelay)
        {
            int err = S_TC4GetOvercurrentParam(ref limit, ref limitDelay, ref warn, ref warnDelay);
            return err;
        }
        public override int TC4SetOvercurrentParam(double limit, UInt32 limitDelay, double warn, UInt32 warnDelay)
        {
            int err = S_TC4SetOvercurrentParam(limit, limitDelay, warn, warnDelay);
            return err;
        }
        /// <summary>
        /// Unlike the over-parameter calls, here the single double comes first and the limit and
        /// warning values are UInt32, so values cannot be copied between the two families position
        /// for position.
        /// </summary>
        public override int TC4GetI2tCurrentParam(ref double i2tCurrent, ref UInt32 limit, ref UInt32 warn)
        {
            int err = S_TC4GetI2tCurrentParam(ref i2tCurrent, ref limit, ref warn);
            return err;
        }
        public override int TC4SetI2tCurrentParam(double i2tCurrent, UInt32 limit, UInt32 warn)
        {
            int err = S_TC4SetI2tCurrentParam(i2tCurrent, limit, warn);
            return err;
        }
        /// <summary>
        /// Four raw Int32 values come back in V, C, P, R order, matching the order used by the
        /// physical-value getters above.
        /// </summary>
        public override int TC4GetAnalogInDigitalValues(ref Int32 voltage, ref Int32 current, ref Int32 power, ref Int32 resistance)
        {
            int err = S_TC4GetAnalogInDigitalValues(ref voltage, ref current, ref power, ref resistance);
            return err;
        }
        /// <summary>
        /// The four X105 pin getters share one signature, and no pin argument exists; the pin is
        /// chosen only by which method is called.
        /// </summary>
        public override int TC4GetX105Pin2AnalogIn(ref double voltage)
        {
            int err = S_TC4GetX105Pin2AnalogIn(ref voltage);
            return err;
        }
        public override int TC4GetX105Pin3AnalogIn(ref double voltage)
        {
            int err = S_TC4GetX105Pin3AnalogIn(ref voltage);
            return err;
        }
        public override int TC4GetX105Pin14AnalogIn(ref double voltage)
        {
            int err = S_TC4GetX105Pin14AnalogIn(ref voltage);
            return err;
        }
        public override int TC4GetX105Pin15AnalogIn(ref double voltage)
        {
            int err = S_TC4GetX105Pin15AnalogIn(ref voltage);
            return err;
        }
        /// <summary>
        /// Two raw Int32 measurement values are returned together in one call, in voltage then
        /// current order.
        /// </summary>
        public override int TC4GetMeasurementDigitalValues(ref Int32 vActDigital, ref Int32 iActDigital)
        {
            int err = S_TC4GetMeasurementDigitalValues(ref vActDigital, ref iActDigital);
            return err;
        }
        /// <summary>
        /// Direct and latch come back as two UInt32 words in a single call; the bits they contain
        /// are not split or decoded here.
        /// </summary>
        public override int TC4GetDigitalInputs(ref UInt32 direct, ref UInt32 latch)
        {
            int err = S_TC4GetDigitalInputs(ref direct, ref latch);
            return err;
        }
        public override int TC4GetTempDigital(ref Int32 igbtTemp, ref Int32 rectTemp)
        {
            int err = S_TC4GetTempDigital(ref igbtTemp, ref rectTemp);
            return err;
        }
        /// <summary>
        /// The enable state arrives as a UInt32 rather than a bool, so deciding which values count
        /// as enabled is left to the caller.
        /// </summary>
        public override int TC4GetCaseInsideTempEnabled(ref UInt32 value)
        {
            int err = S_TC4GetCaseInsideTempEnabled(ref value);
            return err;
        }
        public override int TC4GetCaseInsideTempDigital(ref Int32 caseInsideTemp, ref Int32 caseInsideTempFiltered)
        {
            int err = S_TC4GetCaseInsideTempDigital(ref caseInsideTemp, ref caseInsideTempFiltered);
            return err;
        }
        public override int TC4GetSupplyDigital(ref Int32 v5, ref Int32 v15p, ref Int32 v15n, ref Int32 v24)
        {
            int err = S_TC4GetSupplyDigital(ref v5, ref v15p, ref v15n, ref v24);
            return err;
        }
        public override int TC4GetIPrimDigital(ref Int32 iPrim)
        {
            int err = S_TC4GetIPrimDigital(ref iPrim);
            return err;
        }
        public override int TC4GetDCLinkDigital(ref Int32 vz)
        {
            int err = S_TC4GetDCLinkDigital(ref vz);
            return err;
        }
        /// <summary>
        /// int is the C# alias of Int32, so these outputs have the same range as the other raw
        /// Int32 readings.
        /// </summary>
        public override int TC4GetSystemDigital(ref int vSystem, ref int iSystem)
        {
            int err = S_TC4GetSystemDigital(ref vSystem, ref iSystem);
            return err;
        }
        public override int TC4GetSenseSupported(ref UInt32 supported)
        {
            int err = S_TC4GetSenseSupported(ref supported);
            return err;
        }
        /// <summary>
        /// The flag is passed by ref, so the callee writes the enable state straight into the
        /// caller's bool.
        /// </summary>
        public override int TC4GetSenseEnable(ref bool senseEnable)
        {
            int err = S_TC4GetSenseEnable(ref senseEnable);
            return err;
        }
        /// <summary>
        /// The attribute describes the flag as a single byte for interop; the bool itself is
        /// forwarded unchanged.
        /// </summary>
        public override int TC4SetSenseEnable([MarshalAs(UnmanagedType.U1)] bool senseEnable)
        {
            int err = S_TC4SetSenseEnable(senseEnable);
            return err;
        }
        public override int TC4GetVoltageActSense(ref double vActSense)
        {
            int err = S_TC4GetVoltageActSense(ref vActSense);
            return err;
        }
        public override int TC4GetPowerActSense(ref double p_pactsense)
        {
            int err = S_TC4GetPowerActSense(ref p_pactsense);
            return err;
        }
        /// <summary>
        /// Three outputs of three different types; the setter below takes the same three values in
        /// the same order, so a read value set can be written back as is.
        /// </summary>
        public override int TC4GetSenseDeltaUError(ref double errorLevel, ref UInt32 errorDelay, ref bool errorDisable)
        {
            int err = S_TC4GetSenseDeltaUError(ref errorLevel, ref errorDelay, ref errorDisable);
            return err;
        }
        public override int TC4SetSenseDeltaUError(double errorLevel, UInt32 errorDelay, [MarshalAs(UnmanagedType.U1)] bool errorDisable)
        {
            int err = S_TC4SetSenseDeltaUError(errorLevel, errorDelay, errorDisable);
            return err;
        }
        public override int TC4GetSenseDeltaUMax(ref double vMaxDelta)
        {
            int err = S_TC4GetSenseDeltaUMax(ref vMaxDelta);
            return err;
        }
        public override int TC4SetSenseDeltaUMax(double vMaxDelta)
        {
            int err = S_TC4SetSenseDeltaUMax(vMaxDelta);
            return err;
        }
        /// <summary>
        /// The TC42 prefix appears on both sides, so the override name and the S_ name still match
        /// exactly.
        /// </summary>
        public override int TC42GetUsenseSerieSupported(ref UInt32 uSenseSerieSupported)
        {
            int err = S_TC42GetUsenseSerieSupported(ref uSenseSerieSupported);
            return err;
        }
        public override int TC4GetSenseDigital(ref Int32 vSense)
        {
            int err = S_TC4GetSenseDigital(ref vSense);
            return err;
        }
        /// <summary>
        /// Slope and ramp form a UInt32 pair; voltage and current each have a get and a set with
        /// the same two-value order.
        /// </summary>
        public override int TC4GetVoltageSlopeRamp(ref UInt32 slope, ref UInt32 ramp)
        {
            int err = S_TC4GetVoltageSlopeRamp(ref slope, ref ramp);
            return err;
        }
        public override int TC4SetVoltageSlopeRamp(UInt32 slope, UInt32 ramp)
        {
            int err = S_TC4SetVoltageSlopeRamp(slope, ramp);
            return err;
        }
        public override int TC4GetCurrentSlopeRamp(ref UInt32 slope, ref UInt32 ramp)
        {
            int err = S_TC4GetCurrentSlopeRamp(ref slope, ref ramp);
            return err;
        }
        public override int TC4SetCurrentSlopeRamp(UInt32 slope, UInt32 ramp)
        {
            int err = S_TC4SetCurrentSlopeRamp(slope, ramp);
            return err;
        }
        /// <summary>
        /// Both maxima are returned together as UInt32 values in one call.
        /// </summary>
        public override int TC4GetMaximas(ref UInt32 vAbs, ref UInt32 iAbs)
        {
            int err = S_TC4GetMaximas(ref vAbs, ref iAbs);
            return err;
        }
        /// <summary>
        /// The detected and the configured system layouts have identical signatures; only the
        /// configured layout has a matching setter.
        /// </summary>
        public override int TC4GetSystemConfigDetected(ref UInt32 numSerie, ref UInt32 numParallel, ref UInt32 numMultiLoad)
        {
            int err = S_TC4GetSystemConfigDetected(ref numSerie, ref numParallel, ref numMultiLoad);
            return err;
        }
        public override int TC4GetSystemConfig(ref UInt32 numSerie, ref UInt32 numParallel, ref UInt32 numMultiLoad)
        {
            int err = S_TC4GetSystemConfig(ref numSerie, ref numParallel, ref numMultiLoad);
            return err;
        }
        public override int TC4SetSystemConfig(UInt32 numSerie, UInt32 numParallel, UInt32 numMultiLoad)
        {
            int err = S_TC4SetSystemConfig(numSerie, numParallel, numMultiLoad);
            return err;
        }
        /// <summary>
        /// Four UInt32 adaptive gains in one call: voltage P and I, then current P and I; the
        /// setter uses the same order.
        /// </summary>
        public override int TC4GetAdaptivControlSettings(ref UInt32 vPAdaptiv, ref UInt32 vIAdaptiv, ref UInt32 cPAdaptiv, ref UInt32 cIAdaptiv)
        {
            int err = S_TC4GetAdaptivControlSettings(ref vPAdaptiv, ref vIAdaptiv, ref cPAdaptiv, ref cIAdaptiv);
            return err;
        }
        public override int TC4SetAdaptivControlSettings(UInt32 vPAdaptiv, UInt32 vIAdaptiv, UInt32 cPAdaptiv, UInt32 cIAdaptiv)
        {
            int err = S_TC4SetAdaptivControlSettings(vPAdaptiv, vIAdaptiv, cPAdaptiv, cIAdaptiv);
            return err;
        }
        /// <summary>
        /// Reduction and cDifference are returned together and written back by the setter in the
        /// same order.
        /// </summary>
        public override int TC4GetLoadReject(ref UInt32 reduction, ref UInt32 cDifference)
        {
            int err = S_TC4GetLoadReject(ref reduction, ref cDifference);
            return err;
        }
        public override int TC4SetLoadReject(UInt32 reduction, UInt32 cDifference)
        {
            int err = S_TC4SetLoadReject(reduction, cDifference);
            return err;
        }
        /// <summary>
        /// Version values are forwarded as raw UInt32 numbers; the wrapper neither splits nor
        /// compares them.
        /// </summary>
        public override int TC4GetDeviceBaseVersionLong(ref UInt32 baseVersion)
        {
            int err = S_TC4GetDeviceBaseVersionLong(ref baseVersion);
            return err;
        }
        public override int TC4GetFnSeqMaxSupportedVersion(ref UInt32 maxVersion)
        {
            int err = S_TC4GetFnSeqMaxSupportedVersion(ref maxVersion);
            return err;
        }
        public override int TC4SetFnSeqMaxUserCompatibleVersion(UInt32 maxUserVersion)
        {
            int err = S_TC4SetFnSeqMaxUserCompatibleVersion(maxUserVersion);
            return err;
        }
        public override int TC4GetFnSeqHeaderExtensionVersion(ref UInt32 headerExtensionVersion)
        {
            int err = S_TC4GetFnSeqHeaderExtensionVersion(ref headerExtensionVersion);
            return err;
        }
        public override int TC4GetFnSeqHeaderExtensionVersionOfActualCurve(ref UInt32 headerExtensionVersion)
        {
            int err = S_TC4GetFnSeqHeaderExtensionVersionOfActualCurve(ref headerExtensionVersion);
            return err;
        }
        public override int TC4GetFnSeqHeaderExtensionVersionGenerator(ref UInt32 headerExtensionVersion)
        {
            int err = S_TC4GetFnSeqHeaderExtensionVersionGenerator(ref headerExtensionVersion);
            return err;
        }
        public override int TC4GetFnSeqEnabledFnBlocks(ref UInt32 generalEnable, ref UInt32 enabledFnBlocks)
        {
            int err = S_TC4GetFnSeqEnabledFnBlocks(ref generalEnable, ref enabledFnBlocks);
            return err;
        }
        /// <summary>
        /// The type argument selects the function block and travels by value; the Act and Ref
        /// getters differ only by name and share the same ref double pair.
        /// </summary>
        public override int TC4GetFnBlockAmplitudeAndInputScalingAct(UInt32 type, ref double amplitudeAct, ref double inputScalingAct)
        {
            int err = S_TC4GetFnBlockAmplitudeAndInputScalingAct(type, ref amplitudeAct, ref inputScalingAct);
            return err;
        }
        public override int TC4SetFnBlockAmplitudeAndInputScalingRef(UInt32 type, double amplitudeRef, double inputScalingRef)
        {
            int err = S_TC4SetFnBlockAmplitudeAndInputScalingRef(type, amplitudeRef, inputScalingRef);
            return err;
        }
        public override int TC4GetFnBlockAmplitudeAndInputScalingRef(UInt32 type, ref double amplitudeRef, ref double inputScalingRef)
        {
            int err = S_TC4GetFnBlockAmplitudeAndInputScalingRef(type, ref amplitudeRef, ref inputScalingRef);
            return err;
        }
        public override int TC4GetFnBlockCurveTransitionRampTimeAct(UInt32 type, ref double rampTime)
        {
            int err = S_TC4GetFnBlockCurveTransitionRampTimeAct(type, ref rampTime);
            return err;
        }
        /// <summary>
        /// Takes only the type and returns no data. The paired GetNext and SetNext calls carry no
        /// start index, and this wrapper keeps no position between calls.
        /// </summary>
        public override int TC4SetFnBlockUserDataStartAddr(UInt32 type)
        {
            int err = S_TC4SetFnBlockUserDataStartAddr(type);
            return err;
        }
        /// <summary>
        /// Both arrays are handed over as references, not copied here. Their lengths are not
        /// checked against maxAmplitude or readSize, a null array is forwarded unchanged, and
        /// readSize is written back through ref.
        /// </summary>
        public override int TC4GetNextUserTimeData(UInt32 type, UInt32[] timeDelta, Int32[] amplitude, UInt32 maxAmplitude, ref UInt32 readSize)
        {
            int err = S_TC4GetNextUserTimeData(type, timeDelta, amplitude, maxAmplitude, ref readSize);
            return err;
        }
        /// <summary>
        /// writeSize travels by value, so the caller learns nothing about how many entries were
        /// accepted except through the returned code.
        /// </summary>
        public override int TC4SetNextUserTimeData(UInt32 type, UInt32[] timeDelta, Int32[] amplitude, UInt32 maxAmplitude, UInt32 writeSize)
        {
            int err = S_TC4SetNextUserTimeData(type, timeDelta, amplitude, maxAmplitude, writeSize);
            return err;
        }
        /// <summary>
        /// The AAP variants take an Int32 input array where the time variants take a UInt32
        /// timeDelta array; the rest of the argument list is the same.
        /// </summary>
        public override int TC4GetNextUserAAPData(UInt32 type, Int32[] input, Int32[] amplitude, UInt32 maxAmplitude, ref UInt32 readSize)
        {
            int err = S_TC4GetNextUserAAPData(type, input, amplitude, maxAmplitude, ref readSize);
            return err;
        }
        public override int TC4SetNextUserAAPData(UInt32 type, Int32[] input, Int32[] amplitude, UInt32 maxAmplitude, UInt32 writeSize)
        {
            int err = S_TC4SetNextUserAAPData(type, input, amplitude, maxAmplitude, writeSize);
            return err;
        }
        /// <summary>
        /// The wrapper keeps no link between an action call and TC4GetFnSeqActionResult; pairing
        /// them, and waiting between them if needed, is up to the caller.
        /// </summary>
        public override int TC4SetFnSeqActionLoad(UInt32 seqNr)
        {
            int err = S_TC4SetFnSeqActionLoad(seqNr);
            return err;
        }
        /// <summary>
        /// copyUserData is an int, not a bool, so any integer value reaches the callee as is.
        /// </summary>
        public override int TC4SetFnSeqActionStore(UInt32 seqNr, int copyUserData)
        {
            int err = S_TC4SetFnSeqActionStore(seqNr, copyUserData);
            return err;
        }
        public override int TC4SetFnSeqActionDelete(UInt32 seqNr)
        {
            int err = S_TC4SetFnSeqActionDelete(seqNr);
            return err;
        }
        public override int TC4SetFnSeqActionReadFirstHeader()
        {
            int err = S_TC4SetFnSeqActionReadFirstHeader();
            return err;
        }
        public override int TC4SetFnSeqActionReadNextHeader()
        {
            int err = S_TC4SetFnSeqActionReadNextHeader();
            return err;
        }
        /// <summary>
        /// Takes no arguments; as with the other action calls, only the returned code is visible
        /// here.
        /// </summary>
        public override int TC4SetFnSeqActionDeleteAllFromFlash()
        {
            int err = S_TC4SetFnSeqActionDeleteAllFromFlash();
            return err;
        }
        /// <summary>
        /// The action result is a signed int, unlike most outputs in this region, which are UInt32.
        /// </summary>
        public override int TC4GetFnSeqActionResult(ref int result)
        {
            int err = S_TC4GetFnSeqActionResult(ref result);
            return err;
        }
        public override int TC4GetFnSeqLoadCounter(ref UInt32 loadCounter)
        {
            int err = S_TC4GetFnSeqLoadCounter(ref loadCounter);
            return err;
        }
        /// <summary>
        /// The ramp time is a double in both directions; the setter copies its value and never
        /// modifies the caller's variable.
        /// </summary>
        public override int TC4GetFuncgenRampTime(ref double rampTime)
        {
            int err = S_TC4GetFuncgenRampTime(ref rampTime);
            return err;
        }
        public override int TC4SetFuncgenRampTime(double rampTime)
        {
            int err = S_TC4SetFuncgenRampTime(rampTime);
            return err;
        }
        public override int TC4GetIsAnyFuncgenRampActive(ref UInt32 isActive)
        {
            int err = S_TC4GetIsAnyFuncgenRampActive(ref isActive);
            return err;
        }
        public override int TC4GetFuncgenActiveRampsBitmask(ref UInt32 activeRampsBitmask)
        {
            int err = S_TC4GetFuncgenActiveRampsBitmask(ref activeRampsBitmask);
            return err;
        }
        /// <summary>
        /// rampSelector picks the ramp by value; the total-time and remaining-time getters share
        /// this same two-argument shape.
        /// </summary>
        public override int TC4GetFuncgenRampTimeRef(UInt32 rampSelector, ref double totalSeconds)
        {
            int err = S_TC4GetFuncgenRampTimeRef(rampSelector, ref totalSeconds);
            return err;
        }
        public override int TC4GetFuncgenRampTimeAct(UInt32 rampSelector, ref double remainingSeconds)
        {
            int err = S_TC4GetFuncgenRampTimeAct(rampSelector, ref remainingSeconds);
            return err;
        }
        public override int TC4GetFuncgenSupported(ref int supported)
        {
            int err = S_TC4GetFuncgenSupported(ref supported);
            return err;
        }
        public override int TC4GetFnSeqActualSequenceNumber(ref UInt32 actualSequenceNumber)
        {
            int err = S_TC4GetFnSeqActualSequenceNumber(ref actualSequenceNumber);
            return err;
        }
        /// <summary>
        /// Options come back as a single UInt32; any bitmask decoding is left to the caller.
        /// </summary>
        public override int TC4GetInstalledOptions(ref UInt32 options)
        {
            int err = S_TC4GetInstalledOptions(ref options);
            return err;
        }
        public override int TC4GetInstalledEvaluationOptions(ref UInt32 options)
        {
            int err = S_TC4GetInstalledEvaluationOptions(ref options);
            return err;
        }
        public override int TC4GetActiveEvaluationOptions(ref UInt32 options)
        {
            int err = S_TC4GetActiveEvaluationOptions(ref options);
            return err;
        }
        /// <summary>
        /// optionNr is passed by value and selects which option's remaining time is written into
        /// the ref double.
        /// </summary>
        public override int TC4GetEvaluationTimeRemaining(UInt32 optionNr, ref double remainingSeconds)
        {
            int err = S_TC4GetEvaluationTimeRemaining(optionNr, ref remainingSeconds);
            return err;
        }
        /// <summary>
        /// The entry count is returned as a UInt32; no history entries are read by this call.
        /// </summary>
        public override int TC4GetFlashErrorHistorySize(ref UInt32 entries)
        {
            int err = S_TC4GetFlashErrorHistorySize(ref entries);
            return err;
        }
        public override int TC4GetOperatingSeconds(ref UInt32 seconds)
        {
            int err = S_TC4GetOperatingSeconds(ref seconds);
            return err;
        }
        /// <summary>
        /// The following energy and charge getters each return one double per call, with no unit
        /// conversion applied here.
        /// </summary>
        public override int TC4GetI2TScaleFactor(ref double i2tScaleFactor)
        {
            int err = S_TC4GetI2TScaleFactor(ref i2tScaleFactor);
            return err;
        }
        public override int TC4GetOutputEnergy(ref double energy)
        {
            int err = S_TC4GetOutputEnergy(ref energy);
            return err;
        }
        public override int TC4GetOutputCharge(ref double charge)
        {
            int err = S_TC4GetOutputCharge(ref charge);
            return err;
        }
        public override int TC4GetSASMppEnergy(ref double energy)
        {
            int err = S_TC4GetSASMppEnergy(ref energy);
            return err;
        }
        /// <summary>
        /// The scope control word is written and read back as a raw UInt32 through this get and set
        /// pair.
        /// </summary>
        public override int TC4SetOffLineScopeControl(UInt32 control)
        {
            int err = S_TC4SetOffLineScopeControl(control);
            return err;
        }
        public override int TC4GetOffLineScopeControl(ref UInt32 control)
        {
            int err = S_TC4GetOffLineScopeControl(ref control);
            return err;
        }
        /// <summary>
        /// The trigger address travels as a plain UInt32 number, not as a pointer, so nothing in
        /// managed memory is referenced.
        /// </summary>
        public override int TC4SetOffLineScopeTriggerVariable(UInt32 address)
        {
            int err = S_TC4SetOffLineScopeTriggerVariable(address);
            return err;
        }
        /// <summary>
        /// The trigger level is a double, while the time slice and time factor setters below take
        /// UInt32.
        /// </summary>
        public override int TC4SetOffLineScopeTriggerLevel(double Level)
        {
            int err = S_TC4SetOffLineScopeTriggerLevel(Level);
            return err;
        }
        public override int TC4SetOffLineScopeTimeSlice(UInt32 time)
        {
            int err = S_TC4SetOffLineScopeTimeSlice(time);
            return err;
        }
        public override int TC4SetOffLineScopeTimeFactor(UInt32 time)
        {
            int err = S_TC4SetOffLineScopeTimeFactor(time);
            return err;
        }
        /// <summary>
        /// Sample and channel counts, and the status word below, are returned as raw UInt32 values.
        /// </summary>
        public override int TC4GetOffLineScopeNumOfValidSamples(ref UInt32 numOfSamples)
        {
            int err = S_TC4GetOffLineScopeNumOfValidSamples(ref numOfSamples);
            return err;
        }
        public override int TC4GetOffLineScopeNumChannels(ref UInt32 numOfChannels)
        {
            int err = S_TC4GetOffLineScopeNumChannels(ref numOfChannels);
            return err;
        }
        public override int TC4GetOffLineScopeStatus(ref UInt32 status)
        {
            int err = S_TC4GetOffLineScopeStatus(ref status);
            return err;
        }
        /// <summary>
        /// Each interface-version getter writes a single UInt32 through ref and performs no
        /// comparison of its own.
        /// </summary>
        public override int TC4GetSASControlInterfaceVersion(ref UInt32 interfaceVersion)
        {
            int err = S_TC4GetSASControlInterfaceVersion(ref interfaceVersion);
            return err;
        }
        public override int TC4GetAccuControlInterfaceVersion(ref UInt32 interfaceVersion)
        {
            int err = S_TC4GetAccuControlInterfaceVersion(ref interfaceVersion);
            return err;
        }
        public override int TC4GetTCLINSystemInterfaceVersion(ref UInt32 interfaceVersion)
        {
            int err = S_TC4GetTCLINSystemInterfaceVersion(ref interfaceVersion);
            return err;
        }
        public override int TC4GetOfflineScopeInterfaceVersion(ref UInt32 interfaceVersion)
        {
            int err = S_TC4GetOfflineScopeInterfaceVersion(ref interfaceVersion);
            return err;
        }
        public override int TC4GetAuxilaryFunctionsInterfaceVersion(ref UInt32 interfaceVersion)
        {
            int err = S_TC4GetAuxilaryFunctionsInterfaceVersion(ref interfaceVersion);
            return err;
        }
        public override int TC4GetTCMACMode(ref UInt32 mode)
        {
            int err = S_TC4GetTCMACMode(ref mode);
            return err;
        }
        public override int TC4GetTCLINActiveDevices(ref UInt32 activeBitmask)
        {
            int err = S_TC4GetTCLINActiveDevices(ref activeBitmask);
            return err;
        }
        /// <summary>
        /// enable is a UInt16, unlike the UInt32 used elsewhere, so values above 65535 cannot be
        /// passed without an explicit cast.
        /// </summary>
        public override int TC4SetTCLINSystemControlSettingsEnable(UInt16 enable)
        {
            int err = S_TC4SetTCLINSystemControlSettingsEnable(enable);
            return err;
        }
        public override int TC4GetTCLINSystemVoltageControlSettings(ref UInt32 voltagePGain, ref UInt32 voltageIGain)
        {
            int err = S_TC4GetTCLINSystemVoltageControlSettings(ref voltagePGain, ref voltageIGain);
            return err;
        }
        public override int TC4GetTCLINSystemCurrentControlSettings(ref UInt32 currentPGain, ref UInt32 currentIGain)
        {
            int err = S_TC4GetTCLINSystemCurrentControlSettings(ref currentPGain, ref currentIGain);
            return err;
        }
        public override int TC4SetTCLINSystemVoltageControlSettings(UInt32 voltagePGain, UInt32 voltageIGain)
        {
            int err = S_TC4SetTCLINSystemVoltageControlSettings(voltagePGain, voltageIGain);
            return err;
        }
        public override int TC4SetTCLINSystemCurrentControlSettings(UInt32 currentPGain, UInt32 currentIGain)
        {
            int err = S_TC4SetTCLINSystemCurrentControlSettings(currentPGain, currentIGain);
            return err;
        }
        /// <summary>
        /// moduleID selects the module for this one call by value, unlike the separate selector
        /// call near the top of this region.
        /// </summary>
        public override int TC4GetTCLINOutputVoltageStats(UInt32 moduleID, ref double voltageMean, ref double voltageMin, ref double voltageMax)
        {
            int err = S_TC4GetTCLINOutputVoltageStats(moduleID, ref voltageMean, ref voltageMin, ref voltageMax);
            return err;
        }
        public override int TC4GetTCLINOutputCurrentStats(UInt32 moduleID, ref double currentMean, ref double currentMin, ref double currentMax)
        {
            int err = S_TC4GetTCLINOutputCurrentStats(moduleID, ref currentMean, ref currentMin, ref currentMax);
            return err;
        }
        public override int TC4GetTCLINOutputPowerStats(UInt32 moduleID, ref double powerMean, ref double powerMin, ref double powerMax)
        {
            int err = S_TC4GetTCLINOutputPowerStats(moduleID, ref powerMean, ref powerMin, ref powerMax);
            return err;
        }
        /// <summary>
        /// Takes no arguments; the wrapper keeps no link between this call and the shadow getters
        /// below.
        /// </summary>
        public override int TC4ReadTCLINOutputSystemStats()
        {
            int err = S_TC4ReadTCLINOutputSystemStats();
            return err;
        }
        /// <summary>
        /// Shadow and non-shadow system statistics have identical signatures, so only the method
        /// name decides which set of values is returned.
        /// </summary>
        public override int TC4GetTCLINOutputVoltageSystemStatsShadow(ref double voltageMean, ref double voltageMin, ref double voltageMax)
        {
            int err = S_TC4GetTCLINOutputVoltageSystemStatsShadow(ref voltageMean, ref voltageMin, ref voltageMax);
            return err;
        }
        public override int TC4GetTCLINOutputCurrentSystemStatsShadow(ref double currentMean, ref double currentMin, ref double currentMax)
        {
            int err = S_TC4GetTCLINOutputCurrentSystemStatsShadow(ref currentMean, ref currentMin, ref currentMax);
            return err;
        }
        public override int TC4GetTCLINOutputPowerSystemStatsShadow(ref double powerMean, ref double powerMin, ref double powerMax)
        {
            int err = S_TC4GetTCLINOutputPowerSystemStatsShadow(ref powerMean, ref powerMin, ref powerMax);
            return err;
        }
        public override int TC4GetTCLINOutputVoltageSystemStats(ref double voltageMean, ref double voltageMin, ref double voltageMax)
        {
            int err = S_TC4GetTCLINOutputVoltageSystemStats(ref voltageMean, ref voltageMin, ref voltageMax);
            return err;
        }
        public override int TC4GetTCLINOutputCurrentSystemStats(ref double currentMean, ref double currentMin, ref double currentMax)
        {
            int err = S_TC4GetTCLINOutputCurrentSystemStats(ref currentMean, ref currentMin, ref currentMax);
            return err;
        }
        public override int TC4GetTCLINOutputPowerSystemStats(ref double powerMean, ref double powerMin, ref double powerMax)
        {
            int err = S_TC4GetTCLINOutputPowerSystemStats(ref powerMean, ref powerMin, ref powerMax);
            return err;
        }
        /// <summary>
        /// The per-module MPP getter takes moduleID and returns two values; the system variant
        /// below takes no module and adds power.
        /// </summary>
        public override int TC4GetTCLINSASActualMPP(UInt32 moduleID, ref double voltageMPP, ref double currentMPP)
        {
            int err = S_TC4GetTCLINSASActualMPP(moduleID, ref voltageMPP, ref currentMPP);
            return err;
        }
        public override int TC4GetTCLINSASActualMPPSystem(ref double voltageMPP, ref double currentMPP, ref double powerMPP)
        {
            int err = S_TC4GetTCLINSASActualMPPSystem(ref voltageMPP, ref currentMPP, ref powerMPP);
            return err;
        }
        public override int TC4GetTCLINOutputEnergy(UInt32 moduleID, ref double energy)
        {
            int err = S_TC4GetTCLINOutputEnergy(moduleID, ref energy);
            return err;
        }
        /// <summary>
        /// A start call with no arguments; the efficiency is read back through a separate getter
        /// that writes one double.
        /// </summary>
        public override int TC4SetTCLINSASMppEfficiencyMeasurementStart()
        {
            int err = S_TC4SetTCLINSASMppEfficiencyMeasurementStart();
            return err;
        }
        public override int TC4GetTCLINSASMppEfficiency(ref double efficiency)
        {
            int err = S_TC4GetTCLINSASMppEfficiency(ref efficiency);
            return err;
        }
        /// <summary>
        /// Output and MPP energy are returned together in one call, filled in the order of the two
        /// ref parameters.
        /// </summary>
        public override int TC4GetTCLINOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs)
        {
            int err = S_TC4GetTCLINOutputAndMPPEnergyAll(ref outputEnergyWs, ref mppEnergyWs);
            return err;
        }
        /// <summary>
        /// Support is reported as a UInt32 rather than a bool, so how its value is interpreted is
        /// left to the caller.
        /// </summary>
        public override int TC4GetWatchdogSupported(ref UInt32 isSupported)
        {
            int err = S_TC4GetWatchdogSupported(ref isSupported);
            return err;
        }
        #endregion
        #endregion

    }
    #endregion DLL wrapper for 3.

}
