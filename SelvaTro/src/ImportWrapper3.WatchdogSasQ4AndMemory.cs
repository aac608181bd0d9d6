using System;
#if DEBUG
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
#endif
using System.Runtime.InteropServices;

namespace SelvaTro
{
	/// <summary>
	/// Import functions for the: TC4 and TC42
	/// </summary>
	public abstract partial class ImportWrapper3 : WrapperBase
	{
		#region FiniteState
		
		
		/// <summary>
		/// Gets the state of the watchdog
		/// </summary>
		/// <param name="watchdogEnable">
		/// If the function has completed successfully, the parameter contains the state of the watchdog<br/>
		/// '0' watchdog disabled<br/>
		/// '1' watchdog enabled<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		/// <remarks>
		/// The device will be ended to the off state, if the watchdog runs in an error
		/// </remarks>
		public override int TC4GetWatchdogEnable(ref uint watchdogEnable)
		{
			int result = S_TC4GetWatchdogEnable(ref watchdogEnable);
			return result;
		}
		/// <summary>
		/// Sets the state of the watchdog.
		/// </summary>
		/// <param name="watchdogEnable">
		/// '0' watchdog disabled<br/>
		/// '1' watchdog enabled<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4SetWatchdogEnable(uint watchdogEnable)
		{
			int result = S_TC4SetWatchdogEnable(watchdogEnable);
			return result;
		}
		/// <summary>
		/// Gets the activation of the watchdog
		/// </summary>
		/// <param name="watchdogActive">
		/// If the function has completed successfully, the parameter contains the activation of the watchdog<br/>
		/// '0' watchdog not active<br/>
		/// '1' watchdog active<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetWatchdogActive(ref uint watchdogActive)
		{
			int result = S_TC4GetWatchdogActive(ref watchdogActive);
			return result;
		}
		/// <summary>
		/// Sets the activation of the watchdog
		/// </summary>
		/// <param name="watchdogActive">
		/// '0' watchdog not active<br/>
		/// '1' watchdog active<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>  
		public override int TC4SetWatchdogActive(uint watchdogActive)
		{
			int result = S_TC4SetWatchdogActive(watchdogActive);
			return result;
		}
		/// <summary>
		/// Sets the watchdog timer value back to the watchdog timeout value
		/// </summary>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4SetWatchdogReset()
		{
			int result = S_TC4SetWatchdogReset();
			return result;
		}
		/// <summary>
		/// Gets the watchdog automatically active timeout time
		/// </summary>
		/// <param name="timeInSeconds">
		/// If the function has completed successfully, the parameter contains the watchdog automatically active timeout time in seconds<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetWatchdogAutoActiveTime(ref double timeInSeconds)
		{
			int result = S_TC4GetWatchdogAutoActiveTime(ref timeInSeconds);
			return result;
		}
		/// <summary>
		/// Sets the watchdog automatically active timeout time
		/// </summary>
		/// <param name="timeInSeconds">
		/// Watchdog automatically active timeout time in seconds<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4SetWatchdogAutoActiveTime(double timeInSeconds)
		{
			int result = S_TC4SetWatchdogAutoActiveTime(timeInSeconds);
			return result;
		}
		/// <summary>
		/// Gets the watchdog timeout time
		/// </summary>
		/// <param name="timeInSeconds">
		/// If the function has completed successfully, the parameter contains the watchdog timeout time in seconds<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetWatchdogTimeoutTime(ref double timeInSeconds)
		{
			int result = S_TC4GetWatchdogTimeoutTime(ref timeInSeconds);
			return result;
		}
		/// <summary>
		/// Sets the watchdog timeout time
		/// </summary>
		/// <param name="timeInSeconds">
		/// Watchdog timeout time in seconds<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4SetWatchdogTimeoutTime(double timeInSeconds)
		{
			int result = S_TC4SetWatchdogTimeoutTime(timeInSeconds);
			return result;
		}
		#endregion FiniteState

		#region SAS
		/// <summary>
		/// Gets the actual MPP calculated by the SAS module
		/// </summary>
		/// <param name="mppVoltage">
		/// If the function has completed successfully, the parameter contains the actual voltage of MPP in V<br/>
		/// </param>
		/// <param name="mppCurrent">
		/// If the function has completed successfully, the parameter contains the actual current of MPP in A<br/>
		/// </param>
		/// <param name="mppPower">
		/// If the function has completed successfully, the parameter contains the actual power of MPP in W<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		/// <remarks>
		/// If the SAS runs in mode Vset, Iset or Pset, the return values of the function are 0<br/>
		/// If the SAS runs in mode SASV, SASI or SASP, is indicated the actual values of the MPP<br/>
		/// </remarks>
		public override int TC4GetSASActualMPP(ref double mppVoltage, ref double mppCurrent, ref double mppPower)
		{
			int result = S_TC4GetSASActualMPP(ref mppVoltage, ref mppCurrent, ref mppPower);
			return result;
		}
		/// <summary>
		/// Gets the indicator if a valid calculated sample point table is loaded
		/// </summary>
		/// <param name="isValid">
		/// If the function has completed successfully, the parameter contains the indicator<br/>
		/// '0' no valid calculated sample point table is loaded<br/>
		/// '1' a valid calculated sample point table is loaded<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetSASIsValidCalculatedCurveLoaded(ref uint isValid)
		{
			int result = S_TC4GetSASIsValidCalculatedCurveLoaded(ref isValid);
			return result;
		}
		/// <summary>
		/// Gets the actual irradiance and the ramp time to the reference value
		/// </summary>
		/// <param name="irradianceAct">
		/// If the function has completed successfully, the parameter contains the actual irradiance in W/m²<br/>
		/// </param>
		/// <param name="ramptimeRef">
		/// If the function has completed successfully, the parameter contains the ramp time in seconds<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetSASIrradianceAct(ref double irradianceAct, ref double ramptimeRef)
		{
			int result = S_TC4GetSASIrradianceAct(ref irradianceAct, ref ramptimeRef);
			return result;
		}
		/// <summary>
		/// Gets the irradiance reference and the ramp time to the irradiance reference
		/// </summary>
		/// <param name="irradianceRef">
		/// If the function has completed successfully, the parameter contains the irradiance reference in W/m²<br/>
		/// </param>
		/// <param name="ramptimeRef">
		/// If the function has completed successfully, the parameter contains the ramp time in seconds<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetSASIrradianceRef(ref double irradianceRef, ref double ramptimeRef)
		{
			int result = S_TC4GetSASIrradianceRef(ref irradianceRef, ref ramptimeRef);
			return result;
		}
		/// <summary>
		/// Sets the reference for irradiance and ramp time
		/// </summary>
		/// <param name="irradianceRef">
		/// Irradiance reference in W/m²<br/>
		/// Range: 0..1600 W/m²<br/>
		/// When this value become set, the SAS module will be started automatically to calculate the required values for voltage, current and power<br/>
		/// </param>
		/// <param name="ramptimeRef">
		/// Ramp time in seconds<br/>
		/// Range: 0..650 seconds<br/>
		/// When 0 seconds are set the SAS module set the irradiance reference immediate and do not ramp on to the value<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4SetSASIrradianceRef(double irradianceRef, double ramptimeRef)
		{
			int result = S_TC4SetSASIrradianceRef(irradianceRef, ramptimeRef);
			return result;
		}
		/// <summary>
		/// Gets the actual temperature and the ramp time to the reference value
		/// </summary>
		/// <param name="temperatureAct">
		/// If the function has completed successfully, the parameter contains the actual temperature in °C<br/>
		/// </param>
		/// <param name="ramptimeRef">
		/// If the function has completed successfully, the parameter contains the ramp time in seconds<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetSASTemperatureAct(ref double temperatureAct, ref double ramptimeRef)
		{
			int result = S_TC4GetSASTemperatureAct(ref temperatureAct, ref ramptimeRef);
			return result;
		}
		/// <summary>
		/// Gets the temperature reference and the ramp time to the temperature reference
		/// </summary>
		/// <param name="temperatureRef">
		/// If the function has completed successfully, the parameter contains the temperature reference in °C<br/>
		/// </param>
		/// <param name="ramptimeRef">
		/// If the function has completed successfully, the parameter contains the ramp time in seconds<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetSASTemperatureRef(ref double temperatureRef, ref double ramptimeRef)
		{
			int result = S_TC4GetSASTemperatureRef(ref temperatureRef, ref ramptimeRef);
			return result;
		}
		/// <summary>
		/// Sets the reference for temperature and ramp time
		/// </summary>
		/// <param name="temperatureRef">
		/// Temperature reference in °C<br/>
		/// Range: -25..100 °C<br/>
		/// </param>
		/// <param name="ramptimeRef">
		/// Ramp time in seconds<br/>
		/// Range: 0..650 seconds<br/>
		/// When 0 seconds are set the SAS module set the temperature reference immediate and do not ramp on to the value<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4SetSASTemperatureRef(double temperatureRef, double ramptimeRef)
		{
			int result =  S_TC4SetSASTemperatureRef(temperatureRef, ramptimeRef);
			return result;
		}
		/// <summary>
		/// Starts the self calculation of the module efficiency for the SAS-MPP procedure.
		/// </summary>
		/// <returns>Returns '0' on success or an error code</returns>
		/// <remarks>
		/// The device has to run with the SAS-MPP enabled
		/// </remarks>
		public override int TC4SetSASMppEfficiencyMeasurementStart()
		{
			int result = S_TC4SetSASMppEfficiencyMeasurementStart();
			return result;
		}
		/// <summary>
		/// Gets the SAS-MPP efficiency
		/// </summary>
		/// <param name="efficiency">
		/// If the function has completed successfully, the parameter contains the SAS-MPP efficiency value in %<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetSASMppEfficiency(ref double efficiency)
		{
			int result = S_TC4GetSASMppEfficiency(ref efficiency);
			return result;
		}
		/// <summary>
		/// Gets the internal module output energy and the SAS produced MPP energy
		/// </summary>
		/// <param name="outputEnergyWs">
		/// If the function has completed successfully, the parameter contains the output energy in Ws<br/>
		/// </param>
		/// <param name="mppEnergyWs">
		/// If the function has completed successfully, the parameter contains the SAS-MPP energy in Ws<br/>
		/// if no SAS is available the returned MPP energy = 0 Watt<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs)
		{
			int result = S_TC4GetOutputAndMPPEnergyAll(ref outputEnergyWs, ref mppEnergyWs);
			return result;
		}
		/// <summary>
		/// Force the module SASFG interface (X105 DIGITAL IN, X104 DBG) into the enabled state; this bypass the active SAS
		/// </summary>
		/// <returns>Returns '0' on success or an error code</returns>  
		public override int TC4SetSASFuncgenInterfaceEnabled()
		{
			int result = S_TC4SetSASFuncgenInterfaceEnabled();
			return result;
		}
		#endregion

		#region Uout_Iout_Pout
		/// <summary>
		/// Gets the read back actual voltage, current and power of the module
		/// </summary>
		/// <param name="voltageActMin">
		/// If the function has completed successfully, the parameter contains the actual minimum voltage in V<br/>
		/// </param>
		/// <param name="voltageActMax">
		/// If the function has completed successfully, the parameter contains the actual maximum voltage in V<br/>
		/// </param>
		/// <param name="currentActMin">
		/// If the function has completed successfully, the parameter contains the actual minimum current in A<br/>
		/// </param>
		/// <param name="currentActMax">
		/// If the function has completed successfully, the parameter contains the actual maximum current in A<br/>
		/// </param>
		/// <param name="powerActMin">
		/// If the function has completed successfully, the parameter contains the actual minimum power in W<br/>
		/// </param>
		/// <param name="powerActMax">
		/// If the function has completed successfully, the parameter contains the actual maximum power in W<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetUIPMinMax(ref double voltageActMin, ref double voltageActMax, ref double currentActMin, ref double currentActMax, ref double powerActMin, ref double powerActMax)
		{
			int result = S_TC4GetUIPMinMax(ref voltageActMin, ref voltageActMax, ref currentActMin, ref currentActMax, ref powerActMin, ref powerActMax);
			return result;
		}
		/// <summary>
		/// Gets the settings to calculate the actual minimum and maximum value of voltage, current and power 
		/// </summary>
		/// <param name="minMaxTimeWindowInSeconds">
		/// If the function has completed successfully, the parameter contains the filter time window in seconds<br/>
		/// </param>
		/// <param name="minMaxFilterKoeff">
		/// If the function has completed successfully, the parameter contains the filter koeff SIZE FILTER<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetUIPMinMaxSettings(ref double minMaxTimeWindowInSeconds, ref uint minMaxFilterKoeff)
		{
			int result = S_TC4GetUIPMinMaxSettings(ref minMaxTimeWindowInSeconds, ref minMaxFilterKoeff);
			return result;
		}
		/// <summary>
		/// Sets the settings to calculate the actual minimum and maximum value of voltage, current and power
		/// </summary>
		/// <param name="minMaxTimeWindowInSeconds">
		/// Filter time window in seconds<br/>
		/// Range 0..1200 seconds<br/>
		/// The <br/> MinTime := TclPi * SizeFilter / BWFilter<br/>
		/// will be calculated to test for meaningfulness of the calculation<br/>
		/// </param>
		/// <param name="minMaxFilterKoeff">
		/// Filter koeff SIZE FILTER<br/>
		/// Range: 2..60<br/>
		/// Recommended 10<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4SetUIPMinMaxSettings(double minMaxTimeWindowInSeconds, uint minMaxFilterKoeff)
		{
			int result = S_TC4SetUIPMinMaxSettings(minMaxTimeWindowInSeconds, minMaxFilterKoeff);
			return result;
		}
		/// <summary>
		/// Gets the actuale used filter bandwidth of the actual voltage, current and power read back signals
		/// </summary>
		/// <param name="filterBW">
		/// If the function has completed successfully, the parameter contains the filter bandwidth in Hz<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetUIPActFilterBW(ref uint filterBW)
		{
			int result = S_TC4GetUIPActFilterBW(ref filterBW);
			return result;
		}
		/// <summary>
		/// Sets the filter bandwidth of the actual voltage, current and power read back signals
		/// </summary>
		/// <param name="filterBW">
		/// Filter bandwidth in Hz<br/>
		/// Range: 50..5000 Hz<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4SetUIPActFilterBW(uint filterBW)
		{
			int result = S_TC4SetUIPActFilterBW(filterBW);
			return result;
		}
		#endregion

		#region X105-AppDigInput
		/// <summary>
		/// Gets the used X105-AppDigInput1 output selector to access the function generator module input
		/// </summary>
		/// <param name="outputSelector">
		/// If the function has completed successfully, the parameter contains the output selector<br/>
		/// '2' irradiance<br/>
		/// '3' irradiance times 2<br/>
		/// '4' Voltage<br/>
		/// '5' Current<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetX105AppDigIn1OutputSelector(ref uint outputSelector)
		{
			int result = S_TC4GetX105AppDigIn1OutputSelector(ref outputSelector);
			return result;
		}
		/// <summary>
		/// Sets the output selector to access the function generator module input by the X105-AppDigInput1 option
		/// </summary>
		/// <param name="outputSelector">
		/// '2' irradiance<br/>
		/// '3' irradiance times 2<br/>
		/// '4' Voltage<br/>
		/// '5' Current<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		/// <remarks>
		/// Requires enabling of the module SASFG interface (X105 DIGITAL IN, X104 DBG) by the function S_TC4SetSASFuncgenInterfaceEnabled
		/// </remarks>
		public override int TC4SetX105AppDigIn1OutputSelector(uint outputSelector)
		{
			int result = S_TC4SetX105AppDigIn1OutputSelector(outputSelector);
			return result;
		}
		/// <summary>
		/// Gets the used manually selected output state of the X105-AppDigInput1 option
		/// </summary>
		/// <param name="manualOutputState">
		/// If the function has completed successfully, the parameter contains the manual output state<br/>
		/// '0' output normal<br/>
		/// '1' output inverted<br/>
		/// '2' output high<br/>
		/// '3' output low<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetX105AppDigIn1ManualOutputState(ref uint manualOutputState)
		{
			int result = S_TC4GetX105AppDigIn1ManualOutputState(ref manualOutputState);
			return result;
		}
		/// <summary>
		/// Sets the manually selected output state of the X105-AppDigInput1 option
		/// </summary>
		/// <param name="manualOutputState">
		/// '0' output normal<br/>
		/// '1' output inverted<br/>
		/// '2' output high<br/>
		/// '3' output low<br/>
		/// Range 0..3<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		/// <remarks>
		/// Requires selecting the output 'manual normal' the parameter “Digital output selector“ (S_TC4SetX105AppDigIn1OutputSelector)<br/>
		/// </remarks>
		public override int TC4SetX105AppDigIn1ManualOutputState(uint manualOutputState)
		{
			int result = S_TC4SetX105AppDigIn1ManualOutputState(manualOutputState);
			return result;
		}
		#endregion

		#region Q4Controller
		/// <summary>
		/// Sets the voltage controller proportional gain
		/// </summary>
		/// <param name="gain">Value = parameter value * 32767 / 50<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42SetQ4ControllerVoltagePGain(short gain)
		{
			int result = S_TC42SetQ4ControllerVoltagePGain(gain);
			return result;
		}
		/// <summary>
		/// Gets the voltage controller proportional gain
		/// </summary>
		/// <param name="gain"> Value = parameter value * 32767 / 50<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetQ4ControllerVoltagePGain(ref short gain)
		{
			int result = S_TC42GetQ4ControllerVoltagePGain(ref gain);
			return result;
		}
		/// <summary>
		/// Sets the voltage controller integral gain
		/// </summary>
		/// <param name="gain">Value = parameter value * 32767 / 50<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42SetQ4ControllerVoltageIGain(short gain)
		{
			int result = S_TC42SetQ4ControllerVoltageIGain(gain);
			return result;
		}
		/// <summary>
		/// Gets the voltage controller integral gain
		/// </summary>
		/// <param name="gain"> Value = parameter value * 32767 / 50<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetQ4ControllerVoltageIGain(ref short gain)
		{
			int result = S_TC42GetQ4ControllerVoltageIGain(ref gain);
			return result;
		}
		/// <summary>
		/// Sets the voltage controller feed forward gain
		/// </summary>
		/// <param name="gain">Value = parameter value * 32767 / 50<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42SetQ4ControllerVoltageFFWDGain(short gain)
		{
			int result = S_TC42SetQ4ControllerVoltageFFWDGain(gain);
			return result;
		}
		/// <summary>
		/// Gets the voltage controller feed forward gain
		/// </summary>
		/// <param name="gain"> Value = parameter value * 32767 / 50<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetQ4ControllerVoltageFFWDGain(ref short gain)
		{
			int result = S_TC42GetQ4ControllerVoltageFFWDGain(ref gain);
			return result;
		}
		/// <summary>
		/// Sets the current controller proportional gain
		/// </summary>
		/// <param name="gain">Value = parameter value * 32767 / 50<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42SetQ4ControllerCurrentPGain(short gain)
		{
			int result = S_TC42SetQ4ControllerCurrentPGain(gain);
			return result;
		}
		/// <summary>
		/// Gets the current controller proportional gain
		/// </summary>
		/// <param name="gain"> Value = parameter value * 32767 / 50<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetQ4ControllerCurrentPGain(ref short gain)
		{
			int result = S_TC42GetQ4ControllerCurrentPGain(ref gain);
			return result;
		}
		/// <summary>
		/// Sets the current controller integral gain
		/// </summary>
		/// <param name="gain">Value = parameter value * 32767 / 50<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42SetQ4ControllerCurrentIGain(short gain)
		{
			int result = S_TC42SetQ4ControllerCurrentIGain(gain);
			return result;
		}
		/// <summary>
		/// Gets the current controller integral gain
		/// </summary>
		/// <param name="gain"> Value = parameter value * 32767 / 50<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetQ4ControllerCurrentIGain(ref short gain)
		{
			int result = S_TC42GetQ4ControllerCurrentIGain(ref gain);
			return result;
		}
		/// <summary>
		/// Sets the current controller feed forward gain
		/// </summary>
		/// <param name="gain">Value = parameter value * 32767 / 50<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42SetQ4ControllerCurrentFFWDGain(short gain)
		{
			int result = S_TC42SetQ4ControllerCurrentFFWDGain(gain);
			return result;
		}
		/// <summary>
		/// Gets the current controller feed forward gain
		/// </summary>
		/// <param name="gain"> Value = parameter value * 32767 / 50<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetQ4ControllerCurrentFFWDGain(ref short gain)
		{
			int result = S_TC42GetQ4ControllerCurrentFFWDGain(ref gain);
			return result;
		}
		/// <summary>
		/// Sets the power controller proportional gain
		/// </summary>
		/// <param name="gain">Value = parameter value / 2500<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42SetQ4ControllerPowerPGain(short gain)
		{
			int result = S_TC42SetQ4ControllerPowerPGain(gain);
			return result;
		}
		/// <summary>
		/// Gets the power controller proportional gain
		/// </summary>
		/// <param name="gain"> Value = parameter value / 2500<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetQ4ControllerPowerPGain(ref short gain)
		{
			int result = S_TC42GetQ4ControllerPowerPGain(ref gain);
			return result;
		}
		/// <summary>
		/// Sets the power controller integral gain
		/// </summary>
		/// <param name="gain">Value = parameter value / 2500<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42SetQ4ControllerPowerIGain(short gain)
		{
			int result = S_TC42SetQ4ControllerPowerIGain(gain);
			return result;
		}
		/// <summary>
		/// Gets the power controller integral gain
		/// </summary>
		/// <param name="gain"> Value = parameter value / 2500<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetQ4ControllerPowerIGain(ref short gain)
		{
			int result = S_TC42GetQ4ControllerPowerIGain(ref gain);
			return result;
		}
		/// <summary>
		/// Sets the voltage limitation of the regeneration mode by a user value in Volt
		/// </summary>
		/// <param name="voltage">The user voltage in Volt</param>
		/// <returns>Returns '0' on success or an error code</returns>  
		public override int TC42SetQ4LimitVoltage(double voltage)
		{
			int result = S_TC42SetQ4LimitVoltage(voltage);
			return result;
		}
		/// <summary>
		/// Gets the voltage limitation of the regeneration mode by a user value in Volt
		/// </summary>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetQ4LimitVoltage(ref double voltage)
		{
			int result = S_TC42GetQ4LimitVoltage(ref voltage);
			return result;
		}
		/// <summary>
		/// Sets the current limitation of the regeneration mode by a user value in Ampere
		/// </summary>
		/// <param name="current">The user current in Ampere</param>
		/// <returns>Returns '0' on success or an error code</returns>  
		public override int TC4SetQ4LimitCurrent(double current)
		{
			int result = S_TC4SetQ4LimitCurrent(current);
			return result;
		}
		/// <summary>
		/// Gets the current limitation of the regeneration mode by a user value in Ampere
		/// </summary>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetQ4LimitCurrent(ref double current)
		{
			int result = S_TC4GetQ4LimitCurrent(ref current);
			return result;
		}
		/// <summary>
		/// Sets the power limitation of the regeneration mode by a user value in Watt
		/// </summary>
		/// <param name="power">The user power in Watt</param>
		/// <returns>Returns '0' on success or an error code</returns>  
		public override int TC4SetQ4LimitPower(double power)
		{
			int result = S_TC4SetQ4LimitPower(power);
			return result;
		}
		/// <summary>
		/// Gets the power limitation of the regeneration mode by a user value in Watt
		/// </summary>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetQ4LimitPower(ref double power)
		{
			int result = S_TC4GetQ4LimitPower(ref power);
			return result;
		}

		/// <summary>
		/// Gets the regeneration mode actual active
		/// </summary>
		/// <param name="active">
		/// false =  power generation mode is active;<br/>
		/// true = power regeneration to the supply is active;<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>  
		public override int TC4GetQ4ControllerActive(ref ushort active)
		{
			int result = S_TC4GetQ4ControllerActive(ref active);
			return result;
		}
		/// <summary>
		/// Sets the power operating mode to Q1 only by a user setting
		/// </summary>
		/// <param name="limitToQ1only">
		/// false = Q1 and Q4 operating mode is enabled<br/>
		/// true = Q1 only operating mode is enabled<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>  
		public override int TC4SetOperatingModeQ1Only(ushort limitToQ1only)
		{
			int result = S_TC4SetOperatingModeQ1Only(limitToQ1only);
			return result;
		}
		/// <summary>
		/// Gets the power operating state status if Q1 only is set
		/// </summary>
		/// <param name="limitToQ1only">
		/// false = Q1 and Q4 operating mode is enabled<br/>
		/// true = Q1 only operating mode is enabled<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>  
		public override int TC4GetOperatingModeQ1Only(ref ushort limitToQ1only)
		{
			int result = S_TC4GetOperatingModeQ1Only(ref limitToQ1only);
			return result;
		}
		/// <summary>
		/// Sets the power operating mode to Q4 only by a user setting
		/// </summary>
		/// <param name="limitToQ4only">
		/// false = Q1 and Q4 operating mode is enabled<br/>
		/// true = Q4 only operating mode is enabled<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>  
		public override int TC4SetOperatingModeQ4Only(ushort limitToQ4only)
		{
			int result = S_TC4SetOperatingModeQ4Only(limitToQ4only);
			return result;
		}
		/// <summary>
		/// Gets the power operating state status if Q4 only is set
		/// </summary>
		/// <param name="limitToQ4only">
		/// false = Q1 and Q4 operating mode is enabled<br/>
		/// true = Q4 only operating mode is enabled<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>  
		public override int TC4GetOperatingModeQ4Only(ref ushort limitToQ4only)
		{
			int result = S_TC4GetOperatingModeQ4Only(ref limitToQ4only);
			return result;
		}
		/// <summary>
		/// Gets if the regeneration User-Limits functionality is supported
		/// </summary>
		/// <param name="supportedQ4UserLimits">
		/// false = User-Limits not supported<br/>
		/// true = User-Limits supported<br/>
		/// The Q4 Controller voltage user limits is used to limit the output voltage which could be generated<br/>
		/// The Q4 Controller maxima limits of voltage, current and power is used for safety limitation
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>  
		public override int TC4GetIsSupportedQ4UserLimits(ref ushort supportedQ4UserLimits)
		{
			int result = S_TC4GetIsSupportedQ4UserLimits(ref supportedQ4UserLimits);
			return result;
		}
		/// <summary>
		/// Gets if the regeneration User-Limits voltage functionality is supported
		/// </summary>
		/// <param name="supportedQ4VoltageUserLimit">
		/// false = User-Limit voltage not supported<br/>
		/// true = User-Limit voltage supported<br/>
		/// The Q4 Controller voltage user limit is used to limit the output voltage which could be generated<br/>
		/// 'max. Q4 voltage' (S_TC42SetQ4LimitVoltage) on older devices
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>  
		public override int TC42GetIsSupportedQ4VoltageUserLimit(ref ushort supportedQ4VoltageUserLimit)
		{
			int result = S_TC42GetIsSupportedQ4VoltageUserLimit(ref supportedQ4VoltageUserLimit);
			return result;
		}
		/// <summary>
		/// Gets if the request of the active state of the regeneration current regulation is supported
		/// </summary>
		/// <param name="supportedQ4CurrentSink">
		/// false = current request state not supported<br/>
		/// true = current request state supported<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>  
		public override int TC4GetIsSupportedQ4CurrentSinkActiveQuery(ref ushort supportedQ4CurrentSink)
		{
			int result = S_TC4GetIsSupportedQ4CurrentSinkActiveQuery(ref supportedQ4CurrentSink);
			return result;
		}
		#endregion

		#region Stats
		/// <summary>
		/// Gets if the stats Vo_f_on counter is supported
		/// </summary>
		/// <param name="supportedVOnHours">
		/// false = Vo_f_on hours not supported<br/>
		/// true = Vo_f_on hours supported<br/>
		/// In older devices this counter was shipped as 'PowerOn time counter'<br/>
		/// The counter value will be read out by the function S_TC42GetOperatingHoursAtVoltageOn
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>  
		public override int TC4GetIsSupportedVoltageOnHoursCounter(ref ushort supportedVOnHours)
		{
			int result = S_TC4GetIsSupportedVoltageOnHoursCounter(ref supportedVOnHours);
			return result;
		}
		/// <summary>
		/// Gets if the query state for Q1/Q4 limit mode is supported
		/// </summary>
		/// <param name="supportedQ1Q4LimitMode">
		/// false = state request not supported<br/>
		/// true = state request supported<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>  
		public override int TC4GetIsSupportedQ1Q4LimitMode(ref ushort supportedQ1Q4LimitMode)
		{
			int result = S_TC4GetIsSupportedQ1Q4LimitMode(ref supportedQ1Q4LimitMode);
			return result;
		}
		/// <summary>
		/// Gets the Voltage-On energy since the last power on up-time counter reset in hours
		/// </summary>
		/// <param name="hoursAtVoltageOn">
		/// Count Voltage-On energy in hours <br/>
		/// Range: 0..59999 hours<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetOperatingHoursAtVoltageOn(ref float hoursAtVoltageOn)
		{
			int result = S_TC42GetOperatingHoursAtVoltageOn(ref hoursAtVoltageOn);
			return result;
		}
		#endregion

		#region Device informaion
		/// <summary>
		/// Gets the firmware version of PLD
		/// </summary>
		/// <param name="versionPLD">
		/// If the function has completed successfully, the parameter contains the version of PLD<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetFirmwareVersionPLD(ref ushort versionPLD)
		{
			int result = S_TC42GetFirmwareVersionPLD(ref versionPLD);
			return result;
		}
		/// <summary>
		/// Gets the PCB temperature
		/// </summary>
		/// <param name="temperaturePCB">
		/// If the function has completed successfully, the parameter contains the temperature in °C<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetTemperaturePCB(ref short temperaturePCB)
		{
			int result = S_TC42GetTemperaturePCB(ref temperaturePCB);
			return result;
		}
		/// <summary>
		/// Gets the Q4 actual current
		/// </summary>
		/// <param name="currentAct">
		/// If the function has completed successfully, the parameter contains the actual current value on the generator output<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetQ4CurrentAct(ref double currentAct)
		{
			int result = S_TC42GetQ4CurrentAct(ref currentAct);
			return result;
		}
		/// <summary>
		/// Gets the state of the grid synhronisation device
		/// </summary>
		/// <param name="enabled">
		/// If the function has completed successfully, the parameter contains the state<br/>
		/// '0' GSS is not enabled<br/>
		/// '1' GSS is enabled<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetIsGSSDevice(ref ushort enabled)
		{
			int result = S_TC42GetIsGSSDevice(ref enabled);
			return result;
		}
		/// <summary>
		/// Gets the state if the grid synhronisation device is ready to use
		/// </summary>
		/// <param name="ready">
		/// If the function has completed successfully, the parameter contains the state<br/>
		/// '0' GSS is not ready to use<br/>
		/// '1' GSS is ready and enabled to use<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetIsGSSDeviceReady(ref ushort ready)
		{
			int result = S_TC42GetIsGSSDeviceReady(ref ready);
			return result;
		}
		/// <summary>
		/// Gets the firmware version of IBC
		/// </summary>
		/// <param name="version">
		/// If the function has completed successfully, the parameter contains the version of IBC
		/// </param>
		public override int TC42GetFirmwareVersionIBC(ref ushort version)
		{
            int result = S_TC42GetFirmwareVersionIBC(ref version);
            return result;
		}
		#endregion

		#region Protection module
		/// <summary>
		/// Sets the limit for switch off the module if the actual current is for time longer greater than this user limit
		/// </summary>
		/// <param name="current">Value of abs values Q1 and Q2 in Ampere. Value 0 is not allowed</param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42SetQ4LimitOverCurrentError(double current)
		{
			int result = S_TC42SetQ4LimitOverCurrentError(current);
			return result;
		}
		/// <summary>
		/// Gets the limit for switch off the module if the actual current is for time longer greater than this user limit
		/// </summary>
		/// <param name="current">Value of abs values Q1 and Q2 in Ampere.</param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetQ4LimitOverCurrentError(ref double current)
		{
			int result = S_TC42GetQ4LimitOverCurrentError(ref current);
			return result;
		}
		/// <summary>
        /// Sets the debounce time of the value ABS_I_LIMIT_ERROR
		/// </summary>
		/// <param name="time">Debounce time in seconds</param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42SetQ4LimitOverCurrentErrorDelay(double time)
		{
			int result = S_TC42SetQ4LimitOverCurrentErrorDelay(time);
			return result;
		}
		/// <summary>
        /// Gets the debounce time of the value ABS_I_LIMIT_ERROR
		/// </summary>
		/// <param name="time">Debounce time in seconds</param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetQ4LimitOverCurrentErrorDelay(ref double time)
		{
			int result = S_TC42GetQ4LimitOverCurrentErrorDelay(ref time);
			return result;
		}
		/// <summary>
		/// Sets the warn limit for warning function when the actual current is for time longer greater than this user limit
		/// </summary>
		/// <param name="current">Value of abs values Q1 and Q2 in Ampere. Value 0 is not allowed in combination with time</param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42SetQ4LimitOverCurrentWarn(double current)
		{
			int result = S_TC42SetQ4LimitOverCurrentWarn(current);
			return result;
		}
		/// <summary>
		/// Gets the warn limit for warning function when the actual current is for time longer greater than this user limit
		/// </summary>
		/// <param name="current">Value of abs values Q1 and Q2 in Ampere.</param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetQ4LimitOverCurrentWarn(ref double current)
		{
			int result = S_TC42GetQ4LimitOverCurrentWarn(ref current);
			return result;
		}
		/// <summary>
        /// Sets the debounce time of the value ABS_I_LIMIT_WARN
		/// </summary>
		/// <param name="time">Debounce time in seconds</param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42SetQ4LimitOverCurrentWarnDelay(double time)
		{
			int result = S_TC42SetQ4LimitOverCurrentWarnDelay(time);
			return result;
		}
		/// <summary>
        /// Gets the debounce time of the value ABS_I_LIMIT_WARN
		/// </summary>
		/// <param name="time">Debounce time in seconds</param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetQ4LimitOverCurrentWarnDelay(ref double time)
		{
			int result = S_TC42GetQ4LimitOverCurrentWarnDelay(ref time);
			return result;
		}
		/// <summary>
		/// Gets the absolute maximum allowed current
		/// </summary>
		/// <param name="current">Value of abs values Q1 and Q2 in Ampere.</param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetQ4LimitOverCurrentAbs(ref double current)
		{
			int result = S_TC42GetQ4LimitOverCurrentAbs(ref current);
			return result;
		}
		#endregion

		#region Capacity Simulator
		
		/// <summary>
		/// Gets the capacitor simulator supports
		/// </summary>
		/// <param name="support">
		/// If the function has completed successfully, the parameter contains the support mode<br/>
		/// '0' The EDLC simulator is not supported by the device<br/>
		/// '1' The EDLC simulator is supported by the device<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetCapSimOptionSupported(ref ushort support)
		{
			int result = S_TC42GetCapSimOptionSupported(ref support);
			return result;
		}
		/// <summary>
		/// Sets the capacitor simulator
		/// </summary>  
		/// <param name="enable">
		/// '0' EDLC simulator is deactivated<br/>
		/// '1' EDLC simulator is activated<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>      
		public override int TC42SetEDLCSimEnable(ushort enable)
		{
			int result = S_TC42SetEDLCSimEnable(enable);
			return result;
		}
		/// <summary>
		/// Gets the capacitor simulator
		/// </summary>  
		/// <param name="enable">
		/// If the function has completed successfully, the parameter contains the state<br/>
		/// '0' EDLC simulator is deactivated<br/>
		/// '1' EDLC simulator is activated<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TC42GetEDLCSimEnable(ref ushort enable)
		{
			int result = S_TC42GetEDLCSimEnable(ref enable);
			return result;
		}
		/// <summary>
		/// Sets the capacitor simulator main capacity
		/// </summary> 
		/// <param name="capacity">
		/// Main capacity of the EDLC in Farad<br/>
		/// Range: 0.00033..50000000 Farad<br/>
		/// Respecting CapSim KoeffStatus<br/>
		/// - set to OFF if capacity = 0<br/>
		/// - set to ACTIVATE if capacity = 1..x<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TC42SetEDLCSimMainCapacity(double capacity)
		{
			int result = S_TC42SetEDLCSimMainCapacity(capacity);
			return result;
		}	
		/// <summary>
		/// Gets the capacitor simulator main capacity
		/// </summary> 
		/// <param name="capacity">
		/// If the function has completed successfully, the parameter contains the main capacity in Farad<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TC42GetEDLCSimMainCapacity(ref double capacity)
		{
			int result = S_TC42GetEDLCSimMainCapacity(ref capacity);
			return result;
		}
		/// <summary>
		/// Sets the capacitor simulator dynamic capacity
		/// </summary> 
		/// <param name="capacity">
		/// Dynamic capacity of the EDLC in Farad<br/>
		/// Range: 0.00033..50000000 Farad<br/>
		/// Respecting CapSim KoeffStatus
		/// - set to OFF if capacity = 0<br/>
		/// - set to ACTIVATE if capacity = 1..x<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TC42SetEDLCSimDynamicCapacity(double capacity)
		{
			int result = S_TC42SetEDLCSimDynamicCapacity(capacity);
			return result;
		}
		/// <summary>
		/// Gets the capacitor simulator dynamic capacity
		/// </summary> 
		/// <param name="capacity">
		/// If the function has completed successfully, the parameter contains the dynamic capacity in Farad<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TC42GetEDLCSimDynamicCapacity(ref double capacity)
		{
			int result = S_TC42GetEDLCSimDynamicCapacity(ref capacity);
			return result;
		}
		/// <summary>
		/// Sets the capacitor simulator main resistance
		/// </summary> 
		/// <param name="resistance">
		/// Main resistance of the EDLC in Ohm<br/>
		/// Range: 0.0036..36.54 Ohm<br/>
		/// Respecting CapSim KoeffStatus
		/// - set to OFF if resistance < MINIMUM value<br/>
		/// - set to ACTIVATE if resistance >= MINIMUM value<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TC42SetEDLCSimMainResistance(double resistance)
		{
			int result = S_TC42SetEDLCSimMainResistance(resistance);
			return result;
		}
		/// <summary>
		/// Gets the capacitor simulator main resistance
		/// </summary> 
		/// <param name="resistance">
		/// If the function has completed successfully, the parameter contains the main resistance in Ohm<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TC42GetEDLCSimMainResistance(ref double resistance)
		{
			int result = S_TC42GetEDLCSimMainResistance(ref resistance);
			return result;
		}
		/// <summary>
		/// Sets the capacitor simulator dynamic resistance
		/// </summary> 
		/// <param name="resistance">
		/// Dynamic resistance of the EDLC in Ohm<br/>
		/// Range: 0.0036..36.54 Ohm<br/>
		/// Respecting CapSim KoeffStatus
		/// - set to OFF if resistance < MINIMUM value<br/>
		/// - set to ACTIVATE if resistance >= MINIMUM value<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TC42SetEDLCSimDynamicResistance(double resistance)
		{
			int result = S_TC42SetEDLCSimDynamicResistance(resistance);
			return result;
		}
		/// <summary>
		/// Gets the capacitor simulator dynamic resistance
		/// </summary> 
		/// <param name="resistance">
		/// If the function has completed successfully, the parameter contains the dynamic resistance in Ohm<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TC42GetEDLCSimDynamicResistance(ref double resistance)
		{
			int result = S_TC42GetEDLCSimDynamicResistance(ref resistance);
			return result;
		}
		/// <summary>
		/// Sets the capacitor simulator ESR
		/// </summary> 
		/// <param name="resistance">
		/// ESR of the EDLC in Ohm<br/>
		/// Range: 0.0036..36.54 Ohm<br/>
		/// Respecting CapSim KoeffStatus
		/// - set to OFF if resistance < MINIMUM value<br/>
		/// - set to ACTIVATE if resistance >= MINIMUM value<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TC42SetEDLCSimESR(double resistance)
		{
			int result = S_TC42SetEDLCSimESR(resistance);
			return result;
		}
		/// <summary>
		/// Gets the capacitor simulator ESR
		/// </summary> 
		/// <param name="resistance">
		/// If the function has completed successfully, the parameter contains the ESR in Ohm<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TC42GetEDLCSimESR(ref double resistance)
		{
			int result = S_TC42GetEDLCSimESR(ref resistance);
			return result;
		}
		/// <summary>
		/// Calculates new koefficients respecting new EDLC simulator parameter of the:
		/// - EDLCSimStateMachine
		/// - EDLCSimPT1Filter0
		/// - EDLCSimPT1Filter1
		/// - EDLCSimActIFilter
		/// - EDLCSimUIntegrator
		/// - EDLCSimUEstIntegrator
		/// - EDLCSimIImIntegrator
		/// </summary> 
		/// <returns>Returns '0' on success or error codes</returns> 
		public override int TC42SetEDLCSimApplyNewKoeff()
		{
			int result = S_TC42SetEDLCSimApplyNewKoeff();
			return result;
		}
		#endregion

		#region QUERY IBC STATE
		/// <summary>
		/// Gets the state and version of firmware implemented inside IBC
		/// </summary>
		/// <param name="version">
		/// If the function has completed successfully, the parameter contains the version<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TCIBCGetFirmwareVersion(ref ushort version)
		{
			int result = S_TCIBCGetFirmwareVersion(ref version);
			return result;
		}
		/// <summary>
		/// Gets the state and version of IBC state machine
		/// </summary>
		/// <param name="state">
		/// If the function has completed successfully, the parameter contains the state<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TCIBCGetState(ref ushort state)
		{
			int result = S_TCIBCGetState(ref state);
			return result;
		}
		/// <summary>
		/// Gets the actual secondary current of the transformer
		/// </summary>
		/// <param name="current">
		/// If the function has completed successfully, the parameter contains the calculated secondary current in A<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TCIBCGetTransformerSecondaryCurrent(ref double current)
		{
			int result = S_TCIBCGetTransformerSecondaryCurrent(ref current);
			return result;
		}
		/// <summary>
		/// Gets the actual current of the booster reactor
		/// </summary>
		/// <param name="current">
		/// If the function has completed successfully, the parameter contains the actual current in A<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TCIBCGetBoosterReactorCurrent(ref double current)
		{
			int result = S_TCIBCGetBoosterReactorCurrent(ref current);
			return result;
		}
		/// <summary>
		/// Gets the actual voltage on the clamp capacitors
		/// </summary>
		/// <param name="voltage">
		/// If the function has completed successfully, the parameter contains the actual voltage in V<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TCIBCGetClampVoltage(ref double voltage)
		{
			int result = S_TCIBCGetClampVoltage(ref voltage);
			return result;
		}
		/// <summary>
		/// Gets the state and version of firmware implemented inside IBC inverter
		/// </summary>
		/// <param name="version">
		/// If the function has completed successfully, the parameter contains the version<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TCIBCGetFirmwareVersionInverter(ref ushort version)
		{
			int result = S_TCIBCGetFirmwareVersionInverter(ref version);
			return result;
		}
		/// <summary>
		/// Gets the actual voltages of the supply rails for IBC electronics
		/// </summary>
		/// <param name="supply5V">
		/// If the function has completed successfully, the parameter contains the actual 5V supply rail in V<br/>
		/// </param>
		/// <param name="supply15V">
		/// If the function has completed successfully, the parameter contains the actual 15V supply rail in V<br/>
		/// </param>
		/// <param name="supply24V">
		/// If the function has completed successfully, the parameter contains the actual 24V supply rail in V<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TCIBCGetSupplyVoltages(ref double supply5V, ref double supply15V, ref double supply24V)
		{
			int result = S_TCIBCGetSupplyVoltages(ref supply5V, ref supply15V, ref supply24V);
			return result;
		}
		/// <summary>
		/// Gets the states of the digital inputs
		/// </summary>
		/// <param name="inputs">
		/// If the function has completed successfully, the parameter contains the state of the digital inputs<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TCIBCGetDigitalInputs(ref uint inputs)
		{
			int result = S_TCIBCGetDigitalInputs(ref inputs);
			return result;
		}
		/// <summary>
		/// Gets the actual switching frequency which is calculating by the reference speed of the inverter
		/// </summary>
		/// <param name="frequency">
		/// If the function has completed successfully, the parameter contains the actual switching frequency in Hz<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TCIBCGetInverterSwitchingFrequencyMax(ref ushort frequency)
		{
			int result = S_TCIBCGetInverterSwitchingFrequencyMax(ref frequency);
			return result;
		}
		/// <summary>
		/// Gets the actual line frequency
		/// </summary>
		/// <param name="frequency">
		/// If the function has completed successfully, the parameter contains the actual frequency in Hz<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TCIBCGetInverterLineFrequency(ref float frequency)
		{
			int result = S_TCIBCGetInverterLineFrequency(ref frequency);
			return result;
		}
		/// <summary>
		/// Gets the actual line R.M.S. voltages
		/// </summary>
		/// <param name="uL1">
		/// If the function has completed successfully, the parameter contains the actual line 1 voltage in V<br/>
		/// </param>
		/// <param name="uL2">
		/// If the function has completed successfully, the parameter contains the actual line 2 voltage in V<br/>
		/// </param>
		/// <param name="uL3">
		/// If the function has completed successfully, the parameter contains the actual line 3 voltage in V<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TCIBCGetInverterLineVoltageRMS(ref float uL1, ref float uL2, ref float uL3)
		{
			int result = S_TCIBCGetInverterLineVoltageRMS(ref uL1, ref uL2, ref uL3);
			return result;
		}
		/// <summary>
		/// Gets the actual line R.M.S. current
		/// </summary>
		/// <param name="cL1">
		/// If the function has completed successfully, the parameter contains the actual line 1 current in A<br/>
		/// </param>
		/// <param name="cL2">
		/// If the function has completed successfully, the parameter contains the actual line 2 current in A<br/>
		/// </param>
		/// <param name="cL3">
		/// If the function has completed successfully, the parameter contains the actual line 3 current in A<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TCIBCGetInverterLineCurrentRMS(ref float cL1, ref float cL2, ref float cL3)
		{
			int result = S_TCIBCGetInverterLineCurrentRMS(ref cL1, ref cL2, ref cL3);
			return result;
		}
		/// <summary>
		/// Gets the actual line R.M.S. power
		/// </summary>
		/// <param name="pL1">
		/// If the function has completed successfully, the parameter contains the actual line 1 power in W<br/>
		/// </param>
		/// <param name="pL2">
		/// If the function has completed successfully, the parameter contains the actual line 2 power in W<br/>
		/// </param>
		/// <param name="pL3">
		/// If the function has completed successfully, the parameter contains the actual line 3 power in W<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TCIBCGetInverterLinePowerRMS(ref float pL1, ref float pL2, ref float pL3)
		{
			int result = S_TCIBCGetInverterLinePowerRMS(ref pL1, ref pL2, ref pL3);
			return result;
		}
		/// <summary>
		/// Gets the actual temperature of the heatsink
		/// </summary>
		/// <param name="temperature">
		/// If the function has completed successfully, the parameter contains the actual temperature in °C<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TCIBCGetInverterTemperatureHeatsink(ref float temperature)
		{
			int result = S_TCIBCGetInverterTemperatureHeatsink(ref temperature);
			return result;
		}
		/// <summary>
		/// Gets the actual power factor
		/// </summary>
		/// <param name="avgL1">
		/// If the function has completed successfully, the parameter contains the actual power factor<br/>
		/// </param>
		/// <param name="avgL2">
		/// If the function has completed successfully, the parameter contains the actual power factor<br/>
		/// </param>
		/// <param name="avgL3">
		/// If the function has completed successfully, the parameter contains the actual power factor<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TCIBCGetInverterLinePowerFactor(ref float avgL1, ref float avgL2, ref float avgL3)
		{
			int result = S_TCIBCGetInverterLinePowerFactor(ref avgL1, ref avgL2, ref avgL3);
			return result;
		}
		#endregion

		#region TCLINC interface
		/// <summary>
		/// Gets the set of TCL_INC error flags
		/// </summary>
		/// <param name="data">
		/// If the function has completed successfully, the parameter contains the error flags<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TCLINCGetErrorFlags(ref ushort data)
		{
			int result = S_TCLINCGetErrorFlags(ref data);
			return result;
		}
		/// <summary>
		/// Gets the set of TCL_INC warning flags
		/// </summary>
		/// <param name="data">
		/// If the function has completed successfully, the parameter contains the warning flags<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TCLINCGetWarnFlags(ref ushort data)
		{
			int result = S_TCLINCGetWarnFlags(ref data);
			return result;
		}
		/// <summary>
		/// Gets the set of TCL_INC CAN error flags
		/// </summary>
		/// <param name="data">
		/// If the function has completed successfully, the parameter contains the CAN error flags<br/>
		/// </param>
		/// <returns>Returns '0' on success or error codes</returns>
		public override int TCLINCGetCANErrorFlags(ref ushort data)
		{
			int result = S_TCLINCGetCANErrorFlags(ref data);
			return result;
		}
		#endregion

		#region MATRIX
		/// <summary>
		/// Gets the state if the MAC component is placed on the carrier board or not
		/// </summary>
		/// <param name="isMac">
		/// If the function has completed successfully, the parameter contains the state<br/>
		/// '0' No MAC module placed<br/>
		/// '1' MAC module is placed<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetTcMacModuleIsMac(ref ushort isMac)
		{
			int result = S_TC42GetTcMacModuleIsMac(ref isMac);
			return result;
		}
		/// <summary>
		/// Sets the state in witch the module is in the MatriX circuit
		/// </summary>
		/// <param name="type">
		/// '0' no connection<br/>
		/// '1' single module connection<br/>
		/// '2' mac master connection<br/>
		/// '3' mac slave connection<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42SetMatrixConnectionType(ushort type)
		{
			int result = S_TC42SetMatrixConnectionType(type);
			return result;
		}
		/// <summary>
		/// Gets the state in witch the module is in the MatriX circuit
		/// </summary>
		/// <param name="type">
		/// If the function has completed successfully, the parameter contains the state<br/>
		/// '0' no connection<br/>
		/// '1' single module connection<br/>
		/// '2' mac master connection<br/>
		/// '3' mac slave connection<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetMatrixConnectionType(ref ushort type)
		{
			int result = S_TC42GetMatrixConnectionType(ref type);
			return result;
		}
		#endregion

		#region save in non volatile memory
		/// <summary>
		/// Copies all available EE parameters to the flash memory
		/// </summary>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4CopyEEParametersToFlash()
		{
			int result = S_TC4CopyEEParametersToFlash();
			return result;
		}
		/// <summary>
		/// Gets if the copy operation to flash memory is completed
		/// </summary>
		/// <param name="stateReady">
		/// If the function has completed successfully, the parameter contains the state<br/>
		/// '0' copy operation to flash is still running<br/>
		/// '1' copy operation to flash is successful completed<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetCopyEEParametersToFlashState(ref ushort stateReady)
		{
			int result = S_TC4GetCopyEEParametersToFlashState(ref stateReady);
			return result;
		}
		#endregion 

		#region Regeneration control settings
		/// <summary>
		/// Gets if the regen control settings are supproted
		/// </summary>
		/// <param name="isSupported">
		/// If the function has completed successfully, the parameter contains the support state<br/>
		/// '0' not supported<br/>
		/// '1' supported<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetReGenControlSettingsSupported(ref uint isSupported)
		{
			int result = S_TC4GetReGenControlSettingsSupported(ref isSupported);
			return result;
		}
		/// <summary>
		/// Gets the settings of the voltage regulation in regeneration mode
		/// </summary>
		/// <param name="pGain">Value = parameter value * 32767 / 50<br/></param>
		/// <param name="iGain">Value = parameter value * 32767 / 50<br/></param>
		/// <param name="ffwd">Value = parameter value * 32767 / 50<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetReGenVoltageControlSettings(ref uint pGain, ref uint iGain, ref uint ffwd)
		{
			int result = S_TC4GetReGenVoltageControlSettings(ref pGain, ref iGain, ref ffwd);
			return result;
		}
		/// <summary>
		/// Gets the settings of the current regulation in regeneration mode
		/// </summary>
		/// <param name="pGain">Value = parameter value * 32767 / 50<br/></param>
		/// <param name="iGain">Value = parameter value * 32767 / 50<br/></param>
		/// <param name="ffwd">Value = parameter value * 32767 / 50<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetReGenCurrentControlSettings(ref uint pGain, ref uint iGain, ref uint ffwd)
		{
			int result = S_TC4GetReGenCurrentControlSettings(ref pGain, ref iGain, ref ffwd);
			return result;
		}				
		/// <summary>
		/// Gets the settings of the power regulation in regeneration mode
		/// </summary>
		/// <param name="pGain">Value = parameter value / 2500<br/></param>
		/// <param name="iGain">Value = parameter value / 2500<br/></param>
		/// <param name="ffwd">Not in use</param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4GetReGenPowerControlSettings(ref uint pGain, ref uint iGain, ref uint ffwd)
		{
			int result = S_TC4GetReGenPowerControlSettings(ref pGain, ref iGain, ref ffwd);
			return result;
		}
		/// <summary>
		/// Sets the settings of the voltage regulation in regeneration mode
		/// </summary>
		/// <param name="pGain">Value = parameter value * 32767 / 50<br/></param>
		/// <param name="iGain">Value = parameter value * 32767 / 50<br/></param>
		/// <param name="ffwd">Value = parameter value * 32767 / 50<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4SetReGenVoltageControlSettings(uint pGain, uint iGain, uint ffwd)
		{
			int result = S_TC4SetReGenVoltageControlSettings(pGain, iGain, ffwd);
			return result;
		}
		/// <summary>
		/// Sets the settings of the current regulation in regeneration mode
		/// </summary>
		/// <param name="pGain">Value = parameter value * 32767 / 50<br/></param>
		/// <param name="iGain">Value = parameter value * 32767 / 50<br/></param>
		/// <param name="ffwd">Value = parameter value * 32767 / 50<br/></param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4SetReGenCurrentControlSettings(uint pGain, uint iGain, uint ffwd)
		{
			int result = S_TC4SetReGenCurrentControlSettings(pGain, iGain, ffwd);
			return result;
		}				
		/// <summary>
		/// Sets the settings of the power regulation in  regeneration mode
		/// </summary>
		/// <param name="pGain">Value = parameter value / 2500<br/></param>
		/// <param name="iGain">Value = parameter value / 2500<br/></param>
		/// <param name="ffwd">Not in use</param>
		/// <returns>Returns '0' on success or an error code</returns>
		/// <remarks>
		/// GainP 0..65535<br/>
		/// GainI 0..65535<br/>
		/// GainFFWD 0..65535<br/>
		/// </remarks>
		public override int TC4SetReGenPowerControlSettings(uint pGain, uint iGain, uint ffwd)
		{
			int result = S_TC4SetReGenPowerControlSettings(pGain, iGain, ffwd);
			return result;
		}
		#endregion

		#region Set/Get Float values to/from CPU-Board-OutSet24-Member
		/// <summary>
		/// Sets the amount of output energy
		/// </summary>
		/// <param name="energy">A positive value should be clear from energy loss</param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4SetOutputEnergy(double energy)
		{
			int result = S_TC4SetOutputEnergy(energy);
			return result;
		}
		/// <summary>
		/// Sets the amount of output charge
		/// </summary>
		/// <param name="charge">A positive value should be clear from charge loss</param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4SetOutputCharge(double charge)
		{
			int result = S_TC4SetOutputCharge(charge);
			return result;
		}
		/// <summary>
		/// Sets the amount of SAS-MPP energy
		/// </summary>
		/// <param name="energy">A positive value should be clear from energy loss</param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4SetSASMppEnergy(double energy)
		{
			int result = S_TC4SetSASMppEnergy(energy);
			return result;
		}
		/// <summary>
		/// Set Offline-Scope channel-factors
		/// </summary>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4SetOffLineScopeChannelFactors()
		{
			int result = S_TC4SetOffLineScopeChannelFactors();
			return result;
		}
		#endregion

		#region TCLINS related function
		public override int TC4SetTCLINEnable(uint enable)
		{
			int result = S_TC4SetTCLINEnable(enable);
			return result;
		}
		public override int TC4GetTCLINEnable(ref uint enable)
		{
			int result = S_TC4GetTCLINEnable(ref enable);
			return result;
		}
		public override int TC4SetTCLINDefaultCurrentRangeAll(uint defaultCurrentRange)
		{
			int result = S_TC4SetTCLINDefaultCurrentRangeAll(defaultCurrentRange);
			return result;
		}
		public override int TC4GetTCLINDefaultCurrentRangeAll(ref uint defaultCurrentRange)
		{
			int result = S_TC4GetTCLINDefaultCurrentRangeAll(ref defaultCurrentRange);
			return result;
		}
		#endregion

		#region device system State & config information
		public override int TC42GetDeviceInfoSupport(ref UInt16 pSupport)
		{
			int result = S_TC42GetDeviceInfoSupport(ref pSupport);
			return result;
		}

		public override int TC4GetSystemQuadrantMode(ref UInt16 systemQuadrantMode)
		{
			int result = S_TC4GetSystemQuadrantMode(ref systemQuadrantMode);
			return result;
		}

		public override int TC42DeviceSubType(ref ushort deviceSubType)
		{
			int result = S_TC42DeviceSubType(ref deviceSubType);
			return result;
		}

		public override int TC42GetModuleConfigSupport(ref ushort support)
		{
			int result = S_TC42GetModuleConfigSupport(ref support);
			return result;
		}

		public override int TC42GetModuleConfigOptions(ref ushort options)
		{
			int result = S_TC42GetModuleConfigOptions(ref options);
			return result;
		}

		#endregion

		#region HighCap
		public override int TC42GetHighCap(ref ushort enable)  
		{                          
			int result = S_TC42GetHighCap(ref enable);
			return result;
		}                          
		public override int TC42SetHighCap(ushort enable)
		{
			int result = S_TC42SetHighCap(enable);
			return result;
		}
		#endregion

		#region S3R
		public override int TC42GetS3RMode(ref ushort enable) 
		{                         
			int result = S_TC42GetS3RMode(ref enable);
			return result;
		}                         
		public override int TC42SetS3RMode(ushort enable)
		{
			int result = S_TC42SetS3RMode(enable);
			return result;
		}
		#endregion

		#region UBottom 
		public override int TC42GetUBottomControlSettings(ref short pGain, ref short iGain)
		{
			int result = S_TC42GetUBottomControlSettings(ref pGain, ref iGain);
			return result;
		}
		public override int TC42SetUBottomControlSettings(short pGain, short iGain)
		{
			int result = S_TC42SetUBottomControlSettings(pGain, iGain);
			return result;
		}
		public override int TC42GetUBottomAct(ref double uBottomAct)
		{
			int result = S_TC42GetUBottomAct(ref uBottomAct);
			return result;
		}
		public override int TC42GetUBottomRef(ref double uBottomRef)
		{
			int result = S_TC42GetUBottomRef(ref uBottomRef);
			return result;
		}
		public override int TC42SetUBottomRef(double uBottomRef)
		{
			int result = S_TC42SetUBottomRef(uBottomRef);
			return result;
		}
		public override int TC42GetUBottomParam(ref short gain, ref short offset)
		{
			int result = S_TC42GetUBottomParam(ref gain, ref offset);
			return result;
		}
		public override int TC42SetUBottomParam(short gain, short offset)
		{
			int result = S_TC42SetUBottomParam(gain, offset);
			return result;
		}
		#endregion

		#region S3RLookup - PwmLut
		/// <summary>
		/// Gets the PWM-Lut support availability
		/// </summary>
		/// <param name="support">
		/// = 0, TC42 PWMLut is not supported<br/>
		/// = 1, TC42 PWMLut is supported<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetPwmLutSupport(ref UInt16 support)
		{
			int result = S_TC42GetPwmLutSupport(ref support);
			return result;
		}
		/// <summary>
		/// Gets the PWM Lut enable state to use S3R Lookup
		/// </summary>
		/// <param name="enable">
		/// = 0, 4*/8* MPP solver is not in use for S3R MPP procedure<br/>
		/// = 1, 4*/8* MPP solver is in use for S3R MPP procedure<br/>         
		/// </param>    
		/// <returns>Returns '0' on success or an error code</returns>  
		public override int TC42GetPwmLutEnable(ref UInt16 enable)
		{
			int result = S_TC42GetPwmLutEnable(ref enable);
			return result;
		}
		/// <summary>
		/// Sets the PWM Lut enable state to use S3R Lookup
		/// </summary>  
		/// <param name="enable">
		/// = 0, 4*/8* MPP solver is not in use for S3R MPP procedure<br/>
		/// = 1, 4*/8* MPP solver is in use for S3R MPP procedure<br/>         
		/// </param> 
		/// <returns>Returns '0' on success or an error code</returns>      
		public override int TC42SetPwmLutEnable(ushort enable)
		{
			int result = S_TC42SetPwmLutEnable(enable);
			return result;
		}
		#endregion

		#region tCx04 PwmLut - 4xLookup
		/// <summary>
		/// Gets the 4xLut support availability
		/// </summary>
		/// <param name="available">
		/// = 0, TC4 4xLookup is not supported<br/>
		/// = 1, TC4 4xLookup is supported<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4IsSupported4xLookup(ref UInt16 available)
		{
			int result = S_TC4IsSupported4xLookup(ref available);
			return result;
		}
		/// <summary>
		/// Gets the actual status of the 4xLut
		/// </summary>
		/// <param name="enable">
		/// = 0, 4xLookup mode is not in use<br/>
		/// = 1, 4xLookup mode is in use<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4Get4xPwmLutEnable(ref UInt16 enable)
		{
			int result = S_TC4Get4xPwmLutEnable(ref enable);
			return result;
		}
		/// <summary>
		/// Sets the status of the 4xLut for FOC operation
		/// </summary>
		/// <param name="enable">
		/// = 0, 4xLookup mode is not in use<br/>
		/// = 1, 4xLookup mode is in use<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC4Set4xPwmLutEnable(ushort enable)
		{
			int result = S_TC4Set4xPwmLutEnable(enable);
			return result;
		}
		#endregion

		#region Getting functions for RPP
		public override int TC42GetRPPSupportedByDevice(ref UInt16 supportedByDevice)
		{
			int result = S_TC42GetRPPSupportedByDevice(ref supportedByDevice);
			return result;
		}
        public override int TC42GetRPPEnable(ref UInt16 enable)
        {
			int result = S_TC42GetRPPEnable(ref enable);
			return result;
		}
        public override int TC42SetRPPEnable(UInt16 enable)
        {
			int result = S_TC42SetRPPEnable(enable);
			return result;
		}
		#endregion

		#region TCTalk interface related functions
		/// <summary>
		/// Gets the interface variable version the TCTalk interface
		/// </summary>
		/// <param name="interfaceVersion">
		/// InterfaceVersion parameter: returns the interface variable version:<br/>
		/// = 0. Software or hardware of the TalkInterface is not available<br/>
		/// = 1. TCTalk initialisation failed<br/>
		///  > 1 interface variable version of the TCTalk interface<br/>
		/// </param>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int TC42GetTalkVarsInterfaceVersion(ref UInt16 interfaceVersion)
		{
			int result = S_TC42GetTalkVarsInterfaceVersion(ref interfaceVersion);
			return result;
		}
		#endregion

		#region Getting extended protection parameter
		public override int TC42GetExtenedProtectSupported(ref UInt16 support)
		{
			int result = S_TC42GetExtenedProtectSupported(ref support);
			return result;
        }
		#endregion

		#region Maximum power limitations
		public override int TC42GetMaximasPower(ref short absQ1, ref short absQ4)
		{
			int result = S_TC42GetMaximasPower(ref absQ1, ref absQ4);
			return result;
		}
		#endregion

		#region Undervoltage settings
		public override int TC42GetUnderVoltageParam(ref double limit, ref UInt16 limitDelay, ref double warn, ref UInt16 warnDelay, ref UInt16 enableDelay)
		{
			int result = S_TC42GetUnderVoltageParam(ref limit, ref limitDelay, ref warn, ref warnDelay, ref enableDelay);
			return result;
		}
		public override int TC42SetUnderVoltageParam(double limit, UInt16 limitDelay, double warn, UInt16 warnDelay, UInt16 enableDelay)
		{
			int result = S_TC42SetUnderVoltageParam(limit, limitDelay, warn, warnDelay, enableDelay);
			return result;
		}
		#endregion

		#region OverloadPower settings
		public override int TC42GetOverLoadPowerQ1Param(ref double limit, ref UInt16 limitDelay, ref double warn, ref UInt16 warnDelay)
		{
			int result = S_TC42GetOverLoadPowerQ1Param(ref limit, ref limitDelay, ref warn, ref warnDelay);
			return result;
		}
		public override int TC42SetOverLoadPowerQ1Param(double limit, UInt16 limitDelay, double warn, UInt16 warnDelay)
		{
			int result = S_TC42SetOverLoadPowerQ1Param(limit, limitDelay, warn, warnDelay);
			return result;
		}
		public override int TC42GetOverLoadPowerQ4Param(ref double limit, ref UInt16 limitDelay, ref double warn, ref UInt16 warnDelay)
		{
			int result = S_TC42GetOverLoadPowerQ4Param(ref limit, ref limitDelay, ref warn, ref warnDelay);
			return result;
		}
		public override int TC42SetOverLoadPowerQ4Param(double limit, UInt16 limitDelay, double warn, UInt16 warnDelay)
		{
			int result = S_TC42SetOverLoadPowerQ4Param(limit, limitDelay, warn, warnDelay);
			return result;
		}
		#endregion

		#region CapSim extensions
		public override int TC42SetEDLCSimActImoduleSim(double current)
		{
			int result = S_TC42SetEDLCSimActImoduleSim(current);
			return result;
		}
		public override int TC42GetEDLCSimActImoduleSim(ref double pCurrent)
		{
			int result = S_TC42GetEDLCSimActImoduleSim(ref pCurrent);
			return result;
		}
		public override int TC42SetEDLCSimActIsystemBW(UInt16 filterBW)
		{
			int result = S_TC42SetEDLCSimActIsystemBW(filterBW);
			return result;
		}
		public override int TC42GetEDLCSimActIsystemBW(ref UInt16 pFilterBW)
		{
			int result = S_TC42GetEDLCSimActIsystemBW(ref pFilterBW);
			return result;
		}
		public override int TC42GetEDLCSimCounter32NewKoeff( ref UInt32 counter)
		{
			int result = S_TC42GetEDLCSimCounter32NewKoeff(ref counter);
			return result;
		}
		#endregion

		#region Overloaded functions for Set/Get parameters to RAM memory of the module
		/// <summary>
		/// Sets the module into Reset
		/// </summary>
		/// <returns>Returns '0' on success or an error code</returns>
		public override int MonActResetDev()
		{
			int result = S_MonActResetDev();
			return result;
		}
		/// <summary>
		/// 16 Bit unsigned integer parameter
		/// </summary>
		/// <remarks>
		/// Sets a 16 Bit unsigned integer sequence of data to the gen.module
		/// </remarks>
		public override int SetUINT16(uint addr, ushort data)
		{
			int result = S_SetUINT16(addr, data);
			return result;
		}
		/// <summary>
		/// 16 Bit unsigned integer parameter
		/// </summary>
		/// <remarks>
		/// Gets a 16 Bit unsigned integer values from the gen.module
		/// </remarks>
		public override int GetUINT16(uint addr, ref ushort data)
		{
			int result = S_GetUINT16(addr, ref data);
			return result;
		}
		/// <summary>
		/// 16 Bit signed integer parameter
		/// </summary>
		/// <remarks>
		/// Sets a 16 Bit signed integer sequence of data to the gen.module
		/// </remarks>
		public override int SetSINT16(uint addr, short data)
		{
			int result = S_SetSINT16(addr, data);
			return result;
		}
		/// <summary>
		/// 16 Bit signed integer parameter
		/// </summary>
		/// <remarks>
		/// Gets a 16 Bit signed integer values from the gen.module
		/// </remarks>
		public override int GetSINT16(uint addr, ref short data)
		{
			int result = S_GetSINT16(addr, ref data);
			return result;
		}
		/// <summary>
		/// 32 Bit unsigned integer parameter
		/// </summary>
		/// <remarks>
		/// Sets a 32 Bit unsigned integer sequence of data to the gen.module
		/// </remarks>
		public override int SetUINT32(uint addr, uint data)
		{
			int result = S_SetUINT32(addr, data);
			return result;
		}
		/// <summary>
		/// 32 Bit unsigned integer parameter
		/// </summary>
		/// <remarks>
		/// Gets a 32 Bit unsigned integer values from the gen.module
		/// </remarks>
		public override int GetUINT32(uint addr, ref uint data)
		{
			int result = S_GetUINT32(addr, ref data);
			return result;
		}
		/// <summary>
		/// 32 Bit signed integer parameter
		/// </summary>
		/// <remarks>
		/// Sets a 32 Bit signed integer sequence of data to the gen.module
		/// </remarks>
		public override int SetSINT32(uint addr, int data)
		{
			int result = S_SetSINT32(addr, data);
			return result;
		}
		/// <summary>
		/// 32 Bit signed integer parameter
		/// </summary>
		/// <remarks>
		/// Gets a 32 Bit signed integer values from the gen.module
		/// </remarks>
		public override int GetSINT32(uint addr, ref int data)
		{
			int result = S_GetSINT32(addr, ref data);
			return result;
		}
		/// <summary>
		/// 32 Bit float parameter
		/// </summary>
		/// <remarks>
		/// Sets a 32 Bit float sequence of data to the gen.module
		/// </remarks>
		public override int SetFLOAT(uint addr, float data)
		{
			int result = S_SetFLOAT(addr, data);
			return result;
		}
		/// <summary>
		/// 32 Bit float parameter
		/// </summary>
		/// <remarks>
		/// Gets a 32 Bit float values from the gen.module
		/// </remarks>
		public override int GetFLOAT(uint addr, ref float data)
		{
			int result = S_GetFLOAT(addr, ref data);
			return result;
		}
		/// <summary>
		/// REQUEST BLOCK states or sequences
		/// </summary>
		public override int GetMemBlock(uint addr, uint index)
		{
			int result = S_GetMemBlock(addr, index);
			return result;
		}
		#endregion

    }
}
