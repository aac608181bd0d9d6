/*
 * Forwards device operations, one override of WrapperBase per operation, to S_-prefixed members.
 * Every method has the same shape: it calls the S_ member whose name is its own name with that
 * prefix, passes its arguments unchanged and in the same order, stores the int result in a local
 * and returns it. Parameters declared ref are passed on by reference, so whatever the S_ call
 * stores in them lands in the caller's variables. None of these methods holds state, checks a
 * value or enforces an order of calls.
 */
namespace SelvaTro
{
	public abstract partial class ImportWrapper5  : WrapperBase
	{
        /// <summary>
        /// This is a getter. C# requires the caller's uint to be definitely assigned before it is
        /// passed by ref, and S_TC4GetWatchdogEnable may overwrite it. Example: if watchdogEnable
        /// is 0 beforehand and the call stores 1, the caller reads 1 after return. If the call
        /// stores nothing, the 0 remains, so the variable alone does not show whether the call
        /// succeeded.
        /// </summary>
        public override int TC4GetWatchdogEnable(ref uint watchdogEnable)
        {
            // The status from the S_ call is not inspected or translated here. A nonzero or
            // negative code reaches the caller as it came, and an exception thrown by the S_
            // member propagates out of this method.
            int f = S_TC4GetWatchdogEnable(ref watchdogEnable);
            return f;
        }

        /// <summary>
        /// This is the setter counterpart. The uint is passed by value, so any value from 0 to
        /// uint.MaxValue reaches S_TC4SetWatchdogEnable with no range check in this layer.
        /// </summary>
        public override int TC4SetWatchdogEnable(uint watchdogEnable)
        {
            int f = S_TC4SetWatchdogEnable(watchdogEnable);
            return f;
        }

        /// <summary>
        /// This pair follows the same pattern as the enable getter but reads the active value
        /// instead. The two values have their own get and set pairs, and nothing here links one to
        /// the other.
        /// </summary>
        public override int TC4GetWatchdogActive(ref uint watchdogActive)
        {
            int f = S_TC4GetWatchdogActive(ref watchdogActive);
            return f;
        }

        /// <summary>
        /// The active value is written by value. The enable value set through TC4SetWatchdogEnable
        /// goes through a separate S_ member.
        /// </summary>
        public override int TC4SetWatchdogActive(uint watchdogActive)
        {
            int f = S_TC4SetWatchdogActive(watchdogActive);
            return f;
        }

        /// <summary>
        /// This method takes no arguments and returns only the status. It has no getter partner in
        /// this file.
        /// </summary>
        public override int TC4SetWatchdogReset()
        {
            int f = S_TC4SetWatchdogReset();
            return f;
        }

        /// <summary>
        /// The time is a double passed by reference, so fractional values such as 0.5 survive the
        /// round trip. No scaling or rounding happens in this wrapper.
        /// </summary>
        public override int TC4GetWatchdogAutoActiveTime(ref double timeInSeconds)
        {
            int f = S_TC4GetWatchdogAutoActiveTime(ref timeInSeconds);
            return f;
        }

        /// <summary>
        /// Negative, zero, NaN or infinite doubles are passed on unchanged. Whatever limits apply
        /// are not enforced by this method.
        /// </summary>
        public override int TC4SetWatchdogAutoActiveTime(double timeInSeconds)
        {
            int f = S_TC4SetWatchdogAutoActiveTime(timeInSeconds);
            return f;
        }

        /// <summary>
        /// The timeout time mirrors the auto-active time pair: the same double type, the same ref
        /// handling, and a separate S_ member.
        /// </summary>
        public override int TC4GetWatchdogTimeoutTime(ref double timeInSeconds)
        {
            int f = S_TC4GetWatchdogTimeoutTime(ref timeInSeconds);
            return f;
        }

        /// <summary>
        /// As with the auto-active time, the double is forwarded without scaling.
        /// </summary>
        public override int TC4SetWatchdogTimeoutTime(double timeInSeconds)
        {
            int f = S_TC4SetWatchdogTimeoutTime(timeInSeconds);
            return f;
        }

        /// <summary>
        /// Three outputs come back in one call, passed in voltage, current, power order. All three
        /// are double, so a swapped argument would still compile, and only the call's argument
        /// order keeps them apart.
        /// </summary>
        public override int TC4GetSASActualMPP(ref double mppVoltage, ref double mppCurrent, ref double mppPower)
        {
            int f = S_TC4GetSASActualMPP(ref mppVoltage, ref mppCurrent, ref mppPower);
            return f;
        }

        /// <summary>
        /// The result is a uint flag written through the ref parameter. The wrapper does not
        /// convert it to bool, so callers compare the number themselves.
        /// </summary>
        public override int TC4GetSASIsValidCalculatedCurveLoaded(ref uint isValid)
        {
            int f = S_TC4GetSASIsValidCalculatedCurveLoaded(ref isValid);
            return f;
        }

        /// <summary>
        /// Both the actual value and ramptimeRef are outputs. If the caller passes the same
        /// variable for both, the two refs alias it, and the two writes are no longer kept
        /// separate.
        /// </summary>
        public override int TC4GetSASIrradianceAct(ref double irradianceAct, ref double ramptimeRef)
        {
            int f = S_TC4GetSASIrradianceAct(ref irradianceAct, ref ramptimeRef);
            return f;
        }

        /// <summary>
        /// This is the read side of the irradiance reference. The setter below takes the same two
        /// doubles by value in the same order, so values read here can be passed straight back.
        /// </summary>
        public override int TC4GetSASIrradianceRef(ref double irradianceRef, ref double ramptimeRef)
        {
            int f = S_TC4GetSASIrradianceRef(ref irradianceRef, ref ramptimeRef);
            return f;
        }

        /// <summary>
        /// The reference and the ramp time are sent together in one call. This file offers no way
        /// to set one without the other.
        /// </summary>
        public override int TC4SetSASIrradianceRef(double irradianceRef, double ramptimeRef)
        {
            int f = S_TC4SetSASIrradianceRef(irradianceRef, ramptimeRef);
            return f;
        }

        /// <summary>
        /// The temperature methods repeat the irradiance trio (actual getter, reference getter,
        /// reference setter) with the same parameter layout.
        /// </summary>
        public override int TC4GetSASTemperatureAct(ref double temperatureAct, ref double ramptimeRef)
        {
            int f = S_TC4GetSASTemperatureAct(ref temperatureAct, ref ramptimeRef);
            return f;
        }

        public override int TC4GetSASTemperatureRef(ref double temperatureRef, ref double ramptimeRef)
        {
            int f = S_TC4GetSASTemperatureRef(ref temperatureRef, ref ramptimeRef);
            return f;
        }

        public override int TC4SetSASTemperatureRef(double temperatureRef, double ramptimeRef)
        {
            int f = S_TC4SetSASTemperatureRef(temperatureRef, ramptimeRef);
            return f;
        }

        /// <summary>
        /// This method starts the measurement only. The result is fetched separately with
        /// TC4GetSASMppEfficiency, and nothing in this file waits between the two calls.
        /// </summary>
        public override int TC4SetSASMppEfficiencyMeasurementStart()
        {
            int f = S_TC4SetSASMppEfficiencyMeasurementStart();
            return f;
        }

        /// <summary>
        /// The efficiency comes back through the ref double. Calling this without a preceding start
        /// call is not prevented here.
        /// </summary>
        public override int TC4GetSASMppEfficiency(ref double efficiency)
        {
            int f = S_TC4GetSASMppEfficiency(ref efficiency);
            return f;
        }

        /// <summary>
        /// Both energies are read in one call. The setters further down write the output energy and
        /// the MPP energy in separate calls.
        /// </summary>
        public override int TC4GetOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs)
        {
            int f = S_TC4GetOutputAndMPPEnergyAll(ref outputEnergyWs, ref mppEnergyWs);
            return f;
        }

        /// <summary>
        /// Despite the Set prefix there is no parameter, and only the status comes back.
        /// </summary>
        public override int TC4SetSASFuncgenInterfaceEnabled()
        {
            int f = S_TC4SetSASFuncgenInterfaceEnabled();
            return f;
        }

        /// <summary>
        /// Six outputs come back as a min and a max for each quantity, all of them double, so
        /// argument order is the only guard against mixing them up.
        /// </summary>
        public override int TC4GetUIPMinMax(ref double voltageActMin, ref double voltageActMax, ref double currentActMin, ref double currentActMax, ref double powerActMin, ref double powerActMax)
        {
            int f = S_TC4GetUIPMinMax(ref voltageActMin, ref voltageActMax, ref currentActMin, ref currentActMax, ref powerActMin, ref powerActMax);
            return f;
        }

        /// <summary>
        /// The types are mixed: the time window is a double and the coefficient a uint, and both
        /// are written back by reference.
        /// </summary>
        public override int TC4GetUIPMinMaxSettings(ref double minMaxTimeWindowInSeconds, ref uint minMaxFilterKoeff)
        {
            int f = S_TC4GetUIPMinMaxSettings(ref minMaxTimeWindowInSeconds, ref minMaxFilterKoeff);
            return f;
        }

        /// <summary>
        /// This setter takes the same two settings by value. It does not check them; for example, a
        /// zero or negative window is passed on as is.
        /// </summary>
        public override int TC4SetUIPMinMaxSettings(double minMaxTimeWindowInSeconds, uint minMaxFilterKoeff)
        {
            int f = S_TC4SetUIPMinMaxSettings(minMaxTimeWindowInSeconds, minMaxFilterKoeff);
            return f;
        }

        /// <summary>
        /// The bandwidth is a uint in both directions. No mapping between the number and a
        /// bandwidth happens in this wrapper.
        /// </summary>
        public override int TC4GetUIPActFilterBW(ref uint filterBW)
        {
            int f = S_TC4GetUIPActFilterBW(ref filterBW);
            return f;
        }

        public override int TC4SetUIPActFilterBW(uint filterBW)
        {
            int f = S_TC4SetUIPActFilterBW(filterBW);
            return f;
        }

        /// <summary>
        /// X105AppDigIn1 has two uint settings, the output selector and the manual output state,
        /// each with its own get and set pair. Nothing here enforces an order between setting them.
        /// </summary>
        public override int TC4GetX105AppDigIn1OutputSelector(ref uint outputSelector)
        {
            int f = S_TC4GetX105AppDigIn1OutputSelector(ref outputSelector);
            return f;
        }

        public override int TC4SetX105AppDigIn1OutputSelector(uint outputSelector)
        {
            int f = S_TC4SetX105AppDigIn1OutputSelector(outputSelector);
            return f;
        }

        public override int TC4GetX105AppDigIn1ManualOutputState(ref uint manualOutputState)
        {
            int f = S_TC4GetX105AppDigIn1ManualOutputState(ref manualOutputState);
            return f;
        }

        public override int TC4SetX105AppDigIn1ManualOutputState(uint manualOutputState)
        {
            int f = S_TC4SetX105AppDigIn1ManualOutputState(manualOutputState);
            return f;
        }

        /// <summary>
        /// Q4 controller gains are short values, so only -32768 to 32767 can be passed. A larger
        /// int needs an explicit cast at the call site, which in the default unchecked context
        /// keeps the low 16 bits; for example, 40000 becomes -25536.
        /// </summary>
        public override int TC42SetQ4ControllerVoltagePGain(short gain)
        {
            int f = S_TC42SetQ4ControllerVoltagePGain(gain);
            return f;
        }

        public override int TC42GetQ4ControllerVoltagePGain(ref short gain)
        {
            int f = S_TC42GetQ4ControllerVoltagePGain(ref gain);
            return f;
        }

        public override int TC42SetQ4ControllerVoltageIGain(short gain)
        {
            int f = S_TC42SetQ4ControllerVoltageIGain(gain);
            return f;
        }

        public override int TC42GetQ4ControllerVoltageIGain(ref short gain)
        {
            int f = S_TC42GetQ4ControllerVoltageIGain(ref gain);
            return f;
        }

        public override int TC42SetQ4ControllerVoltageFFWDGain(short gain)
        {
            int f = S_TC42SetQ4ControllerVoltageFFWDGain(gain);
            return f;
        }

        public override int TC42GetQ4ControllerVoltageFFWDGain(ref short gain)
        {
            int f = S_TC42GetQ4ControllerVoltageFFWDGain(ref gain);
            return f;
        }

        public override int TC42SetQ4ControllerCurrentPGain(short gain)
        {
            int f = S_TC42SetQ4ControllerCurrentPGain(gain);
            return f;
        }

        public override int TC42GetQ4ControllerCurrentPGain(ref short gain)
        {
            int f = S_TC42GetQ4ControllerCurrentPGain(ref gain);
            return f;
        }

        public override int TC42SetQ4ControllerCurrentIGain(short gain)
        {
            int f = S_TC42SetQ4ControllerCurrentIGain(gain);
            return f;
        }

        public override int TC42GetQ4ControllerCurrentIGain(ref short gain)
        {
            int f = S_TC42GetQ4ControllerCurrentIGain(ref gain);
            return f;
        }

        public override int TC42SetQ4ControllerCurrentFFWDGain(short gain)
        {
            int f = S_TC42SetQ4ControllerCurrentFFWDGain(gain);
            return f;
        }

        public override int TC42GetQ4ControllerCurrentFFWDGain(ref short gain)
        {
            int f = S_TC42GetQ4ControllerCurrentFFWDGain(ref gain);
            return f;
        }

        public override int TC42SetQ4ControllerPowerPGain(short gain)
        {
            int f = S_TC42SetQ4ControllerPowerPGain(gain);
            return f;
        }

        public override int TC42GetQ4ControllerPowerPGain(ref short gain)
        {
            int f = S_TC42GetQ4ControllerPowerPGain(ref gain);
            return f;
        }

        public override int TC42SetQ4ControllerPowerIGain(short gain)
        {
            int f = S_TC42SetQ4ControllerPowerIGain(gain);
            return f;
        }

        public override int TC42GetQ4ControllerPowerIGain(ref short gain)
        {
            int f = S_TC42GetQ4ControllerPowerIGain(ref gain);
            return f;
        }

        /// <summary>
        /// Q4 limits use double. The voltage methods carry the TC42 prefix while current and power
        /// use TC4, and each name calls its own S_ member.
        /// </summary>
        public override int TC42SetQ4LimitVoltage(double voltage)
        {
            int f = S_TC42SetQ4LimitVoltage(voltage);
            return f;
        }

        public override int TC42GetQ4LimitVoltage(ref double voltage)
        {
            int f = S_TC42GetQ4LimitVoltage(ref voltage);
            return f;
        }

        public override int TC4SetQ4LimitCurrent(double current)
        {
            int f = S_TC4SetQ4LimitCurrent(current);
            return f;
        }

        public override int TC4GetQ4LimitCurrent(ref double current)
        {
            int f = S_TC4GetQ4LimitCurrent(ref current);
            return f;
        }

        public override int TC4SetQ4LimitPower(double power)
        {
            int f = S_TC4SetQ4LimitPower(power);
            return f;
        }

        public override int TC4GetQ4LimitPower(ref double power)
        {
            int f = S_TC4GetQ4LimitPower(ref power);
            return f;
        }

        /// <summary>
        /// The active value is a ushort, not a bool, and is returned as stored.
        /// </summary>
        public override int TC4GetQ4ControllerActive(ref ushort active)
        {
            int f = S_TC4GetQ4ControllerActive(ref active);
            return f;
        }

        /// <summary>
        /// Q1-only and Q4-only modes are separate ushort settings with separate setters. Nothing
        /// here stops both from being set at once.
        /// </summary>
        public override int TC4SetOperatingModeQ1Only(ushort limitToQ1only)
        {
            int f = S_TC4SetOperatingModeQ1Only(limitToQ1only);
            return f;
        }

        public override int TC4GetOperatingModeQ1Only(ref ushort limitToQ1only)
        {
            int f = S_TC4GetOperatingModeQ1Only(ref limitToQ1only);
            return f;
        }

        public override int TC4SetOperatingModeQ4Only(ushort limitToQ4only)
        {
            int f = S_TC4SetOperatingModeQ4Only(limitToQ4only);
            return f;
        }

        public override int TC4GetOperatingModeQ4Only(ref ushort limitToQ4only)
        {
            int f = S_TC4GetOperatingModeQ4Only(ref limitToQ4only);
            return f;
        }

        /// <summary>
        /// Each capability query from here on writes a ushort through ref. The wrapper does not
        /// cache results, so every call goes to the S_ member again.
        /// </summary>
        public override int TC4GetIsSupportedQ4UserLimits(ref ushort supportedQ4UserLimits)
        {
            int f = S_TC4GetIsSupportedQ4UserLimits(ref supportedQ4UserLimits);
            return f;
        }

        public override int TC42GetIsSupportedQ4VoltageUserLimit(ref ushort supportedQ4VoltageUserLimit)
        {
            int f = S_TC42GetIsSupportedQ4VoltageUserLimit(ref supportedQ4VoltageUserLimit);
            return f;
        }

        public override int TC4GetIsSupportedQ4CurrentSinkActiveQuery(ref ushort supportedQ4CurrentSink)
        {
            int f = S_TC4GetIsSupportedQ4CurrentSinkActiveQuery(ref supportedQ4CurrentSink);
            return f;
        }

        public override int TC4GetIsSupportedVoltageOnHoursCounter(ref ushort supportedVOnHours)
        {
            int f = S_TC4GetIsSupportedVoltageOnHoursCounter(ref supportedVOnHours);
            return f;
        }

        public override int TC4GetIsSupportedQ1Q4LimitMode(ref ushort supportedQ1Q4LimitMode)
        {
            int f = S_TC4GetIsSupportedQ1Q4LimitMode(ref supportedQ1Q4LimitMode);
            return f;
        }

        /// <summary>
        /// The hours value is a float, which gives about seven significant decimal digits. The
        /// wrapper passes it on without widening it to double.
        /// </summary>
        public override int TC42GetOperatingHoursAtVoltageOn(ref float hoursAtVoltageOn)
        {
            int f = S_TC42GetOperatingHoursAtVoltageOn(ref hoursAtVoltageOn);
            return f;
        }

        /// <summary>
        /// Version numbers arrive as a ushort. Any splitting into parts is left to the caller.
        /// </summary>
        public override int TC42GetFirmwareVersionPLD(ref ushort versionPLD)
        {
            int f = S_TC42GetFirmwareVersionPLD(ref versionPLD);
            return f;
        }

        /// <summary>
        /// The temperature comes back as a short rather than a floating-point value, and is passed
        /// on without scaling.
        /// </summary>
        public override int TC42GetTemperaturePCB(ref short temperaturePCB)
        {
            int f = S_TC42GetTemperaturePCB(ref temperaturePCB);
            return f;
        }

        /// <summary>
        /// This value is read-only, with no setter, unlike the Q4 limits above.
        /// </summary>
        public override int TC42GetQ4CurrentAct(ref double currentAct)
        {
            int f = S_TC42GetQ4CurrentAct(ref currentAct);
            return f;
        }

        /// <summary>
        /// The GSS device value and the GSS ready value are two ushort reads made through two
        /// separate calls.
        /// </summary>
        public override int TC42GetIsGSSDevice(ref ushort enabled)
        {
            int f = S_TC42GetIsGSSDevice(ref enabled);
            return f;
        }

        public override int TC42GetIsGSSDeviceReady(ref ushort ready)
        {
            int f = S_TC42GetIsGSSDeviceReady(ref ready);
            return f;
        }

        public override int TC42GetFirmwareVersionIBC(ref ushort version)
        {
            int f = S_TC42GetFirmwareVersionIBC(ref version);
            return f;
        }

        /// <summary>
        /// The over-current error and warning each have a level and a delay, all as doubles. They
        /// are set through four separate calls, so no order between level and delay, or between
        /// warning and error, is checked here.
        /// </summary>
        public override int TC42SetQ4LimitOverCurrentError(double current)
        {
            int f = S_TC42SetQ4LimitOverCurrentError(current);
            return f;
        }

        public override int TC42GetQ4LimitOverCurrentError(ref double current)
        {
            int f = S_TC42GetQ4LimitOverCurrentError(ref current);
            return f;
        }

        public override int TC42SetQ4LimitOverCurrentErrorDelay(double time)
        {
            int f = S_TC42SetQ4LimitOverCurrentErrorDelay(time);
            return f;
        }

        public override int TC42GetQ4LimitOverCurrentErrorDelay(ref double time)
        {
            int f = S_TC42GetQ4LimitOverCurrentErrorDelay(ref time);
            return f;
        }

        public override int TC42SetQ4LimitOverCurrentWarn(double current)
        {
            int f = S_TC42SetQ4LimitOverCurrentWarn(current);
            return f;
        }

        public override int TC42GetQ4LimitOverCurrentWarn(ref double current)
        {
            int f = S_TC42GetQ4LimitOverCurrentWarn(ref current);
            return f;
        }

        public override int TC42SetQ4LimitOverCurrentWarnDelay(double time)
        {
            int f = S_TC42SetQ4LimitOverCurrentWarnDelay(time);
            return f;
        }

        public override int TC42GetQ4LimitOverCurrentWarnDelay(ref double time)
        {
            int f = S_TC42GetQ4LimitOverCurrentWarnDelay(ref time);
            return f;
        }

        /// <summary>
        /// The absolute over-current value has only a getter.
        /// </summary>
        public override int TC42GetQ4LimitOverCurrentAbs(ref double current)
        {
            int f = S_TC42GetQ4LimitOverCurrentAbs(ref current);
            return f;
        }

        /// <summary>
        /// The support query returns a ushort. This file does not consult it, so the EDLCSim
        /// methods that follow can be called whatever it reports.
        /// </summary>
        public override int TC42GetCapSimOptionSupported(ref ushort support)
        {
            int f = S_TC42GetCapSimOptionSupported(ref support);
            return f;
        }

        /// <summary>
        /// EDLCSim enable is a ushort flag. The capacities and resistances below are doubles with
        /// their own get and set pairs.
        /// </summary>
        public override int TC42SetEDLCSimEnable(ushort enable)
        {
            int f = S_TC42SetEDLCSimEnable(enable);
            return f;
        }

        public override int TC42GetEDLCSimEnable(ref ushort enable)
        {
            int f = S_TC42GetEDLCSimEnable(ref enable);
            return f;
        }

        public override int TC42SetEDLCSimMainCapacity(double capacity)
        {
            int f = S_TC42SetEDLCSimMainCapacity(capacity);
            return f;
        }

        public override int TC42GetEDLCSimMainCapacity(ref double capacity)
        {
            int f = S_TC42GetEDLCSimMainCapacity(ref capacity);
            return f;
        }

        public override int TC42SetEDLCSimDynamicCapacity(double capacity)
        {
            int f = S_TC42SetEDLCSimDynamicCapacity(capacity);
            return f;
        }

        public override int TC42GetEDLCSimDynamicCapacity(ref double capacity)
        {
            int f = S_TC42GetEDLCSimDynamicCapacity(ref capacity);
            return f;
        }

        public override int TC42SetEDLCSimMainResistance(double resistance)
        {
            int f = S_TC42SetEDLCSimMainResistance(resistance);
            return f;
        }

        public override int TC42GetEDLCSimMainResistance(ref double resistance)
        {
            int f = S_TC42GetEDLCSimMainResistance(ref resistance);
            return f;
        }

        public override int TC42SetEDLCSimDynamicResistance(double resistance)
        {
            int f = S_TC42SetEDLCSimDynamicResistance(resistance);
            return f;
        }

        public override int TC42GetEDLCSimDynamicResistance(ref double resistance)
        {
            int f = S_TC42GetEDLCSimDynamicResistance(ref resistance);
            return f;
        }

        public override int TC42SetEDLCSimESR(double resistance)
        {
            int f = S_TC42SetEDLCSimESR(resistance);
            return f;
        }

        public override int TC42GetEDLCSimESR(ref double resistance)
        {
            int f = S_TC42GetEDLCSimESR(ref resistance);
            return f;
        }

        /// <summary>
        /// This method takes no parameters. The EDLCSim setters above are separate calls, and this
        /// wrapper neither calls any of them nor waits for anything.
        /// </summary>
        public override int TC42SetEDLCSimApplyNewKoeff()
        {
            int f = S_TC42SetEDLCSimApplyNewKoeff();
            return f;
        }

        /// <summary>
        /// All the TCIBC methods are getters, and none has a setter in this file.
        /// </summary>
        public override int TCIBCGetFirmwareVersion(ref ushort version)
        {
            int f = S_TCIBCGetFirmwareVersion(ref version);
            return f;
        }

        /// <summary>
        /// The state is a ushort, and its values are not mapped to names here.
        /// </summary>
        public override int TCIBCGetState(ref ushort state)
        {
            int f = S_TCIBCGetState(ref state);
            return f;
        }

        public override int TCIBCGetTransformerSecondaryCurrent(ref double current)
        {
            int f = S_TCIBCGetTransformerSecondaryCurrent(ref current);
            return f;
        }

        public override int TCIBCGetBoosterReactorCurrent(ref double current)
        {
            int f = S_TCIBCGetBoosterReactorCurrent(ref current);
            return f;
        }

        public override int TCIBCGetClampVoltage(ref double voltage)
        {
            int f = S_TCIBCGetClampVoltage(ref voltage);
            return f;
        }

        public override int TCIBCGetFirmwareVersionInverter(ref ushort version)
        {
            int f = S_TCIBCGetFirmwareVersionInverter(ref version);
            return f;
        }

        /// <summary>
        /// Three supply voltages come back in one call as doubles, in the 5V, 15V, 24V order of the
        /// parameter names.
        /// </summary>
        public override int TCIBCGetSupplyVoltages(ref double supply5V, ref double supply15V, ref double supply24V)
        {
            int f = S_TCIBCGetSupplyVoltages(ref supply5V, ref supply15V, ref supply24V);
            return f;
        }

        /// <summary>
        /// The digital inputs arrive as a single uint and are not decoded here.
        /// </summary>
        public override int TCIBCGetDigitalInputs(ref uint inputs)
        {
            int f = S_TCIBCGetDigitalInputs(ref inputs);
            return f;
        }

        /// <summary>
        /// The maximum switching frequency is a ushort, while the line frequency below is a float.
        /// </summary>
        public override int TCIBCGetInverterSwitchingFrequencyMax(ref ushort frequency)
        {
            int f = S_TCIBCGetInverterSwitchingFrequencyMax(ref frequency);
            return f;
        }

        public override int TCIBCGetInverterLineFrequency(ref float frequency)
        {
            int f = S_TCIBCGetInverterLineFrequency(ref frequency);
            return f;
        }

        /// <summary>
        /// Per-phase values for L1, L2 and L3 are floats passed by reference in that order.
        /// Voltage, current, power and power factor each use this three-parameter layout.
        /// </summary>
        public override int TCIBCGetInverterLineVoltageRMS(ref float uL1, ref float uL2, ref float uL3)
        {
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

        /// <summary>
        /// The heatsink temperature is a float, unlike the short PCB temperature read by
        /// TC42GetTemperaturePCB.
        /// </summary>
        public override int TCIBCGetInverterTemperatureHeatsink(ref float temperature)
        {
            int f = S_TCIBCGetInverterTemperatureHeatsink(ref temperature);
            return f;
        }

        public override int TCIBCGetInverterLinePowerFactor(ref float avgL1, ref float avgL2, ref float avgL3)
        {
            int f = S_TCIBCGetInverterLinePowerFactor(ref avgL1, ref avgL2, ref avgL3);
            return f;
        }

        /// <summary>
        /// TCLINC flag words are ushort values. The error, warning and CAN error flags come from
        /// three separate calls rather than one combined read.
        /// </summary>
        public override int TCLINCGetErrorFlags(ref ushort data)
        {
            int f = S_TCLINCGetErrorFlags(ref data);
            return f;
        }

        public override int TCLINCGetWarnFlags(ref ushort data)
        {
            int f = S_TCLINCGetWarnFlags(ref data);
            return f;
        }

        public override int TCLINCGetCANErrorFlags(ref ushort data)
        {
            int f = S_TCLINCGetCANErrorFlags(ref data);
            return f;
        }

        /// <summary>
        /// This reports through a ushort. The matrix connection type below is a separate ushort
        /// setting with its own get and set.
        /// </summary>
        public override int TC42GetTcMacModuleIsMac(ref ushort isMac)
        {
            int f = S_TC42GetTcMacModuleIsMac(ref isMac);
            return f;
        }

        public override int TC42SetMatrixConnectionType(ushort type)
        {
            int f = S_TC42SetMatrixConnectionType(type);
            return f;
        }

        public override int TC42GetMatrixConnectionType(ref ushort type)
        {
            int f = S_TC42GetMatrixConnectionType(ref type);
            return f;
        }

        /// <summary>
        /// This starts the copy with no arguments. TC4GetCopyEEParametersToFlashState is the
        /// separate call that reads the ushort state, and this method does not poll it.
        /// </summary>
        public override int TC4CopyEEParametersToFlash()
        {
            int f = S_TC4CopyEEParametersToFlash();
            return f;
        }

        /// <summary>
        /// The state comes back through ref after a single call. A caller waiting for the copy to
        /// finish has to repeat the call itself.
        /// </summary>
        public override int TC4GetCopyEEParametersToFlashState(ref ushort stateReady)
        {
            int f = S_TC4GetCopyEEParametersToFlashState(ref stateReady);
            return f;
        }

        /// <summary>
        /// Support is read as a uint. The ReGen get and set methods below do not check it.
        /// </summary>
        public override int TC4GetReGenControlSettingsSupported(ref uint isSupported)
        {
            int f = S_TC4GetReGenControlSettingsSupported(ref isSupported);
            return f;
        }

        public override int TC4GetReGenVoltageControlSettings(ref uint pGain, ref uint iGain, ref uint ffwd)
        {
            int f = S_TC4GetReGenVoltageControlSettings(ref pGain, ref iGain, ref ffwd);
            return f;
        }

        public override int TC4GetReGenCurrentControlSettings(ref uint pGain, ref uint iGain, ref uint ffwd)
        {
            int f = S_TC4GetReGenCurrentControlSettings(ref pGain, ref iGain, ref ffwd);
            return f;
        }

        public override int TC4GetReGenPowerControlSettings(ref uint pGain, ref uint iGain, ref uint ffwd)
        {
            int f = S_TC4GetReGenPowerControlSettings(ref pGain, ref iGain, ref ffwd);
            return f;
        }

        /// <summary>
        /// Unlike the short Q4 gains, these gains are uint, so a negative value cannot be passed
        /// without an explicit cast.
        /// </summary>
        public override int TC4SetReGenVoltageControlSettings(uint pGain, uint iGain, uint ffwd)
        {
            int f = S_TC4SetReGenVoltageControlSettings(pGain, iGain, ffwd);
            return f;
        }

        public override int TC4SetReGenCurrentControlSettings(uint pGain, uint iGain, uint ffwd)
        {
            int f = S_TC4SetReGenCurrentControlSettings(pGain, iGain, ffwd);
            return f;
        }

        public override int TC4SetReGenPowerControlSettings(uint pGain, uint iGain, uint ffwd)
        {
            int f = S_TC4SetReGenPowerControlSettings(pGain, iGain, ffwd);
            return f;
        }

        /// <summary>
        /// The energy, charge and MPP energy setters each take a single double, with no getter
        /// partner in this group.
        /// </summary>
        public override int TC4SetOutputEnergy(double energy)
        {
            int f = S_TC4SetOutputEnergy(energy);
            return f;
        }

        public override int TC4SetOutputCharge(double charge)
        {
            int f = S_TC4SetOutputCharge(charge);
            return f;
        }

        public override int TC4SetSASMppEnergy(double energy)
        {
            int f = S_TC4SetSASMppEnergy(energy);
            return f;
        }

        /// <summary>
        /// This method takes no arguments and returns only the status.
        /// </summary>
        public override int TC4SetOffLineScopeChannelFactors()
        {
            int f = S_TC4SetOffLineScopeChannelFactors();
            return f;
        }

        /// <summary>
        /// TCLIN enable and the default current range are each a uint pair of setter and getter.
        /// </summary>
        public override int TC4SetTCLINEnable(uint enable)
        {
            int f = S_TC4SetTCLINEnable(enable);
            return f;
        }

        public override int TC4GetTCLINEnable(ref uint enable)
        {
            int f = S_TC4GetTCLINEnable(ref enable);
            return f;
        }

        public override int TC4SetTCLINDefaultCurrentRangeAll(uint defaultCurrentRange)
        {
            int f = S_TC4SetTCLINDefaultCurrentRangeAll(defaultCurrentRange);
            return f;
        }

        public override int TC4GetTCLINDefaultCurrentRangeAll(ref uint defaultCurrentRange)
        {
            int f = S_TC4GetTCLINDefaultCurrentRangeAll(ref defaultCurrentRange);
            return f;
        }

        /// <summary>
        /// From here, a run of capability and mode reads each return a ushort. TC42DeviceSubType
        /// lacks the Get prefix but has the same ref shape.
        /// </summary>
        public override int TC42GetDeviceInfoSupport(ref ushort pSupport)
        {
            int f = S_TC42GetDeviceInfoSupport(ref pSupport);
            return f;
        }

        public override int TC4GetSystemQuadrantMode(ref ushort systemQuadrantMode)
        {
            int f = S_TC4GetSystemQuadrantMode(ref systemQuadrantMode);
            return f;
        }

        public override int TC42DeviceSubType(ref ushort deviceSubType)
        {
            int f = S_TC42DeviceSubType(ref deviceSubType);
            return f;
        }

        public override int TC42GetModuleConfigSupport(ref ushort support)
        {
            int f = S_TC42GetModuleConfigSupport(ref support);
            return f;
        }

        public override int TC42GetModuleConfigOptions(ref ushort options)
        {
            int f = S_TC42GetModuleConfigOptions(ref options);
            return f;
        }

        /// <summary>
        /// HighCap and S3RMode are ushort get and set pairs, and their setters take the value by
        /// value.
        /// </summary>
        public override int TC42GetHighCap(ref ushort enable)
        {
            int f = S_TC42GetHighCap(ref enable);
            return f;
        }

        public override int TC42SetHighCap(ushort enable)
        {
            int f = S_TC42SetHighCap(enable);
            return f;
        }

        public override int TC42GetS3RMode(ref ushort enable)
        {
            int f = S_TC42GetS3RMode(ref enable);
            return f;
        }

        public override int TC42SetS3RMode(ushort enable)
        {
            int f = S_TC42SetS3RMode(enable);
            return f;
        }

        /// <summary>
        /// The UBottom control gains are two shorts written back through ref. The setter takes the
        /// same pair in the same order.
        /// </summary>
        public override int TC42GetUBottomControlSettings(ref short pGain, ref short iGain)
        {
            int f = S_TC42GetUBottomControlSettings(ref pGain, ref iGain);
            return f;
        }

        public override int TC42SetUBottomControlSettings(short pGain, short iGain)
        {
            int f = S_TC42SetUBottomControlSettings(pGain, iGain);
            return f;
        }

        /// <summary>
        /// The actual and reference values are doubles, and only the reference has a setter.
        /// </summary>
        public override int TC42GetUBottomAct(ref double uBottomAct)
        {
            int f = S_TC42GetUBottomAct(ref uBottomAct);
            return f;
        }

        public override int TC42GetUBottomRef(ref double uBottomRef)
        {
            int f = S_TC42GetUBottomRef(ref uBottomRef);
            return f;
        }

        public override int TC42SetUBottomRef(double uBottomRef)
        {
            int f = S_TC42SetUBottomRef(uBottomRef);
            return f;
        }

        /// <summary>
        /// The UBottom parameters are a gain and an offset, both short, in that order for both get
        /// and set.
        /// </summary>
        public override int TC42GetUBottomParam(ref short gain, ref short offset)
        {
            int f = S_TC42GetUBottomParam(ref gain, ref offset);
            return f;
        }

        public override int TC42SetUBottomParam(short gain, short offset)
        {
            int f = S_TC42SetUBottomParam(gain, offset);
            return f;
        }

        /// <summary>
        /// PWM LUT has a support query and an enable pair, and the 4x variant below has its own.
        /// This file does not relate enabling one to the other.
        /// </summary>
        public override int TC42GetPwmLutSupport(ref ushort support)
        {
            int f = S_TC42GetPwmLutSupport(ref support);
            return f;
        }

        public override int TC42GetPwmLutEnable(ref ushort enable)
        {
            int f = S_TC42GetPwmLutEnable(ref enable);
            return f;
        }

        public override int TC42SetPwmLutEnable(ushort enable)
        {
            int f = S_TC42SetPwmLutEnable(enable);
            return f;
        }

        public override int TC4IsSupported4xLookup(ref ushort available)
        {
            int f = S_TC4IsSupported4xLookup(ref available);
            return f;
        }

        public override int TC4Get4xPwmLutEnable(ref ushort enable)
        {
            int f = S_TC4Get4xPwmLutEnable(ref enable);
            return f;
        }

        public override int TC4Set4xPwmLutEnable(ushort enable)
        {
            int f = S_TC4Set4xPwmLutEnable(enable);
            return f;
        }

        /// <summary>
        /// RPP follows the same support-plus-enable pattern, all as ushort.
        /// </summary>
        public override int TC42GetRPPSupportedByDevice(ref ushort supportedByDevice)
        {
            int f = S_TC42GetRPPSupportedByDevice(ref supportedByDevice);
            return f;
        }

        public override int TC42GetRPPEnable(ref ushort enable)
        {
            int f = S_TC42GetRPPEnable(ref enable);
            return f;
        }

        public override int TC42SetRPPEnable(ushort enable)
        {
            int f = S_TC42SetRPPEnable(enable);
            return f;
        }

        public override int TC42GetTalkVarsInterfaceVersion(ref ushort interfaceVersion)
        {
            int f = S_TC42GetTalkVarsInterfaceVersion(ref interfaceVersion);
            return f;
        }

        public override int TC42GetExtenedProtectSupported(ref ushort support)
        {
            int f = S_TC42GetExtenedProtectSupported(ref support);
            return f;
        }

        /// <summary>
        /// The Q1 and Q4 maxima come back as shorts in one call.
        /// </summary>
        public override int TC42GetMaximasPower(ref short absQ1, ref short absQ4)
        {
            int f = S_TC42GetMaximasPower(ref absQ1, ref absQ4);
            return f;
        }

        /// <summary>
        /// Five outputs mix doubles for the limit and warning levels with ushorts for the three
        /// delays. The getter and setter share this parameter order exactly, so values read here
        /// can be written back unchanged.
        /// </summary>
        public override int TC42GetUnderVoltageParam(ref double limit, ref ushort limitDelay, ref double warn, ref ushort warnDelay, ref ushort enableDelay)
        {
            int f = S_TC42GetUnderVoltageParam(ref limit, ref limitDelay, ref warn, ref warnDelay, ref enableDelay);
            return f;
        }

        public override int TC42SetUnderVoltageParam(double limit, ushort limitDelay, double warn, ushort warnDelay, ushort enableDelay)
        {
            int f = S_TC42SetUnderVoltageParam(limit, limitDelay, warn, warnDelay, enableDelay);
            return f;
        }

        /// <summary>
        /// The Q1 and Q4 overload parameters use a four-value layout: a double limit, a ushort
        /// delay, a double warning and a ushort delay.
        /// </summary>
        public override int TC42GetOverLoadPowerQ1Param(ref double limit, ref ushort limitDelay, ref double warn, ref ushort warnDelay)
        {
            int f = S_TC42GetOverLoadPowerQ1Param(ref limit, ref limitDelay, ref warn, ref warnDelay);
            return f;
        }

        public override int TC42SetOverLoadPowerQ1Param(double limit, ushort limitDelay, double warn, ushort warnDelay)
        {
            int f = S_TC42SetOverLoadPowerQ1Param(limit, limitDelay, warn, warnDelay);
            return f;
        }

        public override int TC42GetOverLoadPowerQ4Param(ref double limit, ref ushort limitDelay, ref double warn, ref ushort warnDelay)
        {
            int f = S_TC42GetOverLoadPowerQ4Param(ref limit, ref limitDelay, ref warn, ref warnDelay);
            return f;
        }

        public override int TC42SetOverLoadPowerQ4Param(double limit, ushort limitDelay, double warn, ushort warnDelay)
        {
            int f = S_TC42SetOverLoadPowerQ4Param(limit, limitDelay, warn, warnDelay);
            return f;
        }

        /// <summary>
        /// The module current is a double. The system bandwidth below is a ushort, unlike the uint
        /// bandwidth used by TC4SetUIPActFilterBW.
        /// </summary>
        public override int TC42SetEDLCSimActImoduleSim(double current)
        {
            int f = S_TC42SetEDLCSimActImoduleSim(current);
            return f;
        }

        public override int TC42GetEDLCSimActImoduleSim(ref double pCurrent)
        {
            int f = S_TC42GetEDLCSimActImoduleSim(ref pCurrent);
            return f;
        }

        /// <summary>
        /// Because the bandwidth is a ushort here, values above 65535 need a cast that truncates;
        /// for example, 70000 becomes 4464.
        /// </summary>
        public override int TC42SetEDLCSimActIsystemBW(ushort filterBW)
        {
            int f = S_TC42SetEDLCSimActIsystemBW(filterBW);
            return f;
        }

        public override int TC42GetEDLCSimActIsystemBW(ref ushort pFilterBW)
        {
            int f = S_TC42GetEDLCSimActIsystemBW(ref pFilterBW);
            return f;
        }

        /// <summary>
        /// The counter is a read-only uint, and no setter for it exists in this file.
        /// </summary>
        public override int TC42GetEDLCSimCounter32NewKoeff(ref uint counter)
        {
            int f = S_TC42GetEDLCSimCounter32NewKoeff(ref counter);
            return f;
        }

        /// <summary>
        /// This method takes no parameters and returns only the status.
        /// </summary>
        public override int MonActResetDev()
        {
            int f = S_MonActResetDev();
            return f;
        }

        /// <summary>
        /// The raw memory accessors take a uint address and a value typed by width: 16-bit unsigned
        /// and signed, 32-bit unsigned and signed, and float. The address is not checked here, and
        /// the caller picks the width by picking the method.
        /// </summary>
        public override int SetUINT16(uint addr, ushort data)
        {
            int f = S_SetUINT16(addr, data);
            return f;
        }

        /// <summary>
        /// This reads into a ushort. Widening it to int after return is lossless; for example,
        /// 65535 stays 65535.
        /// </summary>
        public override int GetUINT16(uint addr, ref ushort data)
        {
            int f = S_GetUINT16(addr, ref data);
            return f;
        }

        public override int SetSINT16(uint addr, short data)
        {
            int f = S_SetSINT16(addr, data);
            return f;
        }

        /// <summary>
        /// This is the signed counterpart of GetUINT16. The short is passed through without
        /// conversion, so no sign extension or reinterpretation happens in this method.
        /// </summary>
        public override int GetSINT16(uint addr, ref short data)
        {
            int f = S_GetSINT16(addr, ref data);
            return f;
        }

        /// <summary>
        /// The 32-bit setters take uint or int. A negative int passed to SetUINT32 needs an
        /// explicit cast; for example, unchecked((uint)-1) is 4294967295.
        /// </summary>
        public override int SetUINT32(uint addr, uint data)
        {
            int f = S_SetUINT32(addr, data);
            return f;
        }

        public override int GetUINT32(uint addr, ref uint data)
        {
            int f = S_GetUINT32(addr, ref data);
            return f;
        }

        public override int SetSINT32(uint addr, int data)
        {
            int f = S_SetSINT32(addr, data);
            return f;
        }

        public override int GetSINT32(uint addr, ref int data)
        {
            int f = S_GetSINT32(addr, ref data);
            return f;
        }

        /// <summary>
        /// Float values keep single precision end to end. A double argument needs an explicit cast,
        /// which rounds it to the nearest float.
        /// </summary>
        public override int SetFLOAT(uint addr, float data)
        {
            int f = S_SetFLOAT(addr, data);
            return f;
        }

        public override int GetFLOAT(uint addr, ref float data)
        {
            int f = S_GetFLOAT(addr, ref data);
            return f;
        }

        /// <summary>
        /// This method takes an address and an index but has no output parameter, so only the int
        /// status comes back to the caller.
        /// </summary>
        public override int GetMemBlock(uint addr, uint index)
        {
            int f = S_GetMemBlock(addr, index);
            return f;
        }
    }
}
