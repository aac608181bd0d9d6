/*
 * Forwards a long list of WrapperBase operations (readings, limits, controller gains,
 * function-sequence handling, offline-scope setup, statistics and interface-version queries) to
 * members of the same name prefixed with S_. Each override passes its arguments unchanged and in
 * the same order, then returns that member's int result without inspecting or translating it. None
 * of these methods reads or writes a field, so no call order is enforced at this level. Results
 * reach the caller only through the returned int, the ref parameters and the elements of passed
 * arrays. Any exception thrown by an S_ member propagates directly to the caller.
 */
using System;
using System.Runtime.InteropServices;
using log4net;
using log4net.Repository;

namespace SelvaTro
{
    public abstract partial class ImportWrapper2: WrapperBase
    {
        /// <summary>
        /// The pointer is passed without a null check, so IntPtr.Zero reaches
        /// S_TC4ReadWarningTreeIntPtr as is, and the returned int is the only sign of success or
        /// failure.
        /// </summary>
        public override int TC4ReadWarningTreeIntPtr(IntPtr warnTree)
        {

            int retValue  = S_TC4ReadWarningTreeIntPtr(warnTree);


            return retValue;
        }
        /// <summary>
        /// Kept apart from TC4ReadWarningTreeIntPtr so each forwards to its own S_ member. Neither
        /// converts, validates nor frees the pointer, so the memory behind it stays the caller's
        /// concern.
        /// </summary>
        public override int TC4ReadWarningTreeIntPtr32(IntPtr warnTree32)
        {

            int retValue  = S_TC4ReadWarningTreeIntPtr32(warnTree32);


            return retValue;
        }
        /// <summary>
        /// All eight increments are ref, so C# requires the caller to assign each one first and
        /// then read back whatever the callee leaves there. Arguments are positional, so the order
        /// module V, C, P, R and then system V, C, P, R must match the callee exactly.
        /// </summary>
        public override int TC4GetPhysicalValuesIncrement(ref double incModV, ref double incModC, ref double incModP, ref double incModR, ref double incSysV, ref double incSysC ,ref double incSysP ,ref double incSysR)
        {
            
            int retValue  = S_TC4GetPhysicalValuesIncrement(ref incModV,ref incModC ,ref incModP ,ref incModR ,ref incSysV ,ref incSysC ,ref incSysP ,ref incSysR );


            return retValue;
        }
        /// <summary>
        /// The selector is passed by value with no range check, so any uint, including 0 or
        /// uint.MaxValue, reaches S_TC4SetModuleSelector, and only the returned int says whether it
        /// was accepted.
        /// </summary>
        public override int TC4SetModuleSelector(uint selector)
        {
            
            int retValue  = S_TC4SetModuleSelector(selector);


            return retValue;
        }
        /// <summary>
        /// The four limits come back through ref doubles. On a nonzero return the wrapper does not
        /// reset them, so the caller may still see the values it passed in.
        /// </summary>
        public override int TC4GetModulePhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin)
        {

            int retValue  = S_TC4GetModulePhysicalLimitMin(ref voltagePhysMin,ref currentPhysMin ,ref powerPhysMin ,ref resistancePhysMin );


            return retValue;
        }
        /// <summary>
        /// Upper-limit counterpart of TC4GetModulePhysicalLimitMin, with the same order voltage,
        /// current, power, resistance, so the two results can be paired field by field.
        /// </summary>
        public override int TC4GetModulePhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax)
        {

            int retValue  = S_TC4GetModulePhysicalLimitMax(ref voltagePhysMax,ref currentPhysMax ,ref powerPhysMax ,ref resistancePhysMax );


            return retValue;
        }
        /// <summary>
        /// Same shape as the module limit getter but forwarded to the system variant. The two can
        /// only be told apart by the method called, not by their argument lists.
        /// </summary>
        public override int TC4GetSystemPhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin)
        {

            int retValue  = S_TC4GetSystemPhysicalLimitMin(ref voltagePhysMin,ref currentPhysMin ,ref powerPhysMin ,ref resistancePhysMin );


            return retValue;
        }
        /// <summary>
        /// Upper system limits, in the same order as the other three limit getters.
        /// </summary>
        public override int TC4GetSystemPhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax)
        {

            int retValue  = S_TC4GetSystemPhysicalLimitMax(ref voltagePhysMax,ref currentPhysMax ,ref powerPhysMax ,ref resistancePhysMax );


            return retValue;
        }
        /// <summary>
        /// Unlike the limit getters, these four values are ref int, so the callee writes whole
        /// numbers. Passing double variables here fails at compile time, not at run time.
        /// </summary>
        public override int TC4GetModulePhysicalValues(ref int vphys, ref int iphys, ref int pphys, ref int rphys)
        {

            int retValue  = S_TC4GetModulePhysicalValues(ref vphys,ref iphys ,ref pphys ,ref rphys );


            return retValue;
        }
        /// <summary>
        /// Three ref ints instead of four. Like every getter here, the caller must initialise them
        /// before the call.
        /// </summary>
        public override int TC4GetAdditionalPhysicalValues(ref int vzphys, ref int ipphys, ref int tphys)
        {

            int retValue  = S_TC4GetAdditionalPhysicalValues(ref vzphys,ref ipphys ,ref tphys );


            return retValue;
        }
        /// <summary>
        /// Same int layout as TC4GetModulePhysicalValues, in the order voltage, current, power,
        /// resistance, but forwarded to the system member.
        /// </summary>
        public override int TC4GetSystemPhysicalValues(ref int voltagePhysNom, ref int currentPhysNom, ref int powerPhysNom, ref int resistancePhysNom)
        {

            int retValue  = S_TC4GetSystemPhysicalValues(ref voltagePhysNom,ref currentPhysNom ,ref powerPhysNom ,ref resistancePhysNom );


            return retValue;
        }
        /// <summary>
        /// Four ref ints in the order v5, v15p, v15n, v24, matching TC4GetSupplyDigital below, so
        /// the two readings can be compared position by position.
        /// </summary>
        public override int TC4GetSupplyPhysicalValues(ref int v5phys, ref int v15pphys, ref int v15nphys, ref int v24phys)
        {

            int retValue  = S_TC4GetSupplyPhysicalValues(ref v5phys,ref v15pphys ,ref v15nphys ,ref v24phys );


            return retValue;
        }
        /// <summary>
        /// One ref double filled by the callee. Like the current, power and resistance getters that
        /// follow, it returns only the status code itself.
        /// </summary>
        public override int TC4GetVoltageAct(ref double vAct)
        {

            int retValue  = S_TC4GetVoltageAct(ref vAct );


            return retValue;
        }
        /// <summary>
        /// Same single-value pattern as TC4GetVoltageAct, forwarded to S_TC4GetCurrentAct.
        /// </summary>
        public override int TC4GetCurrentAct(ref double iAct)
        {

            int retValue  = S_TC4GetCurrentAct(ref iAct );


            return retValue;
        }
        /// <summary>
        /// Forwards to S_TC4GetPowerAct. The wrapper computes nothing from the voltage or current
        /// getters, so every value is whatever the callee reports.
        /// </summary>
        public override int TC4GetPowerAct(ref double pAct)
        {
            
            int retValue  = S_TC4GetPowerAct(ref pAct );


            return retValue;
        }
        /// <summary>
        /// Forwards to S_TC4GetResistanceAct, with the same ref-double pattern.
        /// </summary>
        public override int TC4GetResistanceAct(ref double rAct)
        {

            int retValue  = S_TC4GetResistanceAct(ref rAct );


            return retValue;
        }
        /// <summary>
        /// Read side of the TC4SetVoltageRef pair at 171. A value read here can be passed back
        /// unchanged because both sides use double.
        /// </summary>
        public override int TC4GetVoltageRef(ref double vRef)
        {

            int retValue  = S_TC4GetVoltageRef(ref vRef );


            return retValue;
        }
        /// <summary>
        /// Read side of TC4SetCurrentRef.
        /// </summary>
        public override int TC4GetCurrentRef(ref double iRef)
        {

            int retValue  = S_TC4GetCurrentRef(ref iRef );


            return retValue;
        }
        /// <summary>
        /// Read side of TC4SetPowerRef.
        /// </summary>
        public override int TC4GetPowerRef(ref double pRef)
        {

            int retValue  = S_TC4GetPowerRef(ref pRef );


            return retValue;
        }
        /// <summary>
        /// Read side of TC4SetResistanceRef.
        /// </summary>
        public override int TC4GetResistanceRef(ref double rRef)
        {

            int retValue  = S_TC4GetResistanceRef(ref rRef );


            return retValue;
        }
        /// <summary>
        /// The value is forwarded by value with no clamping. For example, -1.0 reaches
        /// S_TC4SetVoltageRef as -1.0, and only the returned int reports whether it was taken.
        /// </summary>
        public override int TC4SetVoltageRef(double vRef)
        {

            int retValue  = S_TC4SetVoltageRef(vRef );


            return retValue;
        }
        /// <summary>
        /// Same unchecked by-value forwarding as TC4SetVoltageRef.
        /// </summary>
        public override int TC4SetCurrentRef(double iRef)
        {

            int retValue  = S_TC4SetCurrentRef(iRef );


            return retValue;
        }
        /// <summary>
        /// Same unchecked by-value forwarding as TC4SetVoltageRef.
        /// </summary>
        public override int TC4SetPowerRef(double pRef)
        {

            int retValue  = S_TC4SetPowerRef(pRef );


            return retValue;
        }
        /// <summary>
        /// Same unchecked by-value forwarding as TC4SetVoltageRef.
        /// </summary>
        public override int TC4SetResistanceRef(double rRef)
        {

            int retValue  = S_TC4SetResistanceRef(rRef );


            return retValue;
        }
        /// <summary>
        /// Mode comes back as a raw uint. This wrapper maps it to no enum, so interpreting its bits
        /// is left to the caller.
        /// </summary>
        public override int TC4GetControlMode(ref uint mode)
        {

            int retValue  = S_TC4GetControlMode(ref mode );


            return retValue;
        }
        /// <summary>
        /// Takes no arguments, so whatever it stores is whatever state the callee holds at that
        /// moment, and the int is the only outcome.
        /// </summary>
        public override int TC4StoreParameters()
        {

            int retValue  = S_TC4StoreParameters();


            return retValue;
        }
        /// <summary>
        /// Forwards a ref uint for the identifier. The value is neither cached nor compared with
        /// TC4SetModuleSelector.
        /// </summary>
        public override int TC4GetModuleID(ref uint moduleId)
        {

            int retValue  = S_TC4GetModuleID(ref moduleId );


            return retValue;
        }
        /// <summary>
        /// The order pGain, iGain, dGain, feed, t1 is the same as in TC4SetVoltageControlSettings,
        /// so a set read here can be written back unchanged.
        /// </summary>
        public override int TC4GetVoltageControlSettings(ref uint pGain, ref uint iGain, ref uint dGain, ref uint feed, ref uint t1)
        {

            int retValue  = S_TC4GetVoltageControlSettings(ref pGain,ref iGain ,ref dGain ,ref feed ,ref t1 );


            return retValue;
        }
        /// <summary>
        /// Current-loop version with the same five-value order as the voltage getter.
        /// </summary>
        public override int TC4GetCurrentControlSettings(ref uint pGain, ref uint iGain, ref uint dGain, ref uint feed, ref uint t1)
        {

            int retValue  = S_TC4GetCurrentControlSettings(ref pGain,ref iGain ,ref dGain ,ref feed ,ref t1 );


            return retValue;
        }
        /// <summary>
        /// Only two gains are exchanged here, unlike the five of the voltage and current loops. The
        /// setter at 267 uses the same two.
        /// </summary>
        public override int TC4GetPowerControlSettings(ref uint pGain, ref uint iGain)
        {

            int retValue  = S_TC4GetPowerControlSettings(ref pGain,ref iGain );


            return retValue;
        }
        /// <summary>
        /// All five values go by value with no check here. Even 0 for every gain is forwarded as
        /// is.
        /// </summary>
        public override int TC4SetVoltageControlSettings(uint pGain, uint iGain, uint dGain, uint feed, uint t1)
        {

            int retValue  = S_TC4SetVoltageControlSettings(pGain,iGain ,dGain ,feed,t1 );


            return retValue;
        }
        /// <summary>
        /// Mirror of TC4GetCurrentControlSettings in the same argument order.
        /// </summary>
        public override int TC4SetCurrentControlSettings(uint pGain, uint iGain, uint dGain, uint feed, uint t1)
        {

            int retValue  = S_TC4SetCurrentControlSettings(pGain,iGain ,dGain ,feed,t1 );


            return retValue;
        }
        /// <summary>
        /// Two-gain setter matching TC4GetPowerControlSettings.
        /// </summary>
        public override int TC4SetPowerControlSettings(uint pGain, uint iGain)
        {

            int retValue  = S_TC4SetPowerControlSettings(pGain,iGain );


            return retValue;
        }
        /// <summary>
        /// Doubles and uints alternate (limit, limitDelay, warn, warnDelay). Because the types
        /// differ, swapping a level with a delay is caught at compile time, but swapping limit with
        /// warn is not.
        /// </summary>
        public override int TC4GetOvervoltageParam(ref double limit, ref uint limitDelay, ref double warn, ref uint warnDelay)
        {

            int retValue  = S_TC4GetOvervoltageParam(ref limit,ref limitDelay ,ref warn ,ref warnDelay );


            return retValue;
        }
        /// <summary>
        /// Forwards all four by value. Whether warn must lie below limit is not checked in this
        /// method.
        /// </summary>
        public override int TC4SetOvervoltageParam(double limit, uint limitDelay, double warn, uint warnDelay)
        {

            int retValue  = S_TC4SetOvervoltageParam(limit,limitDelay ,warn ,warnDelay );


            return retValue;
        }
        /// <summary>
        /// Same layout as the overvoltage getter, forwarded to the overcurrent member.
        /// </summary>
        public override int TC4GetOvercurrentParam(ref double limit, ref uint limitDelay, ref double warn, ref uint warnDelay)
        {

            int retValue  = S_TC4GetOvercurrentParam(ref limit,ref limitDelay ,ref warn ,ref warnDelay );


            return retValue;
        }
        /// <summary>
        /// Same unchecked forwarding as TC4SetOvervoltageParam.
        /// </summary>
        public override int TC4SetOvercurrentParam(double limit, uint limitDelay, double warn, uint warnDelay)
        {

            int retValue  = S_TC4SetOvercurrentParam(limit,limitDelay ,warn ,warnDelay );


            return retValue;
        }
        /// <summary>
        /// Here limit and warn are uint while i2tCurrent is double, unlike the double limits in the
        /// overvoltage and overcurrent calls.
        /// </summary>
        public override int TC4GetI2tCurrentParam(ref double i2tCurrent, ref uint limit, ref uint warn)
        {

            int retValue  = S_TC4GetI2tCurrentParam(ref i2tCurrent,ref limit ,ref warn );


            return retValue;
        }
        /// <summary>
        /// Setter counterpart of TC4GetI2tCurrentParam, in the same order.
        /// </summary>
        public override int TC4SetI2tCurrentParam(double i2tCurrent, uint limit, uint warn)
        {

            int retValue  = S_TC4SetI2tCurrentParam(i2tCurrent,limit ,warn );


            return retValue;
        }
        /// <summary>
        /// Four ref ints. Any scaling to physical units is not done here.
        /// </summary>
        public override int TC4GetAnalogInDigitalValues(ref int voltage, ref int current, ref int power, ref int resistance)
        {

            int retValue  = S_TC4GetAnalogInDigitalValues(ref voltage,ref current ,ref power ,ref resistance );


            return retValue;
        }
        /// <summary>
        /// Each X105 pin getter forwards one ref double to its own S_ member. Pins 2, 3, 14 and 15
        /// differ only in which member is called.
        /// </summary>
        public override int TC4GetX105Pin2AnalogIn(ref double voltage)
        {

            int retValue  = S_TC4GetX105Pin2AnalogIn(ref voltage );


            return retValue;
        }
        /// <summary>
        /// Same pattern as the pin 2 getter.
        /// </summary>
        public override int TC4GetX105Pin3AnalogIn(ref double voltage)
        {

            int retValue  = S_TC4GetX105Pin3AnalogIn(ref voltage );


            return retValue;
        }
        /// <summary>
        /// Same pattern as the pin 2 getter.
        /// </summary>
        public override int TC4GetX105Pin14AnalogIn(ref double voltage)
        {

            int retValue  = S_TC4GetX105Pin14AnalogIn(ref voltage );


            return retValue;
        }
        /// <summary>
        /// Same pattern as the pin 2 getter.
        /// </summary>
        public override int TC4GetX105Pin15AnalogIn(ref double voltage)
        {

            int retValue  = S_TC4GetX105Pin15AnalogIn(ref voltage );


            return retValue;
        }
        /// <summary>
        /// Two ref ints for the voltage and current raw readings, with no conversion applied.
        /// </summary>
        public override int TC4GetMeasurementDigitalValues(ref int vActDigital, ref int iActDigital)
        {

            int retValue  = S_TC4GetMeasurementDigitalValues(ref vActDigital,ref iActDigital );


            return retValue;
        }
        /// <summary>
        /// direct and latch are separate uints. The wrapper does no clearing or combining of the
        /// two words.
        /// </summary>
        public override int TC4GetDigitalInputs(ref uint direct, ref uint latch)
        {

            int retValue  = S_TC4GetDigitalInputs(ref direct,ref latch );


            return retValue;
        }
        /// <summary>
        /// The two temperatures come back as ref ints. This method does not convert them to
        /// degrees.
        /// </summary>
        public override int TC4GetTempDigital(ref int igbtTemp, ref int rectTemp)
        {
            int retValue = S_TC4GetTempDigital(ref igbtTemp, ref rectTemp);
            return retValue;
        }
        /// <summary>
        /// A uint flag rather than a bool, so the caller must decide which nonzero values count as
        /// enabled.
        /// </summary>
        public override int TC4GetCaseInsideTempEnabled(ref uint value)
        {
            int retValue = S_TC4GetCaseInsideTempEnabled(ref value);
            return retValue;
        }
        /// <summary>
        /// Raw and filtered readings are returned side by side, with no filtering done in this
        /// method.
        /// </summary>
        public override int TC4GetCaseInsideTempDigital(ref int caseInsideTemp, ref int caseInsideTempFiltered)
        {
            int retValue = S_TC4GetCaseInsideTempDigital(ref caseInsideTemp, ref caseInsideTempFiltered);
            return retValue;
        }
        /// <summary>
        /// Same order as TC4GetSupplyPhysicalValues: v5, v15p, v15n, v24.
        /// </summary>
        public override int TC4GetSupplyDigital(ref int v5, ref int v15p, ref int v15n, ref int v24)
        {

            int retValue  = S_TC4GetSupplyDigital(ref v5,ref v15p ,ref v15n ,ref v24 );


            return retValue;
        }
        /// <summary>
        /// Forwards a single ref int to S_TC4GetIPrimDigital.
        /// </summary>
        public override int TC4GetIPrimDigital(ref int iPrim)
        {

            int retValue  = S_TC4GetIPrimDigital(ref iPrim );


            return retValue;
        }
        /// <summary>
        /// Forwards a single ref int to S_TC4GetDCLinkDigital.
        /// </summary>
        public override int TC4GetDCLinkDigital(ref int vz)
        {

            int retValue  = S_TC4GetDCLinkDigital(ref vz );


            return retValue;
        }
        /// <summary>
        /// Forwards two ref ints in the order vSystem, iSystem.
        /// </summary>
        public override int TC4GetSystemDigital(ref int vSystem, ref int iSystem)
        {

            int retValue  = S_TC4GetSystemDigital(ref vSystem,ref iSystem );


            return retValue;
        }
        /// <summary>
        /// Support is reported as a uint, while the enable state at 434 is a bool.
        /// </summary>
        public override int TC4GetSenseSupported(ref uint supported)
        {

            int retValue  = S_TC4GetSenseSupported(ref supported );


            return retValue;
        }
        /// <summary>
        /// A ref bool filled by the callee. Like other getters, it is left untouched by the wrapper
        /// on failure.
        /// </summary>
        public override int TC4GetSenseEnable(ref bool senseEnable)
        {
            
            int retValue  = S_TC4GetSenseEnable(ref senseEnable );


            return retValue;
        }
        /// <summary>
        /// The MarshalAs attribute describes the flag as a one-byte boolean. The bool itself is
        /// forwarded unchanged to S_TC4SetSenseEnable.
        /// </summary>
        public override int TC4SetSenseEnable([MarshalAs(UnmanagedType.U1)]bool senseEnable)
        {
            
            int retValue  = S_TC4SetSenseEnable(senseEnable );


            return retValue;
        }
        /// <summary>
        /// Forwards a single ref double to S_TC4GetVoltageActSense.
        /// </summary>
        public override int TC4GetVoltageActSense(ref double vActSense)
        {
            
            int retValue  = S_TC4GetVoltageActSense(ref vActSense );


            return retValue;
        }
        /// <summary>
        /// Forwards a single ref double to S_TC4GetPowerActSense.
        /// </summary>
        public override int TC4GetPowerActSense(ref double pActSense)
        {
            
            int retValue  = S_TC4GetPowerActSense(ref pActSense );


            return retValue;
        }
        /// <summary>
        /// Three outputs of different types: a double level, a uint delay and a bool disable flag,
        /// in that order.
        /// </summary>
        public override int TC4GetSenseDeltaUError(ref double errorLevel, ref uint errorDelay, ref bool errorDisable)
        {
            
            int retValue  = S_TC4GetSenseDeltaUError(ref errorLevel, ref errorDelay ,ref errorDisable );


            return retValue;
        }
        /// <summary>
        /// Same order as the getter, so a triple read there can be written back. The flag carries
        /// the same one-byte MarshalAs annotation as TC4SetSenseEnable.
        /// </summary>
        public override int TC4SetSenseDeltaUError(double errorLevel, uint errorDelay, [MarshalAs(UnmanagedType.U1)]bool errorDisable)
        {
            
            int retValue  = S_TC4SetSenseDeltaUError(errorLevel, errorDelay ,errorDisable );


            return retValue;
        }
        /// <summary>
        /// Read side of TC4SetSenseDeltaUMax.
        /// </summary>
        public override int TC4GetSenseDeltaUMax(ref double vMaxDelta)
        {
            
            int retValue  = S_TC4GetSenseDeltaUMax(ref vMaxDelta );


            return retValue;
        }
        /// <summary>
        /// Forwarded by value without a range check.
        /// </summary>
        public override int TC4SetSenseDeltaUMax(double vMaxDelta)
        {
            
            int retValue  = S_TC4SetSenseDeltaUMax(vMaxDelta );


            return retValue;
        }
        /// <summary>
        /// Carries the TC42 prefix and forwards to S_TC42GetUsenseSerieSupported, so renaming
        /// either side must keep both names in step.
        /// </summary>
        public override int TC42GetUsenseSerieSupported(
           ref uint uSenseSerieSupported
        )
        {
            
            int retValue  = S_TC42GetUsenseSerieSupported( ref uSenseSerieSupported );


            return retValue;
        }
        /// <summary>
        /// Forwards a single ref int to S_TC4GetSenseDigital.
        /// </summary>
        public override int TC4GetSenseDigital(ref int vSense)
        {
            
            int retValue  = S_TC4GetSenseDigital(ref vSense );


            return retValue;
        }
        /// <summary>
        /// slope and ramp are uints, in the same order as the setter at 524.
        /// </summary>
        public override int TC4GetVoltageSlopeRamp(ref uint slope, ref uint ramp)
        {
            
            int retValue  = S_TC4GetVoltageSlopeRamp(ref slope,ref ramp );


            return retValue;
        }
        /// <summary>
        /// Forwarded by value, so 0 for both reaches the callee unchanged.
        /// </summary>
        public override int TC4SetVoltageSlopeRamp(uint slope, uint ramp)
        {
            
            int retValue  = S_TC4SetVoltageSlopeRamp(slope, ramp );


            return retValue;
        }
        /// <summary>
        /// Current counterpart of TC4GetVoltageSlopeRamp.
        /// </summary>
        public override int TC4GetCurrentSlopeRamp(ref uint slope, ref uint ramp)
        {
            
            int retValue  = S_TC4GetCurrentSlopeRamp(ref slope, ref ramp );


            return retValue;
        }
        /// <summary>
        /// Current counterpart of TC4SetVoltageSlopeRamp.
        /// </summary>
        public override int TC4SetCurrentSlopeRamp(uint slope, uint ramp)
        {
            
            int retValue  = S_TC4SetCurrentSlopeRamp(slope, ramp );


            return retValue;
        }
        /// <summary>
        /// Two ref uints for voltage and current. Note that they are uint here, not double like the
        /// physical limits.
        /// </summary>
        public override int TC4GetMaximas(ref uint vAbs, ref uint iAbs)
        {
            
            int retValue  = S_TC4GetMaximas(ref vAbs, ref iAbs );


            return retValue;
        }
        /// <summary>
        /// Same three counts, in the same order, as TC4GetSystemConfig, but forwarded to the
        /// Detected member. A caller comparing the two gets both from separate calls.
        /// </summary>
        public override int TC4GetSystemConfigDetected(
            ref uint numSerie,
            ref uint numParallel,
            ref uint numMultiLoad
            )
        {
            
            int retValue  = S_TC4GetSystemConfigDetected(ref numSerie, ref numParallel, ref numMultiLoad);


            return retValue;
        }
        /// <summary>
        /// Read side of TC4SetSystemConfig, with the order numSerie, numParallel, numMultiLoad.
        /// </summary>
        public override int TC4GetSystemConfig(ref uint numSerie, ref uint numParallel, ref uint numMultiLoad)
        {
            
            int retValue  = S_TC4GetSystemConfig(ref numSerie, ref numParallel, ref numMultiLoad);


            return retValue;
        }
        /// <summary>
        /// All three counts go by value with no check, so zeros reach the callee unchanged.
        /// </summary>
        public override int TC4SetSystemConfig(uint numSerie, uint numParallel, uint numMultiLoad)
        {
            
            int retValue  = S_TC4SetSystemConfig(numSerie, numParallel, numMultiLoad);


            return retValue;
        }
        /// <summary>
        /// Two voltage values followed by two current values. The setter at 592 uses the same
        /// order.
        /// </summary>
        public override int TC4GetAdaptivControlSettings(ref uint vPAdaptiv, ref uint vIAdaptiv, ref uint cPAdaptiv, ref uint cIAdaptiv)
        {
            
            int retValue  = S_TC4GetAdaptivControlSettings(ref vPAdaptiv, ref vIAdaptiv, ref cPAdaptiv, ref cIAdaptiv);


            return retValue;
        }
        /// <summary>
        /// Forwards the four adaptive values by value, in the getter's order.
        /// </summary>
        public override int TC4SetAdaptivControlSettings(uint vPAdaptiv, uint vIAdaptiv, uint cPAdaptiv, uint cIAdaptiv)
        {
            
            int retValue  = S_TC4SetAdaptivControlSettings(
                   vPAdaptiv, 
                   vIAdaptiv, 
                   cPAdaptiv, 
                   cIAdaptiv);


            return retValue;
        }
        /// <summary>
        /// Two ref uints in the order reduction, cDifference, matching the setter.
        /// </summary>
        public override int TC4GetLoadReject(ref uint reduction, ref uint cDifference)
        {
            
            int retValue  = S_TC4GetLoadReject(ref reduction, ref cDifference);


            return retValue;
        }
        /// <summary>
        /// Forwards both values by value, unchecked.
        /// </summary>
        public override int TC4SetLoadReject(uint reduction,uint cDifference)
        {
            
            int retValue  = S_TC4SetLoadReject(reduction, cDifference);


            return retValue;
        }
        /// <summary>
        /// Each version getter below returns a bare uint. No decoding into parts is done in this
        /// class.
        /// </summary>
        public override int TC4GetDeviceBaseVersionLong(ref uint baseVersion)
        {
            
            int retValue  = S_TC4GetDeviceBaseVersionLong(ref baseVersion);


            return retValue;
        }
        /// <summary>
        /// The supported maximum read here can be compared by the caller with the value it passes
        /// to TC4SetFnSeqMaxUserCompatibleVersion.
        /// </summary>
        public override int TC4GetFnSeqMaxSupportedVersion(ref uint maxVersion)
        {
            
            int retValue  = S_TC4GetFnSeqMaxSupportedVersion(ref maxVersion);


            return retValue;
        }
        /// <summary>
        /// Forwarded by value. This method does not check it against
        /// TC4GetFnSeqMaxSupportedVersion.
        /// </summary>
        public override int TC4SetFnSeqMaxUserCompatibleVersion(uint maxUserVersion)
        {
            
            int retValue  = S_TC4SetFnSeqMaxUserCompatibleVersion(maxUserVersion);


            return retValue;
        }
        /// <summary>
        /// Forwards a single ref uint to S_TC4GetFnSeqHeaderExtensionVersion.
        /// </summary>
        public override int TC4GetFnSeqHeaderExtensionVersion(ref uint headerExtensionVersion)
        {
            
            int retValue  = S_TC4GetFnSeqHeaderExtensionVersion(ref headerExtensionVersion);


            return retValue;
        }
        /// <summary>
        /// Same ref-uint shape as TC4GetFnSeqHeaderExtensionVersion, but forwarded to the
        /// OfActualCurve member.
        /// </summary>
        public override int TC4GetFnSeqHeaderExtensionVersionOfActualCurve(
            ref uint headerExtensionVersion)
        {
            int retValue = S_TC4GetFnSeqHeaderExtensionVersionOfActualCurve(ref headerExtensionVersion);
            return retValue;
        }
        /// <summary>
        /// Same ref-uint shape again, forwarded to the Generator member.
        /// </summary>
        public override int TC4GetFnSeqHeaderExtensionVersionGenerator(
            ref uint headerExtensionVersion)
        {
            int retValue = S_TC4GetFnSeqHeaderExtensionVersionGenerator(ref headerExtensionVersion);
            return retValue;
        }
        /// <summary>
        /// Two uints, with generalEnable first and the enabled-blocks value second.
        /// </summary>
        public override int TC4GetFnSeqEnabledFnBlocks(ref uint generalEnable, ref uint enabledFnBlocks)
        {
            
            int retValue  = S_TC4GetFnSeqEnabledFnBlocks(ref generalEnable, ref enabledFnBlocks);


            return retValue;
        }
        /// <summary>
        /// type is passed by value to pick what is read. Both outputs are ref doubles returned in
        /// the order amplitude, input scaling.
        /// </summary>
        public override int TC4GetFnBlockAmplitudeAndInputScalingAct(uint type, 
                                                              ref double amplitudeAct, 
                                                              ref double inputScalingAct)
        {
            
            int retValue  = S_TC4GetFnBlockAmplitudeAndInputScalingAct(type, 
                                                                 ref amplitudeAct, 
                                                                 ref inputScalingAct);


            return retValue;
        }
        /// <summary>
        /// Set counterpart, with type first and then the two doubles, none of them checked here.
        /// </summary>
        public override int TC4SetFnBlockAmplitudeAndInputScalingRef(uint type, 
                                                              double amplitudeRef, 
                                                              double inputScalingRef)
        {
            
            int retValue  = S_TC4SetFnBlockAmplitudeAndInputScalingRef(type, amplitudeRef, inputScalingRef);


            return retValue;
        }
        /// <summary>
        /// Reads the reference pair set by TC4SetFnBlockAmplitudeAndInputScalingRef for the same
        /// type.
        /// </summary>
        public override int TC4GetFnBlockAmplitudeAndInputScalingRef(uint type, 
                                                              ref double amplitudeRef, 
                                                              ref double inputScalingRef)
        {
            
            int retValue  = S_TC4GetFnBlockAmplitudeAndInputScalingRef(type, 
                                                                 ref amplitudeRef, 
                                                                 ref inputScalingRef);
            

            return retValue;
        }
        /// <summary>
        /// Forwards type by value and the ramp time as a ref double.
        /// </summary>
        public override int TC4GetFnBlockCurveTransitionRampTimeAct(uint type, ref double ramptime)
        {
            
            int retValue  = S_TC4GetFnBlockCurveTransitionRampTimeAct(type, ref ramptime);


            return retValue;
        }
        /// <summary>
        /// Only the type is forwarded. Any address state it affects is not held in this class.
        /// </summary>
        public override int TC4SetFnBlockUserDataStartAddr(uint type)
        {
            
            int retValue  = S_TC4SetFnBlockUserDataStartAddr(type);


            return retValue;
        }
        /// <summary>
        /// timeDelta and amplitude are array references, so the callee writes their elements in
        /// place and readSize comes back by ref. No null or length check is made here, so agreement
        /// between the array lengths and maxAmplitude rests on the callee.
        /// </summary>
        public override int TC4GetNextUserTimeData(uint type, 
          uint[] timeDelta, 
          int[] amplitude, 
          uint maxAmplitude, 
          ref uint readSize)
        {
          
          int retValue  = S_TC4GetNextUserTimeData(type, 
                   timeDelta, 
                   amplitude, 
                   maxAmplitude, 
                   ref readSize);

          
          return retValue;
        }
        /// <summary>
        /// Write counterpart. writeSize goes by value, and the arrays are forwarded without copying
        /// or length checks.
        /// </summary>
        public override int TC4SetNextUserTimeData(
          uint type, 
          uint[] timeDelta, 
          int[] amplitude, 
          uint maxAmplitude, 
          uint writeSize)
        {
          
          int retValue  = S_TC4SetNextUserTimeData(
                   type, 
                   timeDelta,
                   amplitude,
                   maxAmplitude, 
                   writeSize);


          return retValue;
        }
        /// <summary>
        /// Same shape as TC4GetNextUserTimeData, but the first array is int[] input instead of
        /// uint[] timeDelta.
        /// </summary>
        public override int TC4GetNextUserAAPData(uint type, 
          int[] input, 
          int[] amplitude, 
          uint maxAmplitude, 
          ref uint readSize)
        {
            
          int retValue  = S_TC4GetNextUserAAPData(type, 
                  input, 
                  amplitude, 
                  maxAmplitude,
                  ref readSize);


          return retValue;
        }
        /// <summary>
        /// Write counterpart of TC4GetNextUserAAPData, with the arrays forwarded as is.
        /// </summary>
        public override int TC4SetNextUserAAPData(uint type, 
          int[] input, 
          int[] amplitude,
          uint maxAmplitude, 
          uint writeSize)
        {
          
          int retValue  = S_TC4SetNextUserAAPData(type, 
                  input, 
                  amplitude, 
                  maxAmplitude,
                  writeSize);


          return retValue;
        }
        /// <summary>
        /// seqNr goes by value. The outcome of this action call is not returned here apart from the
        /// int; TC4GetFnSeqActionResult is a separate call.
        /// </summary>
        public override int TC4SetFnSeqActionLoad(uint seqNr)
        {
            
            int retValue  = S_TC4SetFnSeqActionLoad(seqNr);


            return retValue;
        }
        /// <summary>
        /// copyUserData is an int rather than a bool, so any value, not only 0 or 1, reaches the
        /// callee.
        /// </summary>
        public override int TC4SetFnSeqActionStore(uint seqNr, int copyUserData)
        {
            
            int retValue  = S_TC4SetFnSeqActionStore(seqNr, copyUserData);


            return retValue;
        }
        /// <summary>
        /// Forwards seqNr by value to S_TC4SetFnSeqActionDelete.
        /// </summary>
        public override int TC4SetFnSeqActionDelete(uint seqNr)
        {

            int retValue = S_TC4SetFnSeqActionDelete(seqNr);


            return retValue;
        }
        /// <summary>
        /// No arguments are passed. The header is not returned by this call itself.
        /// </summary>
        public override int TC4SetFnSeqActionReadFirstHeader()
        {
            
            int retValue  = S_TC4SetFnSeqActionReadFirstHeader();


            return retValue;
        }
        /// <summary>
        /// No arguments are passed. Any position between this and the read-first call is held
        /// outside this class.
        /// </summary>
        public override int TC4SetFnSeqActionReadNextHeader()
        {
            
            int retValue  = S_TC4SetFnSeqActionReadNextHeader();


            return retValue;
        }
        /// <summary>
        /// No arguments are passed, only the int status comes back.
        /// </summary>
        public override int TC4SetFnSeqActionDeleteAllFromFlash()
        {
            
            int retValue  = S_TC4SetFnSeqActionDeleteAllFromFlash();


            return retValue;
        }
        /// <summary>
        /// result is a signed int, separate from the method's own int return, so a caller has two
        /// codes to check.
        /// </summary>
        public override int TC4GetFnSeqActionResult(ref int result)
        {
            
            int retValue  = S_TC4GetFnSeqActionResult(ref result);


            return retValue;
        }
        /// <summary>
        /// Forwards a single ref uint counter.
        /// </summary>
        public override int TC4GetFnSeqLoadCounter(
          ref uint loadCounter
        )
        {
            
            int retValue  = S_TC4GetFnSeqLoadCounter(
                       ref loadCounter 
            );


            return retValue;
        }

        /// <summary>
        /// Read side of TC4SetFuncgenRampTime, using double.
        /// </summary>
        public override int TC4GetFuncgenRampTime(ref double rampTime)
        {
          
          int retValue  = S_TC4GetFuncgenRampTime(ref rampTime);


          return retValue;
        }
        /// <summary>
        /// Forwarded by value without a range check.
        /// </summary>
        public override int TC4SetFuncgenRampTime(double rampTime)
        {
          
          int retValue  = S_TC4SetFuncgenRampTime(rampTime);


          return retValue;
        }

        /// <summary>
        /// A uint flag rather than a bool, so the caller decides how to read nonzero values.
        /// </summary>
        public override int TC4GetIsAnyFuncgenRampActive(ref uint isActive)
        {
            int retValue = S_TC4GetIsAnyFuncgenRampActive(ref isActive);
            return retValue;
        }
        /// <summary>
        /// The bitmask comes back raw. The bits are not split into separate values here.
        /// </summary>
        public override int TC4GetFuncgenActiveRampsBitmask(ref uint activeRampsBitmask)
        {
            int retValue = S_TC4GetFuncgenActiveRampsBitmask(ref activeRampsBitmask);
            return retValue;
        }
        /// <summary>
        /// rampSelector goes by value. The reference total comes back as a ref double.
        /// </summary>
        public override int TC4GetFuncgenRampTimeRef(uint rampSelector, ref double totalSeconds)
        {
            int retValue = S_TC4GetFuncgenRampTimeRef(rampSelector, ref totalSeconds);
            return retValue;
        }
        /// <summary>
        /// Same selector form as TC4GetFuncgenRampTimeRef, forwarded to the Act member.
        /// </summary>
        public override int TC4GetFuncgenRampTimeAct(uint rampSelector, ref double remainingSeconds)
        {
            int retValue = S_TC4GetFuncgenRampTimeAct(rampSelector, ref remainingSeconds);
            return retValue;
        }
        /// <summary>
        /// Support is a signed int here, unlike the uint support flags elsewhere.
        /// </summary>
        public override int TC4GetFuncgenSupported(ref int supported)
        {
            int retValue = S_TC4GetFuncgenSupported(ref supported);
            return retValue;
        }

        /// <summary>
        /// Forwards a single ref uint to S_TC4GetFnSeqActualSequenceNumber.
        /// </summary>
        public override int TC4GetFnSeqActualSequenceNumber(
            ref uint actualSequenceNumber
            )
        {
            
            int retValue  = S_TC4GetFnSeqActualSequenceNumber(ref actualSequenceNumber);


            return retValue;
        }
        /// <summary>
        /// The options come back as a uint word with no decoding.
        /// </summary>
        public override int TC4GetInstalledOptions(ref uint options)
        {
            
            int retValue  = S_TC4GetInstalledOptions(ref options);


            return retValue;
        }
        /// <summary>
        /// Same uint form as TC4GetInstalledOptions, forwarded to the evaluation member.
        /// </summary>
        public override int TC4GetInstalledEvaluationOptions(ref uint options)
        {
            
            int retValue  = S_TC4GetInstalledEvaluationOptions(ref options);


            return retValue;
        }
        /// <summary>
        /// Same uint form, forwarded to the active-evaluation member.
        /// </summary>
        public override int TC4GetActiveEvaluationOptions(ref uint options)
        {
            
            int retValue  = S_TC4GetActiveEvaluationOptions(ref options);


            return retValue;
        }
        /// <summary>
        /// optionNr goes by value. The remaining time comes back as a ref double.
        /// </summary>
        public override int TC4GetEvaluationTimeRemaining(
          uint optionNr,
          ref double remainingSeconds)
        {
            
            int retValue  = S_TC4GetEvaluationTimeRemaining(optionNr, 
                    ref remainingSeconds);


            return retValue;
        }
        /// <summary>
        /// Forwards a single ref uint count.
        /// </summary>
        public override int TC4GetFlashErrorHistorySize(ref uint entries)
        {
            
            int retValue  = S_TC4GetFlashErrorHistorySize(ref entries);


            return retValue;
        }
        /// <summary>
        /// Forwards a single ref uint.
        /// </summary>
        public override int TC4GetOperatingSeconds(ref uint seconds)
        {
            
            int retValue  = S_TC4GetOperatingSeconds(ref seconds);


            return retValue;
        }
        /// <summary>
        /// Forwards a single ref double.
        /// </summary>
        public override int TC4GetI2TScaleFactor(ref double i2TScaleFactor)
        {
            
            int retValue  = S_TC4GetI2TScaleFactor(ref i2TScaleFactor);


            return retValue;
        }
        /// <summary>
        /// Forwards a single ref double.
        /// </summary>
        public override int TC4GetOutputEnergy(ref double energy)
        {
            
            int retValue  = S_TC4GetOutputEnergy(ref energy);


            return retValue;
        }
        /// <summary>
        /// Forwards a single ref double.
        /// </summary>
        public override int TC4GetOutputCharge(ref double charge)
        {
            
            int retValue  = S_TC4GetOutputCharge(ref charge);


            return retValue;
        }
        /// <summary>
        /// Forwards a single ref double.
        /// </summary>
        public override int TC4GetSASMppEnergy(ref double energy)
        {
            
            int retValue  = S_TC4GetSASMppEnergy(ref energy);


            return retValue;
        }
        /// <summary>
        /// control is a raw uint forwarded by value. Its counterpart getter is at 1001.
        /// </summary>
        public override int TC4SetOffLineScopeControl(uint control)
        {
            
            int retValue  = S_TC4SetOffLineScopeControl(control);


            return retValue;
        }
        public override int TC4GetOffLineScopeControl(ref uint control)
        {

            int retValue = S_TC4GetOffLineScopeControl(ref control);


            return retValue;
        }
        /// <summary>
        /// address goes by value. It is neither checked nor stored here.
        /// </summary>
        public override int TC4SetOffLineScopeTriggerVariable(uint address)
        {
            
            int retValue  = S_TC4SetOffLineScopeTriggerVariable(address);


            return retValue;
        }
        /// <summary>
        /// The level is a double, forwarded unchanged.
        /// </summary>
        public override int TC4SetOffLineScopeTriggerLevel(double level)
        {
            
            int retValue  = S_TC4SetOffLineScopeTriggerLevel(level);


            return retValue;
        }
        /// <summary>
        /// Forwards a uint by value.
        /// </summary>
        public override int TC4SetOffLineScopeTimeSlice(uint time)
        {
            
            int retValue  = S_TC4SetOffLineScopeTimeSlice(time);


            return retValue;
        }
        /// <summary>
        /// Forwards a uint by value.
        /// </summary>
        public override int TC4SetOffLineScopeTimeFactor(uint time)
        {
            
            int retValue  = S_TC4SetOffLineScopeTimeFactor(time);


            return retValue;
        }
        /// <summary>
        /// The sample count comes back as a ref uint. Reading the samples themselves is not part of
        /// this method.
        /// </summary>
        public override int TC4GetOffLineScopeNumOfValidSamples(ref uint numOfSamples)
        {
            
            int retValue  = S_TC4GetOffLineScopeNumOfValidSamples(ref numOfSamples);


            return retValue;
        }
        /// <summary>
        /// Forwards a single ref uint.
        /// </summary>
        public override int TC4GetOffLineScopeNumChannels(ref uint numOfChannels)
        {
            
            int retValue  = S_TC4GetOffLineScopeNumChannels(ref numOfChannels);


            return retValue;
        }
        /// <summary>
        /// Forwards a single ref uint.
        /// </summary>
        public override int TC4GetOffLineScopeStatus(ref uint status)
        {
            
            int retValue  = S_TC4GetOffLineScopeStatus(ref status);


            return retValue;
        }

        // Interface Version Functions
        public override int TC4GetSASControlInterfaceVersion(ref uint interfaceVersion)
        {
            
            // Each interface-version getter forwards one ref uint to its own S_ member, with no
            // comparison against any expected value.
            int retValue  = S_TC4GetSASControlInterfaceVersion(ref interfaceVersion);


            return retValue;
        }
        public override int TC4GetAccuControlInterfaceVersion(ref uint interfaceVersion)
        {
            
            int retValue = S_TC4GetAccuControlInterfaceVersion(ref interfaceVersion);


            return retValue;
        }
        public override int TC4GetTCLINSystemInterfaceVersion(ref uint interfaceVersion)
        {
            
            int retValue  = S_TC4GetTCLINSystemInterfaceVersion(ref interfaceVersion);


            return retValue;
        }
        public override int TC4GetOfflineScopeInterfaceVersion(ref uint interfaceVersion)
        {
            
            int retValue  = S_TC4GetOfflineScopeInterfaceVersion(ref interfaceVersion);


            return retValue;
        }
        public override int TC4GetAuxilaryFunctionsInterfaceVersion(ref uint interfaceVersion)
        {
            
            int retValue  = S_TC4GetAuxilaryFunctionsInterfaceVersion(ref interfaceVersion);


            return retValue;
        }
        /// <summary>
        /// Forwards a single ref uint for the mode.
        /// </summary>
        public override int TC4GetTCMACMode(ref uint mode)
        {
            
            int retValue  = S_TC4GetTCMACMode(ref mode);


            return retValue;
        }
        /// <summary>
        /// The active devices come back as one uint bitmask.
        /// </summary>
        public override int TC4GetTCLINActiveDevices(
          ref uint pActiveBitmask
        )
        {
            
            int retValue  = S_TC4GetTCLINActiveDevices( 
                       ref pActiveBitmask);


            return retValue;
        }
        /// <summary>
        /// enable is a ushort, not a bool, so any value from 0 to 65535 is forwarded as is.
        /// </summary>
        public override int TC4SetTCLINSystemControlSettingsEnable(
          ushort enable
        )
        {
            
            int retValue  = S_TC4SetTCLINSystemControlSettingsEnable(enable);


            return retValue;
        }
        public override int TC4GetTCLINSystemVoltageControlSettings(
          ref uint voltagePGain,
          ref uint voltageIGain
        )
        {
            
            int retValue  = S_TC4GetTCLINSystemVoltageControlSettings(
                    ref voltagePGain, 
                    ref voltageIGain);


            return retValue;
        }
        public override int TC4GetTCLINSystemCurrentControlSettings(
          ref uint currentPGain,
          ref uint currentIGain
        )
        {
            
            int retValue  = S_TC4GetTCLINSystemCurrentControlSettings(
                    ref currentPGain, 
                    ref currentIGain);


            return retValue;
        }
        /// <summary>
        /// Forwards both gains by value, unchecked.
        /// </summary>
        public override int TC4SetTCLINSystemVoltageControlSettings(
          uint voltagePGain,
          uint voltageIGain
        )
        {
            
            int retValue  = S_TC4SetTCLINSystemVoltageControlSettings(
                voltagePGain, 
                voltageIGain);


            return retValue;
        }
        /// <summary>
        /// Forwards both gains by value, unchecked.
        /// </summary>
        public override int TC4SetTCLINSystemCurrentControlSettings(
          uint currentPGain,
          uint currentIGain
        )
        {
            
            int retValue  = S_TC4SetTCLINSystemCurrentControlSettings(
                currentPGain,
                currentIGain);


            return retValue;
        }
        /// <summary>
        /// moduleId selects the module and goes by value. The outputs come back in the order mean,
        /// min, max.
        /// </summary>
        public override int TC4GetTCLINOutputVoltageStats(
            uint moduleId,
            ref double voltageMean, 
            ref double voltageMin, 
            ref double voltageMax
            )
        {
            
            int retValue  = S_TC4GetTCLINOutputVoltageStats(
                moduleId ,
                ref voltageMean, 
                ref voltageMin, 
                ref voltageMax
                );


            return retValue;
        }
        /// <summary>
        /// Same layout as the voltage statistics, forwarded to the current member.
        /// </summary>
        public override int TC4GetTCLINOutputCurrentStats(
           uint moduleId,
           ref double currentMean,
           ref double currentMin,
           ref double currentMax
           )
        {
            
            int retValue  = S_TC4GetTCLINOutputCurrentStats(
               moduleId,
               ref currentMean,
               ref currentMin,
               ref currentMax
               );


            return retValue;
        }

        /// <summary>
        /// Same layout as the voltage statistics, forwarded to the power member.
        /// </summary>
        public override int TC4GetTCLINOutputPowerStats(
           uint moduleId,
           ref double powerMean,
           ref double powerMin,
           ref double powerMax
           )
        {
            
            int retValue  = S_TC4GetTCLINOutputPowerStats(
               moduleId,
               ref powerMean , 
               ref powerMin , 
               ref powerMax
               );


            return retValue;
        }
        /// <summary>
        /// Takes no arguments and returns only the status. The statistics values come from the
        /// separate getters that follow.
        /// </summary>
        public override int TC4ReadTCLINOutputSystemStats()
        {
            
            int retValue  = S_TC4ReadTCLINOutputSystemStats();


            return retValue;
        }
        /// <summary>
        /// Three ref doubles in the order mean, min, max, forwarded to the Shadow member.
        /// </summary>
        public override int TC4GetTCLINOutputVoltageSystemStatsShadow(
          ref double voltageMean,
          ref double voltageMin,
          ref double voltageMax
        )
        {
            
            int retValue  = S_TC4GetTCLINOutputVoltageSystemStatsShadow(
                ref voltageMean, 
                ref voltageMin, 
                ref voltageMax);


            return retValue;
        }
        /// <summary>
        /// Current version of the Shadow getter.
        /// </summary>
        public override int TC4GetTCLINOutputCurrentSystemStatsShadow(
          ref double currentMean,
          ref double currentMin,
          ref double currentMax
        )
        {
            
            int retValue  = S_TC4GetTCLINOutputCurrentSystemStatsShadow(
                ref currentMean, 
                ref currentMin, 
                ref currentMax);


            return retValue;
        }
        /// <summary>
        /// Power version of the Shadow getter.
        /// </summary>
        public override int TC4GetTCLINOutputPowerSystemStatsShadow(
          ref double powerMean,
          ref double powerMin,
          ref double powerMax
        )
        {
            
            int retValue  = S_TC4GetTCLINOutputPowerSystemStatsShadow(
                ref powerMean, 
                ref powerMin, 
                ref powerMax);


            return retValue;
        }
        /// <summary>
        /// Same shape as the Shadow getter, but calls the plain system member.
        /// </summary>
        public override int TC4GetTCLINOutputVoltageSystemStats(
          ref double voltageMean,
          ref double voltageMin,
          ref double voltageMax
        )
        {
            
            int retValue  = S_TC4GetTCLINOutputVoltageSystemStats(
                ref voltageMean, 
                ref voltageMin, 
                ref voltageMax);


            return retValue;
        }
        /// <summary>
        /// Current version of the plain system getter.
        /// </summary>
        public override int TC4GetTCLINOutputCurrentSystemStats(
          ref double currentMean,
          ref double currentMin,
          ref double currentMax
        )
        {
            
            int retValue  = S_TC4GetTCLINOutputCurrentSystemStats(
                ref currentMean , 
                ref currentMin , 
                ref currentMax 
                );


            return retValue;
        }
        /// <summary>
        /// Power version of the plain system getter.
        /// </summary>
        public override int TC4GetTCLINOutputPowerSystemStats(
          ref double powerMean,
          ref double powerMin,
          ref double powerMax
        )
        {
            
            int retValue  = S_TC4GetTCLINOutputPowerSystemStats(
                ref powerMean, 
                ref powerMin, 
                ref powerMax);


            return retValue;
        }
        /// <summary>
        /// Per-module form: moduleId by value, with voltage and current returned as ref doubles.
        /// </summary>
        public override int TC4GetTCLINSASActualMPP(
          uint moduleId,
          ref double voltageMPP,
          ref double currentMPP
        )
        {
            
            int retValue  = S_TC4GetTCLINSASActualMPP(
                       moduleId, 
                       ref voltageMPP,
                       ref currentMPP);


            return retValue;
        }
        /// <summary>
        /// The system form returns three values, power included, while the per-module form returns
        /// only two.
        /// </summary>
        public override int TC4GetTCLINSASActualMPPSystem(
          ref double voltageMPP,
          ref double currentMPP,
          ref double powerMPP
        )
        {
            
            int retValue  = S_TC4GetTCLINSASActualMPPSystem(
                    ref voltageMPP, 
                    ref currentMPP, 
                    ref powerMPP);


            return retValue;
        }
        /// <summary>
        /// moduleId by value, with energy as a ref double.
        /// </summary>
        public override int TC4GetTCLINOutputEnergy(
          uint moduleId,
          ref double energy
        )
        {
            
            int retValue  =  S_TC4GetTCLINOutputEnergy(
                 moduleId,
                 ref energy);


            return retValue;
        }
        /// <summary>
        /// Takes no arguments. The resulting value is read separately through
        /// TC4GetTCLINSASMppEfficiency.
        /// </summary>
        public override int TC4SetTCLINSASMppEfficiencyMeasurementStart()
        {
            
            int retValue  =  S_TC4SetTCLINSASMppEfficiencyMeasurementStart();


            return retValue;
        }
        /// <summary>
        /// Forwards a single ref double.
        /// </summary>
        public override int TC4GetTCLINSASMppEfficiency(
          ref double efficiency
        )
        {
            
            int retValue  =  S_TC4GetTCLINSASMppEfficiency(
                       ref efficiency);


            return retValue;
        }
        /// <summary>
        /// The two energies come back together in the order output, then MPP.
        /// </summary>
        public override int TC4GetTCLINOutputAndMPPEnergyAll(
          ref double outputEnergyWs,
          ref double mppEnergyWs
        )
        {
            
            int retValue  =  S_TC4GetTCLINOutputAndMPPEnergyAll(
                     ref outputEnergyWs, 
                     ref mppEnergyWs);


            return retValue;
        }
        /// <summary>
        /// Support is reported as a uint, forwarded like the other flags.
        /// </summary>
        public override int TC4GetWatchdogSupported(ref uint isSupported)
        {

            int retValue = S_TC4GetWatchdogSupported(ref isSupported);

            return retValue;
        }

    }
}
