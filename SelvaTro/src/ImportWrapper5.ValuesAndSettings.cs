/*
 * Forwards every device call of the wrapper to a same-named method with an S_ prefix, passing each
 * argument unchanged and in the same order and returning that method's int status as is. Each
 * public method overrides a WrapperBase member, so code that holds only a WrapperBase reference
 * reaches the S_ methods through virtual dispatch. Outputs come back through ref parameters and
 * caller-supplied arrays, which are handed on as the very variables and array references the
 * caller passed. No fields are declared and no public method here calls another, so the class adds
 * no state, checks, conversion or required call order of its own; any sequencing between related
 * calls rests with the S_ methods.
 */
using System;
using System.Runtime.InteropServices;


namespace SelvaTro
{
	public abstract partial class ImportWrapper5 : WrapperBase
	{
		/// <summary>
		/// The pointer is forwarded as a raw value; this method neither reads, allocates nor frees
		/// what it points at, so the caller keeps ownership of that memory. IntPtr.Zero is passed
		/// on like any other value.
		/// </summary>
		public override int TC4ReadWarningTreeIntPtr(System.IntPtr warnTree)
		{
			return S_TC4ReadWarningTreeIntPtr(warnTree);
		}

		/// <summary>
		/// Takes the same IntPtr type as TC4ReadWarningTreeIntPtr and forwards it the same way; the
		/// two differ only in which S_ method receives the pointer, so choosing between them is up
		/// to the caller, and nothing here inspects the pointer to decide.
		/// </summary>
		public override int TC4ReadWarningTreeIntPtr32(System.IntPtr warnTree32)
		{
			return S_TC4ReadWarningTreeIntPtr32(warnTree32);
		}

		/// <summary>
		/// All eight increments are ref doubles passed in the declared order, four module values
		/// then four system values. Since every parameter has the same type, swapping two at a call
		/// site compiles silently. Because ref needs definitely assigned variables, callers must
		/// initialize each one, and any the callee leaves untouched keeps the caller's value.
		/// </summary>
		public override int TC4GetPhysicalValuesIncrement(ref double incModV, ref double incModC, ref double incModP, ref double incModR, ref double incSysV, ref double incSysC, ref double incSysP, ref double incSysR)
		{
			return S_TC4GetPhysicalValuesIncrement(ref incModV, ref incModC, ref incModP, ref incModR, ref incSysV, ref incSysC, ref incSysP, ref incSysR);
		}

		/// <summary>
		/// The selector is a uint forwarded with no range check, so any value from 0 to
		/// uint.MaxValue reaches S_TC4SetModuleSelector; this class keeps no copy of it, so later
		/// calls here do not know which module was selected.
		/// </summary>
		public override int TC4SetModuleSelector(uint selector)
		{
			return S_TC4SetModuleSelector(selector);
		}

		/// <summary>
		/// The module and system limit readers share one parameter order: voltage, current, power,
		/// resistance. That order matters at the call site because all four are ref double and a
		/// swap is no compile error.
		/// </summary>
		public override int TC4GetModulePhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin)
		{
			return S_TC4GetModulePhysicalLimitMin(ref voltagePhysMin, ref currentPhysMin, ref powerPhysMin, ref resistancePhysMin);
		}

		public override int TC4GetModulePhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax)
		{
			return S_TC4GetModulePhysicalLimitMax(ref voltagePhysMax, ref currentPhysMax, ref powerPhysMax, ref resistancePhysMax);
		}

		public override int TC4GetSystemPhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin)
		{
			return S_TC4GetSystemPhysicalLimitMin(ref voltagePhysMin, ref currentPhysMin, ref powerPhysMin, ref resistancePhysMin);
		}

		public override int TC4GetSystemPhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax)
		{
			return S_TC4GetSystemPhysicalLimitMax(ref voltagePhysMax, ref currentPhysMax, ref powerPhysMax, ref resistancePhysMax);
		}

		/// <summary>
		/// Unlike the limit readers, these physical values come back as ref int rather than double;
		/// no scaling or conversion happens in this class, so the caller sees whatever integer the
		/// callee writes.
		/// </summary>
		public override int TC4GetModulePhysicalValues(ref int vphys, ref int iphys, ref int pphys, ref int rphys)
		{
			return S_TC4GetModulePhysicalValues(ref vphys, ref iphys, ref pphys, ref rphys);
		}

		public override int TC4GetAdditionalPhysicalValues(ref int vzphys, ref int ipphys, ref int tphys)
		{
			return S_TC4GetAdditionalPhysicalValues(ref vzphys, ref ipphys, ref tphys);
		}

		public override int TC4GetSystemPhysicalValues(ref int voltagePhysNom, ref int currentPhysNom, ref int powerPhysNom, ref int resistancePhysNom)
		{
			return S_TC4GetSystemPhysicalValues(ref voltagePhysNom, ref currentPhysNom, ref powerPhysNom, ref resistancePhysNom);
		}

		public override int TC4GetSupplyPhysicalValues(ref int v5phys, ref int v15pphys, ref int v15nphys, ref int v24phys)
		{
			return S_TC4GetSupplyPhysicalValues(ref v5phys, ref v15pphys, ref v15nphys, ref v24phys);
		}

		/// <summary>
		/// Each actual-value getter takes a single ref double; if S_TC4GetVoltageAct returns
		/// without writing it, the caller's starting value survives, so a caller that ignores the
		/// returned status cannot tell a fresh reading from its own initial value.
		/// </summary>
		public override int TC4GetVoltageAct(ref double vAct)
		{
			return S_TC4GetVoltageAct(ref vAct);
		}

		public override int TC4GetCurrentAct(ref double iAct)
		{
			return S_TC4GetCurrentAct(ref iAct);
		}

		public override int TC4GetPowerAct(ref double pAct)
		{
			return S_TC4GetPowerAct(ref pAct);
		}

		public override int TC4GetResistanceAct(ref double rAct)
		{
			return S_TC4GetResistanceAct(ref rAct);
		}

		/// <summary>
		/// Reference getters mirror the setters below: Get takes ref double, Set takes double by
		/// value. Example: after TC4SetVoltageRef(12.5) returns, this class holds no 12.5 of its
		/// own; a following TC4GetVoltageRef gets its value solely from S_TC4GetVoltageRef.
		/// </summary>
		public override int TC4GetVoltageRef(ref double vRef)
		{
			return S_TC4GetVoltageRef(ref vRef);
		}

		public override int TC4GetCurrentRef(ref double iRef)
		{
			return S_TC4GetCurrentRef(ref iRef);
		}

		public override int TC4GetPowerRef(ref double pRef)
		{
			return S_TC4GetPowerRef(ref pRef);
		}

		public override int TC4GetResistanceRef(ref double rRef)
		{
			return S_TC4GetResistanceRef(ref rRef);
		}

		/// <summary>
		/// The value is forwarded as is: NaN, infinities and negative numbers are not rejected
		/// here, so any limiting of the reference happens, if at all, in S_TC4SetVoltageRef, whose
		/// int result is returned unchanged.
		/// </summary>
		public override int TC4SetVoltageRef(double vRef)
		{
			return S_TC4SetVoltageRef(vRef);
		}

		public override int TC4SetCurrentRef(double iRef)
		{
			return S_TC4SetCurrentRef(iRef);
		}

		public override int TC4SetPowerRef(double pRef)
		{
			return S_TC4SetPowerRef(pRef);
		}

		public override int TC4SetResistanceRef(double rRef)
		{
			return S_TC4SetResistanceRef(rRef);
		}

		public override int TC4GetControlMode(ref uint mode)
		{
			return S_TC4GetControlMode(ref mode);
		}

		/// <summary>
		/// Takes no arguments and returns the callee's status directly; nothing is cached, so
		/// calling it twice forwards twice.
		/// </summary>
		public override int TC4StoreParameters()
		{
			return S_TC4StoreParameters();
		}

		public override int TC4GetModuleID(ref uint moduleId)
		{
			return S_TC4GetModuleID(ref moduleId);
		}

		/// <summary>
		/// The five gains come back in the order p, i, d, feed, t1, the same order the matching
		/// setter takes, so values read here can be written back by passing the same variables to
		/// TC4SetVoltageControlSettings.
		/// </summary>
		public override int TC4GetVoltageControlSettings(ref uint pGain, ref uint iGain, ref uint dGain, ref uint feed, ref uint t1)
		{
			return S_TC4GetVoltageControlSettings(ref pGain, ref iGain, ref dGain, ref feed, ref t1);
		}

		public override int TC4GetCurrentControlSettings(ref uint pGain, ref uint iGain, ref uint dGain, ref uint feed, ref uint t1)
		{
			return S_TC4GetCurrentControlSettings(ref pGain, ref iGain, ref dGain, ref feed, ref t1);
		}

		/// <summary>
		/// Power settings carry only p and i gains, two values instead of the five used by voltage
		/// and current, and the setter below matches that shape.
		/// </summary>
		public override int TC4GetPowerControlSettings(ref uint pGain, ref uint iGain)
		{
			return S_TC4GetPowerControlSettings(ref pGain, ref iGain);
		}

		public override int TC4SetVoltageControlSettings(uint pGain, uint iGain, uint dGain, uint feed, uint t1)
		{
			return S_TC4SetVoltageControlSettings(pGain, iGain, dGain, feed, t1);
		}

		public override int TC4SetCurrentControlSettings(uint pGain, uint iGain, uint dGain, uint feed, uint t1)
		{
			return S_TC4SetCurrentControlSettings(pGain, iGain, dGain, feed, t1);
		}

		public override int TC4SetPowerControlSettings(uint pGain, uint iGain)
		{
			return S_TC4SetPowerControlSettings(pGain, iGain);
		}

		/// <summary>
		/// Over-voltage and over-current parameters alternate a double level with a uint delay:
		/// limit, limitDelay, warn, warnDelay. Getter and setter share this order, so a round trip
		/// passes the same four variables back.
		/// </summary>
		public override int TC4GetOvervoltageParam(ref double limit, ref uint limitDelay, ref double warn, ref uint warnDelay)
		{
			return S_TC4GetOvervoltageParam(ref limit, ref limitDelay, ref warn, ref warnDelay);
		}

		public override int TC4SetOvervoltageParam(double limit, uint limitDelay, double warn, uint warnDelay)
		{
			return S_TC4SetOvervoltageParam(limit, limitDelay, warn, warnDelay);
		}

		public override int TC4GetOvercurrentParam(ref double limit, ref uint limitDelay, ref double warn, ref uint warnDelay)
		{
			return S_TC4GetOvercurrentParam(ref limit, ref limitDelay, ref warn, ref warnDelay);
		}

		public override int TC4SetOvercurrentParam(double limit, uint limitDelay, double warn, uint warnDelay)
		{
			return S_TC4SetOvercurrentParam(limit, limitDelay, warn, warnDelay);
		}

		/// <summary>
		/// Here i2tCurrent is a double while limit and warn are uint, unlike the over-voltage and
		/// over-current limits, which are doubles; the setter keeps the same types and order.
		/// </summary>
		public override int TC4GetI2tCurrentParam(ref double i2tCurrent, ref uint limit, ref uint warn)
		{
			return S_TC4GetI2tCurrentParam(ref i2tCurrent, ref limit, ref warn);
		}

		public override int TC4SetI2tCurrentParam(double i2tCurrent, uint limit, uint warn)
		{
			return S_TC4SetI2tCurrentParam(i2tCurrent, limit, warn);
		}

		/// <summary>
		/// The four analog inputs return as ref int in voltage, current, power, resistance order,
		/// the same order as the physical limit readers.
		/// </summary>
		public override int TC4GetAnalogInDigitalValues(ref int voltage, ref int current, ref int power, ref int resistance)
		{
			return S_TC4GetAnalogInDigitalValues(ref voltage, ref current, ref power, ref resistance);
		}

		/// <summary>
		/// Each X105 pin has its own method with one ref double, so reading all four pins takes
		/// four forwarded calls, each with its own status.
		/// </summary>
		public override int TC4GetX105Pin2AnalogIn(ref double voltage)
		{
			return S_TC4GetX105Pin2AnalogIn(ref voltage);
		}

		public override int TC4GetX105Pin3AnalogIn(ref double voltage)
		{
			return S_TC4GetX105Pin3AnalogIn(ref voltage);
		}
		public override int TC4GetX105Pin14AnalogIn(ref double voltage)
		{
			return S_TC4GetX105Pin14AnalogIn(ref voltage);
		}

		public override int TC4GetX105Pin15AnalogIn(ref double voltage)
		{
			return S_TC4GetX105Pin15AnalogIn(ref voltage);
		}

		public override int TC4GetMeasurementDigitalValues(ref int vActDigital, ref int iActDigital)
		{
			return S_TC4GetMeasurementDigitalValues(ref vActDigital, ref iActDigital);
		}

		/// <summary>
		/// direct and latch are written into two separate uint variables; this class does not
		/// combine or clear them.
		/// </summary>
		public override int TC4GetDigitalInputs(ref uint direct, ref uint latch)
		{
			return S_TC4GetDigitalInputs(ref direct, ref latch);
		}

		public override int TC4GetTempDigital(ref int igbtTemp, ref int rectTemp)
		{
			return S_TC4GetTempDigital(ref igbtTemp, ref rectTemp);
		}

		public override int TC4GetCaseInsideTempEnabled(ref uint value)
		{
			return S_TC4GetCaseInsideTempEnabled(ref value);
		}

		/// <summary>
		/// The raw and filtered readings come from one call, so both values belong to the same S_
		/// call and its single status.
		/// </summary>
		public override int TC4GetCaseInsideTempDigital(ref int caseInsideTemp, ref int caseInsideTempFiltered)
		{
			return S_TC4GetCaseInsideTempDigital(ref caseInsideTemp, ref caseInsideTempFiltered);
		}

		public override int TC4GetSupplyDigital(ref int v5, ref int v15p, ref int v15n, ref int v24)
		{
			return S_TC4GetSupplyDigital(ref v5, ref v15p, ref v15n, ref v24);
		}

		public override int TC4GetIPrimDigital(ref int iPrim)
		{
			return S_TC4GetIPrimDigital(ref iPrim);
		}

		public override int TC4GetDCLinkDigital(ref int vz)
		{
			return S_TC4GetDCLinkDigital(ref vz);
		}

		public override int TC4GetSystemDigital(ref int vSystem, ref int iSystem)
		{
			return S_TC4GetSystemDigital(ref vSystem, ref iSystem);
		}

		public override int TC4GetSenseSupported(ref uint supported)
		{
			return S_TC4GetSenseSupported(ref supported);
		}

		/// <summary>
		/// senseEnable is a ref bool, so the callee's write lands in the caller's own variable.
		/// </summary>
		public override int TC4GetSenseEnable(ref bool senseEnable)
		{
			return S_TC4GetSenseEnable(ref senseEnable);
		}

		/// <summary>
		/// The MarshalAs attribute declares a one-byte representation for the bool in interop
		/// marshaling; within this managed call the value reaches S_TC4SetSenseEnable unchanged.
		/// </summary>
		public override int TC4SetSenseEnable([MarshalAs(UnmanagedType.U1)] bool senseEnable)
		{
			return S_TC4SetSenseEnable(senseEnable);
		}

		public override int TC4GetVoltageActSense(ref double vActSense)
		{
			return S_TC4GetVoltageActSense(ref vActSense);
		}

		public override int TC4GetPowerActSense(ref double pActSense)
		{
			return S_TC4GetPowerActSense(ref pActSense);
		}

		/// <summary>
		/// Three outputs of mixed type, a double level, a uint delay and a bool disable flag, in
		/// the same order TC4SetSenseDeltaUError takes them.
		/// </summary>
		public override int TC4GetSenseDeltaUError(ref double errorLevel, ref uint errorDelay, ref bool errorDisable)
		{
			return S_TC4GetSenseDeltaUError(ref errorLevel, ref errorDelay, ref errorDisable);
		}

		/// <summary>
		/// As in TC4SetSenseEnable, the bool carries a one-byte marshaling attribute; level and
		/// delay are forwarded unchecked.
		/// </summary>
		public override int TC4SetSenseDeltaUError(double errorLevel, uint errorDelay, [MarshalAs(UnmanagedType.U1)] bool errorDisable)
		{
			return S_TC4SetSenseDeltaUError(errorLevel, errorDelay, errorDisable);
		}

		public override int TC4GetSenseDeltaUMax(ref double vMaxDelta)
		{
			return S_TC4GetSenseDeltaUMax(ref vMaxDelta);
		}

		public override int TC4SetSenseDeltaUMax(double vMaxDelta)
		{
			return S_TC4SetSenseDeltaUMax(vMaxDelta);
		}

		/// <summary>
		/// This is the only method in the class whose name and S_ target use the TC42 prefix; it
		/// otherwise follows the same single ref uint pattern.
		/// </summary>
		public override int TC42GetUsenseSerieSupported(ref uint uSenseSerieSupported)
		{
			return S_TC42GetUsenseSerieSupported(ref uSenseSerieSupported);
		}

		public override int TC4GetSenseDigital(ref int vSense)
		{
			return S_TC4GetSenseDigital(ref vSense);
		}

		/// <summary>
		/// slope and ramp are both uint and are returned in that order; the setter below takes them
		/// in the same order, as do the current variants.
		/// </summary>
		public override int TC4GetVoltageSlopeRamp(ref uint slope, ref uint ramp)
		{
			return S_TC4GetVoltageSlopeRamp(ref slope, ref ramp);
		}

		public override int TC4SetVoltageSlopeRamp(uint slope, uint ramp)
		{
			return S_TC4SetVoltageSlopeRamp(slope, ramp);
		}

		public override int TC4GetCurrentSlopeRamp(ref uint slope, ref uint ramp)
		{
			return S_TC4GetCurrentSlopeRamp(ref slope, ref ramp);
		}

		public override int TC4SetCurrentSlopeRamp(uint slope, uint ramp)
		{
			return S_TC4SetCurrentSlopeRamp(slope, ramp);
		}

		public override int TC4GetMaximas(ref uint vAbs, ref uint iAbs)
		{
			return S_TC4GetMaximas(ref vAbs, ref iAbs);
		}

		/// <summary>
		/// Detected and configured system layouts share the same three outputs, numSerie,
		/// numParallel, numMultiLoad; the two getters forward to different S_ methods, so comparing
		/// them is the caller's step.
		/// </summary>
		public override int TC4GetSystemConfigDetected(ref uint numSerie, ref uint numParallel, ref uint numMultiLoad)
		{
			return S_TC4GetSystemConfigDetected(ref numSerie, ref numParallel, ref numMultiLoad);
		}

		public override int TC4GetSystemConfig(ref uint numSerie, ref uint numParallel, ref uint numMultiLoad)
		{
			return S_TC4GetSystemConfig(ref numSerie, ref numParallel, ref numMultiLoad);
		}

		/// <summary>
		/// The three counts are forwarded unchecked; a zero in any of them reaches
		/// S_TC4SetSystemConfig as zero.
		/// </summary>
		public override int TC4SetSystemConfig(uint numSerie, uint numParallel, uint numMultiLoad)
		{
			return S_TC4SetSystemConfig(numSerie, numParallel, numMultiLoad);
		}

		/// <summary>
		/// Parameters are grouped as the voltage pair (vPAdaptiv, vIAdaptiv) then the current pair
		/// (cPAdaptiv, cIAdaptiv); getter and setter keep that order.
		/// </summary>
		public override int TC4GetAdaptivControlSettings(ref uint vPAdaptiv, ref uint vIAdaptiv, ref uint cPAdaptiv, ref uint cIAdaptiv)
		{
			return S_TC4GetAdaptivControlSettings(ref vPAdaptiv, ref vIAdaptiv, ref cPAdaptiv, ref cIAdaptiv);
		}

		public override int TC4SetAdaptivControlSettings(uint vPAdaptiv, uint vIAdaptiv, uint cPAdaptiv, uint cIAdaptiv)
		{
			return S_TC4SetAdaptivControlSettings(vPAdaptiv, vIAdaptiv, cPAdaptiv, cIAdaptiv);
		}

		public override int TC4GetLoadReject(ref uint reduction, ref uint cDifference)
		{
			return S_TC4GetLoadReject(ref reduction, ref cDifference);
		}

		public override int TC4SetLoadReject(uint reduction, uint cDifference)
		{
			return S_TC4SetLoadReject(reduction, cDifference);
		}

		/// <summary>
		/// Each version getter writes one uint; no decoding or comparison of version numbers takes
		/// place in this class.
		/// </summary>
		public override int TC4GetDeviceBaseVersionLong(ref uint baseVersion)
		{
			return S_TC4GetDeviceBaseVersionLong(ref baseVersion);
		}

		public override int TC4GetFnSeqMaxSupportedVersion(ref uint maxVersion)
		{
			return S_TC4GetFnSeqMaxSupportedVersion(ref maxVersion);
		}

		public override int TC4SetFnSeqMaxUserCompatibleVersion(uint maxUserVersion)
		{
			return S_TC4SetFnSeqMaxUserCompatibleVersion(maxUserVersion);
		}

		public override int TC4GetFnSeqHeaderExtensionVersion(ref uint headerExtensionVersion)
		{
			return S_TC4GetFnSeqHeaderExtensionVersion(ref headerExtensionVersion);
		}

		public override int TC4GetFnSeqHeaderExtensionVersionOfActualCurve(ref uint headerExtensionVersion)
		{
			return S_TC4GetFnSeqHeaderExtensionVersionOfActualCurve(ref headerExtensionVersion);
		}

		public override int TC4GetFnSeqHeaderExtensionVersionGenerator(ref uint headerExtensionVersion)
		{
			return S_TC4GetFnSeqHeaderExtensionVersionGenerator(ref headerExtensionVersion);
		}

		public override int TC4GetFnSeqEnabledFnBlocks(ref uint generalEnable, ref uint enabledFnBlocks)
		{
			return S_TC4GetFnSeqEnabledFnBlocks(ref generalEnable, ref enabledFnBlocks);
		}

		/// <summary>
		/// type selects which function block is addressed and is forwarded unchecked; amplitude and
		/// input scaling come back together from one call. A set followed by a get with the same
		/// type reads back only through S_ methods, since nothing is stored here.
		/// </summary>
		public override int TC4GetFnBlockAmplitudeAndInputScalingAct(uint type, ref double amplitudeAct, ref double inputScalingAct)
		{
			return S_TC4GetFnBlockAmplitudeAndInputScalingAct(type, ref amplitudeAct, ref inputScalingAct);
		}

		public override int TC4SetFnBlockAmplitudeAndInputScalingRef(uint type, double amplitudeRef, double inputScalingRef)
		{
			return S_TC4SetFnBlockAmplitudeAndInputScalingRef(type, amplitudeRef, inputScalingRef);
		}

		public override int TC4GetFnBlockAmplitudeAndInputScalingRef(uint type, ref double amplitudeRef, ref double inputScalingRef)
		{
			return S_TC4GetFnBlockAmplitudeAndInputScalingRef(type, ref amplitudeRef, ref inputScalingRef);
		}

		public override int TC4GetFnBlockCurveTransitionRampTimeAct(uint type, ref double ramptime)
		{
			return S_TC4GetFnBlockCurveTransitionRampTimeAct(type, ref ramptime);
		}

		/// <summary>
		/// Takes only the type and returns a status; this class keeps no position for user data, so
		/// it does not itself tie this call to the later next-data reads or writes.
		/// </summary>
		public override int TC4SetFnBlockUserDataStartAddr(uint type)
		{
			return S_TC4SetFnBlockUserDataStartAddr(type);
		}

		/// <summary>
		/// The arrays are forwarded as the same references the caller passed, and readSize is ref,
		/// so a count the callee writes reaches the caller. Nothing here checks maxAmplitude or
		/// readSize against the array lengths, and null arrays are forwarded as null.
		/// </summary>
		public override int TC4GetNextUserTimeData(uint type, uint[] timeDelta, int[] amplitude, uint maxAmplitude, ref uint readSize)
		{
			return S_TC4GetNextUserTimeData(type, timeDelta, amplitude, maxAmplitude, ref readSize);
		}

		/// <summary>
		/// writeSize is passed by value and not compared with the array lengths; for example,
		/// writeSize 10 with arrays of length 4 still reaches S_TC4SetNextUserTimeData unaltered.
		/// </summary>
		public override int TC4SetNextUserTimeData(uint type, uint[] timeDelta, int[] amplitude, uint maxAmplitude, uint writeSize)
		{
			return S_TC4SetNextUserTimeData(type, timeDelta, amplitude, maxAmplitude, writeSize);
		}

		/// <summary>
		/// Same shape as the time-data reader, but the first array is int[] input rather than
		/// uint[] timeDelta.
		/// </summary>
		public override int TC4GetNextUserAAPData(uint type, int[] input, int[] amplitude, uint maxAmplitude, ref uint readSize)
		{
			return S_TC4GetNextUserAAPData(type, input, amplitude, maxAmplitude, ref readSize);
		}

		public override int TC4SetNextUserAAPData(uint type, int[] input, int[] amplitude, uint maxAmplitude, uint writeSize)
		{
			return S_TC4SetNextUserAAPData(type, input, amplitude, maxAmplitude, writeSize);
		}

		public override int TC4SetFnSeqActionLoad(uint seqNr)
		{
			return S_TC4SetFnSeqActionLoad(seqNr);
		}

		/// <summary>
		/// copyUserData is an int, not a bool, so any int value, not just 0 or 1, is forwarded.
		/// </summary>
		public override int TC4SetFnSeqActionStore(uint seqNr, int copyUserData)
		{
			return S_TC4SetFnSeqActionStore(seqNr, copyUserData);
		}

		public override int TC4SetFnSeqActionDelete(uint seqNr)
		{
			return S_TC4SetFnSeqActionDelete(seqNr);
		}

		/// <summary>
		/// ReadFirstHeader and ReadNextHeader take no arguments and return only a status; no
		/// iteration position is kept in this class between them.
		/// </summary>
		public override int TC4SetFnSeqActionReadFirstHeader()
		{
			return S_TC4SetFnSeqActionReadFirstHeader();
		}

		public override int TC4SetFnSeqActionReadNextHeader()
		{
			return S_TC4SetFnSeqActionReadNextHeader();
		}

		public override int TC4SetFnSeqActionDeleteAllFromFlash()
		{
			return S_TC4SetFnSeqActionDeleteAllFromFlash();
		}

		/// <summary>
		/// result is a ref int separate from the method's own return: the returned int is the
		/// status of S_TC4GetFnSeqActionResult, while result holds whatever that method writes.
		/// </summary>
		public override int TC4GetFnSeqActionResult(ref int result)
		{
			return S_TC4GetFnSeqActionResult(ref result);
		}

		public override int TC4GetFnSeqLoadCounter(ref uint loadCounter)
		{
			return S_TC4GetFnSeqLoadCounter(ref loadCounter);
		}

		public override int TC4GetFuncgenRampTime(ref double rampTime)
		{
			return S_TC4GetFuncgenRampTime(ref rampTime);
		}

		public override int TC4SetFuncgenRampTime(double rampTime)
		{
			return S_TC4SetFuncgenRampTime(rampTime);
		}

		public override int TC4GetIsAnyFuncgenRampActive(ref uint isActive)
		{
			return S_TC4GetIsAnyFuncgenRampActive(ref isActive);
		}

		public override int TC4GetFuncgenActiveRampsBitmask(ref uint activeRampsBitmask)
		{
			return S_TC4GetFuncgenActiveRampsBitmask(ref activeRampsBitmask);
		}

		/// <summary>
		/// rampSelector is forwarded unchecked; the Ref variant reports into totalSeconds and the
		/// Act variant into remainingSeconds, each through its own S_ method.
		/// </summary>
		public override int TC4GetFuncgenRampTimeRef(uint rampSelector, ref double totalSeconds)
		{
			return S_TC4GetFuncgenRampTimeRef(rampSelector, ref totalSeconds);
		}

		public override int TC4GetFuncgenRampTimeAct(uint rampSelector, ref double remainingSeconds)
		{
			return S_TC4GetFuncgenRampTimeAct(rampSelector, ref remainingSeconds);
		}

		/// <summary>
		/// supported is a ref int here, while TC4GetSenseSupported and TC4GetWatchdogSupported use
		/// uint.
		/// </summary>
		public override int TC4GetFuncgenSupported(ref int supported)
		{
			return S_TC4GetFuncgenSupported(ref supported);
		}

		public override int TC4GetFnSeqActualSequenceNumber(ref uint actualSequenceNumber)
		{
			return S_TC4GetFnSeqActualSequenceNumber(ref actualSequenceNumber);
		}

		public override int TC4GetInstalledOptions(ref uint options)
		{
			return S_TC4GetInstalledOptions(ref options);
		}

		public override int TC4GetInstalledEvaluationOptions(ref uint options)
		{
			return S_TC4GetInstalledEvaluationOptions(ref options);
		}

		public override int TC4GetActiveEvaluationOptions(ref uint options)
		{
			return S_TC4GetActiveEvaluationOptions(ref options);
		}

		/// <summary>
		/// optionNr is forwarded unchecked, and remainingSeconds is a ref double written by the
		/// callee.
		/// </summary>
		public override int TC4GetEvaluationTimeRemaining(uint optionNr, ref double remainingSeconds)
		{
			return S_TC4GetEvaluationTimeRemaining(optionNr, ref remainingSeconds);
		}

		public override int TC4GetFlashErrorHistorySize(ref uint entries)
		{
			return S_TC4GetFlashErrorHistorySize(ref entries);
		}

		public override int TC4GetOperatingSeconds(ref uint seconds)
		{
			return S_TC4GetOperatingSeconds(ref seconds);
		}

		public override int TC4GetI2TScaleFactor(ref double i2TScaleFactor)
		{
			return S_TC4GetI2TScaleFactor(ref i2TScaleFactor);
		}

		public override int TC4GetOutputEnergy(ref double energy)
		{
			return S_TC4GetOutputEnergy(ref energy);
		}

		public override int TC4GetOutputCharge(ref double charge)
		{
			return S_TC4GetOutputCharge(ref charge);
		}

		public override int TC4GetSASMppEnergy(ref double energy)
		{
			return S_TC4GetSASMppEnergy(ref energy);
		}

		/// <summary>
		/// The offline-scope setters each forward one value: the trigger level is a double, while
		/// control, address, time slice and time factor are uint. Nothing here records what was
		/// set, so TC4GetOffLineScopeControl reads only through its own S_ method.
		/// </summary>
		public override int TC4SetOffLineScopeControl(uint control)
		{
			return S_TC4SetOffLineScopeControl(control);
		}

		public override int TC4GetOffLineScopeControl(ref uint control)
		{
			return S_TC4GetOffLineScopeControl(ref control);
		}

		public override int TC4SetOffLineScopeTriggerVariable(uint address)
		{
			return S_TC4SetOffLineScopeTriggerVariable(address);
		}

		public override int TC4SetOffLineScopeTriggerLevel(double level)
		{
			return S_TC4SetOffLineScopeTriggerLevel(level);
		}

		public override int TC4SetOffLineScopeTimeSlice(uint time)
		{
			return S_TC4SetOffLineScopeTimeSlice(time);
		}

		public override int TC4SetOffLineScopeTimeFactor(uint time)
		{
			return S_TC4SetOffLineScopeTimeFactor(time);
		}

		public override int TC4GetOffLineScopeNumOfValidSamples(ref uint numOfSamples)
		{
			return S_TC4GetOffLineScopeNumOfValidSamples(ref numOfSamples);
		}

		public override int TC4GetOffLineScopeNumChannels(ref uint numOfChannels)
		{
			return S_TC4GetOffLineScopeNumChannels(ref numOfChannels);
		}

		public override int TC4GetOffLineScopeStatus(ref uint status)
		{
			return S_TC4GetOffLineScopeStatus(ref status);
		}
		
		/// <summary>
		/// Each interface-version getter forwards one ref uint to its own S_ method.
		/// </summary>
		public override int TC4GetSASControlInterfaceVersion(ref uint interfaceVersion)
		{
			return S_TC4GetSASControlInterfaceVersion(ref interfaceVersion);
		}

		public override int TC4GetAccuControlInterfaceVersion(ref uint interfaceVersion)
		{
			return S_TC4GetAccuControlInterfaceVersion(ref interfaceVersion);
		}

		public override int TC4GetTCLINSystemInterfaceVersion(ref uint interfaceVersion)
		{
			return S_TC4GetTCLINSystemInterfaceVersion(ref interfaceVersion);
		}

		public override int TC4GetOfflineScopeInterfaceVersion(ref uint interfaceVersion)
		{
			return S_TC4GetOfflineScopeInterfaceVersion(ref interfaceVersion);
		}

		public override int TC4GetAuxilaryFunctionsInterfaceVersion(ref uint interfaceVersion)
		{
			return S_TC4GetAuxilaryFunctionsInterfaceVersion(ref interfaceVersion);
		}

		public override int TC4GetTCMACMode(ref uint mode)
		{
			return S_TC4GetTCMACMode(ref mode);
		}

		public override int TC4GetTCLINActiveDevices(ref uint pActiveBitmask)
		{
			return S_TC4GetTCLINActiveDevices(ref pActiveBitmask);
		}

		/// <summary>
		/// enable is a ushort, not a bool, so any 16-bit value from 0 to 65535 is forwarded.
		/// </summary>
		public override int TC4SetTCLINSystemControlSettingsEnable(ushort enable)
		{
			return S_TC4SetTCLINSystemControlSettingsEnable(enable);
		}

		public override int TC4GetTCLINSystemVoltageControlSettings(ref uint voltagePGain, ref uint voltageIGain)
		{
			return S_TC4GetTCLINSystemVoltageControlSettings(ref voltagePGain, ref voltageIGain);
		}

		public override int TC4GetTCLINSystemCurrentControlSettings(ref uint currentPGain, ref uint currentIGain)
		{
			return S_TC4GetTCLINSystemCurrentControlSettings(ref currentPGain, ref currentIGain);
		}

		public override int TC4SetTCLINSystemVoltageControlSettings(uint voltagePGain, uint voltageIGain)
		{
			return S_TC4SetTCLINSystemVoltageControlSettings(voltagePGain, voltageIGain);
		}

		public override int TC4SetTCLINSystemCurrentControlSettings(uint currentPGain, uint currentIGain)
		{
			return S_TC4SetTCLINSystemCurrentControlSettings(currentPGain, currentIGain);
		}

		/// <summary>
		/// moduleId is forwarded unchecked; mean, min and max come back in that order, and the
		/// current and power variants use the same order.
		/// </summary>
		public override int TC4GetTCLINOutputVoltageStats(uint moduleId, ref double voltageMean, ref double voltageMin, ref double voltageMax)
		{
			return S_TC4GetTCLINOutputVoltageStats(moduleId, ref voltageMean, ref voltageMin, ref voltageMax);
		}

		public override int TC4GetTCLINOutputCurrentStats(uint moduleId, ref double currentMean, ref double currentMin, ref double currentMax)
		{
			return S_TC4GetTCLINOutputCurrentStats(moduleId, ref currentMean, ref currentMin, ref currentMax);
		}

		public override int TC4GetTCLINOutputPowerStats(uint moduleId, ref double powerMean, ref double powerMin, ref double powerMax)
		{
			return S_TC4GetTCLINOutputPowerStats(moduleId, ref powerMean, ref powerMin, ref powerMax);
		}

		/// <summary>
		/// Takes no arguments and returns only a status; this class copies nothing into the Shadow
		/// getters below, each of which reads through its own S_ method.
		/// </summary>
		public override int TC4ReadTCLINOutputSystemStats()
		{
			return S_TC4ReadTCLINOutputSystemStats();
		}

		public override int TC4GetTCLINOutputVoltageSystemStatsShadow(ref double voltageMean, ref double voltageMin, ref double voltageMax)
		{
			return S_TC4GetTCLINOutputVoltageSystemStatsShadow(ref voltageMean, ref voltageMin, ref voltageMax);
		}

		public override int TC4GetTCLINOutputCurrentSystemStatsShadow(ref double currentMean, ref double currentMin, ref double currentMax)
		{
			return S_TC4GetTCLINOutputCurrentSystemStatsShadow(ref currentMean, ref currentMin, ref currentMax);
		}

		public override int TC4GetTCLINOutputPowerSystemStatsShadow(ref double powerMean, ref double powerMin, ref double powerMax)
		{
			return S_TC4GetTCLINOutputPowerSystemStatsShadow(ref powerMean, ref powerMin, ref powerMax);
		}

		public override int TC4GetTCLINOutputVoltageSystemStats(ref double voltageMean, ref double voltageMin, ref double voltageMax)
		{
			return S_TC4GetTCLINOutputVoltageSystemStats(ref voltageMean, ref voltageMin, ref voltageMax);
		}

		public override int TC4GetTCLINOutputCurrentSystemStats(ref double currentMean, ref double currentMin, ref double currentMax)
		{
			return S_TC4GetTCLINOutputCurrentSystemStats(ref currentMean, ref currentMin, ref currentMax);
		}

		public override int TC4GetTCLINOutputPowerSystemStats(ref double powerMean, ref double powerMin, ref double powerMax)
		{
			return S_TC4GetTCLINOutputPowerSystemStats(ref powerMean, ref powerMin, ref powerMax);
		}

		/// <summary>
		/// The per-module MPP returns voltage and current only; the system variant below adds power
		/// as a third output.
		/// </summary>
		public override int TC4GetTCLINSASActualMPP(uint moduleId, ref double voltageMPP, ref double currentMPP)
		{
			return S_TC4GetTCLINSASActualMPP(moduleId, ref voltageMPP, ref currentMPP);
		}

		public override int TC4GetTCLINSASActualMPPSystem(ref double voltageMPP, ref double currentMPP, ref double powerMPP)
		{
			return S_TC4GetTCLINSASActualMPPSystem(ref voltageMPP, ref currentMPP, ref powerMPP);
		}

		public override int TC4GetTCLINOutputEnergy(uint moduleId, ref double energy)
		{
			return S_TC4GetTCLINOutputEnergy(moduleId, ref energy);
		}

		/// <summary>
		/// Takes no arguments; the efficiency getter below is a separate call, and this class
		/// enforces no order between them.
		/// </summary>
		public override int TC4SetTCLINSASMppEfficiencyMeasurementStart()
		{
			return S_TC4SetTCLINSASMppEfficiencyMeasurementStart();
		}

		public override int TC4GetTCLINSASMppEfficiency(ref double efficiency)
		{
			return S_TC4GetTCLINSASMppEfficiency(ref efficiency);
		}

		/// <summary>
		/// Both energies come back through ref doubles from one call, so they share a single
		/// status.
		/// </summary>
		public override int TC4GetTCLINOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs)
		{
			return S_TC4GetTCLINOutputAndMPPEnergyAll(ref outputEnergyWs, ref mppEnergyWs);
		}

		/// <summary>
		/// isSupported is a ref uint written by the callee; the returned int is the call status.
		/// </summary>
		public override int TC4GetWatchdogSupported(ref uint isSupported)
		{
			return S_TC4GetWatchdogSupported(ref isSupported);
		}
	}
}
