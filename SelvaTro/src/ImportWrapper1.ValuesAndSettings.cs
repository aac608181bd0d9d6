/*
 * Implements, as overrides of WrapperBase members, a long set of TC4 entry points plus one TC42
 * entry point. Each one passes its arguments unchanged and in the same order to the S_-prefixed
 * method of the same name, then returns that method's int as is. No member keeps state, converts
 * units, checks ranges or translates the returned status, so every rule about valid values and
 * about the meaning of the result lives in the S_ targets. Getters pass their ref parameters
 * straight through, so the caller's variables receive whatever the target writes into them.
 * Setters pass plain values. No method calls another or depends on an earlier one, so any order a
 * device protocol expects between calls is not enforced in this class.
 */
namespace SelvaTro
{
    public abstract partial class ImportWrapper1 : WrapperBase
    {
        /// <summary>
        /// The IntPtr is handed over as a bare value: this method does not read through it, pin
        /// anything or release it, so the memory it points at stays the caller's concern here.
        /// </summary>
        public override int TC4ReadWarningTreeIntPtr(System.IntPtr warnTree)
        {
            // ret carries the target's status untouched, and there is no try/catch in this method
            // or its siblings, so an exception thrown by S_TC4ReadWarningTreeIntPtr reaches the
            // caller directly.
            int ret = S_TC4ReadWarningTreeIntPtr(warnTree);
            return ret;
        }

        /// <summary>
        /// This is a separate entry point with its own pointer argument, not a wrapper around
        /// TC4ReadWarningTreeIntPtr; which of the two to call is entirely the caller's choice.
        /// </summary>
        public override int TC4ReadWarningTreeIntPtr32(System.IntPtr warnTree32)
        {
            int ret = S_TC4ReadWarningTreeIntPtr32(warnTree32);
            return ret;
        }

        /// <summary>
        /// The eight ref doubles are positional: the module group comes first, then the system
        /// group, each in V, C, P, R order. All are the same type, so a caller who swaps two
        /// arguments still compiles and simply receives the values in the swapped variables.
        /// </summary>
        public override int TC4GetPhysicalValuesIncrement(ref double incModV, ref double incModC, ref double incModP, ref double incModR, ref double incSysV, ref double incSysC, ref double incSysP, ref double incSysR)
        {
            int ret = S_TC4GetPhysicalValuesIncrement(ref incModV, ref incModC, ref incModP, ref incModR, ref incSysV, ref incSysC, ref incSysP, ref incSysR);
            return ret;
        }

        /// <summary>
        /// The selector is passed by value and not stored here. Any influence it has on later
        /// module getters can only come from S_TC4SetModuleSelector's side.
        /// </summary>
        public override int TC4SetModuleSelector(uint selector)
        {
            int ret = S_TC4SetModuleSelector(selector);
            return ret;
        }

        /// <summary>
        /// This is the minimum counterpart of TC4GetModulePhysicalLimitMax and has the same
        /// four-double shape, so mixing up the Min and Max calls is not caught by the compiler.
        /// </summary>
        public override int TC4GetModulePhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin)
        {
            int ret = S_TC4GetModulePhysicalLimitMin(ref voltagePhysMin, ref currentPhysMin, ref powerPhysMin, ref resistancePhysMin);
            return ret;
        }

        public override int TC4GetModulePhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax)
        {
            int ret = S_TC4GetModulePhysicalLimitMax(ref voltagePhysMax, ref currentPhysMax, ref powerPhysMax, ref resistancePhysMax);
            return ret;
        }

        /// <summary>
        /// The system limits use the same parameter names and types as the module limits above. The
        /// only thing that separates the two groups is which S_ method is called.
        /// </summary>
        public override int TC4GetSystemPhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin)
        {
            int ret = S_TC4GetSystemPhysicalLimitMin(ref voltagePhysMin, ref currentPhysMin, ref powerPhysMin, ref resistancePhysMin);
            return ret;
        }

        public override int TC4GetSystemPhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax)
        {
            int ret = S_TC4GetSystemPhysicalLimitMax(ref voltagePhysMax, ref currentPhysMax, ref powerPhysMax, ref resistancePhysMax);
            return ret;
        }

        /// <summary>
        /// Physical values come back as ref int here, while the limit getters use double. Nothing
        /// in this class converts between the two, so callers comparing them must handle the type
        /// difference themselves.
        /// </summary>
        public override int TC4GetModulePhysicalValues(ref int vphys, ref int iphys, ref int pphys, ref int rphys)
        {
            int ret = S_TC4GetModulePhysicalValues(ref vphys, ref iphys, ref pphys, ref rphys);
            return ret;
        }

        /// <summary>
        /// There are three ref ints rather than the four used by neighbouring getters, and they are
        /// forwarded in the order vzphys, ipphys, tphys.
        /// </summary>
        public override int TC4GetAdditionalPhysicalValues(ref int vzphys, ref int ipphys, ref int tphys)
        {
            int ret = S_TC4GetAdditionalPhysicalValues(ref vzphys, ref ipphys, ref tphys);
            return ret;
        }

        /// <summary>
        /// The parameter names end in Nom, but the method follows the same ref-int shape as
        /// TC4GetModulePhysicalValues and goes to its own S_ target.
        /// </summary>
        public override int TC4GetSystemPhysicalValues(ref int voltagePhysNom, ref int currentPhysNom, ref int powerPhysNom, ref int resistancePhysNom)
        {
            int ret = S_TC4GetSystemPhysicalValues(ref voltagePhysNom, ref currentPhysNom, ref powerPhysNom, ref resistancePhysNom);
            return ret;
        }

        /// <summary>
        /// There are four ref ints, forwarded positionally; TC4GetSupplyDigital further down uses
        /// the same order with different names.
        /// </summary>
        public override int TC4GetSupplyPhysicalValues(ref int v5phys, ref int v15pphys, ref int v15nphys, ref int v24phys)
        {
            int ret = S_TC4GetSupplyPhysicalValues(ref v5phys, ref v15pphys, ref v15nphys, ref v24phys);
            return ret;
        }

        /// <summary>
        /// The single ref double must be definitely assigned before the call, because it is ref
        /// rather than out. If the target leaves it unwritten, the caller keeps its own starting
        /// value, for example 0.0.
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
        /// Reference getters are independent of the setters below. A value sent through
        /// TC4SetVoltageRef is not cached here, so reading it back always goes through
        /// S_TC4GetVoltageRef.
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
        /// The double is forwarded as given, without clamping against the module or system limits
        /// that the getters above can report.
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
        /// The mode arrives as a raw uint. No enum or mapping is applied in this class.
        /// </summary>
        public override int TC4GetControlMode(ref uint mode)
        {
            int ret = S_TC4GetControlMode(ref mode);
            return ret;
        }

        /// <summary>
        /// This method takes no arguments and returns only the status int. Which settings it
        /// affects is decided by the target, not by this class.
        /// </summary>
        public override int TC4StoreParameters()
        {
            int ret = S_TC4StoreParameters();
            return ret;
        }

        /// <summary>
        /// This moduleId is an output. The TCLIN stats methods further down take a moduleId as an
        /// input instead.
        /// </summary>
        public override int TC4GetModuleID(ref uint moduleId)
        {
            int ret = S_TC4GetModuleID(ref moduleId);
            return ret;
        }

        /// <summary>
        /// The five ref uints are forwarded in the order pGain, iGain, dGain, feed, t1. All share
        /// one type, so misordered arguments compile and land in the wrong variables.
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
        /// The power controller exposes only two gains, unlike the five-value voltage and current
        /// forms.
        /// </summary>
        public override int TC4GetPowerControlSettings(ref uint pGain, ref uint iGain)
        {
            int ret = S_TC4GetPowerControlSettings(ref pGain, ref iGain);
            return ret;
        }

        /// <summary>
        /// The setter mirrors the getter's order. Values are not validated or read back here, so a
        /// caller wanting confirmation must call TC4GetVoltageControlSettings afterwards.
        /// </summary>
        public override int TC4SetVoltageControlSettings(uint pGain, uint iGain, uint dGain, uint feed, uint t1)
        {
            int ret = S_TC4SetVoltageControlSettings(pGain, iGain, dGain, feed, t1);
            return ret;
        }

        public override int TC4SetCurrentControlSettings(uint pGain, uint iGain, uint dGain, uint feed, uint t1)
        {
            int ret = S_TC4SetCurrentControlSettings(pGain, iGain, dGain, feed, t1);
            return ret;
        }

        public override int TC4SetPowerControlSettings(uint pGain, uint iGain)
        {
            int ret = S_TC4SetPowerControlSettings(pGain, iGain);
            return ret;
        }

        /// <summary>
        /// Levels are doubles and delays are uints, so swapping a level with a delay fails to
        /// compile. Swapping limit with warn, which are both doubles, compiles and goes through
        /// unnoticed.
        /// </summary>
        public override int TC4GetOvervoltageParam(ref double limit, ref uint limitDelay, ref double warn, ref uint warnDelay)
        {
            int ret = S_TC4GetOvervoltageParam(ref limit, ref limitDelay, ref warn, ref warnDelay);
            return ret;
        }

        /// <summary>
        /// The setter takes the same four values by value, in the getter's order.
        /// </summary>
        public override int TC4SetOvervoltageParam(double limit, uint limitDelay, double warn, uint warnDelay)
        {
            int ret = S_TC4SetOvervoltageParam(limit, limitDelay, warn, warnDelay);
            return ret;
        }

        public override int TC4GetOvercurrentParam(ref double limit, ref uint limitDelay, ref double warn, ref uint warnDelay)
        {
            int ret = S_TC4GetOvercurrentParam(ref limit, ref limitDelay, ref warn, ref warnDelay);
            return ret;
        }

        public override int TC4SetOvercurrentParam(double limit, uint limitDelay, double warn, uint warnDelay)
        {
            int ret = S_TC4SetOvercurrentParam(limit, limitDelay, warn, warnDelay);
            return ret;
        }

        /// <summary>
        /// There is one double followed by two uints. The uints are named limit and warn here,
        /// while the overcurrent form uses limit and warn as doubles.
        /// </summary>
        public override int TC4GetI2tCurrentParam(ref double i2tCurrent, ref uint limit, ref uint warn)
        {
            int ret = S_TC4GetI2tCurrentParam(ref i2tCurrent, ref limit, ref warn);
            return ret;
        }

        /// <summary>
        /// The values pass by value in the getter's order, with no range check in this method.
        /// </summary>
        public override int TC4SetI2tCurrentParam(double i2tCurrent, uint limit, uint warn)
        {
            int ret = S_TC4SetI2tCurrentParam(i2tCurrent, limit, warn);
            return ret;
        }

        /// <summary>
        /// These are raw integer readings in the same V, C, P, R order as the physical-value
        /// getters, and no scaling to doubles happens here.
        /// </summary>
        public override int TC4GetAnalogInDigitalValues(ref int voltage, ref int current, ref int power, ref int resistance)
        {
            int ret = S_TC4GetAnalogInDigitalValues(ref voltage, ref current, ref power, ref resistance);
            return ret;
        }

        /// <summary>
        /// Each X105 pin has its own method and its own S_ target instead of one method taking a
        /// pin number, so adding a pin means adding another override.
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
        /// Two ref ints are forwarded positionally, voltage first, then current.
        /// </summary>
        public override int TC4GetMeasurementDigitalValues(ref int vActDigital, ref int iActDigital)
        {
            int ret = S_TC4GetMeasurementDigitalValues(ref vActDigital, ref iActDigital);
            return ret;
        }

        /// <summary>
        /// The direct and latch values are separate uints and are forwarded unchanged. Any bit
        /// meaning inside them is defined by the target.
        /// </summary>
        public override int TC4GetDigitalInputs(ref uint direct, ref uint latch)
        {
            int ret = S_TC4GetDigitalInputs(ref direct, ref latch);
            return ret;
        }

        /// <summary>
        /// Two integer temperatures are forwarded in the order igbtTemp, rectTemp.
        /// </summary>
        public override int TC4GetTempDigital(ref int igbtTemp, ref int rectTemp)
        {
            int ret = S_TC4GetTempDigital(ref igbtTemp, ref rectTemp);
            return ret;
        }

        /// <summary>
        /// The uint value is passed through raw. Whether the result is treated as a flag is up to
        /// the caller.
        /// </summary>
        public override int TC4GetCaseInsideTempEnabled(ref uint value)
        {
            int ret = S_TC4GetCaseInsideTempEnabled(ref value);
            return ret;
        }

        /// <summary>
        /// The unfiltered and filtered readings are two separate ref ints, forwarded in that order.
        /// </summary>
        public override int TC4GetCaseInsideTempDigital(ref int caseInsideTemp, ref int caseInsideTempFiltered)
        {
            int ret = S_TC4GetCaseInsideTempDigital(ref caseInsideTemp, ref caseInsideTempFiltered);
            return ret;
        }

        /// <summary>
        /// This has the same four-slot shape as TC4GetSupplyPhysicalValues but returns raw ints
        /// from a different S_ target.
        /// </summary>
        public override int TC4GetSupplyDigital(ref int v5, ref int v15p, ref int v15n, ref int v24)
        {
            int ret = S_TC4GetSupplyDigital(ref v5, ref v15p, ref v15n, ref v24);
            return ret;
        }

        /// <summary>
        /// There is a single ref int with no conversion.
        /// </summary>
        public override int TC4GetIPrimDigital(ref int iPrim)
        {
            int ret = S_TC4GetIPrimDigital(ref iPrim);
            return ret;
        }

        /// <summary>
        /// There is a single ref int, forwarded as vz.
        /// </summary>
        public override int TC4GetDCLinkDigital(ref int vz)
        {
            int ret = S_TC4GetDCLinkDigital(ref vz);
            return ret;
        }

        /// <summary>
        /// Two ref ints are forwarded in the order vSystem, iSystem.
        /// </summary>
        public override int TC4GetSystemDigital(ref int vSystem, ref int iSystem)
        {
            int ret = S_TC4GetSystemDigital(ref vSystem, ref iSystem);
            return ret;
        }

        /// <summary>
        /// Support is reported as a uint here, while TC4GetSenseEnable uses a bool. Nothing here
        /// converts one form into the other.
        /// </summary>
        public override int TC4GetSenseSupported(ref uint supported)
        {
            int ret = S_TC4GetSenseSupported(ref supported);
            return ret;
        }

        /// <summary>
        /// The ref bool has no MarshalAs attribute, unlike the bool parameters of the two setters
        /// below. It is passed through exactly as declared.
        /// </summary>
        public override int TC4GetSenseEnable(ref bool senseEnable)
        {
            int ret = S_TC4GetSenseEnable(ref senseEnable);
            return ret;
        }

        /// <summary>
        /// The MarshalAs U1 attribute marks senseEnable as a one-byte boolean for interop
        /// marshalling. Inside this method the bool reaches S_TC4SetSenseEnable unchanged.
        /// </summary>
        public override int TC4SetSenseEnable([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool senseEnable)
        {
            int ret = S_TC4SetSenseEnable(senseEnable);
            return ret;
        }

        /// <summary>
        /// This sense-side reading sits alongside TC4GetVoltageAct. Both are fetched independently,
        /// and no difference between them is computed here.
        /// </summary>
        public override int TC4GetVoltageActSense(ref double vActSense)
        {
            int ret = S_TC4GetVoltageActSense(ref vActSense);
            return ret;
        }

        public override int TC4GetPowerActSense(ref double pActSense)
        {
            int ret = S_TC4GetPowerActSense(ref pActSense);
            return ret;
        }

        /// <summary>
        /// The signature mixes a double level, a uint delay and a bool flag. The type differences
        /// mean most misorderings fail to compile.
        /// </summary>
        public override int TC4GetSenseDeltaUError(ref double errorLevel, ref uint errorDelay, ref bool errorDisable)
        {
            int ret = S_TC4GetSenseDeltaUError(ref errorLevel, ref errorDelay, ref errorDisable);
            return ret;
        }

        /// <summary>
        /// Only the third parameter carries the one-byte MarshalAs attribute. The first two are
        /// forwarded as plain double and uint.
        /// </summary>
        public override int TC4SetSenseDeltaUError(double errorLevel, uint errorDelay, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool errorDisable)
        {
            int ret = S_TC4SetSenseDeltaUError(errorLevel, errorDelay, errorDisable);
            return ret;
        }

        /// <summary>
        /// This getter and the setter below exchange a single double.
        /// </summary>
        public override int TC4GetSenseDeltaUMax(ref double vMaxDelta)
        {
            int ret = S_TC4GetSenseDeltaUMax(ref vMaxDelta);
            return ret;
        }

        public override int TC4SetSenseDeltaUMax(double vMaxDelta)
        {
            int ret = S_TC4SetSenseDeltaUMax(vMaxDelta);
            return ret;
        }

        /// <summary>
        /// Its name starts with TC42 rather than TC4, but it is overridden and forwarded exactly
        /// like the others.
        /// </summary>
        public override int TC42GetUsenseSerieSupported(ref uint uSenseSerieSupported)
        {
            int ret = S_TC42GetUsenseSerieSupported(ref uSenseSerieSupported);
            return ret;
        }

        /// <summary>
        /// This returns the raw integer counterpart of the sense readings and does no scaling.
        /// </summary>
        public override int TC4GetSenseDigital(ref int vSense)
        {
            int ret = S_TC4GetSenseDigital(ref vSense);
            return ret;
        }

        /// <summary>
        /// Slope and ramp are two uints in that order. The setter below takes them in the same
        /// order.
        /// </summary>
        public override int TC4GetVoltageSlopeRamp(ref uint slope, ref uint ramp)
        {
            int ret = S_TC4GetVoltageSlopeRamp(ref slope, ref ramp);
            return ret;
        }

        public override int TC4SetVoltageSlopeRamp(uint slope, uint ramp)
        {
            int ret = S_TC4SetVoltageSlopeRamp(slope, ramp);
            return ret;
        }

        /// <summary>
        /// This is the current-side counterpart of TC4GetVoltageSlopeRamp, with an identical shape
        /// and its own target.
        /// </summary>
        public override int TC4GetCurrentSlopeRamp(ref uint slope, ref uint ramp)
        {
            int ret = S_TC4GetCurrentSlopeRamp(ref slope, ref ramp);
            return ret;
        }

        public override int TC4SetCurrentSlopeRamp(uint slope, uint ramp)
        {
            int ret = S_TC4SetCurrentSlopeRamp(slope, ramp);
            return ret;
        }

        /// <summary>
        /// Two ref uints are returned in the order vAbs, iAbs.
        /// </summary>
        public override int TC4GetMaximas(ref uint vAbs, ref uint iAbs)
        {
            int ret = S_TC4GetMaximas(ref vAbs, ref iAbs);
            return ret;
        }

        /// <summary>
        /// This getter and TC4GetSystemConfig share the same three-uint shape. This class does not
        /// compare detected and configured counts.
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
        /// The counts pass by value in the order numSerie, numParallel, numMultiLoad. Nothing here
        /// checks them against the detected configuration.
        /// </summary>
        public override int TC4SetSystemConfig(uint numSerie, uint numParallel, uint numMultiLoad)
        {
            int ret = S_TC4SetSystemConfig(numSerie, numParallel, numMultiLoad);
            return ret;
        }

        public override int TC4GetAdaptivControlSettings(ref uint vPAdaptiv, ref uint vIAdaptiv, ref uint cPAdaptiv, ref uint cIAdaptiv)
        {
            int ret = S_TC4GetAdaptivControlSettings(ref vPAdaptiv, ref vIAdaptiv, ref cPAdaptiv, ref cIAdaptiv);
            return ret;
        }

        public override int TC4SetAdaptivControlSettings(uint vPAdaptiv, uint vIAdaptiv, uint cPAdaptiv, uint cIAdaptiv)
        {
            int ret = S_TC4SetAdaptivControlSettings(vPAdaptiv, vIAdaptiv, cPAdaptiv, cIAdaptiv);
            return ret;
        }

        /// <summary>
        /// Two uints are forwarded in the order reduction, cDifference, and the setter below
        /// mirrors that order.
        /// </summary>
        public override int TC4GetLoadReject(ref uint reduction, ref uint cDifference)
        {
            int ret = S_TC4GetLoadReject(ref reduction, ref cDifference);
            return ret;
        }

        public override int TC4SetLoadReject(uint reduction, uint cDifference)
        {
            int ret = S_TC4SetLoadReject(reduction, cDifference);
            return ret;
        }

        /// <summary>
        /// The version is returned as a single raw uint and is not split into parts here.
        /// </summary>
        public override int TC4GetDeviceBaseVersionLong(ref uint baseVersion)
        {
            int ret = S_TC4GetDeviceBaseVersionLong(ref baseVersion);
            return ret;
        }

        /// <summary>
        /// This getter and the setter below are separate calls to separate targets. The setter does
        /// not compare its argument with the maximum this getter reports.
        /// </summary>
        public override int TC4GetFnSeqMaxSupportedVersion(ref uint maxVersion)
        {
            int ret = S_TC4GetFnSeqMaxSupportedVersion(ref maxVersion);
            return ret;
        }

        public override int TC4SetFnSeqMaxUserCompatibleVersion(uint maxUserVersion)
        {
            int ret = S_TC4SetFnSeqMaxUserCompatibleVersion(maxUserVersion);
            return ret;
        }

        /// <summary>
        /// Three header-extension version getters with one ref uint each follow. They differ only
        /// in which S_ target they call.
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
        /// generalEnable and enabledFnBlocks are forwarded as raw uints. Any bitmask reading of
        /// enabledFnBlocks is defined by the target.
        /// </summary>
        public override int TC4GetFnSeqEnabledFnBlocks(ref uint generalEnable, ref uint enabledFnBlocks)
        {
            int ret = S_TC4GetFnSeqEnabledFnBlocks(ref generalEnable, ref enabledFnBlocks);
            return ret;
        }

        /// <summary>
        /// The type selector comes first and is passed by value. The two outputs follow as ref
        /// doubles.
        /// </summary>
        public override int TC4GetFnBlockAmplitudeAndInputScalingAct(uint type, ref double amplitudeAct, ref double inputScalingAct)
        {
            int ret = S_TC4GetFnBlockAmplitudeAndInputScalingAct(type, ref amplitudeAct, ref inputScalingAct);
            return ret;
        }

        /// <summary>
        /// The Ref setter and the Ref getter below take the same type selector. The Act getter
        /// above reads through a different target, so a set value is not echoed there by this
        /// class.
        /// </summary>
        public override int TC4SetFnBlockAmplitudeAndInputScalingRef(uint type, double amplitudeRef, double inputScalingRef)
        {
            int ret = S_TC4SetFnBlockAmplitudeAndInputScalingRef(type, amplitudeRef, inputScalingRef);
            return ret;
        }

        public override int TC4GetFnBlockAmplitudeAndInputScalingRef(uint type, ref double amplitudeRef, ref double inputScalingRef)
        {
            int ret = S_TC4GetFnBlockAmplitudeAndInputScalingRef(type, ref amplitudeRef, ref inputScalingRef);
            return ret;
        }

        /// <summary>
        /// The type selector is passed by value, and one ref double comes back.
        /// </summary>
        public override int TC4GetFnBlockCurveTransitionRampTimeAct(uint type, ref double ramptime)
        {
            int ret = S_TC4GetFnBlockCurveTransitionRampTimeAct(type, ref ramptime);
            return ret;
        }

        /// <summary>
        /// This takes only the type selector and returns status. Any position it establishes for
        /// the user-data calls that follow lives in the target, not here.
        /// </summary>
        public override int TC4SetFnBlockUserDataStartAddr(uint type)
        {
            int ret = S_TC4SetFnBlockUserDataStartAddr(type);
            return ret;
        }

        /// <summary>
        /// The two arrays are handed on as the references the caller passed, and readSize is ref,
        /// so it must be assigned before the call. This method reads no array length and compares
        /// nothing with maxAmplitude.
        /// </summary>
        public override int TC4GetNextUserTimeData(uint type, uint[] timeDelta, int[] amplitude, uint maxAmplitude, ref uint readSize)
        {
            int ret = S_TC4GetNextUserTimeData(type, timeDelta, amplitude, maxAmplitude, ref readSize);
            return ret;
        }

        /// <summary>
        /// Unlike the getter, writeSize is passed by value, and the arrays and count are forwarded
        /// exactly as received.
        /// </summary>
        public override int TC4SetNextUserTimeData(uint type, uint[] timeDelta, int[] amplitude, uint maxAmplitude, uint writeSize)
        {
            int ret = S_TC4SetNextUserTimeData(type, timeDelta, amplitude, maxAmplitude, writeSize);
            return ret;
        }

        /// <summary>
        /// This has the same shape as TC4GetNextUserTimeData, except that the first array is an
        /// int[] named input rather than a uint[] of time deltas.
        /// </summary>
        public override int TC4GetNextUserAAPData(uint type, int[] input, int[] amplitude, uint maxAmplitude, ref uint readSize)
        {
            int ret = S_TC4GetNextUserAAPData(type, input, amplitude, maxAmplitude, ref readSize);
            return ret;
        }

        /// <summary>
        /// The write form of the AAP data call takes writeSize by value.
        /// </summary>
        public override int TC4SetNextUserAAPData(uint type, int[] input, int[] amplitude, uint maxAmplitude, uint writeSize)
        {
            int ret = S_TC4SetNextUserAAPData(type, input, amplitude, maxAmplitude, writeSize);
            return ret;
        }

        /// <summary>
        /// Load, store and delete each take a sequence number and return only the call status.
        /// TC4GetFnSeqActionResult is a separate call, and this class does not chain the two.
        /// </summary>
        public override int TC4SetFnSeqActionLoad(uint seqNr)
        {
            int ret = S_TC4SetFnSeqActionLoad(seqNr);
            return ret;
        }

        /// <summary>
        /// copyUserData is an int, not a bool, and it is forwarded unchanged.
        /// </summary>
        public override int TC4SetFnSeqActionStore(uint seqNr, int copyUserData)
        {
            int ret = S_TC4SetFnSeqActionStore(seqNr, copyUserData);
            return ret;
        }

        public override int TC4SetFnSeqActionDelete(uint seqNr)
        {
            int ret = S_TC4SetFnSeqActionDelete(seqNr);
            return ret;
        }

        /// <summary>
        /// The first-header and next-header actions take no arguments. Iterating through headers
        /// therefore relies on the caller repeating the calls.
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
        /// This takes no arguments, so this class applies no per-sequence selection before calling
        /// the target.
        /// </summary>
        public override int TC4SetFnSeqActionDeleteAllFromFlash()
        {
            int ret = S_TC4SetFnSeqActionDeleteAllFromFlash();
            return ret;
        }

        /// <summary>
        /// result is a separate ref int, distinct from the int this method returns. The two should
        /// not be confused.
        /// </summary>
        public override int TC4GetFnSeqActionResult(ref int result)
        {
            int ret = S_TC4GetFnSeqActionResult(ref result);
            return ret;
        }

        public override int TC4GetFnSeqLoadCounter(ref uint loadCounter)
        {
            int ret = S_TC4GetFnSeqLoadCounter(ref loadCounter);
            return ret;
        }

        /// <summary>
        /// The ramp time is a double in both the getter and the setter below.
        /// </summary>
        public override int TC4GetFuncgenRampTime(ref double rampTime)
        {
            int ret = S_TC4GetFuncgenRampTime(ref rampTime);
            return ret;
        }

        public override int TC4SetFuncgenRampTime(double rampTime)
        {
            int ret = S_TC4SetFuncgenRampTime(rampTime);
            return ret;
        }

        /// <summary>
        /// The result is a uint named isActive, and TC4GetFuncgenActiveRampsBitmask returns a
        /// separate bitmask uint. Neither is derived from the other here.
        /// </summary>
        public override int TC4GetIsAnyFuncgenRampActive(ref uint isActive)
        {
            int ret = S_TC4GetIsAnyFuncgenRampActive(ref isActive);
            return ret;
        }

        public override int TC4GetFuncgenActiveRampsBitmask(ref uint activeRampsBitmask)
        {
            int ret = S_TC4GetFuncgenActiveRampsBitmask(ref activeRampsBitmask);
            return ret;
        }

        /// <summary>
        /// rampSelector is passed by value first, and one ref double comes back.
        /// TC4GetFuncgenRampTimeAct below has the same shape.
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
        /// Support is reported as a ref int here, while the sense and watchdog support getters use
        /// uint.
        /// </summary>
        public override int TC4GetFuncgenSupported(ref int supported)
        {
            int ret = S_TC4GetFuncgenSupported(ref supported);
            return ret;
        }

        public override int TC4GetFnSeqActualSequenceNumber(ref uint actualSequenceNumber)
        {
            int ret = S_TC4GetFnSeqActualSequenceNumber(ref actualSequenceNumber);
            return ret;
        }

        /// <summary>
        /// The three option getters each return one raw uint, and no bits are decoded in this
        /// class.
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
        /// optionNr is passed by value, and the remaining time comes back as a double.
        /// </summary>
        public override int TC4GetEvaluationTimeRemaining(uint optionNr, ref double remainingSeconds)
        {
            int ret = S_TC4GetEvaluationTimeRemaining(optionNr, ref remainingSeconds);
            return ret;
        }

        /// <summary>
        /// The entry count is returned as a uint. No error-history entries are read in this class.
        /// </summary>
        public override int TC4GetFlashErrorHistorySize(ref uint entries)
        {
            int ret = S_TC4GetFlashErrorHistorySize(ref entries);
            return ret;
        }

        /// <summary>
        /// The operating time comes back as a uint named seconds.
        /// </summary>
        public override int TC4GetOperatingSeconds(ref uint seconds)
        {
            int ret = S_TC4GetOperatingSeconds(ref seconds);
            return ret;
        }

        /// <summary>
        /// One ref double is forwarded, and no scaling is applied to it here.
        /// </summary>
        public override int TC4GetI2TScaleFactor(ref double i2TScaleFactor)
        {
            int ret = S_TC4GetI2TScaleFactor(ref i2TScaleFactor);
            return ret;
        }

        /// <summary>
        /// Energy and charge are separate getters, and each has its own S_ target.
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

        /// <summary>
        /// This is a separate energy getter from TC4GetOutputEnergy, with the same single-double
        /// shape.
        /// </summary>
        public override int TC4GetSASMppEnergy(ref double energy)
        {
            int ret = S_TC4GetSASMppEnergy(ref energy);
            return ret;
        }

        /// <summary>
        /// The scope setters below each send one value, and the status getters read back
        /// independently. No configuration sequence is checked in this class.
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
        /// The address is a uint passed by value, and this class does not resolve it.
        /// </summary>
        public override int TC4SetOffLineScopeTriggerVariable(uint address)
        {
            int ret = S_TC4SetOffLineScopeTriggerVariable(address);
            return ret;
        }

        /// <summary>
        /// The trigger level is a double. The time-slice and time-factor setters that follow take
        /// uints.
        /// </summary>
        public override int TC4SetOffLineScopeTriggerLevel(double level)
        {
            int ret = S_TC4SetOffLineScopeTriggerLevel(level);
            return ret;
        }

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
        /// The sample count and channel count are separate getters. Any buffer sizing from them is
        /// left to the caller.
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
        /// The status is returned as a raw uint.
        /// </summary>
        public override int TC4GetOffLineScopeStatus(ref uint status)
        {
            int ret = S_TC4GetOffLineScopeStatus(ref status);
            return ret;
        }

        /// <summary>
        /// Each interface-version getter returns one uint from its own target, and none of them is
        /// compared with another here.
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
        /// The mode is a raw uint, and no mapping is applied here.
        /// </summary>
        public override int TC4GetTCMACMode(ref uint mode)
        {
            int ret = S_TC4GetTCMACMode(ref mode);
            return ret;
        }

        /// <summary>
        /// The active devices come back as one uint named as a bitmask. Bits are not decoded in
        /// this class.
        /// </summary>
        public override int TC4GetTCLINActiveDevices(ref uint pActiveBitmask)
        {
            int ret = S_TC4GetTCLINActiveDevices(ref pActiveBitmask);
            return ret;
        }

        /// <summary>
        /// enable is a ushort, the only ushort parameter among these members, and it is forwarded
        /// unchanged.
        /// </summary>
        public override int TC4SetTCLINSystemControlSettingsEnable(ushort enable)
        {
            int ret = S_TC4SetTCLINSystemControlSettingsEnable(enable);
            return ret;
        }

        /// <summary>
        /// The TCLIN system gains are two uints, P then I. They are independent of the
        /// per-controller gain methods above.
        /// </summary>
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
        /// The setter mirrors the getter's order and does not depend on any earlier call to
        /// TC4SetTCLINSystemControlSettingsEnable.
        /// </summary>
        public override int TC4SetTCLINSystemVoltageControlSettings(uint voltagePGain, uint voltageIGain)
        {
            int ret = S_TC4SetTCLINSystemVoltageControlSettings(voltagePGain, voltageIGain);
            return ret;
        }

        public override int TC4SetTCLINSystemCurrentControlSettings(uint currentPGain, uint currentIGain)
        {
            int ret = S_TC4SetTCLINSystemCurrentControlSettings(currentPGain, currentIGain);
            return ret;
        }

        /// <summary>
        /// moduleId is an input here, passed by value first. Mean, min and max follow as ref
        /// doubles in that order.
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
        /// This takes no arguments and returns only status. It does not fill or refresh anything in
        /// this class, which keeps no stats of its own.
        /// </summary>
        public override int TC4ReadTCLINOutputSystemStats()
        {
            int ret = S_TC4ReadTCLINOutputSystemStats();
            return ret;
        }

        /// <summary>
        /// The Shadow getters have exactly the same signature as the non-shadow system getters
        /// below, so calling the wrong variant compiles without complaint.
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
        /// The order is mean, min, max, the same as in the Shadow variants.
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
        /// moduleId is passed by value first, and the MPP voltage and current come back as two ref
        /// doubles.
        /// </summary>
        public override int TC4GetTCLINSASActualMPP(uint moduleId, ref double voltageMPP, ref double currentMPP)
        {
            int ret = S_TC4GetTCLINSASActualMPP(moduleId, ref voltageMPP, ref currentMPP);
            return ret;
        }

        /// <summary>
        /// The system form has no moduleId and adds powerMPP as a third output.
        /// </summary>
        public override int TC4GetTCLINSASActualMPPSystem(ref double voltageMPP, ref double currentMPP, ref double powerMPP)
        {
            int ret = S_TC4GetTCLINSASActualMPPSystem(ref voltageMPP, ref currentMPP, ref powerMPP);
            return ret;
        }

        /// <summary>
        /// moduleId is passed by value, and one ref double comes back.
        /// </summary>
        public override int TC4GetTCLINOutputEnergy(uint moduleId, ref double energy)
        {
            int ret = S_TC4GetTCLINOutputEnergy(moduleId, ref energy);
            return ret;
        }

        /// <summary>
        /// This takes no arguments and only returns status. TC4GetTCLINSASMppEfficiency is a
        /// separate call that this method does not make.
        /// </summary>
        public override int TC4SetTCLINSASMppEfficiencyMeasurementStart()
        {
            int ret = S_TC4SetTCLINSASMppEfficiencyMeasurementStart();
            return ret;
        }

        public override int TC4GetTCLINSASMppEfficiency(ref double efficiency)
        {
            int ret = S_TC4GetTCLINSASMppEfficiency(ref efficiency);
            return ret;
        }

        /// <summary>
        /// Output and MPP energy come back together as two ref doubles, in that order.
        /// </summary>
        public override int TC4GetTCLINOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs)
        {
            int ret = S_TC4GetTCLINOutputAndMPPEnergyAll(ref outputEnergyWs, ref mppEnergyWs);
            return ret;
        }

        /// <summary>
        /// isSupported is a raw uint forwarded unchanged, like the other support getters apart from
        /// TC4GetFuncgenSupported's int.
        /// </summary>
        public override int TC4GetWatchdogSupported(ref uint isSupported)
        {
            int ret = S_TC4GetWatchdogSupported(ref isSupported);
            return ret;
        }
    }
}
