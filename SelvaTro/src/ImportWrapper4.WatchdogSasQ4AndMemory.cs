/*
 * Forwards each overridden WrapperBase operation to the S_-prefixed member of the same name,
 * passing every argument in the same order and returning that member's int result unchanged. The
 * operations cover a watchdog, a solar array simulator, measurement min/max and filter settings, a
 * quadrant-4 controller with its limits, an EDLC simulator, inverter and interface readings, and
 * raw typed memory access by address. Outputs come back through ref parameters, so the callee
 * writes straight into the caller's variables. No method here checks ranges, converts units, keeps
 * state or catches exceptions, so the status code and any needed call order are left to the caller
 * and callee.
 */
using System;

namespace SelvaTro
{
    public abstract partial class ImportWrapper4 : WrapperBase
    {
        #region "Watchdog handler functions" 

        /// <summary>
        /// Because watchdogEnable is a ref parameter, C# requires the caller to assign it before
        /// the call. If the callee does not write to it, the caller sees its own earlier value, so
        /// only the returned status tells whether the output is fresh.
        /// </summary>
        public override int TC4GetWatchdogEnable(ref uint watchdogEnable)
        {
            // The status is returned exactly as received, with no mapping to exceptions. A failure
            // is visible only to callers that inspect the int.
            int ret = S_TC4GetWatchdogEnable(ref watchdogEnable);
            return ret;
        }

        /// <summary>
        /// The uint is forwarded without a range check, so any value from 0 to 4294967295 reaches
        /// the callee. A caller that casts a negative int unchecked, for example (uint)(-1), sends
        /// 4294967295.
        /// </summary>
        public override int TC4SetWatchdogEnable(uint watchdogEnable)
        {
            int ret = S_TC4SetWatchdogEnable(watchdogEnable);
            return ret;
        }

        /// <summary>
        /// Active and enable are read and written through separate method pairs. Nothing in this
        /// wrapper links one state to the other.
        /// </summary>
        public override int TC4GetWatchdogActive(ref uint watchdogActive)
        {
            int ret = S_TC4GetWatchdogActive(ref watchdogActive);
            return ret;
        }

        public override int TC4SetWatchdogActive(uint watchdogActive)
        {
            int ret = S_TC4SetWatchdogActive(watchdogActive);
            return ret;
        }

        /// <summary>
        /// Takes no arguments and yields only a status. Whether it must follow an enable or
        /// activate call is not enforced here.
        /// </summary>
        public override int TC4SetWatchdogReset()
        {
            int ret = S_TC4SetWatchdogReset();
            return ret;
        }

        /// <summary>
        /// Times are doubles named in seconds. No rounding happens in this wrapper, so a value such
        /// as 0.25 passes through exactly as given.
        /// </summary>
        public override int TC4GetWatchdogAutoActiveTime(ref double timeInSeconds)
        {
            int ret = S_TC4GetWatchdogAutoActiveTime(ref timeInSeconds);
            return ret;
        }

        /// <summary>
        /// Zero or negative times are forwarded as they are, because nothing here compares the
        /// value with a range.
        /// </summary>
        public override int TC4SetWatchdogAutoActiveTime(double timeInSeconds)
        {
            int ret = S_TC4SetWatchdogAutoActiveTime(timeInSeconds);
            return ret;
        }

        public override int TC4GetWatchdogTimeoutTime(ref double timeInSeconds)
        {
            int ret = S_TC4GetWatchdogTimeoutTime(ref timeInSeconds);
            return ret;
        }

        /// <summary>
        /// The timeout setter mirrors the auto-active setter. Both take one double, so passing a
        /// timeout to the wrong one compiles without complaint.
        /// </summary>
        public override int TC4SetWatchdogTimeoutTime(double timeInSeconds)
        {
            int ret = S_TC4SetWatchdogTimeoutTime(timeInSeconds);
            return ret;
        }

        #endregion

        #region "SolarArraySimulator"

        /// <summary>
        /// Three ref doubles of the same type are passed by position. Swapping mppVoltage and
        /// mppCurrent in the forwarded call would still compile and would silently exchange the two
        /// results, so the voltage, current, power order must stay as it is.
        /// </summary>
        public override int TC4GetSASActualMPP(ref Double mppVoltage, ref Double mppCurrent, ref Double mppPower)
        {
            int ret = S_TC4GetSASActualMPP(ref mppVoltage, ref mppCurrent, ref mppPower);
            return ret;
        }

        /// <summary>
        /// isValid is a UInt32 rather than a bool. Whatever 32-bit value the callee writes is
        /// passed back without being narrowed to true or false.
        /// </summary>
        public override int TC4GetSASIsValidCalculatedCurveLoaded(ref UInt32 isValid)
        {
            int ret = S_TC4GetSASIsValidCalculatedCurveLoaded(ref isValid);
            return ret;
        }

        /// <summary>
        /// Irradiance and ramp time come from one forwarded call, so both outputs belong to the
        /// same read rather than to two separate queries.
        /// </summary>
        public override int TC4GetSASIrradianceAct(ref Double irradianceAct, ref Double ramptimeRef)
        {
            int ret = S_TC4GetSASIrradianceAct(ref irradianceAct, ref ramptimeRef);
            return ret;
        }

        public override int TC4GetSASIrradianceRef(ref Double irradianceRef, ref Double ramptimeRef)
        {
            int ret = S_TC4GetSASIrradianceRef(ref irradianceRef, ref ramptimeRef);
            return ret;
        }

        /// <summary>
        /// Takes irradiance and ramp time together as two doubles in that order. Nothing checks
        /// that the ramp time is non-negative or that the irradiance is within any range.
        /// </summary>
        public override int TC4SetSASIrradianceRef(double irradianceRef, double ramptimeRef)
        {
            int ret = S_TC4SetSASIrradianceRef(irradianceRef, ramptimeRef);
            return ret;
        }

        /// <summary>
        /// The temperature get and set methods have the same shape as the irradiance group: a value
        /// plus a ramp time, with act and ref read separately.
        /// </summary>
        public override int TC4GetSASTemperatureAct(ref Double temperatureAct, ref Double ramptimeRef)
        {
            int ret = S_TC4GetSASTemperatureAct(ref temperatureAct, ref ramptimeRef);
            return ret;
        }

        public override int TC4GetSASTemperatureRef(ref Double temperatureRef, ref Double ramptimeRef)
        {
            int ret = S_TC4GetSASTemperatureRef(ref temperatureRef, ref ramptimeRef);
            return ret;
        }

        /// <summary>
        /// Both doubles are forwarded in the order temperature, ramp time. Because the types match,
        /// swapping the arguments at a call site compiles but sends the wrong values.
        /// </summary>
        public override int TC4SetSASTemperatureRef(double temperatureRef, double ramptimeRef)
        {
            int ret = S_TC4SetSASTemperatureRef(temperatureRef, ramptimeRef);
            return ret;
        }

        /// <summary>
        /// Takes no arguments. TC4GetSASMppEfficiency reads a result afterwards, but this wrapper
        /// does not record whether a start call happened first.
        /// </summary>
        public override int TC4SetSASMppEfficiencyMeasurementStart()
        {
            int ret = S_TC4SetSASMppEfficiencyMeasurementStart();
            return ret;
        }

        public override int TC4GetSASMppEfficiency(ref Double efficiency)
        {
            int ret = S_TC4GetSASMppEfficiency(ref efficiency);
            return ret;
        }
        #endregion "SolarArraySimulator"


        #region "AnalogMeasurementFrontEnd"

        /// <summary>
        /// Both energies come from one call and are named in watt-seconds. Converting to watt-hours
        /// is division by 3600, so 7200 Ws gives 2 Wh; no conversion is done here.
        /// </summary>
        public override int TC4GetOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs)
        {
            int ret = S_TC4GetOutputAndMPPEnergyAll(ref outputEnergyWs, ref mppEnergyWs);
            return ret;
        }

        /// <summary>
        /// Forwards a parameterless call. Its effect on the solar array simulator is decided
        /// entirely by the callee.
        /// </summary>
        public override int TC4SetSASFuncgenInterfaceEnabled()
        {
            int ret = S_TC4SetSASFuncgenInterfaceEnabled();
            return ret;
        }

        /// <summary>
        /// Six ref doubles arrive in min/max pairs for voltage, current and power. Since all share
        /// one type, their position in the forwarded call is the only thing that keeps each value
        /// in its own variable.
        /// </summary>
        public override int TC4GetUIPMinMax(ref double voltageActMin, ref double voltageActMax, ref double currentActMin, ref double currentActMax, ref double powerActMin, ref double powerActMax)
        {
            int ret = S_TC4GetUIPMinMax(ref voltageActMin, ref voltageActMax, ref currentActMin, ref currentActMax, ref powerActMin, ref powerActMax);
            return ret;
        }

        /// <summary>
        /// Reads a double window in seconds and a UInt32 coefficient. TC4SetUIPMinMaxSettings takes
        /// the same two types in the same order, so values read here can be passed back unchanged.
        /// </summary>
        public override int TC4GetUIPMinMaxSettings(ref double minMaxTimeWindowInSeconds, ref UInt32 minMaxFilterKoeff)
        {
            int ret = S_TC4GetUIPMinMaxSettings(ref minMaxTimeWindowInSeconds, ref minMaxFilterKoeff);
            return ret;
        }

        public override int TC4SetUIPMinMaxSettings(double minMaxTimeWindowInSeconds, UInt32 minMaxFilterKoeff)
        {
            int ret = S_TC4SetUIPMinMaxSettings(minMaxTimeWindowInSeconds, minMaxFilterKoeff);
            return ret;
        }

        /// <summary>
        /// The filter bandwidth is a UInt32 in both getter and setter, so a value read here
        /// round-trips with no conversion.
        /// </summary>
        public override int TC4GetUIPActFilterBW(ref UInt32 filterBW)
        {
            int ret = S_TC4GetUIPActFilterBW(ref filterBW);
            return ret;
        }

        public override int TC4SetUIPActFilterBW(UInt32 filterBW)
        {
            int ret = S_TC4SetUIPActFilterBW(filterBW);
            return ret;
        }
        #endregion "AnalogMeasurementFrontEnd"


        #region "APPX099/X105 DigIn1"

        /// <summary>
        /// The output selector and the manual output state are independent uint get/set pairs.
        /// Nothing here makes one depend on the other.
        /// </summary>
        public override int TC4GetX105AppDigIn1OutputSelector(ref uint outputSelector)
        {
            int ret = S_TC4GetX105AppDigIn1OutputSelector(ref outputSelector);
            return ret;
        }

        public override int TC4SetX105AppDigIn1OutputSelector(uint outputSelector)
        {
            int ret = S_TC4SetX105AppDigIn1OutputSelector(outputSelector);
            return ret;
        }


        public override int TC4GetX105AppDigIn1ManualOutputState(ref uint manualOutputState)
        {
            int ret = S_TC4GetX105AppDigIn1ManualOutputState(ref manualOutputState);
            return ret;
        }

        /// <summary>
        /// The manual state is forwarded unchecked, whatever the current output selector is.
        /// </summary>
        public override int TC4SetX105AppDigIn1ManualOutputState(uint manualOutputState)
        {
            int ret = S_TC4SetX105AppDigIn1ManualOutputState(manualOutputState);
            return ret;
        }
        #endregion "APPX099/X105 DigIn1"


        #region "TC4Q4Controller"

        /// <summary>
        /// Q4 controller gains are Int16, so the type limits them to -32768..32767. A caller that
        /// narrows an int with (short)40000 sends -25536, because the wrap happens before this
        /// method runs.
        /// </summary>
        public override int TC42SetQ4ControllerVoltagePGain(Int16 gain)
        {
            int ret = S_TC42SetQ4ControllerVoltagePGain(gain);
            return ret;
        }

        /// <summary>
        /// Every getter in this group names its output gain, so only the method name tells voltage,
        /// current and power gains apart. Pairing a getter with the wrong setter compiles without
        /// warning.
        /// </summary>
        public override int TC42GetQ4ControllerVoltagePGain(ref Int16 gain)
        {
            int ret = S_TC42GetQ4ControllerVoltagePGain(ref gain);
            return ret;
        }

        public override int TC42SetQ4ControllerVoltageIGain(Int16 gain)
        {
            int ret = S_TC42SetQ4ControllerVoltageIGain(gain);
            return ret;
        }

        public override int TC42GetQ4ControllerVoltageIGain(ref Int16 gain)
        {
            int ret = S_TC42GetQ4ControllerVoltageIGain(ref gain);
            return ret;
        }

        public override int TC42SetQ4ControllerVoltageFFWDGain(Int16 gain)
        {
            int ret = S_TC42SetQ4ControllerVoltageFFWDGain(gain);
            return ret;
        }

        public override int TC42GetQ4ControllerVoltageFFWDGain(ref Int16 gain)
        {
            int ret = S_TC42GetQ4ControllerVoltageFFWDGain(ref gain);
            return ret;
        }

        public override int TC42SetQ4ControllerCurrentPGain(Int16 gain)
        {
            int ret = S_TC42SetQ4ControllerCurrentPGain(gain);
            return ret;
        }

        public override int TC42GetQ4ControllerCurrentPGain(ref Int16 gain)
        {
            int ret = S_TC42GetQ4ControllerCurrentPGain(ref gain);
            return ret;
        }

        public override int TC42SetQ4ControllerCurrentIGain(Int16 gain)
        {
            int ret = S_TC42SetQ4ControllerCurrentIGain(gain);
            return ret;
        }

        public override int TC42GetQ4ControllerCurrentIGain(ref Int16 gain)
        {
            int ret = S_TC42GetQ4ControllerCurrentIGain(ref gain);
            return ret;
        }

        public override int TC42SetQ4ControllerCurrentFFWDGain(Int16 gain)
        {
            int ret = S_TC42SetQ4ControllerCurrentFFWDGain(gain);
            return ret;
        }

        public override int TC42GetQ4ControllerCurrentFFWDGain(ref Int16 gain)
        {
            int ret = S_TC42GetQ4ControllerCurrentFFWDGain(ref gain);
            return ret;
        }

        /// <summary>
        /// The power P gain uses the same Int16 range and narrowing rules as the voltage and
        /// current gains.
        /// </summary>
        public override int TC42SetQ4ControllerPowerPGain(Int16 gain)
        {
            int ret = S_TC42SetQ4ControllerPowerPGain(gain);
            return ret;
        }

        public override int TC42GetQ4ControllerPowerPGain(ref Int16 gain)
        {
            int ret = S_TC42GetQ4ControllerPowerPGain(ref gain);
            return ret;
        }

        public override int TC42SetQ4ControllerPowerIGain(Int16 gain)
        {
            int ret = S_TC42SetQ4ControllerPowerIGain(gain);
            return ret;
        }

        public override int TC42GetQ4ControllerPowerIGain(ref Int16 gain)
        {
            int ret = S_TC42GetQ4ControllerPowerIGain(ref gain);
            return ret;
        }

        /// <summary>
        /// The limits switch from Int16 gains to doubles. The voltage limit uses the TC42 prefix
        /// while the current and power limits use TC4, so a search by prefix finds only part of
        /// this group.
        /// </summary>
        public override int TC42SetQ4LimitVoltage(double voltage)
        {
            int ret = S_TC42SetQ4LimitVoltage(voltage);
            return ret;
        }

        public override int TC42GetQ4LimitVoltage(ref double voltage)
        {
            int ret = S_TC42GetQ4LimitVoltage(ref voltage);
            return ret;
        }

        /// <summary>
        /// The current limit is forwarded as a double with no sign or range check. Any limit rule
        /// applies only in the callee.
        /// </summary>
        public override int TC4SetQ4LimitCurrent(double current)
        {
            int ret = S_TC4SetQ4LimitCurrent(current);
            return ret;
        }

        public override int TC4GetQ4LimitCurrent(ref double current)
        {
            int ret = S_TC4GetQ4LimitCurrent(ref current);
            return ret;
        }

        public override int TC4SetQ4LimitPower(double power)
        {
            int ret = S_TC4SetQ4LimitPower(power);
            return ret;
        }

        public override int TC4GetQ4LimitPower(ref double power)
        {
            int ret = S_TC4GetQ4LimitPower(ref power);
            return ret;
        }

        /// <summary>
        /// UInt16 and ushort are the same C# type, so this flag and the Q1/Q4-only flags can be
        /// moved between variables without casts.
        /// </summary>
        public override int TC4GetQ4ControllerActive(ref UInt16 active)
        {
            int ret = S_TC4GetQ4ControllerActive(ref active);
            return ret;
        }

        /// <summary>
        /// Q1-only and Q4-only modes have separate setters. Nothing here stops both from being set
        /// non-zero, so any conflict between them is handled only by the callee.
        /// </summary>
        public override int TC4SetOperatingModeQ1Only(ushort limitToQ1only)
        {
            int ret = S_TC4SetOperatingModeQ1Only(limitToQ1only);
            return ret;
        }

        public override int TC4GetOperatingModeQ1Only(ref ushort limitToQ1only)
        {
            int ret = S_TC4GetOperatingModeQ1Only(ref limitToQ1only);
            return ret;
        }

        public override int TC4SetOperatingModeQ4Only(ushort limitToQ4only)
        {
            int ret = S_TC4SetOperatingModeQ4Only(limitToQ4only);
            return ret;
        }

        public override int TC4GetOperatingModeQ4Only(ref ushort limitToQ4only)
        {
            int ret = S_TC4GetOperatingModeQ4Only(ref limitToQ4only);
            return ret;
        }

        /// <summary>
        /// The IsSupported queries only report through a ushort. No method in this wrapper consults
        /// them before forwarding a related set call.
        /// </summary>
        public override int TC4GetIsSupportedQ4UserLimits(ref ushort supportedQ4UserLimits)
        {
            int ret = S_TC4GetIsSupportedQ4UserLimits(ref supportedQ4UserLimits);
            return ret;
        }

        public override int TC42GetIsSupportedQ4VoltageUserLimit(ref ushort supportedQ4VoltageUserLimit)
        {
            int ret = S_TC42GetIsSupportedQ4VoltageUserLimit(ref supportedQ4VoltageUserLimit);
            return ret;
        }

        public override int TC4GetIsSupportedQ4CurrentSinkActiveQuery(ref ushort supportedQ4CurrentSink)
        {
            int ret = S_TC4GetIsSupportedQ4CurrentSinkActiveQuery(ref supportedQ4CurrentSink);
            return ret;
        }

        /// <summary>
        /// Reports support for the voltage-on hours counter read by
        /// TC42GetOperatingHoursAtVoltageOn. The two calls are independent here.
        /// </summary>
        public override int TC4GetIsSupportedVoltageOnHoursCounter(ref ushort supportedVOnHours)
        {
            int ret = S_TC4GetIsSupportedVoltageOnHoursCounter(ref supportedVOnHours);
            return ret;
        }

        public override int TC4GetIsSupportedQ1Q4LimitMode(ref ushort supportedQ1Q4LimitMode)
        {
            int ret = S_TC4GetIsSupportedQ1Q4LimitMode(ref supportedQ1Q4LimitMode);
            return ret;
        }

        /// <summary>
        /// Hours come back as a float, which has about seven significant digits. Near 100000 hours
        /// the value moves in steps of about 0.008 h, so small increments may not appear.
        /// </summary>
        public override int TC42GetOperatingHoursAtVoltageOn(ref float hoursAtVoltageOn)
        {
            int ret = S_TC42GetOperatingHoursAtVoltageOn(ref hoursAtVoltageOn);
            return ret;
        }

        /// <summary>
        /// The PLD version is one ushort. The wrapper does not split it into sub-fields.
        /// </summary>
        public override int TC42GetFirmwareVersionPLD(ref ushort versionPLD)
        {
            int ret = S_TC42GetFirmwareVersionPLD(ref versionPLD);
            return ret;
        }

        /// <summary>
        /// The PCB temperature is the Int16 the callee writes. No scaling or offset is applied
        /// here.
        /// </summary>
        public override int TC42GetTemperaturePCB(ref Int16 temperaturePCB)
        {
            int ret = S_TC42GetTemperaturePCB(ref temperaturePCB);
            return ret;
        }

        /// <summary>
        /// The Q4 actual current is a double, unlike the Int16 PCB temperature next to it, so the
        /// two getters return different numeric types.
        /// </summary>
        public override int TC42GetQ4CurrentAct(ref double currentAct)
        {
            int ret = S_TC42GetQ4CurrentAct(ref currentAct);
            return ret;
        }
        #endregion "TC4Q4Controller"

        #region "GSS device"
        /// <summary>
        /// Device presence and readiness are separate queries. Reading enabled says nothing about
        /// ready unless the second call is also made.
        /// </summary>
        public override int TC42GetIsGSSDevice(ref ushort enabled)
        {
            int ret = S_TC42GetIsGSSDevice(ref enabled);
            return ret;
        }

        public override int TC42GetIsGSSDeviceReady(ref ushort ready)
        {
            int ret = S_TC42GetIsGSSDeviceReady(ref ready);
            return ret;
        }

        /// <summary>
        /// This and TCIBCGetFirmwareVersion both return a ushort version through different S_
        /// members. This wrapper does not relate the two.
        /// </summary>
        public override int TC42GetFirmwareVersionIBC(ref ushort version)
        {
            int ret = S_TC42GetFirmwareVersionIBC(ref version);
            return ret;
        }
        #endregion "GSS device"

        #region "Q4 functions"
        /// <summary>
        /// The over-current error and warn settings each consist of a current threshold plus a
        /// delay. Nothing here checks that warn is below error or that a delay is non-negative.
        /// </summary>
        public override int TC42SetQ4LimitOverCurrentError(double current)
        {
            int ret = S_TC42SetQ4LimitOverCurrentError(current);
            return ret;
        }

        public override int TC42GetQ4LimitOverCurrentError(ref double current)
        {
            int ret = S_TC42GetQ4LimitOverCurrentError(ref current);
            return ret;
        }

        public override int TC42SetQ4LimitOverCurrentErrorDelay(double time)
        {
            int ret = S_TC42SetQ4LimitOverCurrentErrorDelay(time);
            return ret;
        }

        public override int TC42GetQ4LimitOverCurrentErrorDelay(ref double time)
        {
            int ret = S_TC42GetQ4LimitOverCurrentErrorDelay(ref time);
            return ret;
        }

        /// <summary>
        /// The warn threshold and its delay are separate calls, so a warn setting can be changed
        /// without touching its delay.
        /// </summary>
        public override int TC42SetQ4LimitOverCurrentWarn(double current)
        {
            int ret = S_TC42SetQ4LimitOverCurrentWarn(current);
            return ret;
        }

        public override int TC42GetQ4LimitOverCurrentWarn(ref double current)
        {
            int ret = S_TC42GetQ4LimitOverCurrentWarn(ref current);
            return ret;
        }

        public override int TC42SetQ4LimitOverCurrentWarnDelay(double time)
        {
            int ret = S_TC42SetQ4LimitOverCurrentWarnDelay(time);
            return ret;
        }

        public override int TC42GetQ4LimitOverCurrentWarnDelay(ref double time)
        {
            int ret = S_TC42GetQ4LimitOverCurrentWarnDelay(ref time);
            return ret;
        }

        /// <summary>
        /// The absolute over-current limit has only a getter in this group, with no matching
        /// setter.
        /// </summary>
        public override int TC42GetQ4LimitOverCurrentAbs(ref double current)
        {
            int ret = S_TC42GetQ4LimitOverCurrentAbs(ref current);
            return ret;
        }
        #endregion "Q4 functions"

        #region "Current EDLC Simulator Option"

        /// <summary>
        /// Reports whether the EDLC simulator option is supported. It is not checked before
        /// TC42SetEDLCSimEnable is forwarded.
        /// </summary>
        public override int TC42GetCapSimOptionSupported(ref ushort support)
        {
            int ret = S_TC42GetCapSimOptionSupported(ref support);
            return ret;
        }

        public override int TC42SetEDLCSimEnable(ushort enable)
        {
            int ret = S_TC42SetEDLCSimEnable(enable);
            return ret;
        }

        public override int TC42GetEDLCSimEnable(ref ushort enable)
        {
            int ret = S_TC42GetEDLCSimEnable(ref enable);
            return ret;
        }

        /// <summary>
        /// Capacities and resistances are each set by their own double call. This wrapper neither
        /// batches nor defers them, so each value reaches the callee when its method is called.
        /// </summary>
        public override int TC42SetEDLCSimMainCapacity(double capacity)
        {
            int ret = S_TC42SetEDLCSimMainCapacity(capacity);
            return ret;
        }

        public override int TC42GetEDLCSimMainCapacity(ref double capacity)
        {
            int ret = S_TC42GetEDLCSimMainCapacity(ref capacity);
            return ret;
        }

        public override int TC42SetEDLCSimDynamicCapacity(double capacity)
        {
            int ret = S_TC42SetEDLCSimDynamicCapacity(capacity);
            return ret;
        }

        public override int TC42GetEDLCSimDynamicCapacity(ref double capacity)
        {
            int ret = S_TC42GetEDLCSimDynamicCapacity(ref capacity);
            return ret;
        }

        public override int TC42SetEDLCSimMainResistance(double resistance)
        {
            int ret = S_TC42SetEDLCSimMainResistance(resistance);
            return ret;
        }

        public override int TC42GetEDLCSimMainResistance(ref double resistance)
        {
            int ret = S_TC42GetEDLCSimMainResistance(ref resistance);
            return ret;
        }

        public override int TC42SetEDLCSimDynamicResistance(double resistance)
        {
            int ret = S_TC42SetEDLCSimDynamicResistance(resistance);
            return ret;
        }

        public override int TC42GetEDLCSimDynamicResistance(ref double resistance)
        {
            int ret = S_TC42GetEDLCSimDynamicResistance(ref resistance);
            return ret;
        }

        /// <summary>
        /// ESR is a resistance forwarded as a double, in the same form as the main and dynamic
        /// resistances.
        /// </summary>
        public override int TC42SetEDLCSimESR(double resistance)
        {
            int ret = S_TC42SetEDLCSimESR(resistance);
            return ret;
        }

        public override int TC42GetEDLCSimESR(ref double resistance)
        {
            int ret = S_TC42GetEDLCSimESR(ref resistance);
            return ret;
        }

        /// <summary>
        /// Takes no arguments. Whether earlier EDLC setters take effect before this call is decided
        /// by the callee, not by this wrapper.
        /// </summary>
        public override int TC42SetEDLCSimApplyNewKoeff()
        {
            int ret = S_TC42SetEDLCSimApplyNewKoeff();
            return ret;
        }
        #endregion "Current EDLC Simulator Option"


        #region "Interface functions"
        /// <summary>
        /// The IBC firmware version and state are returned as raw ushorts, with no decoding here.
        /// </summary>
        public override int TCIBCGetFirmwareVersion(ref ushort version)
        {
            int ret = S_TCIBCGetFirmwareVersion(ref version);
            return ret;
        }

        public override int TCIBCGetState(ref ushort state)
        {
            int ret = S_TCIBCGetState(ref state);
            return ret;
        }

        /// <summary>
        /// The transformer secondary and booster reactor currents are separate calls, so their two
        /// readings are not guaranteed to come from the same moment.
        /// </summary>
        public override int TCIBCGetTransformerSecondaryCurrent(ref double current)
        {
            int ret = S_TCIBCGetTransformerSecondaryCurrent(ref current);
            return ret;
        }

        public override int TCIBCGetBoosterReactorCurrent(ref double current)
        {
            int ret = S_TCIBCGetBoosterReactorCurrent(ref current);
            return ret;
        }

        /// <summary>
        /// The clamp voltage is a double, in the same form as the IBC current readings.
        /// </summary>
        public override int TCIBCGetClampVoltage(ref double voltage)
        {
            int ret = S_TCIBCGetClampVoltage(ref voltage);
            return ret;
        }
        #endregion "interface functions IBC"

        #region "Interface functions Inverter"
        public override int TCIBCGetFirmwareVersionInverter(ref ushort version)
        {
            int ret = S_TCIBCGetFirmwareVersionInverter(ref version);
            return ret;
        }

        /// <summary>
        /// Three supply voltages, named for 5 V, 15 V and 24 V, come from one call. All are
        /// doubles, so the argument order routes each to its variable.
        /// </summary>
        public override int TCIBCGetSupplyVoltages(ref double supply5V, ref double supply15V, ref double supply24V)
        {
            int ret = S_TCIBCGetSupplyVoltages(ref supply5V, ref supply15V, ref supply24V);
            return ret;
        }

        /// <summary>
        /// All digital inputs arrive as a single UInt32. The wrapper does not split it into
        /// individual inputs.
        /// </summary>
        public override int TCIBCGetDigitalInputs(ref UInt32 inputs)
        {
            int ret = S_TCIBCGetDigitalInputs(ref inputs);
            return ret;
        }

        /// <summary>
        /// The maximum switching frequency is a ushort, limited to 0..65535, while the line
        /// frequency getter uses a float.
        /// </summary>
        public override int TCIBCGetInverterSwitchingFrequencyMax(ref ushort frequency)
        {
            int ret = S_TCIBCGetInverterSwitchingFrequencyMax(ref frequency);
            return ret;
        }

        public override int TCIBCGetInverterLineFrequency(ref float frequency)
        {
            int ret = S_TCIBCGetInverterLineFrequency(ref frequency);
            return ret;
        }

        /// <summary>
        /// Line quantities come per phase L1, L2, L3 as floats. The voltage, current, power and
        /// power factor getters all use this positional order.
        /// </summary>
        public override int TCIBCGetInverterLineVoltageRMS(ref float uL1, ref float uL2, ref float uL3)
        {
            int ret = S_TCIBCGetInverterLineVoltageRMS(ref uL1,ref uL2,ref uL3);
            return ret;
        }

        public override int TCIBCGetInverterLineCurrentRMS(ref float cL1, ref float cL2, ref float cL3)
        {
            int ret = S_TCIBCGetInverterLineCurrentRMS(ref cL1,ref cL2,ref cL3);
            return ret;
        }

        public override int TCIBCGetInverterLinePowerRMS(ref float pL1, ref float pL2, ref float pL3)
        {
            int ret = S_TCIBCGetInverterLinePowerRMS(ref pL1,ref pL2,ref pL3);
            return ret;
        }

        /// <summary>
        /// The heatsink temperature is a float, unlike the Int16 PCB temperature getter.
        /// </summary>
        public override int TCIBCGetInverterTemperatureHeatsink(ref float temperature)
        {
            int ret = S_TCIBCGetInverterTemperatureHeatsink(ref temperature);
            return ret;
        }

        /// <summary>
        /// The outputs are named avg for each phase. The forwarded order is L1, L2, L3, the same as
        /// the other per-phase getters.
        /// </summary>
        public override int TCIBCGetInverterLinePowerFactor(ref float avgL1, ref float avgL2, ref float avgL3)
        {
            int ret = S_TCIBCGetInverterLinePowerFactor(ref avgL1,ref avgL2,ref avgL3);
            return ret;
        }
        #endregion "interface functions Inverter"


        #region "Interface functions TC4_LINC"
        /// <summary>
        /// The error, warn and CAN error flags each fit in a 16-bit ushort and are returned
        /// unchanged from separate calls.
        /// </summary>
        public override int TCLINCGetErrorFlags(ref ushort data)
        {
            int ret = S_TCLINCGetErrorFlags(ref data);
            return ret;
        }

        public override int TCLINCGetWarnFlags(ref ushort data)
        {
            int ret = S_TCLINCGetWarnFlags(ref data);
            return ret;
        }

        public override int TCLINCGetCANErrorFlags(ref ushort data)
        {
            int ret = S_TCLINCGetCANErrorFlags(ref data);
            return ret;
        }
        #endregion "interface functions TC4_LINC"


        #region "Interface functions TcMac"

        /// <summary>
        /// isMac is a ushort flag read on its own. The matrix connection type methods do not
        /// consult it.
        /// </summary>
        public override int TC42GetTcMacModuleIsMac(ref ushort isMac)
        {
            int ret = S_TC42GetTcMacModuleIsMac(ref isMac);
            return ret;
        }

        /// <summary>
        /// The connection type is forwarded as a raw ushort, so any value from 0 to 65535 reaches
        /// the callee.
        /// </summary>
        public override int TC42SetMatrixConnectionType(ushort type)
        {
            int ret = S_TC42SetMatrixConnectionType(type);
            return ret;
        }

        public override int TC42GetMatrixConnectionType(ref ushort type)
        {
            int ret = S_TC42GetMatrixConnectionType(ref type);
            return ret;
        }
        #endregion "Interface functions TcMac"


        #region "Copy EEPrameters to Flash"
        /// <summary>
        /// Only starts the copy and returns a status. Nothing here waits or polls, so a caller that
        /// needs completion has to call TC4GetCopyEEParametersToFlashState itself.
        /// </summary>
        public override int TC4CopyEEParametersToFlash()
        {
            int ret = S_TC4CopyEEParametersToFlash();
            return ret;
        }

        public override int TC4GetCopyEEParametersToFlashState(ref ushort stateReady)

        {
            int ret = S_TC4GetCopyEEParametersToFlashState(ref stateReady);
            return ret;
        }
        #endregion "Copy EEPrameters to Flash"

        #region "REGEN configuration functions"
        /// <summary>
        /// Support is reported as a UInt32 and is not checked before the ReGen setters are
        /// forwarded.
        /// </summary>
        public override int TC4GetReGenControlSettingsSupported(ref UInt32 isSupported)
        {
            int ret = S_TC4GetReGenControlSettingsSupported(ref isSupported);
            return ret;
        }

        public override int TC4GetReGenVoltageControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd)
        {
            int ret = S_TC4GetReGenVoltageControlSettings(ref pGain, ref iGain, ref ffwd);
            return ret;
        }

        public override int TC4GetReGenCurrentControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd)
        {
            int ret = S_TC4GetReGenCurrentControlSettings(ref pGain, ref iGain, ref ffwd);
            return ret;
        }

        public override int TC4GetReGenPowerControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd)
        {
            int ret = S_TC4GetReGenPowerControlSettings(ref pGain, ref iGain, ref ffwd);
            return ret;
        }

        /// <summary>
        /// The setters take pGain, iGain, ffwd in the same order the getters fill them, so a read
        /// triple can be written back unchanged.
        /// </summary>
        public override int TC4SetReGenVoltageControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd)
        {
            int ret = S_TC4SetReGenVoltageControlSettings(pGain, iGain, ffwd);
            return ret;
        }

        public override int TC4SetReGenCurrentControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd)
        {
            int ret = S_TC4SetReGenCurrentControlSettings(pGain, iGain, ffwd);
            return ret;
        }

        public override int TC4SetReGenPowerControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd)
        {
            int ret = S_TC4SetReGenPowerControlSettings(pGain, iGain, ffwd);
            return ret;
        }
        #endregion "REGEN configuration functions"

        #region "CntMac functions"
        /// <summary>
        /// These setters write output energy, charge and MPP energy. Only the energies are read
        /// back, through TC4GetOutputAndMPPEnergyAll, and the charge has no getter here.
        /// </summary>
        public override int TC4SetOutputEnergy(double energy)
        {
            int ret = S_TC4SetOutputEnergy(energy);
            return ret;
        }

        public override int TC4SetOutputCharge(double charge)
        {
            int ret = S_TC4SetOutputCharge(charge);
            return ret;
        }

        public override int TC4SetSASMppEnergy(double energy)
        {
            int ret = S_TC4SetSASMppEnergy(energy);
            return ret;
        }
        #endregion "CntMac functions"

        #region "CntCom functions"
        /// <summary>
        /// Takes no arguments. Any factor values are chosen by the callee, not passed through this
        /// wrapper.
        /// </summary>
        public override int TC4SetOffLineScopeChannelFactors()
        {
            int ret = S_TC4SetOffLineScopeChannelFactors();
            return ret;
        }
        #endregion "CntCom functions"

        #region "TC4_LIN functions"
        /// <summary>
        /// The TC-LIN enable is a UInt32, while most other enables in this file are ushort, so
        /// values moved between them need explicit casts.
        /// </summary>
        public override int TC4SetTCLINEnable(UInt32 enable)
        {
            int ret = S_TC4SetTCLINEnable(enable);
            return ret;
        }

        public override int TC4GetTCLINEnable(ref UInt32 enable)
        {
            int ret = S_TC4GetTCLINEnable(ref enable);
            return ret;
        }

        /// <summary>
        /// A single default current range value is forwarded. The All in the name is applied by the
        /// callee, not looped over here.
        /// </summary>
        public override int TC4SetTCLINDefaultCurrentRangeAll(UInt32 defaultCurrentRange)
        {
            int ret = S_TC4SetTCLINDefaultCurrentRangeAll(defaultCurrentRange);
            return ret;
        }

        public override int TC4GetTCLINDefaultCurrentRangeAll(ref UInt32 defaultCurrentRange)
        {
            int ret = S_TC4GetTCLINDefaultCurrentRangeAll(ref defaultCurrentRange);
            return ret;
        }
        #endregion "TC4_LIN functions"

        #region "TC4Check"

        /// <summary>
        /// The support and mode queries in this group return raw ushorts. None is interpreted or
        /// cached here.
        /// </summary>
        public override int TC42GetDeviceInfoSupport(ref ushort pSupport)
        {
            int ret = S_TC42GetDeviceInfoSupport(ref pSupport);
            return ret;
        }

        public override int TC4GetSystemQuadrantMode(ref ushort systemQuadrantMode)
        {
            int ret = S_TC4GetSystemQuadrantMode(ref systemQuadrantMode);
            return ret;
        }

        /// <summary>
        /// Despite lacking a Get prefix, this method only reads, filling deviceSubType through ref.
        /// </summary>
        public override int TC42DeviceSubType(ref ushort deviceSubType)
        {
            int ret = S_TC42DeviceSubType(ref deviceSubType);
            return ret;
        }

        public override int TC42GetModuleConfigSupport(ref ushort support)
        {
            int ret = S_TC42GetModuleConfigSupport(ref support);
            return ret;
        }

        public override int TC42GetModuleConfigOptions(ref ushort options)
        {
            int ret = S_TC42GetModuleConfigOptions(ref options);
            return ret;
        }

        /// <summary>
        /// The HighCap and S3R mode get/set pairs use ushort in both directions, so values
        /// round-trip without casts.
        /// </summary>
        public override int TC42GetHighCap(ref ushort enable)
        {
            int ret = S_TC42GetHighCap(ref enable);
            return ret;
        }

        public override int TC42SetHighCap(ushort enable)
        {
            int ret = S_TC42SetHighCap(enable);
            return ret;
        }

        public override int TC42GetS3RMode(ref ushort enable)
        {
            int ret = S_TC42GetS3RMode(ref enable);
            return ret;
        }

        public override int TC42SetS3RMode(ushort enable)
        {
            int ret = S_TC42SetS3RMode(enable);
            return ret;
        }

        public override int TC42GetUBottomControlSettings(ref Int16 pGain, ref Int16 iGain)
        {
            int ret = S_TC42GetUBottomControlSettings(ref pGain, ref iGain);
            return ret;
        }

        public override int TC42SetUBottomControlSettings(Int16 pGain, Int16 iGain)
        {
            int ret = S_TC42SetUBottomControlSettings(pGain, iGain);
            return ret;
        }

        public override int TC42GetUBottomAct(ref double uBottomAct)
        {
            int ret = S_TC42GetUBottomAct(ref uBottomAct);
            return ret;
        }

        public override int TC42GetUBottomRef(ref double uBottomRef)
        {
            int ret = S_TC42GetUBottomRef(ref uBottomRef);
            return ret;
        }

        public override int TC42SetUBottomRef(double uBottomRef)
        {
            int ret = S_TC42SetUBottomRef(uBottomRef);
            return ret;
        }

        /// <summary>
        /// Gain and offset are both Int16 and positional. Swapping them at a call site compiles but
        /// exchanges their meaning.
        /// </summary>
        public override int TC42GetUBottomParam(ref Int16 gain, ref Int16 offset)
        {
            int ret = S_TC42GetUBottomParam(ref gain, ref offset);
            return ret;
        }

        public override int TC42SetUBottomParam(Int16 gain, Int16 offset)
        {
            int ret = S_TC42SetUBottomParam(gain, offset);
            return ret;
        }

        /// <summary>
        /// The PWM LUT and 4x LUT each have a support query plus an enable pair. The enable setters
        /// are forwarded without consulting the support queries.
        /// </summary>
        public override int TC42GetPwmLutSupport(ref ushort support)
        {
            int ret = S_TC42GetPwmLutSupport(ref support);
            return ret;
        }

        public override int TC42GetPwmLutEnable(ref ushort enable)
        {
            int ret = S_TC42GetPwmLutEnable(ref enable);
            return ret;
        }

        public override int TC42SetPwmLutEnable(ushort enable)
        {
            int ret = S_TC42SetPwmLutEnable(enable);
            return ret;
        }

        public override int TC4IsSupported4xLookup(ref ushort available)
        {
            int ret = S_TC4IsSupported4xLookup(ref available);
            return ret;
        }

        public override int TC4Get4xPwmLutEnable(ref ushort enable)
        {
            int ret = S_TC4Get4xPwmLutEnable(ref enable);
            return ret;
        }

        public override int TC4Set4xPwmLutEnable(ushort enable)
        {
            int ret = S_TC4Set4xPwmLutEnable(enable);
            return ret;
        }

        /// <summary>
        /// The RPP support query and enable pair work independently. This wrapper does not block
        /// enabling when support reports zero.
        /// </summary>
        public override int TC42GetRPPSupportedByDevice(ref ushort supportedByDevice)
        {
            int ret = S_TC42GetRPPSupportedByDevice(ref supportedByDevice);
            return ret;
        }

        public override int TC42GetRPPEnable(ref ushort enable)
        {
            int ret = S_TC42GetRPPEnable(ref enable);
            return ret;
        }

        public override int TC42SetRPPEnable(ushort enable)
        {
            int ret = S_TC42SetRPPEnable(enable);
            return ret;
        }

        public override int TC42GetTalkVarsInterfaceVersion(ref ushort interfaceVersion)
        {
            int ret = S_TC42GetTalkVarsInterfaceVersion(ref interfaceVersion);
            return ret;
        }

        public override int TC42GetExtenedProtectSupported(ref ushort support)
        {
            int ret = S_TC42GetExtenedProtectSupported(ref support);
            return ret;
        }

        /// <summary>
        /// Q1 and Q4 maximum power come back as Int16 in one call, so the two readings are from the
        /// same callee invocation.
        /// </summary>
        public override int TC42GetMaximasPower(ref Int16 absQ1, ref Int16 absQ4)
        {
            int ret = S_TC42GetMaximasPower(ref absQ1, ref absQ4);
            return ret;
        }

        /// <summary>
        /// There are five positional outputs: doubles for limit and warn, and ushorts for three
        /// delays. Each delay is limited to 0..65535, and the three ushort delays can be swapped
        /// silently.
        /// </summary>
        public override int TC42GetUnderVoltageParam(ref double limit, ref ushort limitDelay, ref double warn, ref ushort warnDelay, ref ushort enableDelay)
        {
            int ret = S_TC42GetUnderVoltageParam(ref limit, ref limitDelay, ref warn, ref warnDelay, ref enableDelay);
            return ret;
        }

        /// <summary>
        /// The same five arguments, in the same order as the getter, are forwarded unchecked,
        /// including a warn level above the limit.
        /// </summary>
        public override int TC42SetUnderVoltageParam(double limit, ushort limitDelay, double warn, ushort warnDelay, ushort enableDelay)
        {
            int ret = S_TC42SetUnderVoltageParam(limit, limitDelay, warn, warnDelay, enableDelay);
            return ret;
        }

        /// <summary>
        /// The Q1 and Q4 overload parameters share one shape: limit, delay, warn, delay. Only the
        /// method name selects the quadrant.
        /// </summary>
        public override int TC42GetOverLoadPowerQ1Param(ref double limit, ref ushort limitDelay, ref double warn, ref ushort warnDelay)
        {
            int ret = S_TC42GetOverLoadPowerQ1Param(ref limit, ref limitDelay, ref warn, ref warnDelay);
            return ret;
        }

        public override int TC42SetOverLoadPowerQ1Param(double limit, ushort limitDelay, double warn, ushort warnDelay)
        {
            int ret = S_TC42SetOverLoadPowerQ1Param(limit, limitDelay, warn, warnDelay);
            return ret;
        }

        public override int TC42GetOverLoadPowerQ4Param(ref double limit, ref ushort limitDelay, ref double warn, ref ushort warnDelay)
        {
            int ret = S_TC42GetOverLoadPowerQ4Param(ref limit, ref limitDelay, ref warn, ref warnDelay);
            return ret;
        }

        public override int TC42SetOverLoadPowerQ4Param(double limit, ushort limitDelay, double warn, ushort warnDelay)
        {
            int ret = S_TC42SetOverLoadPowerQ4Param(limit, limitDelay, warn, warnDelay);
            return ret;
        }

        /// <summary>
        /// The EDLC module current is set and read as a double, separately from the main EDLC
        /// parameter setters.
        /// </summary>
        public override int TC42SetEDLCSimActImoduleSim(double current)
        {
            int ret = S_TC42SetEDLCSimActImoduleSim(current);
            return ret;
        }

        public override int TC42GetEDLCSimActImoduleSim(ref double pCurrent)
        {
            int ret = S_TC42GetEDLCSimActImoduleSim(ref pCurrent);
            return ret;
        }

        /// <summary>
        /// This bandwidth is a ushort, while TC4SetUIPActFilterBW takes a UInt32. Copying from that
        /// one into this one needs a narrowing cast.
        /// </summary>
        public override int TC42SetEDLCSimActIsystemBW(ushort filterBW)
        {
            int ret = S_TC42SetEDLCSimActIsystemBW(filterBW);
            return ret;
        }

        public override int TC42GetEDLCSimActIsystemBW(ref ushort pFilterBW)
        {
            int ret = S_TC42GetEDLCSimActIsystemBW(ref pFilterBW);
            return ret;
        }

        /// <summary>
        /// If this 32-bit counter passes 4294967295 and restarts at 0, the unchecked uint
        /// difference new minus old still gives the step count. For example, 1 minus 4294967295
        /// yields 2.
        /// </summary>
        public override int TC42GetEDLCSimCounter32NewKoeff(ref uint counter)
        {
            int ret = S_TC42GetEDLCSimCounter32NewKoeff(ref counter);
            return ret;
        }

        #endregion "TC4Check"

        #region "Monitor Access"

        /// <summary>
        /// Takes no arguments and returns only the status.
        /// </summary>
        public override int MonActResetDev()
        {
            int ret = S_MonActResetDev();
            return ret;
        }

        /// <summary>
        /// In the monitor setters, the method chosen sets the width and type. The UInt32 address is
        /// forwarded with no alignment or range check.
        /// </summary>
        public override int SetUINT16(UInt32 addr, ushort data)
        {
            int ret = S_SetUINT16(addr, data);
            return ret;
        }

        /// <summary>
        /// Only the status shows whether data was written. On failure, data may still hold its
        /// pre-call value.
        /// </summary>
        public override int GetUINT16(UInt32 addr, ref ushort data)
        {
            int ret = S_GetUINT16(addr, ref data);
            return ret;
        }

        /// <summary>
        /// Signed 16-bit data covers -32768..32767, while SetUINT16 covers 0..65535 for the same
        /// width.
        /// </summary>
        public override int SetSINT16(UInt32 addr, short data)
        {
            int ret = S_SetSINT16(addr, data);
            return ret;
        }

        public override int GetSINT16(UInt32 addr, ref Int16 data)
        {
            int ret = S_GetSINT16(addr, ref data);
            return ret;
        }

        public override int SetUINT32(UInt32 addr, UInt32 data)
        {
            int ret = S_SetUINT32(addr, data);
            return ret;
        }

        public override int GetUINT32(UInt32 addr, ref UInt32 data)
        {
            int ret = S_GetUINT32(addr, ref data);
            return ret;
        }

        public override int SetSINT32(UInt32 addr, Int32 data)
        {
            int ret = S_SetSINT32(addr, data);
            return ret;
        }

        public override int GetSINT32(UInt32 addr, ref Int32 data)
        {
            int ret = S_GetSINT32(addr, ref data);
            return ret;
        }

        /// <summary>
        /// The float write passes the value as given. The float type itself holds about seven
        /// significant digits.
        /// </summary>
        public override int SetFLOAT(UInt32 addr, float data)
        {
            int ret = S_SetFLOAT(addr, data);
            return ret;
        }

        public override int GetFLOAT(UInt32 addr, ref float data)
        {
            int ret = S_GetFLOAT(addr, ref data);
            return ret;
        }

        /// <summary>
        /// Takes an address and an index but no buffer, so no block contents come back through this
        /// method, only the status.
        /// </summary>
        public override int GetMemBlock(UInt32 addr, UInt32 index)
        {
            int ret = S_GetMemBlock(addr, index);
            return ret;
        }
        #endregion "Monitor Access"
    }
}
