/*
 * Exposes a long run of device operations (watchdog, SAS, Q4 limits and gains, quadrant modes,
 * over-current trips, EDLC simulation, IBC and TCLINC readings, ReGen settings, module options and
 * raw addressed memory) as overrides of WrapperBase members. Each override passes its arguments,
 * in the same order and by the same mode, to the S_-prefixed method of the same name and returns
 * that method's int result untouched. No member reads or writes a field, so the overrides share no
 * state and impose no call order of their own. Values come back only through ref parameters and
 * the int result, and no exception is caught anywhere here.
 */
using System;

namespace SelvaTro
{
    public abstract partial class ImportWrapper2 : WrapperBase
    {
        //--- WATCHDOG

        public override int TC4GetWatchdogEnable(ref UInt32 watchdogEnable)
        {
            // The caller's variable goes on by reference, so the callee sees its current value and
            // anything the callee stores lands directly in the caller's variable; if the callee
            // stores nothing, the caller keeps what it passed in. The int from the callee comes
            // back as is, with no check or mapping, so its meaning is set entirely by the callee.
            int f = S_TC4GetWatchdogEnable(ref watchdogEnable);

            // Holding the result in f and returning it behaves the same as returning the call
            // directly. The pattern repeats in every method below, so a change to how results are
            // handled would have to be made in each one separately.
            return f;
        }

        public override int TC4SetWatchdogEnable(UInt32 watchdogEnable)
        {
            // The enable value is passed by value as a UInt32 with no range check here, so any
            // value from 0 to 4294967295 reaches the callee; whether it is read as a flag or as a
            // code is decided there, not in this wrapper.
            int f = S_TC4SetWatchdogEnable(watchdogEnable);

            return f;
        }

        public override int TC4GetWatchdogActive(ref UInt32 watchdogActive)
        {
            // Same shape as the enable getter: the active state is reported through the ref UInt32
            // rather than the return value, which stays reserved for the callee's int status.
            int f = S_TC4GetWatchdogActive(ref watchdogActive);

            return f;
        }

        public override int TC4SetWatchdogActive(UInt32 watchdogActive)
        {
            int f = S_TC4SetWatchdogActive(watchdogActive);

            return f;
        }

        public override int TC4SetWatchdogReset()
        {
            // Takes no arguments, so its only output is the int status. Nothing here ties it to
            // the enable or active setters, so a caller that needs those set first must make those
            // calls itself before this one.
            int f = S_TC4SetWatchdogReset();

            return f;
        }

        public override int TC4GetWatchdogAutoActiveTime(ref Double timeInSeconds)
        {
            // Times travel as Double seconds in both directions. A caller holding milliseconds
            // must divide by 1000 first (2500 ms becomes 2.5), since no unit conversion happens in
            // this wrapper.
            int f = S_TC4GetWatchdogAutoActiveTime(ref timeInSeconds);
            
            return f;
        }

        public override int TC4SetWatchdogAutoActiveTime(Double timeInSeconds)
        {
            int f = S_TC4SetWatchdogAutoActiveTime(timeInSeconds);

            return f;
        }

        public override int TC4GetWatchdogTimeoutTime(ref Double timeInSeconds)
        {
            int f = S_TC4GetWatchdogTimeoutTime(ref timeInSeconds);

            return f;
        }

        /// <summary>
        /// The timeout setter and getter are independent calls, and no check here relates the
        /// timeout value to the auto-active time; any required relation between the two must be
        /// checked by the caller.
        /// </summary>
        public override int TC4SetWatchdogTimeoutTime(Double timeInSeconds)
        {
            int f = S_TC4SetWatchdogTimeoutTime(timeInSeconds);

            return f;
        }

        //--- SAS

        public override int TC4GetSASActualMPP(ref Double mppVoltage, ref Double mppCurrent, ref Double mppPower)
        {
            // Three outputs come back through separate ref Doubles in the order voltage, current,
            // power. Because all three share the Double type, swapping arguments at a call site
            // compiles and silently stores values in the wrong variables.
            int f = S_TC4GetSASActualMPP(ref mppVoltage, ref mppCurrent, ref mppPower);

            return f;
        }

        public override int TC4GetSASIsValidCalculatedCurveLoaded(ref UInt32 isValid)
        {
            // The validity flag is a UInt32 rather than a bool, so callers compare it against the
            // callee's convention themselves; the wrapper does not narrow it to true or false.
            int f = S_TC4GetSASIsValidCalculatedCurveLoaded(ref isValid);

            return f;
        }

        public override int TC4GetSASIrradianceAct(ref Double irradianceAct, ref Double ramptimeRef)
        {
            // Both values are passed by ref, so the ramp time is an output here as well as the
            // irradiance. A caller must supply a variable for it even if it only wants the
            // irradiance.
            int f = S_TC4GetSASIrradianceAct(ref irradianceAct, ref ramptimeRef);

            return f;
        }

        public override int TC4GetSASIrradianceRef(ref Double irradianceRef, ref Double ramptimeRef)
        {
            int f = S_TC4GetSASIrradianceRef(ref irradianceRef, ref ramptimeRef);

            return f;
        }

        public override int TC4SetSASIrradianceRef(Double irradianceRef, Double ramptimeRef)
        {
            // The reference and the ramp time are set together in one call, so the two cannot be
            // set separately through this wrapper; both are handed on by value unchanged.
            int f = S_TC4SetSASIrradianceRef(irradianceRef, ramptimeRef);

            return f;
        }

        public override int TC4GetSASTemperatureAct(ref Double temperatureAct, ref Double ramptimeRef)
        {
            // Temperature follows the same shape as the irradiance calls above: the actual and
            // reference getters return a value plus a ramp time by ref, and the setter passes both
            // by value in one call.
            int f = S_TC4GetSASTemperatureAct(ref temperatureAct, ref ramptimeRef);

            return f;
        }

        public override int TC4GetSASTemperatureRef(ref Double temperatureRef, ref Double ramptimeRef)
        {
            int f = S_TC4GetSASTemperatureRef(ref temperatureRef, ref ramptimeRef);

            return f;
        }

        public override int TC4SetSASTemperatureRef(Double temperatureRef, Double ramptimeRef)
        {
            int f = S_TC4SetSASTemperatureRef(temperatureRef, ramptimeRef);

            return f;
        }

        public override int TC4SetSASMppEfficiencyMeasurementStart()
        {
            // This start command carries no data and returns only the int status. Reading the
            // result goes through TC4GetSASMppEfficiency, and nothing in this wrapper waits
            // between the two calls or checks that a start was issued first.
            int f = S_TC4SetSASMppEfficiencyMeasurementStart();

            return f;
        }

        public override int TC4GetSASMppEfficiency(ref Double efficiency)
        {
            int f = S_TC4GetSASMppEfficiency(ref efficiency);

            return f;
        }

        public override int TC4GetOutputAndMPPEnergyAll(ref Double outputEnergyWs, ref Double mppEnergyWs)
        {
            // Both energy totals are Doubles named with a Ws suffix and are read together in one
            // forwarded call rather than by two separate calls. The single-value setters
            // TC4SetOutputEnergy and TC4SetSASMppEnergy further down take one Double each.
            int f = S_TC4GetOutputAndMPPEnergyAll(ref outputEnergyWs, ref mppEnergyWs);

            return f;
        }

        public override int TC4SetSASFuncgenInterfaceEnabled()
        {
            int f = S_TC4SetSASFuncgenInterfaceEnabled();

            return f;
        }

        public override int TC4GetUIPMinMax(ref Double voltageActMin, ref Double voltageActMax, ref Double currentActMin, ref Double currentActMax, ref Double powerActMin, ref Double powerActMax)
        {
            // Six ref Doubles arrive in min/max pairs for voltage, current and power. As with the
            // MPP getter, every argument has the same type, so positional order at the call site
            // is the only thing that routes each value to the right variable.
            int f = S_TC4GetUIPMinMax(ref voltageActMin, ref voltageActMax, ref currentActMin, ref currentActMax, ref powerActMin, ref powerActMax);

            return f;
        }

        public override int TC4GetUIPMinMaxSettings(ref Double minMaxTimeWindowInSeconds, ref UInt32 minMaxFilterKoeff)
        {
            // The settings pair mixes types. The window is a Double in seconds and the coefficient
            // a UInt32, so a fractional window such as 0.5 is accepted, while the coefficient must
            // be a whole number from 0 to 4294967295.
            int f = S_TC4GetUIPMinMaxSettings(ref minMaxTimeWindowInSeconds, ref minMaxFilterKoeff);

            return f;
        }

        public override int TC4SetUIPMinMaxSettings(Double minMaxTimeWindowInSeconds, UInt32 minMaxFilterKoeff)
        {
            int f = S_TC4SetUIPMinMaxSettings(minMaxTimeWindowInSeconds, minMaxFilterKoeff);

            return f;
        }

        public override int TC4GetUIPActFilterBW(ref UInt32 filterBW)
        {
            // Bandwidth is a whole-number UInt32 in both getter and setter. The wrapper adds no
            // limits, so the setter forwards whatever value the caller passes.
            int f = S_TC4GetUIPActFilterBW(ref filterBW);

            return f;
        }

        public override int TC4SetUIPActFilterBW(UInt32 filterBW)
        {
            int f = S_TC4SetUIPActFilterBW(filterBW);

            return f;
        }

        
        public override int TC4GetX105AppDigIn1OutputSelector(ref UInt32 outputSelector)
        {
            // The X105 selector pair and manual-state pair each use a ref UInt32 for reading and a
            // by-value UInt32 for writing, so a value read can be written back without conversion.
            int f = S_TC4GetX105AppDigIn1OutputSelector(ref outputSelector);

            return f;
        }

        public override int TC4SetX105AppDigIn1OutputSelector(UInt32 outputSelector)
        {
            int f = S_TC4SetX105AppDigIn1OutputSelector(outputSelector);

            return f;
        }

        public override int TC4GetX105AppDigIn1ManualOutputState(ref UInt32 manualOutputState)
        {
            int f = S_TC4GetX105AppDigIn1ManualOutputState(ref manualOutputState);

            return f;
        }

        public override int TC4SetX105AppDigIn1ManualOutputState(UInt32 manualOutputState)
        {
            int f = S_TC4SetX105AppDigIn1ManualOutputState(manualOutputState);

            return f;
        }

        public override int TC42SetQ4ControllerVoltagePGain(Int16 gain)
        {
            // Q4 controller gains are Int16, limited to -32768 through 32767. A caller holding a
            // wider value must narrow it before the call, and an explicit cast in an unchecked
            // context wraps rather than clamps, so 40000 arrives as -25536.
            int f = S_TC42SetQ4ControllerVoltagePGain(gain);

            return f;
        }

        public override int TC42GetQ4ControllerVoltagePGain(ref Int16 gain)
        {
            // The getter fills an Int16 by ref, so a gain read here can be passed straight back to
            // the matching setter without conversion. The same holds for each voltage, current and
            // power gain pair that follows.
            int f = S_TC42GetQ4ControllerVoltagePGain(ref gain);

            return f;
        }

        public override int TC42SetQ4ControllerVoltageIGain(Int16 gain)
        {
            int f = S_TC42SetQ4ControllerVoltageIGain(gain);

            return f;
        }

        public override int TC42GetQ4ControllerVoltageIGain(ref Int16 gain)
        {
            int f = S_TC42GetQ4ControllerVoltageIGain(ref gain);

            return f;
        }

        public override int TC42SetQ4ControllerVoltageFFWDGain(Int16 gain)
        {
            int f = S_TC42SetQ4ControllerVoltageFFWDGain(gain);

            return f;
        }

        public override int TC42GetQ4ControllerVoltageFFWDGain(ref Int16 gain)
        {
            int f = S_TC42GetQ4ControllerVoltageFFWDGain(ref gain);

            return f;
        }

        public override int TC42SetQ4ControllerCurrentPGain(Int16 gain)
        {
            int f = S_TC42SetQ4ControllerCurrentPGain(gain);

            return f;
        }

        public override int TC42GetQ4ControllerCurrentPGain(ref Int16 gain)
        {
            int f = S_TC42GetQ4ControllerCurrentPGain(ref gain);

            return f;
        }

        public override int TC42SetQ4ControllerCurrentIGain(Int16 gain)
        {
            int f = S_TC42SetQ4ControllerCurrentIGain(gain);

            return f;
        }

        public override int TC42GetQ4ControllerCurrentIGain(ref Int16 gain)
        {
            int f = S_TC42GetQ4ControllerCurrentIGain(ref gain);

            return f;
        }

        public override int TC42SetQ4ControllerCurrentFFWDGain(Int16 gain)
        {
            int f = S_TC42SetQ4ControllerCurrentFFWDGain(gain);

            return f;
        }

        public override int TC42GetQ4ControllerCurrentFFWDGain(ref Int16 gain)
        {
            int f = S_TC42GetQ4ControllerCurrentFFWDGain(ref gain);

            return f;
        }

        public override int TC42SetQ4ControllerPowerPGain(Int16 gain)
        {
            int f = S_TC42SetQ4ControllerPowerPGain(gain);

            return f;
        }

        public override int TC42GetQ4ControllerPowerPGain(ref Int16 gain)
        {
            int f = S_TC42GetQ4ControllerPowerPGain(ref gain);

            return f;
        }

        public override int TC42SetQ4ControllerPowerIGain(Int16 gain)
        {
            int f = S_TC42SetQ4ControllerPowerIGain(gain);

            return f;
        }

        public override int TC42GetQ4ControllerPowerIGain(ref Int16 gain)
        {
            int f = S_TC42GetQ4ControllerPowerIGain(ref gain);

            return f;
        }

        public override int TC42SetQ4LimitVoltage(Double voltage)
        {
            // Limits switch from Int16 gains to Double values. The voltage limit pair carries the
            // TC42 prefix while the current and power limit pairs carry TC4, so calls must use
            // those exact names.
            int f = S_TC42SetQ4LimitVoltage(voltage);

            return f;
        }

        public override int TC42GetQ4LimitVoltage(ref Double voltage)
        {
            int f = S_TC42GetQ4LimitVoltage(ref voltage);

            return f;
        }

        public override int TC4SetQ4LimitCurrent(Double current)
        {
            int f = S_TC4SetQ4LimitCurrent(current);

            return f;
        }

        public override int TC4GetQ4LimitCurrent(ref Double current)
        {
            int f = S_TC4GetQ4LimitCurrent(ref current);

            return f;
        }

        public override int TC4SetQ4LimitPower(Double power)
        {
            int f = S_TC4SetQ4LimitPower(power);

            return f;
        }

        public override int TC4GetQ4LimitPower(ref Double power)
        {
            int f = S_TC4GetQ4LimitPower(ref power);

            return f;
        }

        public override int TC4GetQ4ControllerActive(ref UInt16 active)
        {
            // The active flag is a UInt16 here, while several other flags in this file are UInt32.
            // A caller reusing one variable across these reads must match the width of each.
            int f = S_TC4GetQ4ControllerActive(ref active);

            return f;
        }

        //--- Operating mode limit Q1, Q4  ------------------

        public override int TC4SetOperatingModeQ1Only(UInt16 limitToQ1only)
        {
            // Q1-only and Q4-only are two separate setters, each with its own UInt16. Nothing in
            // this wrapper stops a caller from setting both; how that combination is handled is
            // decided by the callee.
            int f = S_TC4SetOperatingModeQ1Only(limitToQ1only);

            return f;
        }

        public override int TC4GetOperatingModeQ1Only(ref UInt16 limitToQ1only)
        {
            int f = S_TC4GetOperatingModeQ1Only(ref limitToQ1only);

            return f;
        }

        public override int TC4SetOperatingModeQ4Only(UInt16 limitToQ4only)
        {
            int f = S_TC4SetOperatingModeQ4Only(limitToQ4only);

            return f;
        }

        public override int TC4GetOperatingModeQ4Only(ref UInt16 limitToQ4only)
        {
            int f = S_TC4GetOperatingModeQ4Only(ref limitToQ4only);

            return f;
        }

        public override int TC4GetIsSupportedQ4UserLimits(ref UInt16 supportedQ4UserLimits)
        {
            // The IsSupported getters each report through a ref UInt16. The matching feature calls
            // here do not consult them, so reading support before using a feature is entirely the
            // caller's job.
            int f = S_TC4GetIsSupportedQ4UserLimits(ref supportedQ4UserLimits);

            return f;
        }

        public override int TC42GetIsSupportedQ4VoltageUserLimit(ref UInt16 supportedQ4VoltageUserLimit)
        {
            int f = S_TC42GetIsSupportedQ4VoltageUserLimit(ref supportedQ4VoltageUserLimit);

            return f;
        }

        public override int TC4GetIsSupportedQ4CurrentSinkActiveQuery(ref UInt16 supportedQ4CurrentSink)
        {
            int f = S_TC4GetIsSupportedQ4CurrentSinkActiveQuery(ref supportedQ4CurrentSink);

            return f;
        }

        public override int TC4GetIsSupportedVoltageOnHoursCounter(ref UInt16 supportedVOnHours)
        {
            int f = S_TC4GetIsSupportedVoltageOnHoursCounter(ref supportedVOnHours);

            return f;
        }

        public override int TC4GetIsSupportedQ1Q4LimitMode(ref UInt16 supportedQ1Q4LimitMode)
        {
            int f = S_TC4GetIsSupportedQ1Q4LimitMode(ref supportedQ1Q4LimitMode);

            return f;
        }

        public override int TC42GetOperatingHoursAtVoltageOn(ref float hoursAtVoltageOn)
        {
            // Operating hours come back as a float, which holds about seven significant digits. A
            // value of 1234567.8 is stored as 1234567.75, because float steps at that size are
            // 0.125 apart.
            int f = S_TC42GetOperatingHoursAtVoltageOn(ref hoursAtVoltageOn);

            return f;
        }

        public override int TC42GetFirmwareVersionPLD(ref UInt16 versionPLD)
        {
            int f = S_TC42GetFirmwareVersionPLD(ref versionPLD);

            return f;
        }

        public override int TC42GetTemperaturePCB(ref Int16 temperaturePCB)
        {
            // The PCB temperature is a signed Int16, so readings below zero are representable. No
            // scaling is applied here, so the number reaches the caller exactly as the callee
            // stores it.
            int f = S_TC42GetTemperaturePCB(ref temperaturePCB);

            return f;
        }

        public override int TC42GetQ4CurrentAct(ref Double currentAct)
        {
            // Unlike the Int16 and UInt16 readings around it, the Q4 actual current is a Double.
            int f = S_TC42GetQ4CurrentAct(ref currentAct);

            return f;
        }

        public override int TC42GetIsGSSDevice(ref UInt16 enabled)
        {
            int f = S_TC42GetIsGSSDevice(ref enabled);

            return f;
        }

        public override int TC42GetIsGSSDeviceReady(ref UInt16 ready)
        {
            int f = S_TC42GetIsGSSDeviceReady(ref ready);

            return f;
        }

        public override int TC42GetFirmwareVersionIBC(ref UInt16 version)
        {
            int f = S_TC42GetFirmwareVersionIBC(ref version);

            return f;
        }

        //--- Q4 Trip OC (over current) Limit ---

        public override int TC42SetQ4LimitOverCurrentError(Double current)
        {
            // The over-current group pairs each level (error and warn) with a delay, all as
            // Doubles. The setters are independent, so nothing here keeps the warn level below the
            // error level or ties a delay to its level.
            int f = S_TC42SetQ4LimitOverCurrentError(current);

            return f;
        }

        public override int TC42GetQ4LimitOverCurrentError(ref Double current)
        {
            int f = S_TC42GetQ4LimitOverCurrentError(ref current);

            return f;
        }

        public override int TC42SetQ4LimitOverCurrentErrorDelay(Double time)
        {
            int f = S_TC42SetQ4LimitOverCurrentErrorDelay(time);

            return f;
        }

        public override int TC42GetQ4LimitOverCurrentErrorDelay(ref Double time)
        {
            int f = S_TC42GetQ4LimitOverCurrentErrorDelay(ref time);

            return f;
        }

        public override int TC42SetQ4LimitOverCurrentWarn(Double current)
        {
            int f = S_TC42SetQ4LimitOverCurrentWarn(current);

            return f;
        }

        public override int TC42GetQ4LimitOverCurrentWarn(ref Double current)
        {
            int f = S_TC42GetQ4LimitOverCurrentWarn(ref current);

            return f;
        }

        public override int TC42SetQ4LimitOverCurrentWarnDelay(Double time)
        {
            int f = S_TC42SetQ4LimitOverCurrentWarnDelay(time);

            return f;
        }

        public override int TC42GetQ4LimitOverCurrentWarnDelay(ref Double time)
        {
            int f = S_TC42GetQ4LimitOverCurrentWarnDelay(ref time);

            return f;
        }

        /// <summary>
        /// This value has only a getter, so it can be read but not changed through this wrapper.
        /// </summary>
        public override int TC42GetQ4LimitOverCurrentAbs(ref Double current)
        {
            int f = S_TC42GetQ4LimitOverCurrentAbs(ref current);

            return f;
        }

        //--- EDLC Simulation ---

        public override int TC42GetCapSimOptionSupported(ref UInt16 support)
        {
            int f = S_TC42GetCapSimOptionSupported(ref support);

            return f;
        }

        public override int TC42SetEDLCSimEnable(UInt16 enable)
        {
            // Each EDLC setter sends one value. TC42SetEDLCSimApplyNewKoeff is a separate
            // no-argument call that none of these setters invokes, so any need to apply values
            // after setting them must be met by the caller making that call.
            int f = S_TC42SetEDLCSimEnable(enable);

            return f;
        }

        public override int TC42GetEDLCSimEnable(ref UInt16 enable)
        {
            int f = S_TC42GetEDLCSimEnable(ref enable);

            return f;
        }

        public override int TC42SetEDLCSimMainCapacity(Double capacity)
        {
            int f = S_TC42SetEDLCSimMainCapacity(capacity);

            return f;
        }

        public override int TC42GetEDLCSimMainCapacity(ref Double capacity)
        {
            int f = S_TC42GetEDLCSimMainCapacity(ref capacity);

            return f;
        }

        public override int TC42SetEDLCSimDynamicCapacity(Double capacity)
        {
            int f = S_TC42SetEDLCSimDynamicCapacity(capacity);

            return f;
        }

        public override int TC42GetEDLCSimDynamicCapacity(ref Double capacity)
        {
            int f = S_TC42GetEDLCSimDynamicCapacity(ref capacity);

            return f;
        }

        public override int TC42SetEDLCSimMainResistance(Double resistance)
        {
            int f = S_TC42SetEDLCSimMainResistance(resistance);

            return f;
        }

        public override int TC42GetEDLCSimMainResistance(ref Double resistance)
        {
            int f = S_TC42GetEDLCSimMainResistance(ref resistance);

            return f;
        }

        public override int TC42SetEDLCSimDynamicResistance(Double resistance)
        {
            int f = S_TC42SetEDLCSimDynamicResistance(resistance);

            return f;
        }

        public override int TC42GetEDLCSimDynamicResistance(ref Double resistance)
        {
            int f = S_TC42GetEDLCSimDynamicResistance(ref resistance);

            return f;
        }

        public override int TC42SetEDLCSimESR(Double resistance)
        {
            int f = S_TC42SetEDLCSimESR(resistance);

            return f;
        }

        public override int TC42GetEDLCSimESR(ref Double resistance)
        {
            int f = S_TC42GetEDLCSimESR(ref resistance);

            return f;
        }

        public override int TC42SetEDLCSimApplyNewKoeff()
        {
            // Returns only the int status. TC42GetEDLCSimCounter32NewKoeff further down reads a
            // UInt32 counter by ref, and the wrapper does no waiting or comparison between the two
            // calls.
            int f = S_TC42SetEDLCSimApplyNewKoeff();

            return f;
        }

        //--- IBC infos

        public override int TCIBCGetFirmwareVersion(ref UInt16 version)
        {
            // The TCIBC calls are all getters. None takes an input value, and each returns data
            // only through its ref parameters.
            int f = S_TCIBCGetFirmwareVersion(ref version);

            return f;
        }

        public override int TCIBCGetState(ref UInt16 state)
        {
            int f = S_TCIBCGetState(ref state);

            return f;
        }

        public override int TCIBCGetTransformerSecondaryCurrent(ref Double current)
        {
            int f = S_TCIBCGetTransformerSecondaryCurrent(ref current);

            return f;
        }

        public override int TCIBCGetBoosterReactorCurrent(ref Double current)
        {
            int f = S_TCIBCGetBoosterReactorCurrent(ref current);

            return f;
        }

        public override int TCIBCGetClampVoltage(ref Double voltage)
        {
            int f = S_TCIBCGetClampVoltage(ref voltage);

            return f;
        }

        public override int TCIBCGetFirmwareVersionInverter(ref UInt16 version)
        {
            int f = S_TCIBCGetFirmwareVersionInverter(ref version);

            return f;
        }

        public override int TCIBCGetSupplyVoltages(ref Double supply5V, ref Double supply15V, ref Double supply24V)
        {
            // Three supply readings come back in a fixed order as Doubles, with no scaling in this
            // wrapper.
            int f = S_TCIBCGetSupplyVoltages(ref supply5V, ref supply15V, ref supply24V);

            return f;
        }

        public override int TCIBCGetDigitalInputs(ref UInt32 inputs)
        {
            int f = S_TCIBCGetDigitalInputs(ref inputs);

            return f;
        }

        public override int TCIBCGetInverterSwitchingFrequencyMax(ref UInt16 frequency)
        {
            int f = S_TCIBCGetInverterSwitchingFrequencyMax(ref frequency);

            return f;
        }

        public override int TCIBCGetInverterLineFrequency(ref float frequency)
        {
            int f = S_TCIBCGetInverterLineFrequency(ref frequency);

            return f;
        }

        public override int TCIBCGetInverterLineVoltageRMS(ref float uL1, ref float uL2, ref float uL3)
        {
            // Line readings switch to float for three phases, returned in L1, L2, L3 order. Since
            // all three are floats, argument order at the call site alone decides which variable
            // receives which phase.
            int f = S_TCIBCGetInverterLineVoltageRMS(ref uL1, ref uL2, ref uL3);

            return f;
        }

        public override int TCIBCGetInverterLineCurrentRMS(ref float cL1, ref float cL2, ref float cL3)
        {
            int f = S_TCIBCGetInverterLineCurrentRMS(ref cL1, ref cL2, ref cL3);

            return f;
        }

        public override int TCIBCGetInverterLinePowerRMS(ref float pL1, ref float pL2, ref float pL3)
        {
            int f = S_TCIBCGetInverterLinePowerRMS(ref pL1, ref pL2, ref pL3);

            return f;
        }

        public override int TCIBCGetInverterTemperatureHeatsink(ref float temperature)
        {
            int f = S_TCIBCGetInverterTemperatureHeatsink(ref temperature);

            return f;
        }

        public override int TCIBCGetInverterLinePowerFactor(ref float avgL1, ref float avgL2, ref float avgL3)
        {
            // Power factor follows the same three-float shape as the line voltage, current and
            // power readings above.
            int f = S_TCIBCGetInverterLinePowerFactor(ref avgL1, ref avgL2, ref avgL3);
            
            return f;
        }

        public override int TCLINCGetErrorFlags(ref UInt16 data)
        {
            // The TCLINC error, warn and CAN error readings each fill a UInt16. The wrapper hands
            // the raw bits on without splitting them into named flags, so decoding is left to the
            // caller.
            int f = S_TCLINCGetErrorFlags(ref data);

            return f;
        }

        public override int TCLINCGetWarnFlags(ref UInt16 data)
        {
            int f = S_TCLINCGetWarnFlags(ref data);

            return f;
        }

        public override int TCLINCGetCANErrorFlags(ref UInt16 data)
        {
            int f = S_TCLINCGetCANErrorFlags(ref data);

            return f;
        }

        public override int TC42GetTcMacModuleIsMac(ref UInt16 isMac)
        {
            int f = S_TC42GetTcMacModuleIsMac(ref isMac);

            return f;
        }

        public override int TC42SetMatrixConnectionType(UInt16 type)
        {
            // The connection type is a by-value UInt16 on set and a ref UInt16 on get, and no
            // value is validated here.
            int f = S_TC42SetMatrixConnectionType(type);

            return f;
        }

        public override int TC42GetMatrixConnectionType(ref UInt16 type)
        {
            int f = S_TC42GetMatrixConnectionType(ref type);

            return f;
        }

        public override int TC4CopyEEParametersToFlash()
        {
            // The copy command and its state query are separate calls. This wrapper does not poll
            // or wait, so a caller that needs the copy finished must call
            // TC4GetCopyEEParametersToFlashState itself after this one, as often as it needs.
            int f = S_TC4CopyEEParametersToFlash();

            return f;
        }


        public override int TC4GetCopyEEParametersToFlashState(ref UInt16 stateReady)
        {
            int f = S_TC4GetCopyEEParametersToFlashState(ref stateReady);

            return f;
        }

        //--- ReGen-Operating Mode ---

        public override int TC4GetReGenControlSettingsSupported(ref UInt32 isSupported)
        {
            int f = S_TC4GetReGenControlSettingsSupported(ref isSupported);

            return f;
        }

        public override int TC4GetReGenVoltageControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd)
        {
            int f = S_TC4GetReGenVoltageControlSettings(ref pGain, ref iGain, ref ffwd);

            return f;
        }

        public override int TC4GetReGenCurrentControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd)
        {
            int f = S_TC4GetReGenCurrentControlSettings(ref pGain, ref iGain, ref ffwd);

            return f;
        }

        public override int TC4GetReGenPowerControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd)
        {
            int f = S_TC4GetReGenPowerControlSettings(ref pGain, ref iGain, ref ffwd);

            return f;
        }

        public override int TC4SetReGenVoltageControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd)
        {
            // The setter writes all three gains in one call. To change just one, read the current
            // triple with the matching getter and pass the other two back unchanged.
            int f = S_TC4SetReGenVoltageControlSettings(pGain, iGain, ffwd);

            return f;
        }

        public override int TC4SetReGenCurrentControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd)
        {
            int f = S_TC4SetReGenCurrentControlSettings(pGain, iGain, ffwd);

            return f;
        }

        public override int TC4SetReGenPowerControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd)
        {
            int f = S_TC4SetReGenPowerControlSettings(pGain, iGain, ffwd);

            return f;
        }

        public override int TC4SetOutputEnergy(Double energy)
        {
            // The energy, charge and MPP energy setters each take one Double and return only the
            // int status, with the value forwarded as given.
            int f = S_TC4SetOutputEnergy(energy);

            return f;
        }

        public override int TC4SetOutputCharge(Double charge)
        {
            int f = S_TC4SetOutputCharge(charge);

            return f;
        }

        public override int TC4SetSASMppEnergy(Double energy)
        {
            int f = S_TC4SetSASMppEnergy(energy);

            return f;
        }

        public override int TC4SetOffLineScopeChannelFactors()
        {
            // Takes no arguments, so like the other command-style calls here its outcome is
            // visible only through the int result.
            int f = S_TC4SetOffLineScopeChannelFactors();

            return f;
        }

        public override int TC4SetTCLINEnable(UInt32 enable)
        {
            // The enable and default current range are UInt32 values, passed by value on set and
            // by ref on get. The All suffix is part of the name; the value is a single UInt32, not
            // an array.
            int f = S_TC4SetTCLINEnable(enable);

            return f;
        }

        public override int TC4GetTCLINEnable(ref UInt32 enable)
        {
            int f = S_TC4GetTCLINEnable(ref enable);

            return f;
        }

        public override int TC4SetTCLINDefaultCurrentRangeAll(UInt32 defaultCurrentRange)
        {
            int f = S_TC4SetTCLINDefaultCurrentRangeAll(defaultCurrentRange);

            return f;
        }

        public override int TC4GetTCLINDefaultCurrentRangeAll(ref UInt32 defaultCurrentRange)
        {
            int f = S_TC4GetTCLINDefaultCurrentRangeAll(ref defaultCurrentRange);

            return f;
        }

        public override int TC42GetDeviceInfoSupport(ref UInt16 pSupport)
        {
            int f = S_TC42GetDeviceInfoSupport(ref pSupport);

            return f;
        }

        public override int TC4GetSystemQuadrantMode(ref UInt16 systemQuadrantMode)
        {
            int f = S_TC4GetSystemQuadrantMode(ref systemQuadrantMode);

            return f;
        }

        public override int TC42DeviceSubType(ref UInt16 deviceSubType)
        {
            // Despite lacking Get in its name, this method is a read: it fills deviceSubType by
            // ref and passes nothing in.
            int f = S_TC42DeviceSubType(ref deviceSubType);

            return f;
        }

        public override int TC42GetModuleConfigSupport(ref UInt16 support)
        {
            int f = S_TC42GetModuleConfigSupport(ref support);

            return f;
        }

        public override int TC42GetModuleConfigOptions(ref UInt16 options)
        {
            int f = S_TC42GetModuleConfigOptions(ref options);

            return f;
        }

        public override int TC42GetHighCap(ref UInt16 enable)
        {
            int f = S_TC42GetHighCap(ref enable);

            return f;
        }

        public override int TC42SetHighCap(UInt16 enable)
        {
            int f = S_TC42SetHighCap(enable);

            return f;
        }

        public override int TC42GetS3RMode(ref UInt16 enable)
        {
            int f = S_TC42GetS3RMode(ref enable);

            return f;
        }

        public override int TC42SetS3RMode(UInt16 enable)
        {
            int f = S_TC42SetS3RMode(enable);

            return f;
        }

        public override int TC42GetUBottomControlSettings(ref Int16 pGain, ref Int16 iGain)
        {
            // The UBottom control gains are an Int16 pair, P then I, and the param pair further
            // down is gain then offset, also Int16. Both have a getter and setter of matching
            // shape, so values read can be written back directly.
            int f = S_TC42GetUBottomControlSettings(ref pGain, ref iGain);

            return f;
        }

        public override int TC42SetUBottomControlSettings(Int16 pGain, Int16 iGain)
        {
            int f = S_TC42SetUBottomControlSettings(pGain, iGain);

            return f;
        }

        public override int TC42GetUBottomAct(ref Double uBottomAct)
        {
            // Actual and reference are both Doubles. Only the reference has a setter, so the
            // actual value is read-only through this wrapper.
            int f = S_TC42GetUBottomAct(ref uBottomAct);

            return f;
        }

        public override int TC42GetUBottomRef(ref Double uBottomRef)
        {
            int f = S_TC42GetUBottomRef(ref uBottomRef);

            return f;
        }

        public override int TC42SetUBottomRef(Double uBottomRef)
        {
            int f = S_TC42SetUBottomRef(uBottomRef);

            return f;
        }

        public override int TC42GetUBottomParam(ref Int16 gain, ref Int16 offset)
        {
            int f = S_TC42GetUBottomParam(ref gain, ref offset);

            return f;
        }

        public override int TC42SetUBottomParam(Int16 gain, Int16 offset)
        {
            int f = S_TC42SetUBottomParam(gain, offset);

            return f;
        }

        public override int TC42GetPwmLutSupport(ref UInt16 support)
        {
            int f = S_TC42GetPwmLutSupport(ref support);

            return f;
        }

        public override int TC42GetPwmLutEnable(ref UInt16 enable)
        {
            int f = S_TC42GetPwmLutEnable(ref enable);

            return f;
        }

        public override int TC42SetPwmLutEnable(UInt16 enable)
        {
            int f = S_TC42SetPwmLutEnable(enable);

            return f;
        }

        public override int TC4IsSupported4xLookup(ref UInt16 available)
        {
            // The 4x lookup calls use the TC4 prefix while the plain PWM LUT calls use TC42. Each
            // support query is separate from its enable pair, and the enable setters do not check
            // support first.
            int f = S_TC4IsSupported4xLookup(ref available);

            return f;
        }

        public override int TC4Get4xPwmLutEnable(ref UInt16 enable)
        {
            int f = S_TC4Get4xPwmLutEnable(ref enable);

            return f;
        }

        public override int TC4Set4xPwmLutEnable(UInt16 enable)
        {
            int f = S_TC4Set4xPwmLutEnable(enable);

            return f;
        }

        public override int TC42GetRPPSupportedByDevice(ref UInt16 supportedByDevice)
        {
            int f = S_TC42GetRPPSupportedByDevice(ref supportedByDevice);

            return f;
        }

        public override int TC42GetRPPEnable(ref UInt16 enable)
        {
            int f = S_TC42GetRPPEnable(ref enable);

            return f;
        }

        public override int TC42SetRPPEnable(UInt16 enable)
        {
            int f = S_TC42SetRPPEnable(enable);

            return f;
        }

        public override int TC42GetTalkVarsInterfaceVersion(ref UInt16 interfaceVersion)
        {
            int f = S_TC42GetTalkVarsInterfaceVersion(ref interfaceVersion);

            return f;
        }

        public override int TC42GetExtenedProtectSupported(ref UInt16 support)
        {
            int f = S_TC42GetExtenedProtectSupported(ref support);

            return f;
        }

        public override int TC42GetMaximasPower(ref Int16 absQ1, ref Int16 absQ4)
        {
            // The Q1 and Q4 maximum powers are signed Int16 values, so each is limited to -32768
            // through 32767.
            int f = S_TC42GetMaximasPower(ref absQ1, ref absQ4);

            return f;
        }

        public override int TC42GetUnderVoltageParam(ref Double limit, ref UInt16 limitDelay, ref Double warn, ref UInt16 warnDelay, ref UInt16 enableDelay)
        {
            int f = S_TC42GetUnderVoltageParam(ref limit, ref limitDelay, ref warn, ref warnDelay, ref enableDelay);

            return f;
        }

        public override int TC42SetUnderVoltageParam(Double limit, UInt16 limitDelay, Double warn, UInt16 warnDelay, UInt16 enableDelay)
        {
            // Limits are Doubles while delays are UInt16 values from 0 to 65535. A wider delay
            // narrowed by an unchecked cast wraps, so 70000 arrives as 4464, and the wrapper adds
            // no check on the order of warn level and limit.
            int f = S_TC42SetUnderVoltageParam(limit, limitDelay, warn, warnDelay, enableDelay);

            return f;
        }

        public override int TC42GetOverLoadPowerQ1Param(ref Double limit, ref UInt16 limitDelay, ref Double warn, ref UInt16 warnDelay)
        {
            int f = S_TC42GetOverLoadPowerQ1Param(ref limit, ref limitDelay, ref warn, ref warnDelay);

            return f;
        }

        public override int TC42SetOverLoadPowerQ1Param(Double limit, UInt16 limitDelay, Double warn, UInt16 warnDelay)
        {
            // The Q1 and Q4 overload setters share the shape limit, delay, warn, delay. Swapping a
            // level with a delay fails to compile, since there is no implicit Double to UInt16
            // conversion, but swapping the two levels or the two delays compiles silently.
            int f = S_TC42SetOverLoadPowerQ1Param(limit, limitDelay, warn, warnDelay);

            return f;
        }

        public override int TC42GetOverLoadPowerQ4Param(ref Double limit, ref UInt16 limitDelay, ref Double warn, ref UInt16 warnDelay)
        {
            int f = S_TC42GetOverLoadPowerQ4Param(ref limit, ref limitDelay, ref warn, ref warnDelay);

            return f;
        }

        public override int TC42SetOverLoadPowerQ4Param(Double limit, UInt16 limitDelay, Double warn, UInt16 warnDelay)
        {
            int f = S_TC42SetOverLoadPowerQ4Param(limit, limitDelay, warn, warnDelay);

            return f;
        }

        public override int TC42SetEDLCSimActImoduleSim(Double current)
        {
            int f = S_TC42SetEDLCSimActImoduleSim(current);

            return f;
        }

        public override int TC42GetEDLCSimActImoduleSim(ref Double pCurrent)
        {
            int f = S_TC42GetEDLCSimActImoduleSim(ref pCurrent);

            return f;
        }

        public override int TC42SetEDLCSimActIsystemBW(UInt16 filterBW)
        {
            // Filter bandwidth here is UInt16, narrower than the UInt32 used by
            // TC4SetUIPActFilterBW, so 70000 fits there but not here.
            int f = S_TC42SetEDLCSimActIsystemBW(filterBW);

            return f;
        }

        public override int TC42GetEDLCSimActIsystemBW(ref UInt16 pFilterBW)
        {
            int f = S_TC42GetEDLCSimActIsystemBW(ref pFilterBW);

            return f;
        }

        public override int TC42GetEDLCSimCounter32NewKoeff(ref UInt32 counter)
        {
            // The counter is a full UInt32 read by ref, so values up to 4294967295 reach the
            // caller without narrowing.
            int f = S_TC42GetEDLCSimCounter32NewKoeff(ref counter);

            return f;
        }
        //--------------------------------------------------------

        //--- Funktionen für das MTS Modul Aktiv

        public override int MonActResetDev()
        {
            // Takes no arguments; it makes a single forwarded call and returns only the int
            // status.
            int f = S_MonActResetDev();

            return f;
        }

        public override int SetUINT16(UInt32 addr, UInt16 data)
        {
            // The raw accessors take a UInt32 address, passed as is with no range or alignment
            // check here, and move one value of the named width. As far as this wrapper is
            // concerned, any address from 0 to 4294967295 is accepted.
            int f = S_SetUINT16(addr, data);

            return f;
        }
        public override int GetUINT16(UInt32 addr, ref UInt16 data)
        {
            int f = S_GetUINT16(addr, ref data);

            return f;
        }
        public override int SetSINT16(UInt32 addr, Int16 data)
        {
            // This pair differs from the UINT16 pair only in data type. Int16 covers -32768 to
            // 32767, so a caller that needs to write 65535 must use SetUINT16 instead.
            int f = S_SetSINT16(addr, data);

            return f;
        }
        public override int GetSINT16(UInt32 addr, ref Int16 data)
        {
            int f = S_GetSINT16(addr, ref data);

            return f;
        }
        public override int SetUINT32(UInt32 addr, UInt32 data )
        {
            // The 32-bit pairs widen the data, while the address stays a UInt32 in every accessor.
            int f = S_SetUINT32(addr, data);

            return f;
        }
        public override int GetUINT32(UInt32 addr, ref UInt32 data)
        {
            int f = S_GetUINT32(addr, ref data);

            return f;
        }
        public override int SetSINT32(UInt32 addr, Int32 data)
        {
            int f = S_SetSINT32(addr, data);

            return f;
        }
        public override int GetSINT32(UInt32 addr, ref Int32 data)
        {
            int f = S_GetSINT32(addr, ref data);

            return f;
        }
        public override int SetFLOAT(UInt32 addr, Single data)
        {
            // The FLOAT pair uses Single, about seven significant digits, so a Double must be
            // narrowed before the call and may lose precision: 0.1 as a Single is 0.100000001.
            int f = S_SetFLOAT(addr, data);

            return f;
        }
        public override int GetFLOAT(UInt32 addr, ref Single data)
        {
            int f = S_GetFLOAT(addr, ref data);

            return f;
        }
        public override int GetMemBlock(UInt32 addr, UInt32 index)
        {
            // Both arguments are passed by value and the only output is the int status. No buffer
            // or ref parameter carries block data back through this method.
            int f = S_GetMemBlock( addr, index);

            return f;
        }
    }
}
