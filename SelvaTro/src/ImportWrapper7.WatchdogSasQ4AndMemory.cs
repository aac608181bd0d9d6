/*
 * Hands every call on this abstract WrapperBase subclass straight to an S_-prefixed member of the
 * same name and returns that member's int status unchanged. Setters pass their values by value,
 * and getters pass the caller's variables by ref so the forwarded call writes results straight
 * into them. The wrappers hold no state, check no ranges and impose no call order of their own.
 * Groups cover the watchdog, solar simulation and MPP readings, Q4 gains and limits, capacitor
 * simulation, inverter readings, protection thresholds and raw typed access by address.
 */
using System.Collections.Concurrent;

namespace SelvaTro
{
	public abstract partial class ImportWrapper7 : WrapperBase
	{
		/// <summary>
		/// Getter shape used throughout: the caller's variable goes by ref into the S_ call, which
		/// writes into it directly. This wrapper never assigns it, so on a failing status the
		/// variable holds whatever the forwarded call left there, which may still be the caller's
		/// earlier value. The caller should check the returned int before trusting the output.
		/// </summary>
		public override int TC4GetWatchdogEnable(ref uint watchdogEnable)
		{
			int __f__ = S_TC4GetWatchdogEnable(ref watchdogEnable);
			return __f__;
		}

		/// <summary>
		/// Setter shape used throughout: the value is forwarded as given, with no flag or range
		/// check here. A uint of 2 or uint.MaxValue reaches the S_ call exactly as passed, and the
		/// returned int is the only sign of whether it was accepted.
		/// </summary>
		public override int TC4SetWatchdogEnable(uint watchdogEnable)
		{
			int __f__ = S_TC4SetWatchdogEnable(watchdogEnable);
			return __f__;
		}

		public override int TC4GetWatchdogActive(ref uint watchdogActive)
		{
			int __f__ = S_TC4GetWatchdogActive(ref watchdogActive);
			return __f__;
		}

		public override int TC4SetWatchdogActive(uint watchdogActive)
		{
			int __f__ = S_TC4SetWatchdogActive(watchdogActive);
			return __f__;
		}

		/// <summary>
		/// Takes no arguments. The wrapper neither waits nor retries, so the returned status is the
		/// whole outcome visible to the caller.
		/// </summary>
		public override int TC4SetWatchdogReset()
		{
			int __f__ = S_TC4SetWatchdogReset();
			return __f__;
		}

		/// <summary>
		/// Seconds travel as double in both directions, with no rounding or unit change in this
		/// class. A value of 0.5 is forwarded as 0.5.
		/// </summary>
		public override int TC4GetWatchdogAutoActiveTime(ref double timeInSeconds)
		{
			int __f__ = S_TC4GetWatchdogAutoActiveTime(ref timeInSeconds);
			return __f__;
		}

		public override int TC4SetWatchdogAutoActiveTime(double timeInSeconds)
		{
			int __f__ = S_TC4SetWatchdogAutoActiveTime(timeInSeconds);
			return __f__;
		}

		public override int TC4GetWatchdogTimeoutTime(ref double timeInSeconds)
		{
			int __f__ = S_TC4GetWatchdogTimeoutTime(ref timeInSeconds);
			return __f__;
		}

		public override int TC4SetWatchdogTimeoutTime(double timeInSeconds)
		{
			int __f__ = S_TC4SetWatchdogTimeoutTime(timeInSeconds);
			return __f__;
		}

		/// <summary>
		/// One forwarded call fills all three outputs, so voltage, current and power come back
		/// together rather than from three separate reads. All three are double and positional, so
		/// swapping two arguments at a call site compiles but silently swaps the results.
		/// </summary>
		public override int TC4GetSASActualMPP(ref double mppVoltage, ref double mppCurrent,
			ref double mppPower)
		{

			int __f__ = S_TC4GetSASActualMPP(ref mppVoltage, ref mppCurrent, ref mppPower);
			return __f__;
		}

		public override int TC4GetSASIsValidCalculatedCurveLoaded(ref uint isValid)
		{
			int __f__ = S_TC4GetSASIsValidCalculatedCurveLoaded(ref isValid);
			return __f__;
		}

		/// <summary>
		/// The actual value and ramptimeRef are written by the same S_ invocation. The reference
		/// getter two methods down has the identical shape, so both can be read into matching
		/// variable pairs.
		/// </summary>
		public override int TC4GetSASIrradianceAct(ref double irradianceAct, ref double ramptimeRef)
		{
			int __f__ = S_TC4GetSASIrradianceAct(ref irradianceAct, ref ramptimeRef);
			return __f__;
		}

		public override int TC4GetSASIrradianceRef(ref double irradianceRef, ref double ramptimeRef)
		{
			int __f__ = S_TC4GetSASIrradianceRef(ref irradianceRef, ref ramptimeRef);
			return __f__;
		}

		/// <summary>
		/// Value and ramp time are always sent together. These wrappers offer no separate ramp
		/// setter, so changing only one of them means passing the other again, for example after
		/// reading both with the getter above.
		/// </summary>
		public override int TC4SetSASIrradianceRef(double irradianceRef, double ramptimeRef)
		{
			int __f__ = S_TC4SetSASIrradianceRef(irradianceRef, ramptimeRef);
			return __f__;
		}

		public override int TC4GetSASTemperatureAct(ref double temperatureAct, ref double ramptimeRef)
		{
			int __f__ = S_TC4GetSASTemperatureAct(ref temperatureAct, ref ramptimeRef);
			return __f__;
		}

		public override int TC4GetSASTemperatureRef(ref double temperatureRef, ref double ramptimeRef)
		{
			int __f__ = S_TC4GetSASTemperatureRef(ref temperatureRef, ref ramptimeRef);
			return __f__;
		}

		/// <summary>
		/// Same two-double shape as the irradiance setter, and the same rule applies: temperature
		/// and ramp time cannot be changed independently through these wrappers.
		/// </summary>
		public override int TC4SetSASTemperatureRef(double temperatureRef, double ramptimeRef)
		{
			int __f__ = S_TC4SetSASTemperatureRef(temperatureRef, ramptimeRef);
			return __f__;
		}

		/// <summary>
		/// Forwards a start request with no arguments. The result is read later through the
		/// efficiency getter below, and nothing in this class links the two calls or tracks whether
		/// a start was issued.
		/// </summary>
		public override int TC4SetSASMppEfficiencyMeasurementStart()
		{
			int __f__ = S_TC4SetSASMppEfficiencyMeasurementStart();
			return __f__;
		}

		public override int TC4GetSASMppEfficiency(ref double efficiency)
		{
			int __f__ = S_TC4GetSASMppEfficiency(ref efficiency);
			return __f__;
		}

		/// <summary>
		/// Both energies, in Ws, come from one forwarded call. The setters further down for output
		/// energy and MPP energy write these quantities one at a time.
		/// </summary>
		public override int TC4GetOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs)
		{
			int __f__ = S_TC4GetOutputAndMPPEnergyAll(ref outputEnergyWs, ref mppEnergyWs);
			return __f__;
		}

		public override int TC4SetSASFuncgenInterfaceEnabled()
		{
			int __f__ = S_TC4SetSASFuncgenInterfaceEnabled();
			return __f__;
		}

		/// <summary>
		/// Six doubles in min, max order for voltage, then current, then power. Because every slot
		/// has the same type, a reordered argument list still compiles and quietly returns, say,
		/// currentActMax in the voltage variable.
		/// </summary>
		public override int TC4GetUIPMinMax(ref double voltageActMin, ref double voltageActMax, ref double currentActMin,
			ref double currentActMax, ref double powerActMin, ref double powerActMax)
		{
			int __f__ = S_TC4GetUIPMinMax(ref voltageActMin, ref voltageActMax, ref currentActMin, ref currentActMax, ref powerActMin, ref powerActMax);
			return __f__;
		}

		/// <summary>
		/// The time window is a double in seconds and the filter coefficient is a uint. The setter
		/// below takes the same pair in the same order, so a read-modify-write round trip keeps
		/// both values when the arguments stay in place.
		/// </summary>
		public override int TC4GetUIPMinMaxSettings(ref double minMaxTimeWindowInSeconds,
			ref uint minMaxFilterKoeff)
		{
			int __f__ = S_TC4GetUIPMinMaxSettings(ref minMaxTimeWindowInSeconds, ref minMaxFilterKoeff);
			return __f__;
		}

		public override int TC4SetUIPMinMaxSettings(double minMaxTimeWindowInSeconds,
			uint minMaxFilterKoeff)
		{
			int __f__ = S_TC4SetUIPMinMaxSettings(minMaxTimeWindowInSeconds, minMaxFilterKoeff);
			return __f__;
		}

		/// <summary>
		/// The bandwidth is passed as a raw uint with no mapping in this wrapper. Whatever code the
		/// caller holds is forwarded unchanged.
		/// </summary>
		public override int TC4GetUIPActFilterBW(ref uint filterBW)
		{
			int __f__ = S_TC4GetUIPActFilterBW(ref filterBW);
			return __f__;
		}

		public override int TC4SetUIPActFilterBW(uint filterBW)
		{
			int __f__ = S_TC4SetUIPActFilterBW(filterBW);
			return __f__;
		}

		/// <summary>
		/// Selector and manual state are separate uint settings, each with its own get and set
		/// pair. This wrapper adds no ordering between them.
		/// </summary>
		public override int TC4GetX105AppDigIn1OutputSelector(ref uint outputSelector)
		{
			int __f__ = S_TC4GetX105AppDigIn1OutputSelector(ref outputSelector);
			return __f__;
		}

		public override int TC4SetX105AppDigIn1OutputSelector(uint outputSelector)
		{
			int __f__ = S_TC4SetX105AppDigIn1OutputSelector(outputSelector);
			return __f__;
		}

		public override int TC4GetX105AppDigIn1ManualOutputState(ref uint manualOutputState)
		{
			int __f__ = S_TC4GetX105AppDigIn1ManualOutputState(ref manualOutputState);
			return __f__;
		}

		public override int TC4SetX105AppDigIn1ManualOutputState(uint manualOutputState)
		{
			int __f__ = S_TC4SetX105AppDigIn1ManualOutputState(manualOutputState);
			return __f__;
		}

		/// <summary>
		/// Q4 controller gains are short, limited to -32768..32767. A caller narrowing an int must
		/// mind overflow: an unchecked cast of 40000 becomes -25536, and that value is forwarded
		/// without complaint.
		/// </summary>
		public override int TC42SetQ4ControllerVoltagePGain(short gain)
		{
			int __f__ = S_TC42SetQ4ControllerVoltagePGain(gain);
			return __f__;
		}

		public override int TC42GetQ4ControllerVoltagePGain(ref short gain)
		{
			int __f__ = S_TC42GetQ4ControllerVoltagePGain(ref gain);
			return __f__;
		}

		public override int TC42SetQ4ControllerVoltageIGain(short gain)
		{
			int __f__ = S_TC42SetQ4ControllerVoltageIGain(gain);
			return __f__;
		}

		public override int TC42GetQ4ControllerVoltageIGain(ref short gain)
		{
			int __f__ = S_TC42GetQ4ControllerVoltageIGain(ref gain);
			return __f__;
		}

		public override int TC42SetQ4ControllerVoltageFFWDGain(short gain)
		{
			int __f__ = S_TC42SetQ4ControllerVoltageFFWDGain(gain);
			return __f__;
		}

		public override int TC42GetQ4ControllerVoltageFFWDGain(ref short gain)
		{
			int __f__ = S_TC42GetQ4ControllerVoltageFFWDGain(ref gain);
			return __f__;
		}

		public override int TC42SetQ4ControllerCurrentPGain(short gain)
		{
			int __f__ = S_TC42SetQ4ControllerCurrentPGain(gain);
			return __f__;
		}

		public override int TC42GetQ4ControllerCurrentPGain(ref short gain)
		{
			int __f__ = S_TC42GetQ4ControllerCurrentPGain(ref gain);
			return __f__;
		}

		public override int TC42SetQ4ControllerCurrentIGain(short gain)
		{
			int __f__ = S_TC42SetQ4ControllerCurrentIGain(gain);
			return __f__;
		}

		public override int TC42GetQ4ControllerCurrentIGain(ref short gain)
		{
			int __f__ = S_TC42GetQ4ControllerCurrentIGain(ref gain);
			return __f__;
		}

		public override int TC42SetQ4ControllerCurrentFFWDGain(short gain)
		{
			int __f__ = S_TC42SetQ4ControllerCurrentFFWDGain(gain);
			return __f__;
		}

		public override int TC42GetQ4ControllerCurrentFFWDGain(ref short gain)
		{
			int __f__ = S_TC42GetQ4ControllerCurrentFFWDGain(ref gain);
			return __f__;
		}

		public override int TC42SetQ4ControllerPowerPGain(short gain)
		{
			int __f__ = S_TC42SetQ4ControllerPowerPGain(gain);
			return __f__;
		}

		public override int TC42GetQ4ControllerPowerPGain(ref short gain)
		{
			int __f__ = S_TC42GetQ4ControllerPowerPGain(ref gain);
			return __f__;
		}

		public override int TC42SetQ4ControllerPowerIGain(short gain)
		{
			int __f__ = S_TC42SetQ4ControllerPowerIGain(gain);
			return __f__;
		}

		public override int TC42GetQ4ControllerPowerIGain(ref short gain)
		{
			int __f__ = S_TC42GetQ4ControllerPowerIGain(ref gain);
			return __f__;
		}

		/// <summary>
		/// Q4 limits switch to double physical values instead of short gains. The current and power
		/// limit wrappers that follow carry the TC4 prefix while this voltage pair carries TC42,
		/// and each forwards to the S_ member matching its own prefix.
		/// </summary>
		public override int TC42SetQ4LimitVoltage(double voltage)
		{
			int __f__ = S_TC42SetQ4LimitVoltage(voltage);
			return __f__;
		}

		public override int TC42GetQ4LimitVoltage(ref double voltage)
		{
			int __f__ = S_TC42GetQ4LimitVoltage(ref voltage);
			return __f__;
		}

		public override int TC4SetQ4LimitCurrent(double current)
		{
			int __f__ = S_TC4SetQ4LimitCurrent(current);
			return __f__;
		}

		public override int TC4GetQ4LimitCurrent(ref double current)
		{
			int __f__ = S_TC4GetQ4LimitCurrent(ref current);
			return __f__;
		}

		public override int TC4SetQ4LimitPower(double power)
		{
			int __f__ = S_TC4SetQ4LimitPower(power);
			return __f__;
		}

		public override int TC4GetQ4LimitPower(ref double power)
		{
			int __f__ = S_TC4GetQ4LimitPower(ref power);
			return __f__;
		}

		/// <summary>
		/// Flags in this stretch are ushort rather than uint, so a value like 1 or 0 is forwarded
		/// as a 16-bit quantity. Mixing these with the uint watchdog flags needs an explicit cast
		/// for values above 65535.
		/// </summary>
		public override int TC4GetQ4ControllerActive(ref ushort active)
		{
			int __f__ = S_TC4GetQ4ControllerActive(ref active);
			return __f__;
		}

		/// <summary>
		/// The Q1-only and Q4-only modes are set through independent wrappers. Nothing here stops
		/// both from being requested, and any conflict would show up only in the returned status.
		/// </summary>
		public override int TC4SetOperatingModeQ1Only(ushort limitToQ1only)
		{
			int __f__ = S_TC4SetOperatingModeQ1Only(limitToQ1only);
			return __f__;
		}

		public override int TC4GetOperatingModeQ1Only(ref ushort limitToQ1only)
		{
			int __f__ = S_TC4GetOperatingModeQ1Only(ref limitToQ1only);
			return __f__;
		}

		public override int TC4SetOperatingModeQ4Only(ushort limitToQ4only)
		{
			int __f__ = S_TC4SetOperatingModeQ4Only(limitToQ4only);
			return __f__;
		}

		public override int TC4GetOperatingModeQ4Only(ref ushort limitToQ4only)
		{
			int __f__ = S_TC4GetOperatingModeQ4Only(ref limitToQ4only);
			return __f__;
		}

		/// <summary>
		/// Support queries write a ushort answer through ref. Callers can check these before using
		/// the matching feature wrappers, but no wrapper here enforces that check.
		/// </summary>
		public override int TC4GetIsSupportedQ4UserLimits(ref ushort supportedQ4UserLimits)
		{
			int __f__ = S_TC4GetIsSupportedQ4UserLimits(ref supportedQ4UserLimits);
			return __f__;
		}

		public override int TC42GetIsSupportedQ4VoltageUserLimit(ref ushort supportedQ4VoltageUserLimit)
		{
			int __f__ = S_TC42GetIsSupportedQ4VoltageUserLimit(ref supportedQ4VoltageUserLimit);
			return __f__;
		}

		public override int TC4GetIsSupportedQ4CurrentSinkActiveQuery(ref ushort supportedQ4CurrentSink)
		{
			int __f__ = S_TC4GetIsSupportedQ4CurrentSinkActiveQuery(ref supportedQ4CurrentSink);
			return __f__;
		}

		public override int TC4GetIsSupportedVoltageOnHoursCounter(ref ushort supportedVOnHours)
		{
			int __f__ = S_TC4GetIsSupportedVoltageOnHoursCounter(ref supportedVOnHours);
			return __f__;
		}

		public override int TC4GetIsSupportedQ1Q4LimitMode(ref ushort supportedQ1Q4LimitMode)
		{
			int __f__ = S_TC4GetIsSupportedQ1Q4LimitMode(ref supportedQ1Q4LimitMode);
			return __f__;
		}

		/// <summary>
		/// Hours come back as float, not double, so the caller's variable must be declared float to
		/// bind to the ref parameter.
		/// </summary>
		public override int TC42GetOperatingHoursAtVoltageOn(ref float hoursAtVoltageOn)
		{
			int __f__ = S_TC42GetOperatingHoursAtVoltageOn(ref hoursAtVoltageOn);
			return __f__;
		}

		public override int TC42GetFirmwareVersionPLD(ref ushort versionPLD)
		{
			int __f__ = S_TC42GetFirmwareVersionPLD(ref versionPLD);
			return __f__;
		}

		/// <summary>
		/// The PCB temperature arrives as a short, unlike the float heatsink temperature further
		/// down. The two therefore need separate variable types.
		/// </summary>
		public override int TC42GetTemperaturePCB(ref short temperaturePCB)
		{
			int __f__ = S_TC42GetTemperaturePCB(ref temperaturePCB);
			return __f__;
		}

		public override int TC42GetQ4CurrentAct(ref double currentAct)
		{
			int __f__ = S_TC42GetQ4CurrentAct(ref currentAct);
			return __f__;
		}

		public override int TC42GetIsGSSDevice(ref ushort enabled)
		{
			int __f__ = S_TC42GetIsGSSDevice(ref enabled);
			return __f__;
		}

		public override int TC42GetIsGSSDeviceReady(ref ushort ready)
		{
			int __f__ = S_TC42GetIsGSSDeviceReady(ref ready);
			return __f__;
		}

		public override int TC42GetFirmwareVersionIBC(ref ushort version)
		{
			int __f__ = S_TC42GetFirmwareVersionIBC(ref version);
			return __f__;
		}

		/// <summary>
		/// Error and warning thresholds each pair a double current with a double delay, for four
		/// independent setters in all. No ordering between warning and error values is checked in
		/// this class.
		/// </summary>
		public override int TC42SetQ4LimitOverCurrentError(double current)
		{
			int __f__ = S_TC42SetQ4LimitOverCurrentError(current);
			return __f__;
		}

		public override int TC42GetQ4LimitOverCurrentError(ref double current)
		{
			int __f__ = S_TC42GetQ4LimitOverCurrentError(ref current);
			return __f__;
		}

		public override int TC42SetQ4LimitOverCurrentErrorDelay(double time)
		{
			int __f__ = S_TC42SetQ4LimitOverCurrentErrorDelay(time);
			return __f__;
		}

		public override int TC42GetQ4LimitOverCurrentErrorDelay(ref double time)
		{
			int __f__ = S_TC42GetQ4LimitOverCurrentErrorDelay(ref time);
			return __f__;
		}

		public override int TC42SetQ4LimitOverCurrentWarn(double current)
		{
			int __f__ = S_TC42SetQ4LimitOverCurrentWarn(current);
			return __f__;
		}

		public override int TC42GetQ4LimitOverCurrentWarn(ref double current)
		{
			int __f__ = S_TC42GetQ4LimitOverCurrentWarn(ref current);
			return __f__;
		}

		public override int TC42SetQ4LimitOverCurrentWarnDelay(double time)
		{
			int __f__ = S_TC42SetQ4LimitOverCurrentWarnDelay(time);
			return __f__;
		}

		public override int TC42GetQ4LimitOverCurrentWarnDelay(ref double time)
		{
			int __f__ = S_TC42GetQ4LimitOverCurrentWarnDelay(ref time);
			return __f__;
		}

		/// <summary>
		/// Only a getter exists for this absolute limit among these wrappers, so it cannot be
		/// changed through this class.
		/// </summary>
		public override int TC42GetQ4LimitOverCurrentAbs(ref double current)
		{
			int __f__ = S_TC42GetQ4LimitOverCurrentAbs(ref current);
			return __f__;
		}

		public override int TC42GetCapSimOptionSupported(ref ushort support)
		{
			int __f__ = S_TC42GetCapSimOptionSupported(ref support);
			return __f__;
		}

		/// <summary>
		/// The simulation switch is a ushort forwarded as given. The parameter setters below each
		/// send one double, and the no-argument call after them is the only batch-style step in
		/// this group, but this class does not require it to follow them.
		/// </summary>
		public override int TC42SetEDLCSimEnable(ushort enable)
		{
			int __f__ = S_TC42SetEDLCSimEnable(enable);
			return __f__;
		}

		public override int TC42GetEDLCSimEnable(ref ushort enable)
		{
			int __f__ = S_TC42GetEDLCSimEnable(ref enable);
			return __f__;
		}

		public override int TC42SetEDLCSimMainCapacity(double capacity)
		{
			int __f__ = S_TC42SetEDLCSimMainCapacity(capacity);
			return __f__;
		}

		public override int TC42GetEDLCSimMainCapacity(ref double capacity)
		{
			int __f__ = S_TC42GetEDLCSimMainCapacity(ref capacity);
			return __f__;
		}

		public override int TC42SetEDLCSimDynamicCapacity(double capacity)
		{
			int __f__ = S_TC42SetEDLCSimDynamicCapacity(capacity);
			return __f__;
		}

		public override int TC42GetEDLCSimDynamicCapacity(ref double capacity)
		{
			int __f__ = S_TC42GetEDLCSimDynamicCapacity(ref capacity);
			return __f__;
		}

		/// <summary>
		/// Main, dynamic and ESR resistances are three separate doubles with identical signatures.
		/// Calling the wrong setter compiles cleanly, so the method name is the only guard.
		/// </summary>
		public override int TC42SetEDLCSimMainResistance(double resistance)
		{
			int __f__ = S_TC42SetEDLCSimMainResistance(resistance);
			return __f__;
		}

		public override int TC42GetEDLCSimMainResistance(ref double resistance)
		{
			int __f__ = S_TC42GetEDLCSimMainResistance(ref resistance);
			return __f__;
		}

		public override int TC42SetEDLCSimDynamicResistance(double resistance)
		{
			int __f__ = S_TC42SetEDLCSimDynamicResistance(resistance);
			return __f__;
		}

		public override int TC42GetEDLCSimDynamicResistance(ref double resistance)
		{
			int __f__ = S_TC42GetEDLCSimDynamicResistance(ref resistance);
			return __f__;
		}

		public override int TC42SetEDLCSimESR(double resistance)
		{
			int __f__ = S_TC42SetEDLCSimESR(resistance);
			return __f__;
		}

		public override int TC42GetEDLCSimESR(ref double resistance)
		{
			int __f__ = S_TC42GetEDLCSimESR(ref resistance);
			return __f__;
		}

		/// <summary>
		/// Forwards with no arguments and keeps no record of which coefficients were set before it.
		/// The 32-bit counter getter near the end of this group is the only other member here tied
		/// to new coefficients.
		/// </summary>
		public override int TC42SetEDLCSimApplyNewKoeff()
		{
			int __f__ = S_TC42SetEDLCSimApplyNewKoeff();
			return __f__;
		}

		public override int TCIBCGetFirmwareVersion(ref ushort version)
		{
			int __f__ = S_TCIBCGetFirmwareVersion(ref version);
			return __f__;
		}

		public override int TCIBCGetState(ref ushort state)
		{
			int __f__ = S_TCIBCGetState(ref state);
			return __f__;
		}

		public override int TCIBCGetTransformerSecondaryCurrent(ref double current)
		{
			int __f__ = S_TCIBCGetTransformerSecondaryCurrent(ref current);
			return __f__;
		}

		/// <summary>
		/// The stray spaces inside the parentheses change nothing: this is the same
		/// single-ref-double getter shape as its neighbours.
		/// </summary>
		public override int TCIBCGetBoosterReactorCurrent(ref double current )
		{
			int __f__ = S_TCIBCGetBoosterReactorCurrent(ref current );
			return __f__;
		}

		public override int TCIBCGetClampVoltage(ref double voltage)
		{
			int __f__ = S_TCIBCGetClampVoltage(ref voltage);
			return __f__;
		}

		public override int TCIBCGetFirmwareVersionInverter(ref ushort version)
		{
			int __f__ = S_TCIBCGetFirmwareVersionInverter(ref version);
			return __f__;
		}

		/// <summary>
		/// The three supply readings are positional doubles in 5V, 15V, 24V order. A reordered call
		/// still compiles and swaps the readings.
		/// </summary>
		public override int TCIBCGetSupplyVoltages(ref double supply5V, ref double supply15V,
			 ref double supply24V)
		{
			int __f__ = S_TCIBCGetSupplyVoltages(ref supply5V, ref supply15V, ref supply24V);
			return __f__;
		}

		/// <summary>
		/// All digital inputs arrive packed in one uint. This wrapper does no bit decoding, so
		/// callers must mask the bits themselves.
		/// </summary>
		public override int TCIBCGetDigitalInputs(ref uint inputs)
		{
			int __f__ = S_TCIBCGetDigitalInputs(ref inputs);
			return __f__;
		}

		public override int TCIBCGetInverterSwitchingFrequencyMax(ref ushort frequency)
		{
			int __f__ = S_TCIBCGetInverterSwitchingFrequencyMax(ref frequency);
			return __f__;
		}

		public override int TCIBCGetInverterLineFrequency(ref float frequency)
		{
			int __f__ = S_TCIBCGetInverterLineFrequency(ref frequency);
			return __f__;
		}

		/// <summary>
		/// Per-phase readings are floats in L1, L2, L3 order. The current, power and power-factor
		/// getters below use the same three-float shape, so one set of three float variables fits
		/// any of them.
		/// </summary>
		public override int TCIBCGetInverterLineVoltageRMS(ref float uL1, ref float uL2,
			 ref float uL3)
		{
			int __f__ = S_TCIBCGetInverterLineVoltageRMS(ref uL1, ref uL2, ref uL3);
			return __f__;
		}

		public override int TCIBCGetInverterLineCurrentRMS(ref float cL1, ref float cL2,
			 ref float cL3)
		{
			int __f__ = S_TCIBCGetInverterLineCurrentRMS(ref cL1, ref cL2, ref cL3);
			return __f__;
		}

		public override int TCIBCGetInverterLinePowerRMS(ref float pL1, ref float pL2,
			 ref float pL3)
		{
			int __f__ = S_TCIBCGetInverterLinePowerRMS(ref pL1, ref pL2, ref pL3);
			return __f__;
		}

		public override int TCIBCGetInverterTemperatureHeatsink(ref float temperature)
		{
			int __f__ = S_TCIBCGetInverterTemperatureHeatsink(ref temperature);
			return __f__;
		}

		public override int TCIBCGetInverterLinePowerFactor(ref float avgL1, ref float avgL2,
			 ref float avgL3)
		{
			int __f__ = S_TCIBCGetInverterLinePowerFactor(ref avgL1, ref avgL2, ref avgL3);
			return __f__;
		}

		/// <summary>
		/// Error, warning and CAN error flags each come back as one ushort of 16 bits, with no
		/// decoding here. Callers test the bits themselves.
		/// </summary>
		public override int TCLINCGetErrorFlags(ref ushort data)
		{
			int __f__ = S_TCLINCGetErrorFlags(ref data);
			return __f__;
		}

		public override int TCLINCGetWarnFlags(ref ushort data)
		{
			int __f__ = S_TCLINCGetWarnFlags(ref data);
			return __f__;
		}

		public override int TCLINCGetCANErrorFlags(ref ushort data)
		{
			int __f__ = S_TCLINCGetCANErrorFlags(ref data);
			return __f__;
		}

		public override int TC42GetTcMacModuleIsMac(ref ushort isMac)
		{
			int __f__ = S_TC42GetTcMacModuleIsMac(ref isMac);
			return __f__;
		}

		public override int TC42SetMatrixConnectionType(ushort type)
		{
			int __f__ = S_TC42SetMatrixConnectionType(type);
			return __f__;
		}

		public override int TC42GetMatrixConnectionType(ref ushort type)
		{
			int __f__ = S_TC42GetMatrixConnectionType(ref type);
			return __f__;
		}

		/// <summary>
		/// Returns as soon as the forwarded call returns. The separate state getter below is how a
		/// caller learns readiness, since this wrapper itself never polls.
		/// </summary>
		public override int TC4CopyEEParametersToFlash()
		{
			int __f__ = S_TC4CopyEEParametersToFlash();
			return __f__;
		}

		public override int TC4GetCopyEEParametersToFlashState(ref ushort stateReady)
		{
			int __f__ = S_TC4GetCopyEEParametersToFlashState(ref stateReady);
			return __f__;
		}

		public override int TC4GetReGenControlSettingsSupported(ref uint isSupported)
		{
			int __f__ = S_TC4GetReGenControlSettingsSupported(ref isSupported);
			return __f__;
		}

		public override int TC4GetReGenVoltageControlSettings(ref uint pGain, ref uint iGain, ref uint ffwd)
		{
			int __f__ = S_TC4GetReGenVoltageControlSettings(ref pGain, ref iGain, ref ffwd);
			return __f__;
		}

		public override int TC4GetReGenCurrentControlSettings(ref uint pGain, ref uint iGain, ref uint ffwd)
		{
			int __f__ = S_TC4GetReGenCurrentControlSettings(ref pGain, ref iGain, ref ffwd);
			return __f__;
		}

		public override int TC4GetReGenPowerControlSettings(ref uint pGain, ref uint iGain, ref uint ffwd)
		{
			int __f__ = S_TC4GetReGenPowerControlSettings(ref pGain, ref iGain, ref ffwd);
			return __f__;
		}

		public override int TC4SetReGenVoltageControlSettings(uint pGain, uint iGain, uint ffwd)
		{
			int __f__ = S_TC4SetReGenVoltageControlSettings(pGain, iGain, ffwd);
			return __f__;
		}

		public override int TC4SetReGenCurrentControlSettings(uint pGain, uint iGain, uint ffwd)
		{
			int __f__ = S_TC4SetReGenCurrentControlSettings(pGain, iGain, ffwd);
			return __f__;
		}

		public override int TC4SetReGenPowerControlSettings(uint pGain, uint iGain, uint ffwd)
		{
			int __f__ = S_TC4SetReGenPowerControlSettings(pGain, iGain, ffwd);
			return __f__;
		}

		/// <summary>
		/// The energy, charge and MPP energy setters each forward a single double. The only energy
		/// read among these wrappers is the combined output and MPP getter above.
		/// </summary>
		public override int TC4SetOutputEnergy(double energy)
		{
			int __f__ = S_TC4SetOutputEnergy(energy);
			return __f__;
		}

		public override int TC4SetOutputCharge(double charge)
		{
			int __f__ = S_TC4SetOutputCharge(charge);
			return __f__;
		}

		public override int TC4SetSASMppEnergy(double energy)
		{
			int __f__ = S_TC4SetSASMppEnergy(energy);
			return __f__;
		}

		/// <summary>
		/// Takes no arguments. Which factors are set is decided entirely past the S_ call.
		/// </summary>
		public override int TC4SetOffLineScopeChannelFactors()
		{
			int __f__ = S_TC4SetOffLineScopeChannelFactors();
			return __f__;
		}

		public override int TC4SetTCLINEnable(uint enable)
		{
			int __f__ = S_TC4SetTCLINEnable(enable);
			return __f__;
		}

		public override int TC4GetTCLINEnable(ref uint enable)
		{
			int __f__ = S_TC4GetTCLINEnable(ref enable);
			return __f__;
		}

		/// <summary>
		/// The default current range is a uint code passed through unchanged for all channels at
		/// once, as the All suffix of the forwarded member indicates.
		/// </summary>
		public override int TC4SetTCLINDefaultCurrentRangeAll(uint defaultCurrentRange)
		{
			int __f__ = S_TC4SetTCLINDefaultCurrentRangeAll(defaultCurrentRange);
			return __f__;
		}

		public override int TC4GetTCLINDefaultCurrentRangeAll(ref uint defaultCurrentRange)
		{
			int __f__ = S_TC4GetTCLINDefaultCurrentRangeAll(ref defaultCurrentRange);
			return __f__;
		}

		public override int TC42GetDeviceInfoSupport(ref ushort pSupport)
		{
			int __f__ = S_TC42GetDeviceInfoSupport(ref pSupport);
			return __f__;
		}

		public override int TC4GetSystemQuadrantMode(ref ushort systemQuadrantMode)
		{
			int __f__ = S_TC4GetSystemQuadrantMode(ref systemQuadrantMode);
			return __f__;
		}

		public override int TC42DeviceSubType(ref ushort deviceSubType)
		{
			int __f__ = S_TC42DeviceSubType(ref deviceSubType);
			return __f__;
		}

		public override int TC42GetModuleConfigSupport(ref ushort support)
		{
			int __f__ = S_TC42GetModuleConfigSupport(ref support);
			return __f__;
		}

		public override int TC42GetModuleConfigOptions(ref ushort options)
		{
			int __f__ = S_TC42GetModuleConfigOptions(ref options);
			return __f__;
		}

		public override int TC42GetHighCap(ref ushort enable)
		{
			int __f__ = S_TC42GetHighCap(ref enable);
			return __f__;
		}

		public override int TC42SetHighCap(ushort enable)
		{
			int __f__ = S_TC42SetHighCap(enable);
			return __f__;
		}

		public override int TC42GetS3RMode(ref ushort enable)
		{
			int __f__ = S_TC42GetS3RMode(ref enable);
			return __f__;
		}

		public override int TC42SetS3RMode(ushort enable)
		{
			int __f__ = S_TC42SetS3RMode(enable);
			return __f__;
		}

		public override int TC42GetUBottomControlSettings(ref short pGain, ref short iGain)
		{
			int __f__ = S_TC42GetUBottomControlSettings(ref pGain, ref iGain);
			return __f__;
		}

		public override int TC42SetUBottomControlSettings(short pGain, short iGain)
		{
			int __f__ = S_TC42SetUBottomControlSettings(pGain, iGain);
			return __f__;
		}

		public override int TC42GetUBottomAct(ref double uBottomAct)
		{
			int __f__ = S_TC42GetUBottomAct(ref uBottomAct);
			return __f__;
		}

		public override int TC42GetUBottomRef(ref double uBottomRef)
		{
			int __f__ = S_TC42GetUBottomRef(ref uBottomRef);
			return __f__;
		}

		/// <summary>
		/// The reference is a double, while the act getter above reads a double too. So the act and
		/// ref values can be compared without any conversion.
		/// </summary>
		public override int TC42SetUBottomRef(double uBottomRef)
		{
			int __f__ = S_TC42SetUBottomRef(uBottomRef);
			return __f__;
		}

		public override int TC42GetUBottomParam(ref short gain, ref short offset)
		{
			int __f__ = S_TC42GetUBottomParam(ref gain, ref offset);
			return __f__;
		}

		public override int TC42SetUBottomParam(short gain, short offset)
		{
			int __f__ = S_TC42SetUBottomParam(gain, offset);
			return __f__;
		}

		/// <summary>
		/// Three related switches follow: a support query, an enable getter and an enable setter,
		/// each carrying a ushort. The 4x variants repeat the same trio under the TC4 prefix.
		/// </summary>
		public override int TC42GetPwmLutSupport(ref ushort support)
		{
			int __f__ = S_TC42GetPwmLutSupport(ref support);
			return __f__;
		}

		public override int TC42GetPwmLutEnable(ref ushort enable)
		{
			int __f__ = S_TC42GetPwmLutEnable(ref enable);
			return __f__;
		}

		public override int TC42SetPwmLutEnable(ushort enable)
		{
			int __f__ = S_TC42SetPwmLutEnable(enable);
			return __f__;
		}

		public override int TC4IsSupported4xLookup(ref ushort available)
		{
			int __f__ = S_TC4IsSupported4xLookup(ref available);
			return __f__;
		}

		public override int TC4Get4xPwmLutEnable(ref ushort enable)
		{
			int __f__ = S_TC4Get4xPwmLutEnable(ref enable);
			return __f__;
		}

		public override int TC4Set4xPwmLutEnable(ushort enable)
		{
			int __f__ = S_TC4Set4xPwmLutEnable(enable);
			return __f__;
		}

		public override int TC42GetRPPSupportedByDevice(ref ushort supportedByDevice)
		{
			int __f__ = S_TC42GetRPPSupportedByDevice(ref supportedByDevice);
			return __f__;
		}

		public override int TC42GetRPPEnable(ref ushort enable)
		{
			int __f__ = S_TC42GetRPPEnable(ref enable);
			return __f__;
		}

		public override int TC42SetRPPEnable(ushort enable)
		{
			int __f__ = S_TC42SetRPPEnable(enable);
			return __f__;
		}

		public override int TC42GetTalkVarsInterfaceVersion(ref ushort interfaceVersion)
		{
			int __f__ = S_TC42GetTalkVarsInterfaceVersion(ref interfaceVersion);
			return __f__;
		}

		public override int TC42GetExtenedProtectSupported(ref ushort support)
		{
			int __f__ = S_TC42GetExtenedProtectSupported(ref support);
			return __f__;
		}

		/// <summary>
		/// Both maxima are short, so any magnitude beyond 32767 cannot be represented in these
		/// outputs.
		/// </summary>
		public override int TC42GetMaximasPower(ref short absQ1, ref short absQ4)
		{
			int __f__ = S_TC42GetMaximasPower(ref absQ1, ref absQ4);
			return __f__;
		}

		/// <summary>
		/// Thresholds are doubles and the three delays are ushort, limited to 0..65535. C# converts
		/// ushort to double implicitly, so a delay dropped into a threshold slot still compiles,
		/// and the three delays can be swapped among themselves without any error.
		/// </summary>
		public override int TC42GetUnderVoltageParam(ref double limit, ref ushort limitDelay, ref double warn, ref ushort warnDelay, ref ushort enableDelay)
		{
			int __f__ = S_TC42GetUnderVoltageParam(ref limit, ref limitDelay, ref warn, ref warnDelay, ref enableDelay);
			return __f__;
		}

		public override int TC42SetUnderVoltageParam(double limit, ushort limitDelay, double warn, ushort warnDelay, ushort enableDelay)
		{
			int __f__ = S_TC42SetUnderVoltageParam(limit, limitDelay, warn, warnDelay, enableDelay);
			return __f__;
		}

		/// <summary>
		/// The Q1 and Q4 overload pairs share one four-value shape: limit, limitDelay, warn,
		/// warnDelay. Only the forwarded S_ member tells the quadrants apart.
		/// </summary>
		public override int TC42GetOverLoadPowerQ1Param(ref double limit, ref ushort limitDelay, ref double warn, ref ushort warnDelay)
		{
			int __f__ = S_TC42GetOverLoadPowerQ1Param(ref limit, ref limitDelay, ref warn, ref warnDelay);
			return __f__;
		}

		public override int TC42SetOverLoadPowerQ1Param(double limit, ushort limitDelay, double warn, ushort warnDelay)
		{
			int __f__ = S_TC42SetOverLoadPowerQ1Param(limit, limitDelay, warn, warnDelay);
			return __f__;
		}

		public override int TC42GetOverLoadPowerQ4Param(ref double limit, ref ushort limitDelay, ref double warn, ref ushort warnDelay)
		{
			int __f__ = S_TC42GetOverLoadPowerQ4Param(ref limit, ref limitDelay, ref warn, ref warnDelay);
			return __f__;
		}

		public override int TC42SetOverLoadPowerQ4Param(double limit, ushort limitDelay, double warn, ushort warnDelay)
		{
			int __f__ = S_TC42SetOverLoadPowerQ4Param(limit, limitDelay, warn, warnDelay);
			return __f__;
		}

		public override int TC42SetEDLCSimActImoduleSim(double current)
		{
			int __f__ = S_TC42SetEDLCSimActImoduleSim(current);
			return __f__;
		}

		public override int TC42GetEDLCSimActImoduleSim(ref double pCurrent)
		{
			int __f__ = S_TC42GetEDLCSimActImoduleSim(ref pCurrent);
			return __f__;
		}

		/// <summary>
		/// The filter bandwidth here is a ushort, unlike the uint used by the UIP bandwidth
		/// wrappers earlier. Sharing one variable between the two needs a cast.
		/// </summary>
		public override int TC42SetEDLCSimActIsystemBW(ushort filterBW)
		{
			int __f__ = S_TC42SetEDLCSimActIsystemBW(filterBW);
			return __f__;
		}

		public override int TC42GetEDLCSimActIsystemBW(ref ushort pFilterBW)
		{
			int __f__ = S_TC42GetEDLCSimActIsystemBW(ref pFilterBW);
			return __f__;
		}

		/// <summary>
		/// The counter is a full uint, so it runs up to 4294967295 before any wrap. Whether it has
		/// changed between two reads is the caller's comparison to make.
		/// </summary>
		public override int TC42GetEDLCSimCounter32NewKoeff(ref uint counter)
		{
			int __f__ = S_TC42GetEDLCSimCounter32NewKoeff(ref counter);
			return __f__;
		}

		/// <summary>
		/// Takes no arguments and returns only the status. Nothing in this class is reset or
		/// cleared alongside it.
		/// </summary>
		public override int MonActResetDev()
		{
			int __f__ = S_MonActResetDev();
			return __f__;
		}

		/// <summary>
		/// Raw access by address begins here. The addr is forwarded unchanged with no alignment or
		/// bounds check, and the data type fixes the range: ushort 0..65535, short -32768..32767,
		/// uint 0..4294967295, int from -2147483648 to 2147483647.
		/// </summary>
		public override int SetUINT16(uint addr, ushort data)
		{
			int __f__ = S_SetUINT16(addr, data);
			return __f__;
		}

		public override int GetUINT16(uint addr, ref ushort data)
		{
			int __f__ = S_GetUINT16(addr, ref data);
			return __f__;
		}

		public override int SetSINT16(uint addr, short data)
		{
			int __f__ = S_SetSINT16(addr, data);
			return __f__;
		}

		public override int GetSINT16(uint addr, ref short data)
		{
			int __f__ = S_GetSINT16(addr, ref data);
			return __f__;
		}

		public override int SetUINT32(uint addr, uint data)
		{
			int __f__ = S_SetUINT32(addr, data);
			return __f__;
		}

		public override int GetUINT32(uint addr, ref uint data)
		{
			int __f__ = S_GetUINT32(addr, ref data);
			return __f__;
		}

		public override int SetSINT32(uint addr, int data)
		{
			int __f__ = S_SetSINT32(addr, data);
			return __f__;
		}

		public override int GetSINT32(uint addr, ref int data)
		{
			int __f__ = S_GetSINT32(addr, ref data);
			return __f__;
		}

		/// <summary>
		/// The value is a float, so a double must be cast explicitly and loses precision. For
		/// example, 0.1 becomes about 0.100000001 once stored as float.
		/// </summary>
		public override int SetFLOAT(uint addr, float data)
		{
			int __f__ = S_SetFLOAT(addr, data);
			return __f__;
		}

		public override int GetFLOAT(uint addr, ref float data)
		{
			int __f__ = S_GetFLOAT(addr, ref data);
			return __f__;
		}

		/// <summary>
		/// Only the status comes back from this call, because no data buffer or ref output is part
		/// of the signature. Any block contents must be read through some other path.
		/// </summary>
		public override int GetMemBlock(uint addr, uint index)
		{
			int __f__ = S_GetMemBlock(addr, index);
			return __f__;
		}
	}
}
