/*
 * Passes watchdog control, SAS curve and irradiance/temperature values, min/max statistics, Q4
 * controller gains and limits, EDLC simulation values, IBC and LINC readings, and raw typed reads
 * and writes by address on to S_-prefixed methods of the same name. Each WrapperBase override
 * makes exactly one call and hands every argument through with the same ref-ness. It returns that
 * call's int result without looking at it. No method here holds state, checks a range, converts a
 * unit or orders calls, so any such rule lives in the callee or with the caller.
 */
using System.Security;

namespace SelvaTro
{
    public abstract partial class ImportWrapper6 : WrapperBase
    {
        /// <summary>
        /// Getters in this class take their target by ref and let the S_ call write it. C# requires
        /// a ref argument to be definitely assigned, so callers must initialise the variable first,
        /// for example uint v = 0.
        /// </summary>
        public override int TC4GetWatchdogEnable (ref uint watchdogEnable)
        {
            // The forwarded result is kept in f and returned as it stands. The wrapper throws on
            // no value, so every caller must check it before trusting watchdogEnable.
            int f = S_TC4GetWatchdogEnable (ref watchdogEnable);
            return f;
        }

        /// <summary>
        /// Any uint reaches the callee, not only 0 and 1. A value like 2 arrives as 2, and it is up
        /// to the S_ method to accept or reject it.
        /// </summary>
        public override int TC4SetWatchdogEnable (uint watchdogEnable)
        {
            int f = S_TC4SetWatchdogEnable (watchdogEnable);
            return f;
        }

        public override int TC4GetWatchdogActive (ref uint watchdogActive)
        {
            int f = S_TC4GetWatchdogActive (ref watchdogActive);
            return f;
        }

        public override int TC4SetWatchdogActive (uint watchdogActive)
        {
            int f = S_TC4SetWatchdogActive (watchdogActive);
            return f;
        }

        /// <summary>
        /// Takes no arguments and returns only the status. Calling it repeatedly simply repeats the
        /// forwarded call, since the wrapper keeps no record of earlier resets.
        /// </summary>
        public override int TC4SetWatchdogReset ()
        {
            int f = S_TC4SetWatchdogReset ();
            return f;
        }

        /// <summary>
        /// The ref double goes straight through, so after the call the caller sees whatever the S_
        /// method left in that variable. The wrapper neither clears it beforehand nor restores it
        /// when the status signals failure.
        /// </summary>
        public override int TC4GetWatchdogAutoActiveTime (ref double timeInSeconds)
        {
            int f = S_TC4GetWatchdogAutoActiveTime (ref timeInSeconds);
            return f;
        }

        /// <summary>
        /// Negative, zero, NaN and infinite seconds are not checked here; -1.0 or double.NaN is
        /// forwarded exactly as given.
        /// </summary>
        public override int TC4SetWatchdogAutoActiveTime (double timeInSeconds)
        {
            int f = S_TC4SetWatchdogAutoActiveTime (timeInSeconds);
            return f;
        }

        public override int TC4GetWatchdogTimeoutTime (ref double timeInSeconds)
        {
            int f = S_TC4GetWatchdogTimeoutTime (ref timeInSeconds);
            return f;
        }

        /// <summary>
        /// The auto-active time and the timeout time have separate setters with no cross-check in
        /// this class. Nothing here prevents a timeout shorter than the auto-active time.
        /// </summary>
        public override int TC4SetWatchdogTimeoutTime (double timeInSeconds)
        {
            int f = S_TC4SetWatchdogTimeoutTime (timeInSeconds);
            return f;
        }

        /// <summary>
        /// One forwarded call fills all three outputs, so voltage, current and power come from the
        /// same S_ invocation rather than from three separate calls.
        /// </summary>
        public override int TC4GetSASActualMPP (ref double mppVoltage
                                                          , ref double mppCurrent
                                                          , ref double mppPower)
        {
            int f = S_TC4GetSASActualMPP (ref mppVoltage
                                        , ref mppCurrent
                                        , ref mppPower);
            return f;
        }

        /// <summary>
        /// The validity result is a uint, not a bool, and it is not reduced to 0 or 1. Callers
        /// should compare it as the callee defines it.
        /// </summary>
        public override int TC4GetSASIsValidCalculatedCurveLoaded (ref uint isValid)
        {
            int f = S_TC4GetSASIsValidCalculatedCurveLoaded (ref isValid);
            return f;
        }

        /// <summary>
        /// The actual irradiance and ramptimeRef are both written through one call. ramptimeRef is
        /// only forwarded here, never computed.
        /// </summary>
        public override int TC4GetSASIrradianceAct (ref double irradianceAct
                                                          , ref double ramptimeRef)
        {
            int f = S_TC4GetSASIrradianceAct (ref irradianceAct
                                        , ref ramptimeRef);
            return f;
        }

        public override int TC4GetSASIrradianceRef (ref double irradianceRef
                                                          , ref double ramptimeRef)
        {
            int f = S_TC4GetSASIrradianceRef (ref irradianceRef
                                        , ref ramptimeRef);
            return f;
        }

        /// <summary>
        /// The value and the ramp time travel together in one call, so a new reference cannot be
        /// set here without also supplying a ramp time. Both doubles are forwarded without checks.
        /// </summary>
        public override int TC4SetSASIrradianceRef (double irradianceRef
                                                          , double ramptimeRef)
        {
            int f = S_TC4SetSASIrradianceRef (irradianceRef
                                        , ramptimeRef);
            return f;
        }

        public override int TC4GetSASTemperatureAct (ref double temperatureAct
                                                          , ref double ramptimeRef)
        {
            int f = S_TC4GetSASTemperatureAct (ref temperatureAct
                                        , ref ramptimeRef);
            return f;
        }

        public override int TC4GetSASTemperatureRef (ref double temperatureRef
                                                          , ref double ramptimeRef)
        {
            int f = S_TC4GetSASTemperatureRef (ref temperatureRef
                                        , ref ramptimeRef);
            return f;
        }

        public override int TC4SetSASTemperatureRef (double temperatureRef
                                                          , double ramptimeRef)
        {
            int f = S_TC4SetSASTemperatureRef (temperatureRef
                                        , ramptimeRef);
            return f;
        }

        /// <summary>
        /// The start call is a parameterless trigger, and TC4GetSASMppEfficiency is a separate
        /// getter. This class does not wait between them or track whether a measurement was
        /// started, so it does not prevent reading the efficiency before starting.
        /// </summary>
        public override int TC4SetSASMppEfficiencyMeasurementStart ()
        {
            int f = S_TC4SetSASMppEfficiencyMeasurementStart ();
            return f;
        }

        public override int TC4GetSASMppEfficiency (ref double efficiency)
        {
            int f = S_TC4GetSASMppEfficiency (ref efficiency);
            return f;
        }

        /// <summary>
        /// No scaling happens here, so whatever unit the callee uses for the two energies reaches
        /// the caller unchanged.
        /// </summary>
        public override int TC4GetOutputAndMPPEnergyAll (ref double outputEnergyWs
                                                          , ref double mppEnergyWs)
        {
            int f = S_TC4GetOutputAndMPPEnergyAll (ref outputEnergyWs
                                        , ref mppEnergyWs);
            return f;
        }

        public override int TC4SetSASFuncgenInterfaceEnabled ()
        {
            int f = S_TC4SetSASFuncgenInterfaceEnabled ();
            return f;
        }

        /// <summary>
        /// Six outputs arrive from a single forwarded call, as min/max pairs for voltage, current
        /// and power. All six are ref double, so swapping two parameters in either signature would
        /// still compile and would silently swap the values; the order here must match the S_ call
        /// exactly.
        /// </summary>
        public override int TC4GetUIPMinMax (ref double voltageActMin
                                                          , ref double voltageActMax
                                                          , ref double currentActMin
                                                          , ref double currentActMax
                                                          , ref double powerActMin
                                                          , ref double powerActMax)
        {
            int f = S_TC4GetUIPMinMax (ref voltageActMin
                                        , ref voltageActMax
                                        , ref currentActMin
                                        , ref currentActMax
                                        , ref powerActMin
                                        , ref powerActMax);
            return f;
        }

        /// <summary>
        /// The time window is a double and the filter coefficient a uint. The two are read
        /// together, and TC4SetUIPMinMaxSettings writes them only as a pair.
        /// </summary>
        public override int TC4GetUIPMinMaxSettings (ref double minMaxTimeWindowInSeconds
                                                          , ref uint minMaxFilterKoeff)
        {
            int f = S_TC4GetUIPMinMaxSettings (ref minMaxTimeWindowInSeconds
                                        , ref minMaxFilterKoeff);
            return f;
        }

        /// <summary>
        /// Both settings go in one call. To change just the window, read the current coefficient
        /// with the getter above and pass it back unchanged.
        /// </summary>
        public override int TC4SetUIPMinMaxSettings (double minMaxTimeWindowInSeconds
                                                          , uint minMaxFilterKoeff)
        {
            int f = S_TC4SetUIPMinMaxSettings (minMaxTimeWindowInSeconds
                                        , minMaxFilterKoeff);
            return f;
        }

        /* UIP actvalue filtering */
        public override int TC4GetUIPActFilterBW (ref uint filterBW)
        {
            // filterBW is a uint with no range check here; the wrapper forwards it whatever its
            // size.
            int f = S_TC4GetUIPActFilterBW (ref filterBW);
            return f;
        }

        public override int TC4SetUIPActFilterBW (uint filterBW)
        {
            int f = S_TC4SetUIPActFilterBW (filterBW);
            return f;
        }

        /* Digital I/O App X105 */

        public override int TC4GetX105AppDigIn1OutputSelector (ref uint outputSelector)
        {
            // The selector is forwarded as a raw uint. Mapping values to outputs is left to the
            // callee, and nothing here checks them.
            int f = S_TC4GetX105AppDigIn1OutputSelector (ref outputSelector);
            return f;
        }

        public override int TC4SetX105AppDigIn1OutputSelector (uint outputSelector)
        {
            int f = S_TC4SetX105AppDigIn1OutputSelector (outputSelector);
            return f;
        }

        public override int TC4GetX105AppDigIn1ManualOutputState (ref uint manualOutputState)
        {
            int f = S_TC4GetX105AppDigIn1ManualOutputState (ref manualOutputState);
            return f;
        }

        /// <summary>
        /// Like the selector, the manual state passes through unmodified. This class does not
        /// decide whether it has any effect given the current selector.
        /// </summary>
        public override int TC4SetX105AppDigIn1ManualOutputState (uint manualOutputState)
        {
            int f = S_TC4SetX105AppDigIn1ManualOutputState (manualOutputState);
            return f;
        }

        /* controller settings Q4 */
        public override int TC42SetQ4ControllerVoltagePGain (short gain)
        {
            // Q4 controller gains are 16-bit signed values, so callers holding an int must cast.
            // In an unchecked context (short)40000 becomes -25536, and this method would forward
            // that as a negative gain without complaint.
            int f = S_TC42SetQ4ControllerVoltagePGain (gain);
            return f;
        }

        /// <summary>
        /// The gain comes back as a short. A negative value is passed back exactly as the callee
        /// wrote it, with no sign handling in between.
        /// </summary>
        public override int TC42GetQ4ControllerVoltagePGain (ref short gain)
        {
            int f = S_TC42GetQ4ControllerVoltagePGain (ref gain);
            return f;
        }

        public override int TC42SetQ4ControllerVoltageIGain (short gain)
        {
            int f = S_TC42SetQ4ControllerVoltageIGain (gain);
            return f;
        }

        public override int TC42GetQ4ControllerVoltageIGain (ref short gain)
        {
            int f = S_TC42GetQ4ControllerVoltageIGain (ref gain);
            return f;
        }

        /// <summary>
        /// Each gain has its own setter, and each is a single forwarded call. Changing several
        /// gains therefore takes several calls, and nothing in this class applies them as one step.
        /// </summary>
        public override int TC42SetQ4ControllerVoltageFFWDGain (short gain)
        {
            int f = S_TC42SetQ4ControllerVoltageFFWDGain (gain);
            return f;
        }

        public override int TC42GetQ4ControllerVoltageFFWDGain (ref short gain)
        {
            int f = S_TC42GetQ4ControllerVoltageFFWDGain (ref gain);
            return f;
        }

        public override int TC42SetQ4ControllerCurrentPGain (short gain)
        {
            int f = S_TC42SetQ4ControllerCurrentPGain (gain);
            return f;
        }

        public override int TC42GetQ4ControllerCurrentPGain (ref short gain)
        {
            int f = S_TC42GetQ4ControllerCurrentPGain (ref gain);
            return f;
        }

        public override int TC42SetQ4ControllerCurrentIGain (short gain)
        {
            int f = S_TC42SetQ4ControllerCurrentIGain (gain);
            return f;
        }

        public override int TC42GetQ4ControllerCurrentIGain (ref short gain)
        {
            int f = S_TC42GetQ4ControllerCurrentIGain (ref gain);
            return f;
        }

        public override int TC42SetQ4ControllerCurrentFFWDGain (short gain)
        {
            int f = S_TC42SetQ4ControllerCurrentFFWDGain (gain);
            return f;
        }

        public override int TC42GetQ4ControllerCurrentFFWDGain (ref short gain)
        {
            int f = S_TC42GetQ4ControllerCurrentFFWDGain (ref gain);
            return f;
        }

        public override int TC42SetQ4ControllerPowerPGain (short gain)
        {
            int f = S_TC42SetQ4ControllerPowerPGain (gain);
            return f;
        }

        public override int TC42GetQ4ControllerPowerPGain (ref short gain)
        {
            int f = S_TC42GetQ4ControllerPowerPGain (ref gain);
            return f;
        }

        public override int TC42SetQ4ControllerPowerIGain (short gain)
        {
            int f = S_TC42SetQ4ControllerPowerIGain (gain);
            return f;
        }

        public override int TC42GetQ4ControllerPowerIGain (ref short gain)
        {
            int f = S_TC42GetQ4ControllerPowerIGain (ref gain);
            return f;
        }

        /// <summary>
        /// The voltage limit setter and getter carry the TC42 prefix, while the current and power
        /// limits below carry TC4. Each override forwards to the S_ method with exactly its own
        /// prefix, so a rename has to change both sides together.
        /// </summary>
        public override int TC42SetQ4LimitVoltage (double voltage)
        {
            int f = S_TC42SetQ4LimitVoltage (voltage);
            return f;
        }

        public override int TC42GetQ4LimitVoltage (ref double voltage)
        {
            int f = S_TC42GetQ4LimitVoltage (ref voltage);
            return f;
        }

        /// <summary>
        /// The current limit is forwarded as given. The wrapper does not compare it with the
        /// over-current thresholds or any other limit.
        /// </summary>
        public override int TC4SetQ4LimitCurrent (double current)
        {
            int f = S_TC4SetQ4LimitCurrent (current);
            return f;
        }

        public override int TC4GetQ4LimitCurrent (ref double current)
        {
            int f = S_TC4GetQ4LimitCurrent (ref current);
            return f;
        }

        public override int TC4SetQ4LimitPower (double power)
        {
            int f = S_TC4SetQ4LimitPower (power);
            return f;
        }

        public override int TC4GetQ4LimitPower (ref double power)
        {
            int f = S_TC4GetQ4LimitPower (ref power);
            return f;
        }

        /// <summary>
        /// active is a ushort. The wrapper treats it as an opaque 16-bit value and does not map it
        /// to a bool.
        /// </summary>
        public override int TC4GetQ4ControllerActive (ref ushort active)
        {
            int f = S_TC4GetQ4ControllerActive (ref active);
            return f;
        }
        
        /// <summary>
        /// Q1-only and Q4-only modes are set by two independent calls with no cross-check here, so
        /// this class does not stop a caller from setting both. How the callee handles that is up
        /// to it.
        /// </summary>
        public override int TC4SetOperatingModeQ1Only (ushort limitToQ1only)
        {
            int f = S_TC4SetOperatingModeQ1Only (limitToQ1only);
            return f;
        }

        public override int TC4GetOperatingModeQ1Only (ref ushort limitToQ1only)
        {
            int f = S_TC4GetOperatingModeQ1Only (ref limitToQ1only);
            return f;
        }

        public override int TC4SetOperatingModeQ4Only (ushort limitToQ4only)
        {
            int f = S_TC4SetOperatingModeQ4Only (limitToQ4only);
            return f;
        }

        public override int TC4GetOperatingModeQ4Only (ref ushort limitToQ4only)
        {
            int f = S_TC4GetOperatingModeQ4Only (ref limitToQ4only);
            return f;
        }

        /// <summary>
        /// Each IsSupported getter in this block reports one capability through a ushort and does
        /// nothing else. Callers can query them before using the matching setters, but no setter
        /// here consults them first.
        /// </summary>
        public override int TC4GetIsSupportedQ4UserLimits (ref ushort supportedQ4UserLimits)
        {
            int f = S_TC4GetIsSupportedQ4UserLimits (ref supportedQ4UserLimits);
            return f;
        }

        public override int TC42GetIsSupportedQ4VoltageUserLimit (ref ushort supportedQ4VoltageUserLimit)
        {
            int f = S_TC42GetIsSupportedQ4VoltageUserLimit (ref supportedQ4VoltageUserLimit);
            return f;
        }

        public override int TC4GetIsSupportedQ4CurrentSinkActiveQuery (ref ushort supportedQ4CurrentSink)
        {
            int f = S_TC4GetIsSupportedQ4CurrentSinkActiveQuery (ref supportedQ4CurrentSink);
            return f;
        }

        public override int TC4GetIsSupportedVoltageOnHoursCounter (ref ushort supportedVOnHours)
        {
            int f = S_TC4GetIsSupportedVoltageOnHoursCounter (ref supportedVOnHours);
            return f;
        }

        public override int TC4GetIsSupportedQ1Q4LimitMode (ref ushort supportedQ1Q4LimitMode)
        {
            int f = S_TC4GetIsSupportedQ1Q4LimitMode (ref supportedQ1Q4LimitMode);
            return f;
        }

        /// <summary>
        /// Hours are a float with about seven significant decimal digits. At 12345.67 hours the
        /// next representable value lies roughly a thousandth of an hour away, and the wrapper does
        /// not widen the value to double.
        /// </summary>
        public override int TC42GetOperatingHoursAtVoltageOn (ref float hoursAtVoltageOn)
        {
            int f = S_TC42GetOperatingHoursAtVoltageOn (ref hoursAtVoltageOn);
            return f;
        }

        /// <summary>
        /// The version arrives as a raw ushort; nothing here formats it or splits it into parts.
        /// </summary>
        public override int TC42GetFirmwareVersionPLD (ref ushort versionPLD)
        {
            int f = S_TC42GetFirmwareVersionPLD (ref versionPLD);
            return f;
        }

        /// <summary>
        /// The PCB temperature is a signed 16-bit value, so readings below zero can be represented.
        /// No scale factor is applied, so the caller receives the raw short.
        /// </summary>
        public override int TC42GetTemperaturePCB (ref short temperaturePCB)
        {
            int f = S_TC42GetTemperaturePCB (ref temperaturePCB);
            return f;
        }

        public override int TC42GetQ4CurrentAct (ref double currentAct)
        {
            int f = S_TC42GetQ4CurrentAct (ref currentAct);
            return f;
        }

        /// <summary>
        /// The value is a general ushort, whatever its name suggests. The wrapper passes it on
        /// without interpreting it as a flag.
        /// </summary>
        public override int TC42GetIsGSSDevice (ref ushort enabled)
        {
            int f = S_TC42GetIsGSSDevice (ref enabled);
            return f;
        }

        /// <summary>
        /// Device presence and readiness are separate getters. Nothing here orders the two calls or
        /// waits for readiness.
        /// </summary>
        public override int TC42GetIsGSSDeviceReady (ref ushort ready)
        {
            int f = S_TC42GetIsGSSDeviceReady (ref ready);
            return f;
        }

        public override int TC42GetFirmwareVersionIBC (ref ushort version)
        {
            int f = S_TC42GetFirmwareVersionIBC (ref version);
            return f;
        }

        /// <summary>
        /// The error and warning thresholds and their delays have four independent setters. This
        /// class does not require the warning current to stay below the error current.
        /// </summary>
        public override int TC42SetQ4LimitOverCurrentError (double current)
        {
            int f = S_TC42SetQ4LimitOverCurrentError (current);
            return f;
        }

        public override int TC42GetQ4LimitOverCurrentError (ref double current)
        {
            int f = S_TC42GetQ4LimitOverCurrentError (ref current);
            return f;
        }

        /// <summary>
        /// Delay times are doubles forwarded without checks, so a negative delay reaches the callee
        /// just as a positive one would.
        /// </summary>
        public override int TC42SetQ4LimitOverCurrentErrorDelay (double time)
        {
            int f = S_TC42SetQ4LimitOverCurrentErrorDelay (time);
            return f;
        }

        public override int TC42GetQ4LimitOverCurrentErrorDelay (ref double time)
        {
            int f = S_TC42GetQ4LimitOverCurrentErrorDelay (ref time);
            return f;
        }

        public override int TC42SetQ4LimitOverCurrentWarn (double current)
        {
            int f = S_TC42SetQ4LimitOverCurrentWarn (current);
            return f;
        }

        public override int TC42GetQ4LimitOverCurrentWarn (ref double current)
        {
            int f = S_TC42GetQ4LimitOverCurrentWarn (ref current);
            return f;
        }

        public override int TC42SetQ4LimitOverCurrentWarnDelay (double time)
        {
            int f = S_TC42SetQ4LimitOverCurrentWarnDelay (time);
            return f;
        }

        public override int TC42GetQ4LimitOverCurrentWarnDelay (ref double time)
        {
            int f = S_TC42GetQ4LimitOverCurrentWarnDelay (ref time);
            return f;
        }

        /// <summary>
        /// Fills current by ref and returns the status, with no comparison against the error or
        /// warning thresholds.
        /// </summary>
        public override int TC42GetQ4LimitOverCurrentAbs (ref double current)
        {
            int f = S_TC42GetQ4LimitOverCurrentAbs (ref current);
            return f;
        }

        /// <summary>
        /// The EDLC setters below do not consult this support query, so callers must check support
        /// themselves if it matters.
        /// </summary>
        public override int TC42GetCapSimOptionSupported (ref ushort support) 
        {
            int f = S_TC42GetCapSimOptionSupported (ref support);
            return f;
        }

        /// <summary>
        /// enable is a ushort forwarded as it is; values other than 0 and 1 are not filtered out.
        /// </summary>
        public override int TC42SetEDLCSimEnable (ushort enable)
        {
            int f = S_TC42SetEDLCSimEnable (enable);
            return f;
        }

        public override int TC42GetEDLCSimEnable (ref ushort enable)
        {
            int f = S_TC42GetEDLCSimEnable (ref enable);
            return f;
        }

        /// <summary>
        /// Capacities and resistances are written one at a time, each by a single forwarded call.
        /// TC42SetEDLCSimApplyNewKoeff is a separate call, and this class does not track which
        /// values were set since it last ran.
        /// </summary>
        public override int TC42SetEDLCSimMainCapacity (double capacity)
        {
            int f = S_TC42SetEDLCSimMainCapacity (capacity);
            return f;
        }

        public override int TC42GetEDLCSimMainCapacity (ref double capacity)
        {
            int f = S_TC42GetEDLCSimMainCapacity (ref capacity);
            return f;
        }

        public override int TC42SetEDLCSimDynamicCapacity (double capacity)
        {
            int f = S_TC42SetEDLCSimDynamicCapacity (capacity);
            return f;
        }

        public override int TC42GetEDLCSimDynamicCapacity (ref double capacity)
        {
            int f = S_TC42GetEDLCSimDynamicCapacity (ref capacity);
            return f;
        }

        public override int TC42SetEDLCSimMainResistance (double resistance)
        {
            int f = S_TC42SetEDLCSimMainResistance (resistance);
            return f;
        }

        public override int TC42GetEDLCSimMainResistance (ref double resistance)
        {
            int f = S_TC42GetEDLCSimMainResistance (ref resistance);
            return f;
        }

        public override int TC42SetEDLCSimDynamicResistance (double resistance)
        {
            int f = S_TC42SetEDLCSimDynamicResistance (resistance);
            return f;
        }

        public override int TC42GetEDLCSimDynamicResistance (ref double resistance)
        {
            int f = S_TC42GetEDLCSimDynamicResistance (ref resistance);
            return f;
        }

        /// <summary>
        /// The ESR is forwarded as a raw double, with no check that it is positive.
        /// </summary>
        public override int TC42SetEDLCSimESR (double resistance)
        {
            int f = S_TC42SetEDLCSimESR (resistance);
            return f;
        }

        public override int TC42GetEDLCSimESR (ref double resistance)
        {
            int f = S_TC42GetEDLCSimESR (ref resistance);
            return f;
        }

        /// <summary>
        /// A parameterless trigger. The wrapper neither checks that any EDLC value changed nor
        /// keeps a count of its own; TC42GetEDLCSimCounter32NewKoeff reads a 32-bit counter from
        /// the callee instead.
        /// </summary>
        public override int TC42SetEDLCSimApplyNewKoeff ()
        {
            int f = S_TC42SetEDLCSimApplyNewKoeff ();
            return f;
        }

        /// <summary>
        /// Separate from TC42GetFirmwareVersionIBC above, which forwards to a different S_ method.
        /// This class does not relate the two results.
        /// </summary>
        public override int TCIBCGetFirmwareVersion (ref ushort version)
        {
            int f = S_TCIBCGetFirmwareVersion (ref version);
            return f;
        }

        public override int TCIBCGetState (ref ushort state)
        {
            int f = S_TCIBCGetState (ref state);
            return f;
        }


        /// <summary>
        /// The current comes back as a double, with no sign correction or scaling applied in the
        /// wrapper.
        /// </summary>
        public override int TCIBCGetTransformerSecondaryCurrent (ref double current)
        {
            int f = S_TCIBCGetTransformerSecondaryCurrent (ref current);
            return f;
        }

        public override int TCIBCGetBoosterReactorCurrent (ref double current)
        {
            int f = S_TCIBCGetBoosterReactorCurrent (ref current);
            return f;
        }

        /* basic settings I-Boost V2*/
        public override int TCIBCGetClampVoltage (ref double voltage)
        {
            // The clamp voltage is read by one forwarded call and returned through the ref double
            // unchanged.
            int f = S_TCIBCGetClampVoltage (ref voltage);
            return f;
        }

        public override int TCIBCGetFirmwareVersionInverter (ref ushort version)
        {
            int f = S_TCIBCGetFirmwareVersionInverter (ref version);
            return f;
        }

        /* advanced settings I-Boost V2*/
        public override int TCIBCGetSupplyVoltages (ref double supply5V
                                                       , ref double supply15V
                                                       , ref double supply24V)
        {
            // The three supply readings come from one forwarded call in the order 5V, 15V, 24V.
            // All three are ref double, so this order must match the S_ signature; otherwise the
            // readings would land in the wrong variables without any error.
            int f = S_TCIBCGetSupplyVoltages (ref supply5V
                                            , ref supply15V
                                            , ref supply24V);
            return f;
        }

        /// <summary>
        /// inputs is a raw uint; nothing here masks it or splits it into individual bits.
        /// </summary>
        public override int TCIBCGetDigitalInputs (ref uint inputs)
        {
            int f = S_TCIBCGetDigitalInputs (ref inputs);
            return f;
        }

        /// <summary>
        /// The frequency is a ushort, so it holds at most 65535, and the wrapper does not rescale
        /// it.
        /// </summary>
        public override int TCIBCGetInverterSwitchingFrequencyMax (ref ushort frequency)
        {
            int f = S_TCIBCGetInverterSwitchingFrequencyMax (ref frequency);
            return f;
        }

        /// <summary>
        /// Inverter values in this group are floats rather than doubles. 230.4 stored as a float is
        /// 230.399993896484375, and that is what a caller who widens it to double will see.
        /// </summary>
        public override int TCIBCGetInverterLineFrequency (ref float frequency)
        {
            int f = S_TCIBCGetInverterLineFrequency (ref frequency);
            return f;
        }

        /// <summary>
        /// One call fills all three phase voltages. L1, L2 and L3 are positional, so the three ref
        /// float arguments must stay aligned with the S_ call.
        /// </summary>
        public override int TCIBCGetInverterLineVoltageRMS (ref float uL1
                                                                , ref float uL2
                                                                , ref float uL3)
        {
            int f = S_TCIBCGetInverterLineVoltageRMS (ref uL1
                                                    , ref uL2
                                                    , ref uL3);
            return f;
        }

        public override int TCIBCGetInverterLineCurrentRMS (ref float cL1
                                                                , ref float cL2
                                                                , ref float cL3)
        {
            int f = S_TCIBCGetInverterLineCurrentRMS (ref cL1
                                                    , ref cL2
                                                    , ref cL3);
            return f;
        }

        public override int TCIBCGetInverterLinePowerRMS (ref float pL1
                                                               , ref float pL2
                                                               , ref float pL3)
        {
            int f = S_TCIBCGetInverterLinePowerRMS (ref pL1
                                                  , ref pL2
                                                  , ref pL3);
            return f;
        }

        public override int TCIBCGetInverterTemperatureHeatsink (ref float temperature)
        {
            int f = S_TCIBCGetInverterTemperatureHeatsink (ref temperature);
            return f;
        }

        /// <summary>
        /// Three per-line values arrive from a single call, as with the RMS getters above. The
        /// wrapper does no averaging of its own.
        /// </summary>
        public override int TCIBCGetInverterLinePowerFactor (ref float avgL1
                                                                 , ref float avgL2
                                                                 , ref float avgL3)
        {
            int f = S_TCIBCGetInverterLinePowerFactor (ref avgL1
                                                     , ref avgL2
                                                     , ref avgL3);
            return f;
        }

        /// <summary>
        /// The LINC error, warning and CAN error flags are separate 16-bit reads made by three
        /// separate calls. Nothing here decodes individual bits.
        /// </summary>
        public override int TCLINCGetErrorFlags (ref ushort data)
        {
            int f = S_TCLINCGetErrorFlags (ref data);
            return f;
        }

        public override int TCLINCGetWarnFlags (ref ushort data)
        {
            int f = S_TCLINCGetWarnFlags (ref data);
            return f;
        }

        public override int TCLINCGetCANErrorFlags (ref ushort data)
        {
            int f = S_TCLINCGetCANErrorFlags (ref data);
            return f;
        }

        /* hardware support */
        public override int TC42GetTcMacModuleIsMac (ref ushort isMac)
        {
            int f = S_TC42GetTcMacModuleIsMac(ref isMac);
            return f;

        }

        /* special switching REL 1/2 */
        public override int TC42SetMatrixConnectionType (ushort type)
        {
            // The connection type is a raw ushort with no enum or range applied in the wrapper, so
            // any of the 65536 values reaches the callee.
            int f = S_TC42SetMatrixConnectionType (type);
            return f;
        }

        public override int TC42GetMatrixConnectionType (ref ushort type)
        {
            int f = S_TC42GetMatrixConnectionType (ref type);
            return f;
        }

        /* boot parameters */
        public override int TC4CopyEEParametersToFlash ()
        {
            // Returns with the status of the single forwarded call, and the wrapper adds no
            // waiting of its own. If completion matters, the caller reads
            // TC4GetCopyEEParametersToFlashState afterwards.
            int f = S_TC4CopyEEParametersToFlash ();
            return f;
        }
        
        public override int TC4GetCopyEEParametersToFlashState (ref ushort stateReady)
        {
            // stateReady is read once per call. Any polling loop, with its delay and timeout,
            // belongs to the caller, since none is built in here.
            int f = S_TC4GetCopyEEParametersToFlashState (ref stateReady);
            return f;
        }

        /* advanced regen settings */
        public override int TC4GetReGenControlSettingsSupported (ref uint isSupported)
        {
            // isSupported is a uint here, while most support queries in this class use ushort. A
            // ref argument must match the parameter type exactly, so callers must declare a uint
            // variable.
            int f = S_TC4GetReGenControlSettingsSupported (ref isSupported);
            return f;
        }


        /// <summary>
        /// The three regen getters share the same pGain, iGain, ffwd layout in uint, unlike the
        /// short Q4 gains above. All three values come from a single forwarded call.
        /// </summary>
        public override int TC4GetReGenVoltageControlSettings (ref uint pGain
                                                                 , ref uint iGain
                                                                 , ref uint ffwd)
        {
            int f = S_TC4GetReGenVoltageControlSettings (ref pGain
                                                       , ref iGain
                                                       , ref ffwd);
            return f;
        }

        public override int TC4GetReGenCurrentControlSettings (ref uint pGain
                                                                 , ref uint iGain
                                                                 , ref uint ffwd)
        {
            int f = S_TC4GetReGenCurrentControlSettings (ref pGain
                                                             , ref iGain
                                                             , ref ffwd);
            return f;
        }

        public override int TC4GetReGenPowerControlSettings (ref uint pGain
                                                                 , ref uint iGain
                                                                 , ref uint ffwd)
        {
            int f = S_TC4GetReGenPowerControlSettings (ref pGain
                                                     , ref iGain
                                                     , ref ffwd);
            return f;
        }

        /// <summary>
        /// The regen setters need all three gains at once. To change only pGain, read the current
        /// values with the matching getter and pass iGain and ffwd back as read.
        /// </summary>
        public override int TC4SetReGenVoltageControlSettings (uint pGain
                                                                 , uint iGain
                                                                 , uint ffwd)
        {
            int f = S_TC4SetReGenVoltageControlSettings (pGain
                                                       , iGain
                                                       , ffwd);
            return f;
        }

        public override int TC4SetReGenCurrentControlSettings (uint pGain
                                                                 , uint iGain
                                                                 , uint ffwd)
        {
            int f = S_TC4SetReGenCurrentControlSettings (pGain
                                                               , iGain
                                                               , ffwd);
            return f;
        }

        public override int TC4SetReGenPowerControlSettings (uint pGain
                                                                 , uint iGain
                                                                 , uint ffwd)
        {
            int f = S_TC4SetReGenPowerControlSettings (pGain
                                                     , iGain
                                                     , ffwd);
            return f;
        }

        /// <summary>
        /// The energy, charge and SAS MPP energy setters each forward one double with no sign or
        /// range check, so 0.0 and negative values pass exactly as given.
        /// </summary>
        public override int TC4SetOutputEnergy (double energy)
        {
            int f = S_TC4SetOutputEnergy (energy);
            return f;
        }

        public override int TC4SetOutputCharge (double charge)
        {
            int f = S_TC4SetOutputCharge (charge);
            return f;
        }

        public override int TC4SetSASMppEnergy (double energy)
        {
            int f = S_TC4SetSASMppEnergy (energy);
            return f;
        }

        /// <summary>
        /// A parameterless trigger whose only result is the status int; this class computes and
        /// stores no channel factors.
        /// </summary>
        public override int TC4SetOffLineScopeChannelFactors ()
        {
            int f = S_TC4SetOffLineScopeChannelFactors ();
            return f;
        }
        
        /// <summary>
        /// enable is a uint forwarded without a 0/1 check.
        /// </summary>
        public override int TC4SetTCLINEnable (uint enable)
        {
            int f = S_TC4SetTCLINEnable (enable);
            return f;
        }

        public override int TC4GetTCLINEnable (ref uint enable)
        {
            int f = S_TC4GetTCLINEnable (ref enable);
            return f;
        }

        /// <summary>
        /// A single uint goes to one forwarded call; the wrapper does not loop over anything
        /// itself.
        /// </summary>
        public override int TC4SetTCLINDefaultCurrentRangeAll (uint defaultCurrentRange)
        {
            int f = S_TC4SetTCLINDefaultCurrentRangeAll (defaultCurrentRange);
            return f;
        }

        public override int TC4GetTCLINDefaultCurrentRangeAll (ref uint defaultCurrentRange)
        {
            int f = S_TC4GetTCLINDefaultCurrentRangeAll (ref defaultCurrentRange);
            return f;
        }

        /// <summary>
        /// pSupport is an ordinary ref parameter that the callee writes, not a pointer, whatever
        /// its p prefix suggests.
        /// </summary>
        public override int TC42GetDeviceInfoSupport (ref ushort pSupport)
        {
            int f = S_TC42GetDeviceInfoSupport (ref pSupport);
            return f;
        }

        public override int TC4GetSystemQuadrantMode (ref ushort systemQuadrantMode)
        {
            int f = S_TC4GetSystemQuadrantMode (ref systemQuadrantMode);
            return f;
        }

        /// <summary>
        /// Named like an action but used as a getter. deviceSubType is passed by ref and filled by
        /// the forwarded call, and the int returned is the status, not the subtype.
        /// </summary>
        public override int TC42DeviceSubType (ref ushort deviceSubType)
        {
            int f = S_TC42DeviceSubType (ref deviceSubType);
            return f;
        }

        public override int TC42GetModuleConfigSupport (ref ushort support)
        {
            int f = S_TC42GetModuleConfigSupport (ref support);
            return f;
        }

        /// <summary>
        /// options is a raw 16-bit value; no individual options are extracted here.
        /// </summary>
        public override int TC42GetModuleConfigOptions (ref ushort options)
        {
            int f = S_TC42GetModuleConfigOptions (ref options);
            return f;
        }

        public override int TC42GetHighCap (ref ushort enable)
        {
            int f = S_TC42GetHighCap (ref enable);
            return f;
        }

        /// <summary>
        /// The HighCap and S3RMode enables are ushort values forwarded as given. The wrapper does
        /// not check TC42GetModuleConfigSupport or any other support query first.
        /// </summary>
        public override int TC42SetHighCap (ushort enable)
        {
            int f = S_TC42SetHighCap (enable);
            return f;
        }

        public override int TC42GetS3RMode (ref ushort enable)
        {
            int f = S_TC42GetS3RMode (ref enable);
            return f;
        }

        public override int TC42SetS3RMode (ushort enable)
        {
            int f = S_TC42SetS3RMode (enable);
            return f;
        }

        public override int TC42GetUBottomControlSettings (ref short pGain
                                                                  , ref short iGain)
        {
            int f = S_TC42GetUBottomControlSettings (ref pGain, ref iGain);
            return f;
        }

        public override int TC42SetUBottomControlSettings (short pGain
                                                                  , short iGain)
        {
            int f = S_TC42SetUBottomControlSettings (pGain, iGain);
            return f;
        }

        /// <summary>
        /// UBottomAct and UBottomRef are read by two separate forwarded calls, not one. A caller
        /// comparing them is comparing results of two distinct calls.
        /// </summary>
        public override int TC42GetUBottomAct (ref double uBottomAct)
        {
            int f = S_TC42GetUBottomAct (ref uBottomAct);
            return f;
        }

        public override int TC42GetUBottomRef (ref double uBottomRef)
        {
            int f = S_TC42GetUBottomRef (ref uBottomRef);
            return f;
        }

        public override int TC42SetUBottomRef (double uBottomRef)
        {
            int f = S_TC42SetUBottomRef (uBottomRef);
            return f;
        }

        /// <summary>
        /// The gain and offset are signed 16-bit values read and written as a pair. They stay raw
        /// integers here, with no scaling to physical units.
        /// </summary>
        public override int TC42GetUBottomParam (ref short gain
                                                 , ref short offset)
        {
            int f = S_TC42GetUBottomParam (ref gain, ref offset);
            return f;
        }

        public override int TC42SetUBottomParam (short gain
                                                 , short offset)
        {
            int f = S_TC42SetUBottomParam (gain, offset);
            return f;
        }

        /// <summary>
        /// The PwmLut support, enable and 4x variants are independent ushort reads and writes. The
        /// setters do not check the support getters first.
        /// </summary>
        public override int TC42GetPwmLutSupport (ref ushort support)
        {
            int f = S_TC42GetPwmLutSupport (ref support);
            return f;
        }

        public override int TC42GetPwmLutEnable (ref ushort enable)
        {
            int f = S_TC42GetPwmLutEnable (ref enable);
            return f;
        }

        public override int TC42SetPwmLutEnable (ushort enable)
        {
            int f = S_TC42SetPwmLutEnable (enable);
            return f;
        }

        public override int TC4IsSupported4xLookup (ref ushort available)
        {
            int f = S_TC4IsSupported4xLookup (ref available);
            return f;
        }

        public override int TC4Get4xPwmLutEnable (ref ushort enable)
        {
            int f = S_TC4Get4xPwmLutEnable (ref enable);
            return f;
        }

        public override int TC4Set4xPwmLutEnable (ushort enable)
        {
            int f = S_TC4Set4xPwmLutEnable (enable);
            return f;
        }

        /// <summary>
        /// The RPP support getter is informational only; TC42SetRPPEnable does not consult it.
        /// </summary>
        public override int TC42GetRPPSupportedByDevice (ref ushort supportedByDevice)
        {
            int f = S_TC42GetRPPSupportedByDevice (ref supportedByDevice);
            return f;
        }

        public override int TC42GetRPPEnable (ref ushort enable)
        {
            int f = S_TC42GetRPPEnable (ref enable);
            return f;
        }
        
        public override int TC42SetRPPEnable (ushort enable)
        {
            int f = S_TC42SetRPPEnable (enable);
            return f;
        }

        /// <summary>
        /// interfaceVersion is a raw ushort. This class checks it against no expected version.
        /// </summary>
        public override int TC42GetTalkVarsInterfaceVersion (ref ushort interfaceVersion)
        {
            int f = S_TC42GetTalkVarsInterfaceVersion (ref interfaceVersion);
            return f;
        }

        public override int TC42GetExtenedProtectSupported (ref ushort support)
        {
            int f = S_TC42GetExtenedProtectSupported (ref support);
            return f;
        }

        /// <summary>
        /// absQ1 and absQ4 are shorts, each limited to -32768..32767 with no scaling applied here.
        /// Both come from one forwarded call.
        /// </summary>
        public override int TC42GetMaximasPower (ref short absQ1
                                                 , ref short absQ4)
        {
            int f = S_TC42GetMaximasPower (ref absQ1, ref absQ4);
            return f;
        }

        /// <summary>
        /// The five outputs mix doubles for levels and ushorts for delays, and their order must
        /// stay aligned with the S_ call. A swap between a double and a ushort would fail to
        /// compile, but a swap of two ushort delays would not.
        /// </summary>
        public override int TC42GetUnderVoltageParam (ref double limit
                                                      , ref ushort limitDelay
                                                      , ref double warn
                                                      , ref ushort warnDelay
                                                      , ref ushort enableDelay)
        {
            int f = S_TC42GetUnderVoltageParam (ref limit
                                              , ref limitDelay
                                              , ref warn
                                              , ref warnDelay
                                              , ref enableDelay);
            return f;
        }

        /// <summary>
        /// Writes all five under-voltage parameters at once. This method takes all five, so to
        /// change one, read the others with the getter above and pass them back.
        /// </summary>
        public override int TC42SetUnderVoltageParam (double limit
                                                      , ushort limitDelay
                                                      , double warn
                                                      , ushort warnDelay
                                                      , ushort enableDelay)
        {
            int f = S_TC42SetUnderVoltageParam (limit
                                              , limitDelay
                                              , warn
                                              , warnDelay
                                              , enableDelay);
            return f;
        }

        /// <summary>
        /// The Q1 and Q4 overload parameters share one four-value layout: limit and warn as
        /// doubles, their delays as ushorts. As with under-voltage, the two delays could be swapped
        /// without a compile error.
        /// </summary>
        public override int TC42GetOverLoadPowerQ1Param (ref double limit
                                                         , ref ushort limitDelay
                                                         , ref double warn
                                                         , ref ushort warnDelay)
        {
            int f = S_TC42GetOverLoadPowerQ1Param (ref limit
                                                 , ref limitDelay
                                                 , ref warn
                                                 , ref warnDelay);
            return f;
        }

        public override int TC42SetOverLoadPowerQ1Param (double limit
                                                         , ushort limitDelay
                                                         , double warn
                                                         , ushort warnDelay)
        {
            int f = S_TC42SetOverLoadPowerQ1Param (limit
                                                 , limitDelay
                                                 , warn
                                                 , warnDelay);
            return f;
        }

        public override int TC42GetOverLoadPowerQ4Param (ref double limit
                                                         , ref ushort limitDelay
                                                         , ref double warn
                                                         , ref ushort warnDelay)
        {
            int f = S_TC42GetOverLoadPowerQ4Param (ref limit
                                                      , ref limitDelay
                                                      , ref warn
                                                      , ref warnDelay);
            return f;
        }

        /// <summary>
        /// The same rule as the Q1 setter applies: all four values go in one call, so changing only
        /// some of them needs a read first.
        /// </summary>
        public override int TC42SetOverLoadPowerQ4Param (double limit
                                                         , ushort limitDelay
                                                         , double warn
                                                         , ushort warnDelay)
        {
            int f = S_TC42SetOverLoadPowerQ4Param (limit
                                                      , limitDelay
                                                      , warn
                                                      , warnDelay);
            return f;
        }

        /// <summary>
        /// The simulated module current is forwarded as a raw double, with no sign restriction in
        /// the wrapper.
        /// </summary>
        public override int TC42SetEDLCSimActImoduleSim (double current)
        {
            int f = S_TC42SetEDLCSimActImoduleSim (current);
            return f;
        }

        public override int TC42GetEDLCSimActImoduleSim (ref double pCurrent)
        {
            int f = S_TC42GetEDLCSimActImoduleSim (ref pCurrent);
            return f;
        }

        /// <summary>
        /// filterBW is a ushort here, whereas TC4SetUIPActFilterBW takes a uint. The two are
        /// separate methods, and this class shares no range between them.
        /// </summary>
        public override int TC42SetEDLCSimActIsystemBW (ushort filterBW)
        {
            int f = S_TC42SetEDLCSimActIsystemBW (filterBW);
            return f;
        }

        public override int TC42GetEDLCSimActIsystemBW (ref ushort pFilterBW)
        {
            int f = S_TC42GetEDLCSimActIsystemBW (ref pFilterBW);
            return f;
        }

        /// <summary>
        /// counter is a uint, spanning 0 to 4294967295. The wrapper returns the value as read and
        /// keeps no earlier readings, so to detect a change the caller must keep the previous value
        /// and compare.
        /// </summary>
        public override int TC42GetEDLCSimCounter32NewKoeff (ref uint counter)
        {
            int f = S_TC42GetEDLCSimCounter32NewKoeff (ref counter);
            return f;
        }

        /* Special Group ACT these are virtual addresses not listed in meta data array */
        /* do not read or write other virtual or not listed adresses */
        public override int MonActResetDev ()
        {
            // Takes no address and no data, unlike the typed accessors that follow; it only
            // returns the status.
            int f = S_MonActResetDev();
            return f;
        }

        /// <summary>
        /// addr is forwarded unchanged by every typed accessor below. The wrapper checks it against
        /// no list, so the restriction noted above holds only if callers keep to it.
        /// </summary>
        public override int SetUINT16 (uint addr, ushort data)
        {
            int f = S_SetUINT16 (addr, data);
            return f;
        }

        /// <summary>
        /// The caller picks the width by choosing the method, for example a ushort here and a short
        /// for GetSINT16. The wrapper does not check that addr holds that type, so if the same 16
        /// bits come back, a signed -1 read here shows as 65535.
        /// </summary>
        public override int GetUINT16 (uint addr, ref ushort data)
        {
            int f = S_GetUINT16 (addr, ref data);
            return f;
        }

        public override int SetSINT16 (uint addr, short data)
        {
            int f = S_SetSINT16 (addr, data);
            return f;
        }

        public override int GetSINT16 (uint addr, ref short data)
        {
            int f = S_GetSINT16 (addr, ref data);
            return f;
        }

        /// <summary>
        /// The 32-bit pair works the same way with uint and int. ref data must have the exact type,
        /// so an int variable cannot be passed to GetUINT32; a separate uint is needed.
        /// </summary>
        public override int SetUINT32 (uint addr, uint data)
        {
            int f = S_SetUINT32 (addr, data);
            return f;
        }

        public override int GetUINT32 (uint addr, ref uint data)
        {
            int f = S_GetUINT32 (addr, ref data);
            return f;
        }

        public override int SetSINT32 (uint addr, int data)
        {
            int f = S_SetSINT32 (addr, data);
            return f;
        }

        public override int GetSINT32 (uint addr, ref int data)
        {
            int f = S_GetSINT32 (addr, ref data);
            return f;
        }

        /// <summary>
        /// The FLOAT accessors use the 32-bit float type, not double. A caller holding a double
        /// must cast, losing any digits beyond about seven significant ones before the value is
        /// forwarded.
        /// </summary>
        public override int SetFLOAT (uint addr, float data)
        {
            int f = S_SetFLOAT (addr, data);
            return f;
        }

        public override int GetFLOAT(uint addr, ref float data)
        {
            int f = S_GetFLOAT (addr, ref data);
            return f;
        }

        /* Meta data dependend */
        public override int GetMemBlock (uint addr
                                          , uint index)
        {
            // Unlike the typed getters, this method has no ref output. Only addr and index go in
            // and only the status int comes back, so no block contents are returned through it.
            int f = S_GetMemBlock (addr, index);
            return f;
        }
    }
}
