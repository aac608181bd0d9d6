/*
 * Each override in this part of ImportWrapper1 hands its arguments, unchanged and in the same
 * order, to the S_-prefixed member with the matching name, and returns that member's int result
 * without looking at it. Value parameters carry settings in, and ref parameters carry readings
 * back out. This code never reads or writes a ref argument itself. No state is kept, no argument
 * is checked, no exception is caught, and each method calls only its own S_ counterpart, so this
 * layer imposes no call order. The members fall into two regions: device commands, and typed reads
 * and writes by numeric address.
 */
namespace SelvaTro
{
    public abstract partial class ImportWrapper1 : WrapperBase
    {
        // Here we put all the stuff that was exported by the DLL, but which we did not report on this new version.
        // In this way we keep the new wrapper version backwards compatible with old SW version which
        // might still use these entry points.
        // Note: We use explicit virtual overwrites here, otherwise the real wrapper class (even deriving this class)
        //       has no chance to overload these methods.

        #region SelvaTroCommand_v01

        public override int TC4GetWatchdogEnable(ref uint watchdogEnable)
        {
            // The int from S_TC4GetWatchdogEnable is returned untouched, so the caller must
            // interpret it. C# requires a ref argument to be definitely assigned before the call,
            // and any new value it holds afterwards was written by the S_ member, not here. Every
            // ref getter below follows this same pattern.
            int ret = S_TC4GetWatchdogEnable(ref watchdogEnable);
            return ret;
        }

        /// <summary>
        /// The uint goes through without a range check, so 0, 1, 2 or uint.MaxValue all reach
        /// S_TC4SetWatchdogEnable exactly as passed. This wrapper gives no value a special meaning.
        /// </summary>
        public override int TC4SetWatchdogEnable(uint watchdogEnable)
        {
            int ret = S_TC4SetWatchdogEnable(watchdogEnable);
            return ret;
        }

        /// <summary>
        /// The wrapper keeps no link between the enable value and the active value. Each Get and
        /// Set reaches its own S_ member, so changing one does nothing to the other in this code.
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
        /// There are no arguments and no output apart from the status code. The call is made
        /// exactly once per invocation and never repeated or scheduled here, so any repetition has
        /// to come from the caller.
        /// </summary>
        public override int TC4SetWatchdogReset()
        {
            int ret = S_TC4SetWatchdogReset();
            return ret;
        }

        /// <summary>
        /// Seconds travel as a double with no conversion. For example, 1.5 stays 1.5 and a value
        /// such as 0.0004 is not cut to whole milliseconds in this method.
        /// </summary>
        public override int TC4GetWatchdogAutoActiveTime(ref double timeInSeconds)
        {
            int ret = S_TC4GetWatchdogAutoActiveTime(ref timeInSeconds);
            return ret;
        }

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
        /// Neither this setter nor TC4SetWatchdogAutoActiveTime compares the two times or rejects
        /// negative, zero, NaN or infinite input. For example, -1.0 or double.PositiveInfinity
        /// reach S_TC4SetWatchdogTimeoutTime as given.
        /// </summary>
        public override int TC4SetWatchdogTimeoutTime(double timeInSeconds)
        {
            int ret = S_TC4SetWatchdogTimeoutTime(timeInSeconds);
            return ret;
        }

        /// <summary>
        /// Voltage, current and power are filled by one S_ call, in that order. All three are ref
        /// double, so swapping two of them in the forwarding line would still compile and would
        /// silently exchange the readings. Nothing here checks that power equals voltage times
        /// current.
        /// </summary>
        public override int TC4GetSASActualMPP(ref double mppVoltage, ref double mppCurrent, ref double mppPower)
        {
            int ret = S_TC4GetSASActualMPP(ref mppVoltage, ref mppCurrent, ref mppPower);
            return ret;
        }

        /// <summary>
        /// Validity comes back as a raw uint, not a bool. A caller must compare the number itself,
        /// because this wrapper does no conversion.
        /// </summary>
        public override int TC4GetSASIsValidCalculatedCurveLoaded(ref uint isValid)
        {
            int ret = S_TC4GetSASIsValidCalculatedCurveLoaded(ref isValid);
            return ret;
        }

        /// <summary>
        /// The ramp time is written by the same S_ call as the actual irradiance, so both outputs
        /// come from a single request rather than from two separate reads.
        /// </summary>
        public override int TC4GetSASIrradianceAct(ref double irradianceAct, ref double ramptimeRef)
        {
            int ret = S_TC4GetSASIrradianceAct(ref irradianceAct, ref ramptimeRef);
            return ret;
        }

        public override int TC4GetSASIrradianceRef(ref double irradianceRef, ref double ramptimeRef)
        {
            int ret = S_TC4GetSASIrradianceRef(ref irradianceRef, ref ramptimeRef);
            return ret;
        }

        /// <summary>
        /// Irradiance and ramp time are always sent together in one call. This wrapper offers no
        /// way to set just one of them.
        /// </summary>
        public override int TC4SetSASIrradianceRef(double irradianceRef, double ramptimeRef)
        {
            int ret = S_TC4SetSASIrradianceRef(irradianceRef, ramptimeRef);
            return ret;
        }

        public override int TC4GetSASTemperatureAct(ref double temperatureAct, ref double ramptimeRef)
        {
            int ret = S_TC4GetSASTemperatureAct(ref temperatureAct, ref ramptimeRef);
            return ret;
        }

        public override int TC4GetSASTemperatureRef(ref double temperatureRef, ref double ramptimeRef)
        {
            int ret = S_TC4GetSASTemperatureRef(ref temperatureRef, ref ramptimeRef);
            return ret;
        }

        /// <summary>
        /// This mirrors the irradiance setter: the temperature and the ramp time pass unchanged, so
        /// 25.0 reaches S_TC4SetSASTemperatureRef as 25.0, with no unit conversion or clamping.
        /// </summary>
        public override int TC4SetSASTemperatureRef(double temperatureRef, double ramptimeRef)
        {
            int ret = S_TC4SetSASTemperatureRef(temperatureRef, ramptimeRef);
            return ret;
        }

        /// <summary>
        /// Starting the efficiency measurement and reading it with TC4GetSASMppEfficiency are
        /// independent calls here. Nothing waits between them or records whether a start happened,
        /// so a read made without a prior start still reaches S_ the same way.
        /// </summary>
        public override int TC4SetSASMppEfficiencyMeasurementStart()
        {
            int ret = S_TC4SetSASMppEfficiencyMeasurementStart();
            return ret;
        }

        public override int TC4GetSASMppEfficiency(ref double efficiency)
        {
            int ret = S_TC4GetSASMppEfficiency(ref efficiency);
            return ret;
        }

        /// <summary>
        /// Both energies are double values passed by ref, and no unit change happens here. For
        /// example, 3600.0 stays 3600.0 and is not turned into another unit.
        /// </summary>
        public override int TC4GetOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs)
        {
            int ret = S_TC4GetOutputAndMPPEnergyAll(ref outputEnergyWs, ref mppEnergyWs);
            return ret;
        }

        public override int TC4SetSASFuncgenInterfaceEnabled()
        {
            int ret = S_TC4SetSASFuncgenInterfaceEnabled();
            return ret;
        }

        /// <summary>
        /// Six outputs come back as min/max pairs in the order voltage, current, power. They are
        /// all ref double, so the forwarding order must match the S_ signature exactly; the
        /// compiler cannot catch a swap.
        /// </summary>
        public override int TC4GetUIPMinMax(ref double voltageActMin, ref double voltageActMax, ref double currentActMin, ref double currentActMax, ref double powerActMin, ref double powerActMax)
        {
            int ret = S_TC4GetUIPMinMax(ref voltageActMin, ref voltageActMax, ref currentActMin, ref currentActMax, ref powerActMin, ref powerActMax);
            return ret;
        }

        /// <summary>
        /// The time window is a double and the filter coefficient a uint. With ref parameters the
        /// types must match exactly, so swapping these two in the forwarding call would fail to
        /// compile rather than mix the values up.
        /// </summary>
        public override int TC4GetUIPMinMaxSettings(ref double minMaxTimeWindowInSeconds, ref uint minMaxFilterKoeff)
        {
            int ret = S_TC4GetUIPMinMaxSettings(ref minMaxTimeWindowInSeconds, ref minMaxFilterKoeff);
            return ret;
        }

        /// <summary>
        /// The setter has no such protection against swaps through the value types: a uint converts
        /// implicitly to double, although a double does not convert implicitly to uint.
        /// </summary>
        public override int TC4SetUIPMinMaxSettings(double minMaxTimeWindowInSeconds, uint minMaxFilterKoeff)
        {
            int ret = S_TC4SetUIPMinMaxSettings(minMaxTimeWindowInSeconds, minMaxFilterKoeff);
            return ret;
        }

        /// <summary>
        /// The filter bandwidth is a bare uint with no mapping to frequency in this code. What the
        /// caller receives is whatever S_TC4GetUIPActFilterBW writes.
        /// </summary>
        public override int TC4GetUIPActFilterBW(ref uint filterBW)
        {
            int ret = S_TC4GetUIPActFilterBW(ref filterBW);
            return ret;
        }

        public override int TC4SetUIPActFilterBW(uint filterBW)
        {
            int ret = S_TC4SetUIPActFilterBW(filterBW);
            return ret;
        }

        /// <summary>
        /// The output selector is passed as a raw uint. No enum or table translates it here, so any
        /// code that decodes it lives outside this method.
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
        /// The manual output state travels as a uint with no check that it is 0 or 1. Any value the
        /// caller passes reaches S_TC4SetX105AppDigIn1ManualOutputState.
        /// </summary>
        public override int TC4SetX105AppDigIn1ManualOutputState(uint manualOutputState)
        {
            int ret = S_TC4SetX105AppDigIn1ManualOutputState(manualOutputState);
            return ret;
        }

        /// <summary>
        /// The controller gains are short. A caller holding an int must cast, and in an unchecked
        /// context (short)40000 wraps to -25536 before it ever reaches this method, so range
        /// checking belongs with the caller.
        /// </summary>
        public override int TC42SetQ4ControllerVoltagePGain(short gain)
        {
            int ret = S_TC42SetQ4ControllerVoltagePGain(gain);
            return ret;
        }

        /// <summary>
        /// A ref short needs a short variable at the call site. An int or a double local cannot be
        /// passed, so callers usually read into a short and widen it afterwards.
        /// </summary>
        public override int TC42GetQ4ControllerVoltagePGain(ref short gain)
        {
            int ret = S_TC42GetQ4ControllerVoltagePGain(ref gain);
            return ret;
        }

        public override int TC42SetQ4ControllerVoltageIGain(short gain)
        {
            int ret = S_TC42SetQ4ControllerVoltageIGain(gain);
            return ret;
        }

        public override int TC42GetQ4ControllerVoltageIGain(ref short gain)
        {
            int ret = S_TC42GetQ4ControllerVoltageIGain(ref gain);
            return ret;
        }

        public override int TC42SetQ4ControllerVoltageFFWDGain(short gain)
        {
            int ret = S_TC42SetQ4ControllerVoltageFFWDGain(gain);
            return ret;
        }

        public override int TC42GetQ4ControllerVoltageFFWDGain(ref short gain)
        {
            int ret = S_TC42GetQ4ControllerVoltageFFWDGain(ref gain);
            return ret;
        }

        public override int TC42SetQ4ControllerCurrentPGain(short gain)
        {
            int ret = S_TC42SetQ4ControllerCurrentPGain(gain);
            return ret;
        }

        public override int TC42GetQ4ControllerCurrentPGain(ref short gain)
        {
            int ret = S_TC42GetQ4ControllerCurrentPGain(ref gain);
            return ret;
        }

        public override int TC42SetQ4ControllerCurrentIGain(short gain)
        {
            int ret = S_TC42SetQ4ControllerCurrentIGain(gain);
            return ret;
        }

        public override int TC42GetQ4ControllerCurrentIGain(ref short gain)
        {
            int ret = S_TC42GetQ4ControllerCurrentIGain(ref gain);
            return ret;
        }

        public override int TC42SetQ4ControllerCurrentFFWDGain(short gain)
        {
            int ret = S_TC42SetQ4ControllerCurrentFFWDGain(gain);
            return ret;
        }

        public override int TC42GetQ4ControllerCurrentFFWDGain(ref short gain)
        {
            int ret = S_TC42GetQ4ControllerCurrentFFWDGain(ref gain);
            return ret;
        }

        /// <summary>
        /// The power controller gains are handled exactly like the voltage and current gains: one
        /// short per call, forwarded without scaling.
        /// </summary>
        public override int TC42SetQ4ControllerPowerPGain(short gain)
        {
            int ret = S_TC42SetQ4ControllerPowerPGain(gain);
            return ret;
        }

        public override int TC42GetQ4ControllerPowerPGain(ref short gain)
        {
            int ret = S_TC42GetQ4ControllerPowerPGain(ref gain);
            return ret;
        }

        public override int TC42SetQ4ControllerPowerIGain(short gain)
        {
            int ret = S_TC42SetQ4ControllerPowerIGain(gain);
            return ret;
        }

        public override int TC42GetQ4ControllerPowerIGain(ref short gain)
        {
            int ret = S_TC42GetQ4ControllerPowerIGain(ref gain);
            return ret;
        }

        /// <summary>
        /// Voltage limits use the TC42 prefix while the current and power limits use TC4. Each
        /// wrapper maps one-to-one onto the S_ name with the same prefix, so a rename must change
        /// both sides together.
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
        /// The current limit is a double and goes through without a sign check. A negative value
        /// reaches S_TC4SetQ4LimitCurrent unchanged.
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
        /// The controller-active state is a ushort, so the caller gets the number itself and not a
        /// bool.
        /// </summary>
        public override int TC4GetQ4ControllerActive(ref ushort active)
        {
            int ret = S_TC4GetQ4ControllerActive(ref active);
            return ret;
        }

        /// <summary>
        /// The Q1-only and Q4-only settings go to separate S_ members. No code here ties them
        /// together, so setting one does not clear the other in this layer.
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
        /// Support queries are not cached. Every call reaches S_ again, so a caller that asks
        /// repeatedly pays for each request.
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
        /// Operating hours come back as a float, so the ref argument must be a float variable. A
        /// float has a 24-bit significand, so above 16,777,216 not every whole number is exact.
        /// </summary>
        public override int TC42GetOperatingHoursAtVoltageOn(ref float hoursAtVoltageOn)
        {
            int ret = S_TC42GetOperatingHoursAtVoltageOn(ref hoursAtVoltageOn);
            return ret;
        }

        /// <summary>
        /// The version comes back as one ushort. No splitting into major and minor parts or
        /// formatting happens here.
        /// </summary>
        public override int TC42GetFirmwareVersionPLD(ref ushort versionPLD)
        {
            int ret = S_TC42GetFirmwareVersionPLD(ref versionPLD);
            return ret;
        }

        /// <summary>
        /// The PCB temperature is a signed short, so negative readings can be represented. No
        /// scaling is applied before the caller sees it.
        /// </summary>
        public override int TC42GetTemperaturePCB(ref short temperaturePCB)
        {
            int ret = S_TC42GetTemperaturePCB(ref temperaturePCB);
            return ret;
        }

        /// <summary>
        /// The Q4 current is read as a double through a single call, with no filtering or averaging
        /// in this wrapper.
        /// </summary>
        public override int TC42GetQ4CurrentAct(ref double currentAct)
        {
            int ret = S_TC42GetQ4CurrentAct(ref currentAct);
            return ret;
        }

        /// <summary>
        /// Both GSS queries return a ushort each. This code does not require checking the device
        /// before checking readiness; the two calls are independent.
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

        public override int TC42GetFirmwareVersionIBC(ref ushort version)
        {
            int ret = S_TC42GetFirmwareVersionIBC(ref version);
            return ret;
        }

        /// <summary>
        /// The error threshold and the warning threshold (TC42SetQ4LimitOverCurrentWarn) are set
        /// through separate calls. Nothing here checks that the warning lies below the error level
        /// or that either delay is non-negative.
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

        /// <summary>
        /// The delay is a double passed as is. For example, 0.25 is not rounded to any tick size in
        /// this method.
        /// </summary>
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
        /// The absolute over-current limit has a getter only in this class, so it can be read here
        /// but not written.
        /// </summary>
        public override int TC42GetQ4LimitOverCurrentAbs(ref double current)
        {
            int ret = S_TC42GetQ4LimitOverCurrentAbs(ref current);
            return ret;
        }

        /// <summary>
        /// The option flag is a ushort. No EDLC setter below consults it, so calling them on a
        /// device that reports no support still reaches S_.
        /// </summary>
        public override int TC42GetCapSimOptionSupported(ref ushort support)
        {
            int ret = S_TC42GetCapSimOptionSupported(ref support);
            return ret;
        }

        /// <summary>
        /// This enable is a plain ushort setter. The capacities and resistances below can be called
        /// before or after it, because the wrapper enforces no order.
        /// </summary>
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
        /// The main capacity is forwarded as a double without validation. Zero or a negative value
        /// reaches S_TC42SetEDLCSimMainCapacity unchanged.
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

        /// <summary>
        /// The main resistance, the dynamic resistance and the ESR each have their own setter. All
        /// three are double, so the caller must take care to pick the right method.
        /// </summary>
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
        /// Applying new coefficients takes no arguments and is not triggered automatically by the
        /// setters above. Any needed sequence of set calls followed by this call has to be kept by
        /// the caller.
        /// </summary>
        public override int TC42SetEDLCSimApplyNewKoeff()
        {
            int ret = S_TC42SetEDLCSimApplyNewKoeff();
            return ret;
        }

        /// <summary>
        /// The IBC firmware version and the inverter firmware version
        /// (TCIBCGetFirmwareVersionInverter) are separate ushort reads through different S_
        /// members.
        /// </summary>
        public override int TCIBCGetFirmwareVersion(ref ushort version)
        {
            int ret = S_TCIBCGetFirmwareVersion(ref version);
            return ret;
        }

        /// <summary>
        /// The state is a raw ushort. The wrapper defines no names for its values.
        /// </summary>
        public override int TCIBCGetState(ref ushort state)
        {
            int ret = S_TCIBCGetState(ref state);
            return ret;
        }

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

        public override int TCIBCGetClampVoltage(ref double voltage)
        {
            int ret = S_TCIBCGetClampVoltage(ref voltage);
            return ret;
        }

        public override int TCIBCGetFirmwareVersionInverter(ref ushort version)
        {
            int ret = S_TCIBCGetFirmwareVersionInverter(ref version);
            return ret;
        }

        /// <summary>
        /// The three supply readings arrive in the fixed order 5 V, 15 V, 24 V. All are ref double,
        /// so the forwarding order decides which variable gets which value.
        /// </summary>
        public override int TCIBCGetSupplyVoltages(ref double supply5V, ref double supply15V, ref double supply24V)
        {
            int ret = S_TCIBCGetSupplyVoltages(ref supply5V, ref supply15V, ref supply24V);
            return ret;
        }

        /// <summary>
        /// The digital inputs arrive as a single uint. This wrapper does not split it into separate
        /// inputs.
        /// </summary>
        public override int TCIBCGetDigitalInputs(ref uint inputs)
        {
            int ret = S_TCIBCGetDigitalInputs(ref inputs);
            return ret;
        }

        /// <summary>
        /// The maximum switching frequency is a ushort, while the line frequency below is a float.
        /// Callers need a matching variable type for each ref.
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
        /// The line values come as float triples in the order L1, L2, L3. The current, power and
        /// power-factor methods below use the same ordering and the same ref float form.
        /// </summary>
        public override int TCIBCGetInverterLineVoltageRMS(ref float uL1, ref float uL2, ref float uL3)
        {
            int ret = S_TCIBCGetInverterLineVoltageRMS(ref uL1, ref uL2, ref uL3);
            return ret;
        }

        public override int TCIBCGetInverterLineCurrentRMS(ref float cL1, ref float cL2, ref float cL3)
        {
            int ret = S_TCIBCGetInverterLineCurrentRMS(ref cL1, ref cL2, ref cL3);
            return ret;
        }

        public override int TCIBCGetInverterLinePowerRMS(ref float pL1, ref float pL2, ref float pL3)
        {
            int ret = S_TCIBCGetInverterLinePowerRMS(ref pL1, ref pL2, ref pL3);
            return ret;
        }

        /// <summary>
        /// The heatsink temperature is a float, unlike the short PCB temperature above, so the two
        /// cannot share one ref variable.
        /// </summary>
        public override int TCIBCGetInverterTemperatureHeatsink(ref float temperature)
        {
            int ret = S_TCIBCGetInverterTemperatureHeatsink(ref temperature);
            return ret;
        }

        public override int TCIBCGetInverterLinePowerFactor(ref float avgL1, ref float avgL2, ref float avgL3)
        {
            int ret = S_TCIBCGetInverterLinePowerFactor(ref avgL1, ref avgL2, ref avgL3);
            return ret;
        }

        /// <summary>
        /// The error, warning and CAN error flags are each a ushort returned unchanged. No bit is
        /// decoded or masked here.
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

        /// <summary>
        /// The flag is returned as a ushort rather than a bool, so the caller must compare the raw
        /// value.
        /// </summary>
        public override int TC42GetTcMacModuleIsMac(ref ushort isMac)
        {
            int ret = S_TC42GetTcMacModuleIsMac(ref isMac);
            return ret;
        }

        /// <summary>
        /// The connection type is a raw ushort and goes through without range checking.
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

        /// <summary>
        /// The copy command returns as soon as S_TC4CopyEEParametersToFlash returns. It does not
        /// wait or poll, so a caller that needs completion has to query
        /// TC4GetCopyEEParametersToFlashState itself.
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

        /// <summary>
        /// This support flag is a uint, unlike the ushort support flags elsewhere, so the ref
        /// variable must be a uint.
        /// </summary>
        public override int TC4GetReGenControlSettingsSupported(ref uint isSupported)
        {
            int ret = S_TC4GetReGenControlSettingsSupported(ref isSupported);
            return ret;
        }

        /// <summary>
        /// The ReGen gains come as uint triples in the order P, I, feed-forward. The Q4 controller
        /// gains above are short, so values cannot be copied between the two sets without a cast.
        /// </summary>
        public override int TC4GetReGenVoltageControlSettings(ref uint pGain, ref uint iGain, ref uint ffwd)
        {
            int ret = S_TC4GetReGenVoltageControlSettings(ref pGain, ref iGain, ref ffwd);
            return ret;
        }

        public override int TC4GetReGenCurrentControlSettings(ref uint pGain, ref uint iGain, ref uint ffwd)
        {
            int ret = S_TC4GetReGenCurrentControlSettings(ref pGain, ref iGain, ref ffwd);
            return ret;
        }

        public override int TC4GetReGenPowerControlSettings(ref uint pGain, ref uint iGain, ref uint ffwd)
        {
            int ret = S_TC4GetReGenPowerControlSettings(ref pGain, ref iGain, ref ffwd);
            return ret;
        }

        /// <summary>
        /// The three uint values are forwarded in the same P, I, feed-forward order as the getter.
        /// Swapping two would compile silently, because all three share one type.
        /// </summary>
        public override int TC4SetReGenVoltageControlSettings(uint pGain, uint iGain, uint ffwd)
        {
            int ret = S_TC4SetReGenVoltageControlSettings(pGain, iGain, ffwd);
            return ret;
        }

        public override int TC4SetReGenCurrentControlSettings(uint pGain, uint iGain, uint ffwd)
        {
            int ret = S_TC4SetReGenCurrentControlSettings(pGain, iGain, ffwd);
            return ret;
        }

        public override int TC4SetReGenPowerControlSettings(uint pGain, uint iGain, uint ffwd)
        {
            int ret = S_TC4SetReGenPowerControlSettings(pGain, iGain, ffwd);
            return ret;
        }

        /// <summary>
        /// Energy, charge and MPP energy are written as double with no conversion. For example, 0.0
        /// passes through as 0.0, and what that does is decided by the S_ member.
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

        /// <summary>
        /// There are no arguments, so the factors come entirely from the S_ side; this wrapper
        /// sends no data with the call.
        /// </summary>
        public override int TC4SetOffLineScopeChannelFactors()
        {
            int ret = S_TC4SetOffLineScopeChannelFactors();
            return ret;
        }

        /// <summary>
        /// The enable value is a uint passed straight through. The current range below is also a
        /// uint, and neither is checked against the other.
        /// </summary>
        public override int TC4SetTCLINEnable(uint enable)
        {
            int ret = S_TC4SetTCLINEnable(enable);
            return ret;
        }

        public override int TC4GetTCLINEnable(ref uint enable)
        {
            int ret = S_TC4GetTCLINEnable(ref enable);
            return ret;
        }

        /// <summary>
        /// A single range value is sent for all channels, as the name says. The wrapper does not
        /// loop over channels itself.
        /// </summary>
        public override int TC4SetTCLINDefaultCurrentRangeAll(uint defaultCurrentRange)
        {
            int ret = S_TC4SetTCLINDefaultCurrentRangeAll(defaultCurrentRange);
            return ret;
        }

        public override int TC4GetTCLINDefaultCurrentRangeAll(ref uint defaultCurrentRange)
        {
            int ret = S_TC4GetTCLINDefaultCurrentRangeAll(ref defaultCurrentRange);
            return ret;
        }

        public override int TC42GetDeviceInfoSupport(ref ushort pSupport)
        {
            int ret = S_TC42GetDeviceInfoSupport(ref pSupport);
            return ret;
        }

        /// <summary>
        /// The quadrant mode is a raw ushort. Nothing here relates it to the Q1-only or Q4-only
        /// settings.
        /// </summary>
        public override int TC4GetSystemQuadrantMode(ref ushort systemQuadrantMode)
        {
            int ret = S_TC4GetSystemQuadrantMode(ref systemQuadrantMode);
            return ret;
        }

        /// <summary>
        /// Although its name lacks "Get", this method only reads: the single ref ushort is the only
        /// output.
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
        /// The high-cap and S3R settings are ushort Set/Get pairs that are independent of each
        /// other in this layer.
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

        /// <summary>
        /// Both pairs of UBottom values are short and passed by ref. The control settings are
        /// (pGain, iGain) and the parameters (gain, offset), so the methods must not be mixed up
        /// even though the types match.
        /// </summary>
        public override int TC42GetUBottomControlSettings(ref short pGain, ref short iGain)
        {
            int ret = S_TC42GetUBottomControlSettings(ref pGain, ref iGain);
            return ret;
        }

        public override int TC42SetUBottomControlSettings(short pGain, short iGain)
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

        /// <summary>
        /// The bottom voltage reference is a double forwarded without a range check.
        /// </summary>
        public override int TC42SetUBottomRef(double uBottomRef)
        {
            int ret = S_TC42SetUBottomRef(uBottomRef);
            return ret;
        }

        public override int TC42GetUBottomParam(ref short gain, ref short offset)
        {
            int ret = S_TC42GetUBottomParam(ref gain, ref offset);
            return ret;
        }

        public override int TC42SetUBottomParam(short gain, short offset)
        {
            int ret = S_TC42SetUBottomParam(gain, offset);
            return ret;
        }

        /// <summary>
        /// PWM LUT support, the plain LUT enable and the 4x LUT enable are separate calls. Enabling
        /// one does not touch the others here.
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
        /// RPP support and RPP enable are independent reads. The setter can be called without first
        /// checking support.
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

        /// <summary>
        /// The interface version is a ushort with no parsing in this code.
        /// </summary>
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
        /// The two maxima come back as short, in the order Q1 then Q4.
        /// </summary>
        public override int TC42GetMaximasPower(ref short absQ1, ref short absQ4)
        {
            int ret = S_TC42GetMaximasPower(ref absQ1, ref absQ4);
            return ret;
        }

        /// <summary>
        /// The five values arrive in the order limit, limitDelay, warn, warnDelay, enableDelay. The
        /// three ushort delays share a type, so reordering them in the forwarding call would
        /// compile and silently swap values.
        /// </summary>
        public override int TC42GetUnderVoltageParam(ref double limit, ref ushort limitDelay, ref double warn, ref ushort warnDelay, ref ushort enableDelay)
        {
            int ret = S_TC42GetUnderVoltageParam(ref limit, ref limitDelay, ref warn, ref warnDelay, ref enableDelay);
            return ret;
        }

        /// <summary>
        /// The setter keeps that order exactly. No check here requires the warning level to differ
        /// from the limit or the delays to be non-zero.
        /// </summary>
        public override int TC42SetUnderVoltageParam(double limit, ushort limitDelay, double warn, ushort warnDelay, ushort enableDelay)
        {
            int ret = S_TC42SetUnderVoltageParam(limit, limitDelay, warn, warnDelay, enableDelay);
            return ret;
        }

        public override int TC42GetOverLoadPowerQ1Param(ref double limit, ref ushort limitDelay, ref double warn, ref ushort warnDelay)
        {
            int ret = S_TC42GetOverLoadPowerQ1Param(ref limit, ref limitDelay, ref warn, ref warnDelay);
            return ret;
        }

        /// <summary>
        /// The Q1 and Q4 overload setters take the same (double, ushort, double, ushort) shape but
        /// reach different S_ members, so picking the wrong method changes the other quadrant.
        /// </summary>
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
        /// The module current is a double passed unchanged. The filter bandwidth below is a ushort,
        /// and the two are not linked here.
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
        /// The counter is a uint read by ref. No wrap-around handling or difference calculation is
        /// done in this wrapper.
        /// </summary>
        public override int TC42GetEDLCSimCounter32NewKoeff(ref uint counter)
        {
            int ret = S_TC42GetEDLCSimCounter32NewKoeff(ref counter);
            return ret;
        }

        #endregion

        #region MonitoringCommand_v01

        /// <summary>
        /// The reset takes no arguments, and this wrapper does not reconnect, wait or clear any
        /// state after calling it.
        /// </summary>
        public override int MonActResetDev()
        {
            int ret = S_MonActResetDev();
            return ret;
        }

        /// <summary>
        /// The address is a uint and the value a ushort. The address is not checked for alignment
        /// or range here, so any 32-bit address reaches S_SetUINT16.
        /// </summary>
        public override int SetUINT16(uint addr, ushort data)
        {
            int ret = S_SetUINT16(addr, data);
            return ret;
        }

        public override int GetUINT16(uint addr, ref ushort data)
        {
            int ret = S_GetUINT16(addr, ref data);
            return ret;
        }

        /// <summary>
        /// The typed accessors pair each width with its C# type: UINT16 with ushort, SINT16 with
        /// short, UINT32 with uint, SINT32 with int, and FLOAT with float. Reading a location with
        /// the wrong accessor is not detected in this code.
        /// </summary>
        public override int SetSINT16(uint addr, short data)
        {
            int ret = S_SetSINT16(addr, data);
            return ret;
        }

        public override int GetSINT16(uint addr, ref short data)
        {
            int ret = S_GetSINT16(addr, ref data);
            return ret;
        }

        public override int SetUINT32(uint addr, uint data)
        {
            int ret = S_SetUINT32(addr, data);
            return ret;
        }

        /// <summary>
        /// The ref uint needs a uint variable. A value read here and then passed to SetSINT32 needs
        /// an explicit cast; for example, 4294967295 becomes -1 in an unchecked context.
        /// </summary>
        public override int GetUINT32(uint addr, ref uint data)
        {
            int ret = S_GetUINT32(addr, ref data);
            return ret;
        }

        public override int SetSINT32(uint addr, int data)
        {
            int ret = S_SetSINT32(addr, data);
            return ret;
        }

        public override int GetSINT32(uint addr, ref int data)
        {
            int ret = S_GetSINT32(addr, ref data);
            return ret;
        }

        public override int SetFLOAT(uint addr, float data)
        {
            int ret = S_SetFLOAT(addr, data);
            return ret;
        }

        public override int GetFLOAT(uint addr, ref float data)
        {
            int ret = S_GetFLOAT(addr, ref data);
            return ret;
        }

        /// <summary>
        /// Only the status code comes back. No buffer or ref output carries block data through this
        /// method, so any block contents have to be obtained some other way.
        /// </summary>
        public override int GetMemBlock(uint addr, uint index)
        {
            int ret = S_GetMemBlock(addr, index);
            return ret;
        }

        #endregion

    }
}
