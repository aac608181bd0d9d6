/*
 * Exposes a device-style API as overrides of WrapperBase members, each of which hands its
 * arguments unchanged to the S_-prefixed member of the same name and returns that member's 32-bit
 * signed result as is. No fields exist here, so no state is kept or shared between these methods;
 * the only data path is from the caller to the S_ member and back, through the return value, the
 * ref parameters and the array references. Getters take ref arguments for the callee to fill,
 * setters take plain values, and action-style methods take none. The VM_ aliases map every
 * signature onto .NET primitives and apply only within this file's namespace block. Nothing here
 * checks ranges, nulls or call order, so any such rule is whatever the S_ members themselves
 * enforce.
 */
using System;
using System.Runtime.InteropServices;

using System.Xml.XPath;
using log4net.Appender;
using log4net.Layout;
using log4net.Core;
using log4net;

namespace SelvaTro
{
    using VM_UINT8 = System.Byte;
    using VM_INT8 = System.SByte;
    using VM_UINT16 = System.UInt16;
    using VM_INT16 = System.Int16;
    using VM_UINT32 = System.UInt32;
    using VM_INT32 = System.Int32;
    using VM_UINT64 = System.UInt64;
    using VM_INT64 = System.Int64;
    using VM_FLOAT32 = System.Single;
    using VM_FLOAT64 = System.Double;
    using VM_BOOL8 = System.Byte;
    using VM_BOOL = System.Boolean;

    public abstract partial class ImportWrapper7 : WrapperBase
    {
        #region TC4ReadWarningTree

        /// <summary>
        /// Hands warnTree to S_TC4ReadWarningTreeIntPtr as the same IntPtr value and returns its
        /// status. The override neither allocates, pins nor frees the memory behind the pointer,
        /// and IntPtr.Zero is forwarded like any other value, so the effect of a zero pointer is
        /// decided entirely by the callee.
        /// </summary>
        public override VM_INT32 TC4ReadWarningTreeIntPtr(IntPtr warnTree)
        {
            // The call is the whole body and has no try/catch around it, so any exception the S_
            // member throws reaches the caller of this override unchanged; the same holds for
            // every method in this file.
            VM_INT32 Func = S_TC4ReadWarningTreeIntPtr(warnTree);
            return Func;
        }
        /// <summary>
        /// Same shape as the method above, but routed to S_TC4ReadWarningTreeIntPtr32. The
        /// parameter is still an IntPtr, whose width follows the process (4 bytes in a 32-bit
        /// process, 8 in a 64-bit one), so nothing in this signature narrows the pointer.
        /// </summary>
        public override VM_INT32 TC4ReadWarningTreeIntPtr32(IntPtr warnTree32)
        {
            VM_INT32 Func = S_TC4ReadWarningTreeIntPtr32(warnTree32);
            return Func;
        }

        #endregion

        #region TC4GetPhysicalValuesIncrement

        /// <summary>
        /// Eight ref doubles are forwarded in the same order to S_TC4GetPhysicalValuesIncrement:
        /// the four Mod values first, then the four Sys values. All arguments are positional and
        /// share one type, so swapping two of them here would still compile and would silently
        /// exchange the values the caller receives.
        /// </summary>
        public override VM_INT32 TC4GetPhysicalValuesIncrement(ref VM_FLOAT64 incModV, ref VM_FLOAT64 incModC, ref VM_FLOAT64 incModP, ref VM_FLOAT64 incModR, ref VM_FLOAT64 incSysV, ref VM_FLOAT64 incSysC, ref VM_FLOAT64 incSysP, ref VM_FLOAT64 incSysR)
        {
            // Each argument is passed with ref, so the variables written by the callee are the
            // caller's own. C# requires them to be definitely assigned before the call, even
            // though here they serve as outputs.
            VM_INT32 Func = S_TC4GetPhysicalValuesIncrement(ref incModV, ref incModC, ref incModP, ref incModR, ref incSysV, ref incSysC, ref incSysP, ref incSysR);
                return Func;
        }

        #endregion

        #region TC4SetModuleSelector

        /// <summary>
        /// selector is a VM_UINT32, so it spans 0 to 4294967295, and a negative int cannot be
        /// passed without an explicit cast; for example, (uint)(-1) arrives as 4294967295. The
        /// value reaches S_TC4SetModuleSelector unchanged.
        /// </summary>
        public override VM_INT32 TC4SetModuleSelector(VM_UINT32 selector)
        {
            VM_INT32 Func = S_TC4SetModuleSelector(selector);
                return Func;
        }

        #endregion

        #region TC4GetModulePhysicalLimitMin

        /// <summary>
        /// Fills the four Min doubles through S_TC4GetModulePhysicalLimitMin. The order voltage,
        /// current, power, resistance is shared by the Max and System limit getters below. Because
        /// these are overrides, changing any signature also means changing the matching WrapperBase
        /// declaration, or the build fails.
        /// </summary>
        public override VM_INT32 TC4GetModulePhysicalLimitMin(ref VM_FLOAT64 voltagePhysMin, ref VM_FLOAT64 currentPhysMin, ref VM_FLOAT64 powerPhysMin, ref VM_FLOAT64 resistancePhysMin)
        {
            VM_INT32 Func = S_TC4GetModulePhysicalLimitMin(ref voltagePhysMin, ref currentPhysMin, ref powerPhysMin, ref resistancePhysMin);
                return Func;
        }

        #endregion

        #region TC4GetModulePhysicalLimitMax

        /// <summary>
        /// Counterpart of the Min getter above, with the same ref order; the int returned is
        /// S_TC4GetModulePhysicalLimitMax's value, passed back without interpretation.
        /// </summary>
        public override VM_INT32 TC4GetModulePhysicalLimitMax(ref VM_FLOAT64 voltagePhysMax, ref VM_FLOAT64 currentPhysMax, ref VM_FLOAT64 powerPhysMax, ref VM_FLOAT64 resistancePhysMax)
        {
            VM_INT32 Func = S_TC4GetModulePhysicalLimitMax(ref voltagePhysMax, ref currentPhysMax, ref powerPhysMax, ref resistancePhysMax);
                return Func;
        }

        #endregion

        #region TC4GetSystemPhysicalLimitMin

        /// <summary>
        /// Same four-double layout as the module limit getters, but routed to
        /// S_TC4GetSystemPhysicalLimitMin, so module and system limits come from separate calls.
        /// </summary>
        public override VM_INT32 TC4GetSystemPhysicalLimitMin(ref VM_FLOAT64 voltagePhysMin, ref VM_FLOAT64 currentPhysMin, ref VM_FLOAT64 powerPhysMin, ref VM_FLOAT64 resistancePhysMin)
        {
            VM_INT32 Func = S_TC4GetSystemPhysicalLimitMin(ref voltagePhysMin, ref currentPhysMin, ref powerPhysMin, ref resistancePhysMin);
                return Func;
        }

        #endregion

        #region TC4GetSystemPhysicalLimitMax

        /// <summary>
        /// System counterpart of the Max getter, with the same ref order voltage, current, power,
        /// resistance as the other three limit getters.
        /// </summary>
        public override VM_INT32 TC4GetSystemPhysicalLimitMax(ref VM_FLOAT64 voltagePhysMax, ref VM_FLOAT64 currentPhysMax, ref VM_FLOAT64 powerPhysMax, ref VM_FLOAT64 resistancePhysMax)
        {
            VM_INT32 Func = S_TC4GetSystemPhysicalLimitMax(ref voltagePhysMax, ref currentPhysMax, ref powerPhysMax, ref resistancePhysMax);
                return Func;
        }

        #endregion

        #region TC4GetModulePhysicalValues

        /// <summary>
        /// Unlike the limit getters, these four outputs are VM_INT32 rather than doubles. A ref
        /// argument must match its parameter type exactly, so a caller that keeps doubles needs int
        /// locals here and converts after the call.
        /// </summary>
        public override VM_INT32 TC4GetModulePhysicalValues(ref VM_INT32 vphys, ref VM_INT32 iphys, ref VM_INT32 pphys, ref VM_INT32 rphys)
        {
            VM_INT32 Func = S_TC4GetModulePhysicalValues(ref vphys, ref iphys, ref pphys, ref rphys);
                return Func;
        }

        #endregion

        #region TC4GetAdditionalPhysicalValues

        /// <summary>
        /// Three ref ints in the order vzphys, ipphys, tphys go straight to
        /// S_TC4GetAdditionalPhysicalValues; the status return is the only value produced here.
        /// </summary>
        public override VM_INT32 TC4GetAdditionalPhysicalValues(ref VM_INT32 vzphys, ref VM_INT32 ipphys, ref VM_INT32 tphys)
        {
            VM_INT32 Func = S_TC4GetAdditionalPhysicalValues(ref vzphys, ref ipphys, ref tphys);
                return Func;
        }

        #endregion

        #region TC4GetSystemPhysicalValues

        /// <summary>
        /// Four ref ints are filled via S_TC4GetSystemPhysicalValues; the names end in Nom, but the
        /// types and order match TC4GetModulePhysicalValues, so the two calls are interchangeable
        /// at compile time.
        /// </summary>
        public override VM_INT32 TC4GetSystemPhysicalValues(ref VM_INT32 voltagePhysNom, ref VM_INT32 currentPhysNom, ref VM_INT32 powerPhysNom, ref VM_INT32 resistancePhysNom)
        {
            VM_INT32 Func = S_TC4GetSystemPhysicalValues(ref voltagePhysNom, ref currentPhysNom, ref powerPhysNom, ref resistancePhysNom);
                return Func;
        }

        #endregion

        #region TC4GetSupplyPhysicalValues

        /// <summary>
        /// The order v5, v15pphys, v15nphys, v24phys is kept through the call. The same order
        /// appears in TC4GetSupplyDigital, which fills int variables of the same shape.
        /// </summary>
        public override VM_INT32 TC4GetSupplyPhysicalValues(ref VM_INT32 v5phys, ref VM_INT32 v15pphys, ref VM_INT32 v15nphys, ref VM_INT32 v24phys)
        {
            VM_INT32 Func = S_TC4GetSupplyPhysicalValues(ref v5phys, ref v15pphys, ref v15nphys, ref v24phys);
                return Func;
        }

        #endregion

        #region TC4GetVoltageAct

        /// <summary>
        /// A single ref double is filled by S_TC4GetVoltageAct. Any value the caller had stored in
        /// vAct beforehand is visible to the callee, because ref passes the variable itself.
        /// </summary>
        public override VM_INT32 TC4GetVoltageAct(ref VM_FLOAT64 vAct)
        {
            VM_INT32 Func = S_TC4GetVoltageAct(ref vAct);
                return Func;
        }

        #endregion

        #region TC4GetCurrentAct

        /// <summary>
        /// Same single-double pattern as the voltage getter, routed to S_TC4GetCurrentAct.
        /// </summary>
        public override VM_INT32 TC4GetCurrentAct(ref VM_FLOAT64 iAct)
        {
            VM_INT32 Func = S_TC4GetCurrentAct(ref iAct);
                return Func;
        }

        #endregion


        #region TC4GetPowerAct

        /// <summary>
        /// Routed to S_TC4GetPowerAct; pAct is read and written only through the callee.
        /// </summary>
        public override VM_INT32 TC4GetPowerAct(ref VM_FLOAT64 pAct)
        {
            VM_INT32 Func = S_TC4GetPowerAct(ref pAct);
                return Func;
        }

        #endregion

        #region TC4GetResistanceAct

        /// <summary>
        /// Routed to S_TC4GetResistanceAct, with the same single ref double as the other Act
        /// getters.
        /// </summary>
        public override VM_INT32 TC4GetResistanceAct(ref VM_FLOAT64 rAct)
        {
            VM_INT32 Func = S_TC4GetResistanceAct(ref rAct);
                return Func;
        }

        #endregion

        #region TC4GetVoltageRef

        /// <summary>
        /// The Ref getters mirror the Act getters in shape (one ref double each) but call separate
        /// S_ members, so mixing up an Act and a Ref call here would compile without complaint.
        /// </summary>
        public override VM_INT32 TC4GetVoltageRef(ref VM_FLOAT64 vRef)
        {
            VM_INT32 Func = S_TC4GetVoltageRef(ref vRef);
                return Func;
        }

        #endregion

        #region TC4GetCurrentRef

        /// <summary>
        /// Forwards iRef to S_TC4GetCurrentRef by reference and returns its status unchanged.
        /// </summary>
        public override VM_INT32 TC4GetCurrentRef(ref VM_FLOAT64 iRef)
        {
            VM_INT32 Func = S_TC4GetCurrentRef(ref iRef);
                return Func;
        }

        #endregion


        #region TC4GetPowerRef

        /// <summary>
        /// Forwards pRef to S_TC4GetPowerRef by reference; the double the caller receives is
        /// whatever the callee left in it.
        /// </summary>
        public override VM_INT32 TC4GetPowerRef(ref VM_FLOAT64 pRef)
        {
            VM_INT32 Func = S_TC4GetPowerRef(ref pRef);
                return Func;
        }

        #endregion

        #region TC4GetResistanceRef

        /// <summary>
        /// Forwards rRef to S_TC4GetResistanceRef by reference.
        /// </summary>
        public override VM_INT32 TC4GetResistanceRef(ref VM_FLOAT64 rRef)
        {
            VM_INT32 Func = S_TC4GetResistanceRef(ref rRef);
                return Func;
        }

        #endregion

        #region TC4SetVoltageRef

        /// <summary>
        /// Setter counterpart of TC4GetVoltageRef. vRef is passed by value, so the call cannot
        /// change the caller's variable, and only the status code comes back. Any double, including
        /// NaN or infinity, reaches S_TC4SetVoltageRef unfiltered.
        /// </summary>
        public override VM_INT32 TC4SetVoltageRef(VM_FLOAT64 vRef)
        {
            VM_INT32 Func = S_TC4SetVoltageRef(vRef);
                return Func;
        }

        #endregion

        #region TC4SetCurrentRef

        /// <summary>
        /// By-value double to S_TC4SetCurrentRef; no range or sign check happens in this override.
        /// </summary>
        public override VM_INT32 TC4SetCurrentRef(VM_FLOAT64 iRef)
        {
            VM_INT32 Func = S_TC4SetCurrentRef(iRef);
                return Func;
        }

        #endregion


        #region TC4SetPowerRef

        /// <summary>
        /// By-value double to S_TC4SetPowerRef; the value is not validated before forwarding.
        /// </summary>
        public override VM_INT32 TC4SetPowerRef(VM_FLOAT64 pRef)
        {
            VM_INT32 Func = S_TC4SetPowerRef(pRef);
                return Func;
        }

        #endregion

        #region TC4SetResistanceRef

        /// <summary>
        /// By-value double to S_TC4SetResistanceRef; the status code is the only result.
        /// </summary>
        public override VM_INT32 TC4SetResistanceRef(VM_FLOAT64 rRef)
        {
            VM_INT32 Func = S_TC4SetResistanceRef(rRef);
                return Func;
        }

        #endregion

        #region TC4GetControlMode

        /// <summary>
        /// mode is a ref VM_UINT32, so the caller needs a uint variable; passing an int variable by
        /// ref does not compile.
        /// </summary>
        public override VM_INT32 TC4GetControlMode(ref VM_UINT32 mode)
        {
            VM_INT32 Func = S_TC4GetControlMode(ref mode);
                return Func;
        }

        #endregion

        #region TC4StoreParameters

        /// <summary>
        /// Takes no arguments, so the only information flowing back is the status returned by
        /// S_TC4StoreParameters.
        /// </summary>
        public override VM_INT32 TC4StoreParameters()
        {
            VM_INT32 Func = S_TC4StoreParameters();
                return Func;
        }

        #endregion

        #region TC4GetModuleID

        /// <summary>
        /// moduleId is filled as a uint through S_TC4GetModuleID.
        /// </summary>
        public override VM_INT32 TC4GetModuleID(ref VM_UINT32 moduleId)
        {
            VM_INT32 Func = S_TC4GetModuleID(ref moduleId);
                return Func;
        }

        #endregion

        #region TC4GetVoltageControlSettings

        /// <summary>
        /// Five ref uints in the order pGain, iGain, dGain, feed, t1. The current-control getter
        /// below uses the identical order, and the power-control getter uses only the first two.
        /// </summary>
        public override VM_INT32 TC4GetVoltageControlSettings(ref VM_UINT32 pGain, ref VM_UINT32 iGain, ref VM_UINT32 dGain, ref VM_UINT32 feed, ref VM_UINT32 t1)
        {
            VM_INT32 Func = S_TC4GetVoltageControlSettings(ref pGain, ref iGain, ref dGain, ref feed, ref t1);
                return Func;
        }

        #endregion

        #region TC4GetCurrentControlSettings

        /// <summary>
        /// Same five-value layout as the voltage version, routed to S_TC4GetCurrentControlSettings.
        /// </summary>
        public override VM_INT32 TC4GetCurrentControlSettings(ref VM_UINT32 pGain, ref VM_UINT32 iGain, ref VM_UINT32 dGain, ref VM_UINT32 feed, ref VM_UINT32 t1)
        {
            VM_INT32 Func = S_TC4GetCurrentControlSettings(ref pGain, ref iGain, ref dGain, ref feed, ref t1);
                return Func;
        }

        #endregion

        #region TC4GetPowerControlSettings

        /// <summary>
        /// Only pGain and iGain exist for this group, so the five-value settings cannot be passed
        /// here.
        /// </summary>
        public override VM_INT32 TC4GetPowerControlSettings(ref VM_UINT32 pGain, ref VM_UINT32 iGain)
        {
            VM_INT32 Func = S_TC4GetPowerControlSettings(ref pGain, ref iGain);
                return Func;
        }

        #endregion

        #region TC4SetVoltageControlSettings

        /// <summary>
        /// Setter matching the voltage getter's order. All five values are passed by value as
        /// uints, so a caller reading, altering and writing back must keep the same positions.
        /// </summary>
        public override VM_INT32 TC4SetVoltageControlSettings(VM_UINT32 pGain, VM_UINT32 iGain, VM_UINT32 dGain, VM_UINT32 feed, VM_UINT32 t1)
        {
            VM_INT32 Func = S_TC4SetVoltageControlSettings(pGain, iGain, dGain, feed, t1);
                return Func;
        }

        #endregion

        #region TC4SetCurrentControlSettings

        /// <summary>
        /// By-value counterpart of TC4GetCurrentControlSettings, with the same five positions.
        /// </summary>
        public override VM_INT32 TC4SetCurrentControlSettings(VM_UINT32 pGain, VM_UINT32 iGain, VM_UINT32 dGain, VM_UINT32 feed, VM_UINT32 t1)
        {
            VM_INT32 Func = S_TC4SetCurrentControlSettings(pGain, iGain, dGain, feed, t1);
                return Func;
        }

        #endregion

        #region TC4SetPowerControlSettings

        /// <summary>
        /// Two by-value uints to S_TC4SetPowerControlSettings.
        /// </summary>
        public override VM_INT32 TC4SetPowerControlSettings(VM_UINT32 pGain, VM_UINT32 iGain)
        {
            VM_INT32 Func = S_TC4SetPowerControlSettings(pGain, iGain);
                return Func;
        }

        #endregion

        #region TC4GetOvervoltageParam

        /// <summary>
        /// The types alternate between double and uint (limit, limitDelay, warn, warnDelay).
        /// Swapping a double with a uint fails to compile, but swapping limit with warn, or
        /// limitDelay with warnDelay, compiles and exchanges them.
        /// </summary>
        public override VM_INT32 TC4GetOvervoltageParam(ref VM_FLOAT64 limit, ref VM_UINT32 limitDelay, ref VM_FLOAT64 warn, ref VM_UINT32 warnDelay)
        {
            VM_INT32 Func = S_TC4GetOvervoltageParam(ref limit, ref limitDelay, ref warn, ref warnDelay);
                return Func;
        }

        #endregion

        #region TC4SetOvervoltageParam

        /// <summary>
        /// Setter with the same alternating order as the getter above, all by value.
        /// </summary>
        public override VM_INT32 TC4SetOvervoltageParam(VM_FLOAT64 limit, VM_UINT32 limitDelay, VM_FLOAT64 warn, VM_UINT32 warnDelay)
        {
            VM_INT32 Func = S_TC4SetOvervoltageParam(limit, limitDelay, warn, warnDelay);
                return Func;
        }

        #endregion

        #region TC4GetOvercurrentParam

        /// <summary>
        /// Same alternating double/uint layout as the overvoltage getter, routed to
        /// S_TC4GetOvercurrentParam.
        /// </summary>
        public override VM_INT32 TC4GetOvercurrentParam(ref VM_FLOAT64 limit, ref VM_UINT32 limitDelay, ref VM_FLOAT64 warn, ref VM_UINT32 warnDelay)
        {
            VM_INT32 Func = S_TC4GetOvercurrentParam(ref limit, ref limitDelay, ref warn, ref warnDelay);
                return Func;
        }

        #endregion

        #region TC4SetOvercurrentParam

        /// <summary>
        /// By-value setter for the overcurrent group, with the same positions as its getter.
        /// </summary>
        public override VM_INT32 TC4SetOvercurrentParam(VM_FLOAT64 limit, VM_UINT32 limitDelay, VM_FLOAT64 warn, VM_UINT32 warnDelay)
        {
            VM_INT32 Func = S_TC4SetOvercurrentParam(limit, limitDelay, warn, warnDelay);
                return Func;
        }

        #endregion

        #region TC4GetI2tCurrentParam

        /// <summary>
        /// One double (i2tCurrent) followed by two uints (limit, warn). Here limit and warn are
        /// integers, unlike in the overvoltage and overcurrent groups, where they are doubles.
        /// </summary>
        public override VM_INT32 TC4GetI2tCurrentParam(ref VM_FLOAT64 i2tCurrent, ref VM_UINT32 limit, ref VM_UINT32 warn)
        {
            VM_INT32 Func = S_TC4GetI2tCurrentParam(ref i2tCurrent, ref limit, ref warn);
                return Func;
        }

        #endregion

        #region TC4SetI2tCurrentParam

        /// <summary>
        /// By-value counterpart of the getter above, with the same order and types.
        /// </summary>
        public override VM_INT32 TC4SetI2tCurrentParam(VM_FLOAT64 i2tCurrent, VM_UINT32 limit, VM_UINT32 warn)
        {
            VM_INT32 Func = S_TC4SetI2tCurrentParam(i2tCurrent, limit, warn);
                return Func;
        }

        #endregion

        #region TC4GetAnalogInDigitalValues

        /// <summary>
        /// Four ref ints in the order voltage, current, power, resistance, filled by
        /// S_TC4GetAnalogInDigitalValues.
        /// </summary>
        public override VM_INT32 TC4GetAnalogInDigitalValues(ref VM_INT32 voltage, ref VM_INT32 current, ref VM_INT32 power, ref VM_INT32 resistance)
        {
            VM_INT32 Func = S_TC4GetAnalogInDigitalValues(ref voltage, ref current, ref power, ref resistance);
                return Func;
        }

        #endregion

        #region TC4GetX105Pin2AnalogIn

        /// <summary>
        /// Each X105 pin getter fills one ref double through its own S_ member. The pin number
        /// lives only in the method name, so keep the name and its S_ target paired when editing.
        /// </summary>
        public override VM_INT32 TC4GetX105Pin2AnalogIn(ref VM_FLOAT64 voltage)
        {
            VM_INT32 Func = S_TC4GetX105Pin2AnalogIn(ref voltage);
                return Func;
        }

        #endregion

        #region TC4GetX105Pin3AnalogIn

        /// <summary>
        /// Same as the pin 2 getter, routed to S_TC4GetX105Pin3AnalogIn.
        /// </summary>
        public override VM_INT32 TC4GetX105Pin3AnalogIn(ref VM_FLOAT64 voltage)
        {
            VM_INT32 Func = S_TC4GetX105Pin3AnalogIn(ref voltage);
                return Func;
        }

        #endregion

        #region TC4GetX105Pin14AnalogIn

        /// <summary>
        /// Routed to S_TC4GetX105Pin14AnalogIn, one ref double.
        /// </summary>
        public override VM_INT32 TC4GetX105Pin14AnalogIn(ref VM_FLOAT64 voltage)
        {
            VM_INT32 Func = S_TC4GetX105Pin14AnalogIn(ref voltage);
                return Func;
        }

        #endregion

        #region TC4GetX105Pin15AnalogIn

        /// <summary>
        /// Routed to S_TC4GetX105Pin15AnalogIn, one ref double.
        /// </summary>
        public override VM_INT32 TC4GetX105Pin15AnalogIn(ref VM_FLOAT64 voltage)
        {
            VM_INT32 Func = S_TC4GetX105Pin15AnalogIn(ref voltage);
                return Func;
        }

        #endregion


        #region TC4GetMeasurementDigitalValues

        /// <summary>
        /// Two ref ints, vActDigital then iActDigital, as opposed to the double results of the Act
        /// getters.
        /// </summary>
        public override VM_INT32 TC4GetMeasurementDigitalValues(ref VM_INT32 vActDigital, ref VM_INT32 iActDigital)
        {
            VM_INT32 Func = S_TC4GetMeasurementDigitalValues(ref vActDigital, ref iActDigital);
                return Func;
        }

        #endregion

        #region TC4GetDigitalInputs

        /// <summary>
        /// direct and latch are two separate uints filled in one call; their order is preserved as
        /// given.
        /// </summary>
        public override VM_INT32 TC4GetDigitalInputs(ref VM_UINT32 direct, ref VM_UINT32 latch)
        {
            VM_INT32 Func = S_TC4GetDigitalInputs(ref direct, ref latch);
                return Func;
        }

        #endregion

        #region TC4GetTempDigital

        /// <summary>
        /// igbtTemp then rectTemp, both ref ints.
        /// </summary>
        public override VM_INT32 TC4GetTempDigital(ref VM_INT32 igbtTemp, ref VM_INT32 rectTemp)
        {
            VM_INT32 Func = S_TC4GetTempDigital(ref igbtTemp, ref rectTemp);
                return Func;
        }

        #endregion

        #region TC4GetCaseInsideTempEnabled

        /// <summary>
        /// value is a ref uint filled by S_TC4GetCaseInsideTempEnabled; it is not converted to bool
        /// here.
        /// </summary>
        public override VM_INT32 TC4GetCaseInsideTempEnabled(ref VM_UINT32 value)
        {
            VM_INT32 Func = S_TC4GetCaseInsideTempEnabled(ref value);
                return Func;
        }

        #endregion

        #region TC4GetCaseInsideTempDigital

        /// <summary>
        /// Fills caseInsideTemp and caseInsideTempFiltered as ints in that order.
        /// </summary>
        public override VM_INT32 TC4GetCaseInsideTempDigital(ref VM_INT32 caseInsideTemp, ref VM_INT32 caseInsideTempFiltered)
        {
            VM_INT32 Func = S_TC4GetCaseInsideTempDigital(ref caseInsideTemp, ref caseInsideTempFiltered);
                return Func;
        }

        #endregion


        #region TC4GetSupplyDigital

        /// <summary>
        /// Digital form of the supply values, with the same four-position order as
        /// TC4GetSupplyPhysicalValues.
        /// </summary>
        public override VM_INT32 TC4GetSupplyDigital(ref VM_INT32 v5, ref VM_INT32 v15p, ref VM_INT32 v15n, ref VM_INT32 v24)
        {
            VM_INT32 Func = S_TC4GetSupplyDigital(ref v5, ref v15p, ref v15n, ref v24);
                return Func;
        }

        #endregion

        #region TC4GetIPrimDigital

        /// <summary>
        /// Single ref int forwarded to S_TC4GetIPrimDigital.
        /// </summary>
        public override VM_INT32 TC4GetIPrimDigital(ref VM_INT32 iPrim)
        {
            VM_INT32 Func = S_TC4GetIPrimDigital(ref iPrim);
                return Func;
        }

        #endregion

        #region TC4GetDCLinkDigital

        /// <summary>
        /// Single ref int forwarded to S_TC4GetDCLinkDigital.
        /// </summary>
        public override VM_INT32 TC4GetDCLinkDigital(ref VM_INT32 vz)
        {
            VM_INT32 Func = S_TC4GetDCLinkDigital(ref vz);
                return Func;
        }

        #endregion

        #region TC4GetSystemDigital

        /// <summary>
        /// vSystem then iSystem, both ref ints, forwarded in order.
        /// </summary>
        public override VM_INT32 TC4GetSystemDigital(ref VM_INT32 vSystem, ref VM_INT32 iSystem)
        {
            VM_INT32 Func = S_TC4GetSystemDigital(ref vSystem, ref iSystem);
            return Func;
        }

        #endregion

        #region TC4GetSenseSupported

        /// <summary>
        /// supported is a uint rather than a bool, so the caller receives the raw number the callee
        /// stores.
        /// </summary>
        public override VM_INT32 TC4GetSenseSupported(ref VM_UINT32 supported)
        {
            VM_INT32 Func = S_TC4GetSenseSupported(ref supported);
            return Func;
        }

        #endregion

        #region TC4GetSenseEnable

        /// <summary>
        /// senseEnable is a ref VM_BOOL, that is, System.Boolean; the caller must pass a bool
        /// variable.
        /// </summary>
        public override VM_INT32 TC4GetSenseEnable(ref VM_BOOL senseEnable)
        {
            VM_INT32 Func = S_TC4GetSenseEnable(ref senseEnable);
            return Func;
        }

        #endregion

        #region TC4SetSenseEnable

        /// <summary>
        /// MarshalAs(UnmanagedType.U1) records that this bool is a one-byte value when marshalled
        /// across interop. For a direct managed call it changes nothing, and senseEnable reaches
        /// S_TC4SetSenseEnable as a plain bool.
        /// </summary>
        public override VM_INT32 TC4SetSenseEnable([MarshalAs(UnmanagedType.U1)] VM_BOOL senseEnable)
        {
            VM_INT32 Func = S_TC4SetSenseEnable(senseEnable);
            return Func;
        }

        #endregion

        #region TC4GetVoltageActSense

        /// <summary>
        /// One ref double, kept apart from TC4GetVoltageAct because it calls a different S_ member.
        /// </summary>
        public override VM_INT32 TC4GetVoltageActSense(ref VM_FLOAT64 vActSense)
        {
            VM_INT32 Func = S_TC4GetVoltageActSense(ref vActSense);
            return Func;
        }

        #endregion


        #region TC4GetPowerActSense

        /// <summary>
        /// One ref double, forwarded to S_TC4GetPowerActSense.
        /// </summary>
        public override VM_INT32 TC4GetPowerActSense(ref VM_FLOAT64 pActSense)
        {
            VM_INT32 Func = S_TC4GetPowerActSense(ref pActSense);
            return Func;
        }

        #endregion

        #region TC4GetSenseDeltaUError

        /// <summary>
        /// Mixed-type outputs: errorLevel as double, errorDelay as uint, errorDisable as bool. Each
        /// needs a variable of exactly that type.
        /// </summary>
        public override VM_INT32 TC4GetSenseDeltaUError(ref VM_FLOAT64 errorLevel, ref VM_UINT32 errorDelay, ref VM_BOOL errorDisable)
        {
            VM_INT32 Func = S_TC4GetSenseDeltaUError(ref errorLevel, ref errorDelay, ref errorDisable);
            return Func;
        }

        #endregion

        #region TC4SetSenseDeltaUError

        /// <summary>
        /// Only errorDisable carries the U1 marshalling attribute. errorLevel and errorDelay are
        /// forwarded by value with no range check.
        /// </summary>
        public override VM_INT32 TC4SetSenseDeltaUError(VM_FLOAT64 errorLevel, VM_UINT32 errorDelay, [MarshalAs(UnmanagedType.U1)] VM_BOOL errorDisable)
        {
            VM_INT32 Func = S_TC4SetSenseDeltaUError(errorLevel, errorDelay, errorDisable);
            return Func;
        }

        #endregion

        #region TC4GetSenseDeltaUMax

        /// <summary>
        /// Single ref double forwarded to S_TC4GetSenseDeltaUMax.
        /// </summary>
        public override VM_INT32 TC4GetSenseDeltaUMax(ref VM_FLOAT64 vMaxDelta)
        {
            VM_INT32 Func = S_TC4GetSenseDeltaUMax(ref vMaxDelta);
            return Func;
        }

        #endregion

        #region TC4SetSenseDeltaUMax

        /// <summary>
        /// By-value setter for the same double; the caller's variable stays untouched.
        /// </summary>
        public override VM_INT32 TC4SetSenseDeltaUMax(VM_FLOAT64 vMaxDelta)
        {
            VM_INT32 Func = S_TC4SetSenseDeltaUMax(vMaxDelta);
            return Func;
        }

        #endregion

        #region TC42GetUsenseSerieSupported

        /// <summary>
        /// The TC42 prefix appears on both this override and its S_ target, unlike the TC4 names
        /// around it. Renaming one without the other breaks the call.
        /// </summary>
        public override VM_INT32 TC42GetUsenseSerieSupported(ref VM_UINT32 uSenseSerieSupported)
        {
            VM_INT32 Func = S_TC42GetUsenseSerieSupported(ref uSenseSerieSupported);
            return Func;
        }

        #endregion

        #region TC4GetSenseDigital

        /// <summary>
        /// Single ref int forwarded to S_TC4GetSenseDigital.
        /// </summary>
        public override VM_INT32 TC4GetSenseDigital(ref VM_INT32 vSense)
        {
            VM_INT32 Func = S_TC4GetSenseDigital(ref vSense);
            return Func;
        }

        #endregion

        #region TC4GetVoltageSlopeRamp

        /// <summary>
        /// slope and ramp are ref uints, filled in that order.
        /// </summary>
        public override VM_INT32 TC4GetVoltageSlopeRamp(ref VM_UINT32 slope, ref VM_UINT32 ramp)
        {
            VM_INT32 Func = S_TC4GetVoltageSlopeRamp(ref slope, ref ramp);
            return Func;
        }

        #endregion

        #region TC4SetVoltageSlopeRamp

        /// <summary>
        /// By-value setter with the same slope, ramp order as the getter.
        /// </summary>
        public override VM_INT32 TC4SetVoltageSlopeRamp(VM_UINT32 slope, VM_UINT32 ramp)
        {
            VM_INT32 Func = S_TC4SetVoltageSlopeRamp(slope, ramp);
            return Func;
        }

        #endregion

        #region TC4GetCurrentSlopeRamp

        /// <summary>
        /// Same layout as the voltage slope getter, routed to S_TC4GetCurrentSlopeRamp.
        /// </summary>
        public override VM_INT32 TC4GetCurrentSlopeRamp(ref VM_UINT32 slope, ref VM_UINT32 ramp)
        {
            VM_INT32 Func = S_TC4GetCurrentSlopeRamp(ref slope, ref ramp);
            return Func;
        }

        #endregion

        #region TC4SetCurrentSlopeRamp

        /// <summary>
        /// By-value setter for the current slope and ramp.
        /// </summary>
        public override VM_INT32 TC4SetCurrentSlopeRamp(VM_UINT32 slope, VM_UINT32 ramp)
        {
            VM_INT32 Func = S_TC4SetCurrentSlopeRamp(slope, ramp);
            return Func;
        }

        #endregion

        #region TC4GetMaximas

        /// <summary>
        /// vAbs then iAbs, both ref uints.
        /// </summary>
        public override VM_INT32 TC4GetMaximas(ref VM_UINT32 vAbs, ref VM_UINT32 iAbs)
        {
            VM_INT32 Func = S_TC4GetMaximas(ref vAbs, ref iAbs);
            return Func;
        }

        #endregion

        #region TC4GetSystemConfigDetected

        /// <summary>
        /// numSerie, numParallel and numMultiLoad come back as uints. TC4GetSystemConfig below has
        /// the same signature but calls a different S_ member, so the two are easy to swap
        /// unnoticed.
        /// </summary>
        public override VM_INT32 TC4GetSystemConfigDetected(ref VM_UINT32 numSerie, ref VM_UINT32 numParallel, ref VM_UINT32 numMultiLoad)
        {
            VM_INT32 Func = S_TC4GetSystemConfigDetected(ref numSerie, ref numParallel, ref numMultiLoad);
            return Func;
        }

        #endregion

        #region TC4GetSystemConfig

        /// <summary>
        /// Same three-uint signature as the Detected variant, routed to S_TC4GetSystemConfig.
        /// </summary>
        public override VM_INT32 TC4GetSystemConfig(ref VM_UINT32 numSerie, ref VM_UINT32 numParallel, ref VM_UINT32 numMultiLoad)
        {
            VM_INT32 Func = S_TC4GetSystemConfig(ref numSerie, ref numParallel, ref numMultiLoad);
            return Func;
        }

        #endregion

        #region TC4SetSystemConfig

        /// <summary>
        /// By-value setter that keeps the order numSerie, numParallel, numMultiLoad.
        /// </summary>
        public override VM_INT32 TC4SetSystemConfig(VM_UINT32 numSerie, VM_UINT32 numParallel, VM_UINT32 numMultiLoad)
        {
            VM_INT32 Func = S_TC4SetSystemConfig(numSerie, numParallel, numMultiLoad);
            return Func;
        }

        #endregion

        #region TC4GetAdaptivControlSettings

        /// <summary>
        /// Four ref uints in the order vPAdaptiv, vIAdaptiv, cPAdaptiv, cIAdaptiv.
        /// </summary>
        public override VM_INT32 TC4GetAdaptivControlSettings(ref VM_UINT32 vPAdaptiv, ref VM_UINT32 vIAdaptiv, ref VM_UINT32 cPAdaptiv, ref VM_UINT32 cIAdaptiv)
        {
            VM_INT32 Func = S_TC4GetAdaptivControlSettings(ref vPAdaptiv, ref vIAdaptiv, ref cPAdaptiv, ref cIAdaptiv);
            return Func;
        }

        #endregion

        #region TC4SetAdaptivControlSettings

        /// <summary>
        /// By-value setter in the same four positions.
        /// </summary>
        public override VM_INT32 TC4SetAdaptivControlSettings(VM_UINT32 vPAdaptiv, VM_UINT32 vIAdaptiv, VM_UINT32 cPAdaptiv, VM_UINT32 cIAdaptiv)
        {
            VM_INT32 Func = S_TC4SetAdaptivControlSettings(vPAdaptiv, vIAdaptiv, cPAdaptiv, cIAdaptiv);
            return Func;
        }

        #endregion

        #region TC4GetLoadReject

        /// <summary>
        /// reduction then cDifference, as ref uints.
        /// </summary>
        public override VM_INT32 TC4GetLoadReject(ref VM_UINT32 reduction, ref VM_UINT32 cDifference)
        {
            VM_INT32 Func = S_TC4GetLoadReject(ref reduction, ref cDifference);
            return Func;
        }

        #endregion

        #region TC4SetLoadReject

        /// <summary>
        /// By-value setter for the same pair.
        /// </summary>
        public override VM_INT32 TC4SetLoadReject(VM_UINT32 reduction, VM_UINT32 cDifference)
        {
            VM_INT32 Func = S_TC4SetLoadReject(reduction, cDifference);
            return Func;
        }

        #endregion

        #region TC4GetDeviceBaseVersionLong

        /// <summary>
        /// baseVersion is filled as one uint.
        /// </summary>
        public override VM_INT32 TC4GetDeviceBaseVersionLong(ref VM_UINT32 baseVersion)
        {
            VM_INT32 Func = S_TC4GetDeviceBaseVersionLong(ref baseVersion);
            return Func;
        }

        #endregion

        #region TC4GetFnSeqMaxSupportedVersion

        /// <summary>
        /// maxVersion is a ref uint filled by S_TC4GetFnSeqMaxSupportedVersion.
        /// </summary>
        public override VM_INT32 TC4GetFnSeqMaxSupportedVersion(ref VM_UINT32 maxVersion)
        {
            VM_INT32 Func = S_TC4GetFnSeqMaxSupportedVersion(ref maxVersion);
            return Func;
        }

        #endregion

        #region TC4SetFnSeqMaxUserCompatibleVersion

        /// <summary>
        /// maxUserVersion goes by value. This method does not compare it with what
        /// TC4GetFnSeqMaxSupportedVersion returned.
        /// </summary>
        public override VM_INT32 TC4SetFnSeqMaxUserCompatibleVersion(VM_UINT32 maxUserVersion)
        {
            VM_INT32 Func = S_TC4SetFnSeqMaxUserCompatibleVersion(maxUserVersion);
            return Func;
        }

        #endregion

        #region TC4GetFnSeqHeaderExtensionVersion

        /// <summary>
        /// Three header-extension getters follow, each filling one uint named
        /// headerExtensionVersion but calling a different S_ member, so the method name is what
        /// separates them.
        /// </summary>
        public override VM_INT32 TC4GetFnSeqHeaderExtensionVersion(ref VM_UINT32 headerExtensionVersion)
        {
            VM_INT32 Func = S_TC4GetFnSeqHeaderExtensionVersion(ref headerExtensionVersion);
            return Func;
        }

        #endregion

        #region TC4GetFnSeqHeaderExtensionVersionOfActualCurve

        /// <summary>
        /// The ActualCurve variant of the getter above.
        /// </summary>
        public override VM_INT32 TC4GetFnSeqHeaderExtensionVersionOfActualCurve(ref VM_UINT32 headerExtensionVersion)
        {
            VM_INT32 Func = S_TC4GetFnSeqHeaderExtensionVersionOfActualCurve(ref headerExtensionVersion);
            return Func;
        }

        #endregion

        #region TC4GetFnSeqHeaderExtensionVersionGenerator

        /// <summary>
        /// The Generator variant, also one ref uint.
        /// </summary>
        public override VM_INT32 TC4GetFnSeqHeaderExtensionVersionGenerator(ref VM_UINT32 headerExtensionVersion)
        {
            VM_INT32 Func = S_TC4GetFnSeqHeaderExtensionVersionGenerator(ref headerExtensionVersion);
            return Func;
        }

        #endregion

        #region TC4GetFnSeqEnabledFnBlocks

        /// <summary>
        /// generalEnable then enabledFnBlocks, as two ref uints.
        /// </summary>
        public override VM_INT32 TC4GetFnSeqEnabledFnBlocks(ref VM_UINT32 generalEnable, ref VM_UINT32 enabledFnBlocks)
        {
            VM_INT32 Func = S_TC4GetFnSeqEnabledFnBlocks(ref generalEnable, ref enabledFnBlocks);
            return Func;
        }

        #endregion

        #region TC4GetFnBlockAmplitudeAndInputScalingAct

        /// <summary>
        /// type is passed by value ahead of the two ref doubles; it is forwarded unchecked, so any
        /// uint reaches the callee.
        /// </summary>
        public override VM_INT32 TC4GetFnBlockAmplitudeAndInputScalingAct(VM_UINT32 type, ref VM_FLOAT64 amplitudeAct, ref VM_FLOAT64 inputScalingAct)
        {
            VM_INT32 Func = S_TC4GetFnBlockAmplitudeAndInputScalingAct(type, ref amplitudeAct, ref inputScalingAct);
            return Func;
        }

        #endregion

        #region TC4SetFnBlockAmplitudeAndInputScalingRef

        /// <summary>
        /// Setter form: type, amplitudeRef and inputScalingRef are all by value, so the call cannot
        /// change them.
        /// </summary>
        public override VM_INT32 TC4SetFnBlockAmplitudeAndInputScalingRef(VM_UINT32 type, VM_FLOAT64 amplitudeRef, VM_FLOAT64 inputScalingRef)
        {
            VM_INT32 Func = S_TC4SetFnBlockAmplitudeAndInputScalingRef(type, amplitudeRef, inputScalingRef);
            return Func;
        }

        #endregion

        #region TC4GetFnBlockAmplitudeAndInputScalingRef

        /// <summary>
        /// Getter with the same by-value type and two ref doubles as the Act version, routed to the
        /// Ref S_ member.
        /// </summary>
        public override VM_INT32 TC4GetFnBlockAmplitudeAndInputScalingRef(VM_UINT32 type, ref VM_FLOAT64 amplitudeRef, ref VM_FLOAT64 inputScalingRef)
        {
            VM_INT32 Func = S_TC4GetFnBlockAmplitudeAndInputScalingRef(type, ref amplitudeRef, ref inputScalingRef);
            return Func;
        }

        #endregion

        #region TC4GetFnBlockCurveTransitionRampTimeAct

        /// <summary>
        /// type by value, then ramptime as one ref double.
        /// </summary>
        public override VM_INT32 TC4GetFnBlockCurveTransitionRampTimeAct(VM_UINT32 type, ref VM_FLOAT64 ramptime)
        {
            VM_INT32 Func = S_TC4GetFnBlockCurveTransitionRampTimeAct(type, ref ramptime);
            return Func;
        }

        #endregion

        #region TC4SetFnBlockUserDataStartAddr

        /// <summary>
        /// Only type is passed, and the status is the sole result.
        /// </summary>
        public override VM_INT32 TC4SetFnBlockUserDataStartAddr(VM_UINT32 type)
        {
            VM_INT32 Func = S_TC4SetFnBlockUserDataStartAddr(type);
            return Func;
        }

        #endregion

        #region TC4GetNextUserTimeData

        /// <summary>
        /// timeDelta and amplitude are array references handed on as they are. This override does
        /// not compare maxAmplitude with either array's Length and does not check for null.
        /// readSize is a ref uint that the callee can set.
        /// </summary>
        public override VM_INT32 TC4GetNextUserTimeData(VM_UINT32 type, VM_UINT32[] timeDelta, VM_INT32[] amplitude, VM_UINT32 maxAmplitude, ref VM_UINT32 readSize)
        {
            VM_INT32 Func = S_TC4GetNextUserTimeData(type, timeDelta, amplitude, maxAmplitude, ref readSize);
            return Func;
        }

        #endregion

        #region TC4SetNextUserTimeData

        /// <summary>
        /// Write counterpart: the same two arrays and maxAmplitude, but writeSize is by value, so
        /// it carries a count in and nothing back.
        /// </summary>
        public override VM_INT32 TC4SetNextUserTimeData(VM_UINT32 type, VM_UINT32[] timeDelta, VM_INT32[] amplitude, VM_UINT32 maxAmplitude, VM_UINT32 writeSize)
        {
            VM_INT32 Func = S_TC4SetNextUserTimeData(type, timeDelta, amplitude, maxAmplitude, writeSize);
            return Func;
        }

        #endregion

        #region TC4GetNextUserAAPData

        /// <summary>
        /// Same pattern as TC4GetNextUserTimeData, except the first array is an int[] named input
        /// rather than a uint[]. The arrays are forwarded as is, and readSize is by ref.
        /// </summary>
        public override VM_INT32 TC4GetNextUserAAPData(VM_UINT32 type, VM_INT32[] input, VM_INT32[] amplitude, VM_UINT32 maxAmplitude, ref VM_UINT32 readSize)
        {
            VM_INT32 Func = S_TC4GetNextUserAAPData(type, input, amplitude, maxAmplitude, ref readSize);
            return Func;
        }

        #endregion

        #region TC4SetNextUserAAPData

        /// <summary>
        /// By-value writeSize with int[] input and amplitude, forwarded in order.
        /// </summary>
        public override VM_INT32 TC4SetNextUserAAPData(VM_UINT32 type, VM_INT32[] input, VM_INT32[] amplitude, VM_UINT32 maxAmplitude, VM_UINT32 writeSize)
        {
            VM_INT32 Func = S_TC4SetNextUserAAPData(type, input, amplitude, maxAmplitude, writeSize);
            return Func;
        }

        #endregion

        #region TC4SetFnSeqActionLoad

        /// <summary>
        /// seqNr is a uint passed by value.
        /// </summary>
        public override VM_INT32 TC4SetFnSeqActionLoad(VM_UINT32 seqNr)
        {
            VM_INT32 Func = S_TC4SetFnSeqActionLoad(seqNr);
            return Func;
        }

        #endregion

        #region TC4SetFnSeqActionStore

        /// <summary>
        /// copyUserData is a VM_INT32 rather than a bool, so any int value, not just 0 or 1,
        /// reaches the callee.
        /// </summary>
        public override VM_INT32 TC4SetFnSeqActionStore(VM_UINT32 seqNr, VM_INT32 copyUserData)
        {
            VM_INT32 Func = S_TC4SetFnSeqActionStore(seqNr, copyUserData);
            return Func;
        }

        #endregion

        #region TC4SetFnSeqActionDelete

        /// <summary>
        /// seqNr by value to S_TC4SetFnSeqActionDelete.
        /// </summary>
        public override VM_INT32 TC4SetFnSeqActionDelete(VM_UINT32 seqNr)
        {
            VM_INT32 Func = S_TC4SetFnSeqActionDelete(seqNr);
            return Func;
        }

        #endregion

        #region TC4SetFnSeqActionReadFirstHeader

        /// <summary>
        /// Parameterless. Nothing here enforces that the ReadFirstHeader call comes before
        /// ReadNextHeader; any ordering is up to the callee.
        /// </summary>
        public override VM_INT32 TC4SetFnSeqActionReadFirstHeader()
        {
            VM_INT32 Func = S_TC4SetFnSeqActionReadFirstHeader();
            return Func;
        }

        #endregion

        #region TC4SetFnSeqActionReadNextHeader

        /// <summary>
        /// Parameterless, forwarded to S_TC4SetFnSeqActionReadNextHeader.
        /// </summary>
        public override VM_INT32 TC4SetFnSeqActionReadNextHeader()
        {
            VM_INT32 Func = S_TC4SetFnSeqActionReadNextHeader();
            return Func;
        }

        #endregion

        #region TC4SetFnSeqActionDeleteAllFromFlash

        /// <summary>
        /// Parameterless, with the status as the only output.
        /// </summary>
        public override VM_INT32 TC4SetFnSeqActionDeleteAllFromFlash()
        {
            VM_INT32 Func = S_TC4SetFnSeqActionDeleteAllFromFlash();
            return Func;
        }

        #endregion

        #region TC4GetFnSeqActionResult

        /// <summary>
        /// Two separate ints come back: result through the ref parameter, and the status through
        /// the return value. Callers must not treat one as the other.
        /// </summary>
        public override VM_INT32 TC4GetFnSeqActionResult(ref VM_INT32 result)
        {
            VM_INT32 Func = S_TC4GetFnSeqActionResult(ref result);
            return Func;
        }

        #endregion

        #region TC4GetFnSeqLoadCounter

        /// <summary>
        /// loadCounter is filled as a uint.
        /// </summary>
        public override VM_INT32 TC4GetFnSeqLoadCounter(ref VM_UINT32 loadCounter)
        {
            VM_INT32 Func = S_TC4GetFnSeqLoadCounter(ref loadCounter);
            return Func;
        }

        #endregion

        #region TC4GetFuncgenRampTime

        /// <summary>
        /// rampTime is filled as one double.
        /// </summary>
        public override VM_INT32 TC4GetFuncgenRampTime(ref VM_FLOAT64 rampTime)
        {
            VM_INT32 Func = S_TC4GetFuncgenRampTime(ref rampTime);
            return Func;
        }

        #endregion

        #region TC4SetFuncgenRampTime

        /// <summary>
        /// By-value double forwarded to S_TC4SetFuncgenRampTime.
        /// </summary>
        public override VM_INT32 TC4SetFuncgenRampTime(VM_FLOAT64 rampTime)
        {
            VM_INT32 Func = S_TC4SetFuncgenRampTime(rampTime);
            return Func;
        }

        #endregion

        #region TC4GetIsAnyFuncgenRampActive

        /// <summary>
        /// isActive is a uint, not a bool.
        /// </summary>
        public override VM_INT32 TC4GetIsAnyFuncgenRampActive(ref VM_UINT32 isActive)
        {
            VM_INT32 Func = S_TC4GetIsAnyFuncgenRampActive(ref isActive);
            return Func;
        }

        #endregion

        #region TC4GetFuncgenActiveRampsBitmask

        /// <summary>
        /// activeRampsBitmask is a uint; this method does not split it into bits.
        /// </summary>
        public override VM_INT32 TC4GetFuncgenActiveRampsBitmask(ref VM_UINT32 activeRampsBitmask)
        {
            VM_INT32 Func = S_TC4GetFuncgenActiveRampsBitmask(ref activeRampsBitmask);
            return Func;
        }

        #endregion

        #region TC4GetFuncgenRampTimeRef

        /// <summary>
        /// rampSelector goes by value first, then totalSeconds as a ref double.
        /// </summary>
        public override VM_INT32 TC4GetFuncgenRampTimeRef(VM_UINT32 rampSelector, ref VM_FLOAT64 totalSeconds)
        {
            VM_INT32 Func = S_TC4GetFuncgenRampTimeRef(rampSelector, ref totalSeconds);
            return Func;
        }

        #endregion

        #region TC4GetFuncgenRampTimeAct

        /// <summary>
        /// Same shape as the Ref variant above, but remainingSeconds is filled by
        /// S_TC4GetFuncgenRampTimeAct.
        /// </summary>
        public override VM_INT32 TC4GetFuncgenRampTimeAct(VM_UINT32 rampSelector, ref VM_FLOAT64 remainingSeconds)
        {
            VM_INT32 Func = S_TC4GetFuncgenRampTimeAct(rampSelector, ref remainingSeconds);
            return Func;
        }

        #endregion

        #region TC4GetFuncgenSupported

        /// <summary>
        /// supported is a VM_INT32 here, whereas TC4GetSenseSupported and TC4GetWatchdogSupported
        /// use a uint, so callers need an int variable for this one.
        /// </summary>
        public override VM_INT32 TC4GetFuncgenSupported(ref VM_INT32 supported)
        {
            VM_INT32 Func = S_TC4GetFuncgenSupported(ref supported);
            return Func;
        }

        #endregion

        #region TC4GetFnSeqActualSequenceNumber

        /// <summary>
        /// actualSequenceNumber is filled as a uint.
        /// </summary>
        public override VM_INT32 TC4GetFnSeqActualSequenceNumber(ref VM_UINT32 actualSequenceNumber)
        {
            VM_INT32 Func = S_TC4GetFnSeqActualSequenceNumber(ref actualSequenceNumber);
            return Func;
        }

        #endregion

        #region TC4GetInstalledOptions

        /// <summary>
        /// options is one ref uint forwarded unchanged.
        /// </summary>
        public override VM_INT32 TC4GetInstalledOptions(ref VM_UINT32 options)
        {
            VM_INT32 Func = S_TC4GetInstalledOptions(ref options);
            return Func;
        }

        #endregion

        #region TC4GetInstalledEvaluationOptions

        /// <summary>
        /// Same shape as TC4GetInstalledOptions, routed to a separate S_ member.
        /// </summary>
        public override VM_INT32 TC4GetInstalledEvaluationOptions(ref VM_UINT32 options)
        {
            VM_INT32 Func = S_TC4GetInstalledEvaluationOptions(ref options);
            return Func;
        }

        #endregion

        #region TC4GetActiveEvaluationOptions

        /// <summary>
        /// One ref uint, routed to S_TC4GetActiveEvaluationOptions.
        /// </summary>
        public override VM_INT32 TC4GetActiveEvaluationOptions(ref VM_UINT32 options)
        {
            VM_INT32 Func = S_TC4GetActiveEvaluationOptions(ref options);
            return Func;
        }

        #endregion

        #region TC4GetEvaluationTimeRemaining

        /// <summary>
        /// optionNr goes by value and remainingSeconds comes back as a double.
        /// </summary>
        public override VM_INT32 TC4GetEvaluationTimeRemaining(VM_UINT32 optionNr, ref VM_FLOAT64 remainingSeconds)
        {
            VM_INT32 Func = S_TC4GetEvaluationTimeRemaining(optionNr, ref remainingSeconds);
            return Func;
        }

        #endregion

        #region TC4GetFlashErrorHistorySize

        /// <summary>
        /// entries is filled as a uint.
        /// </summary>
        public override VM_INT32 TC4GetFlashErrorHistorySize(ref VM_UINT32 entries)
        {
            VM_INT32 Func = S_TC4GetFlashErrorHistorySize(ref entries);
            return Func;
        }

        #endregion

        #region TC4GetOperatingSeconds

        /// <summary>
        /// seconds is a uint, so it cannot hold a value above 4294967295.
        /// </summary>
        public override VM_INT32 TC4GetOperatingSeconds(ref VM_UINT32 seconds)
        {
            VM_INT32 Func = S_TC4GetOperatingSeconds(ref seconds);
            return Func;
        }

        #endregion

        #region TC4GetI2TScaleFactor

        /// <summary>
        /// One ref double forwarded to S_TC4GetI2TScaleFactor.
        /// </summary>
        public override VM_INT32 TC4GetI2TScaleFactor(ref VM_FLOAT64 i2TScaleFactor)
        {
            VM_INT32 Func = S_TC4GetI2TScaleFactor(ref i2TScaleFactor);
            return Func;
        }

        #endregion

        #region TC4GetOutputEnergy

        /// <summary>
        /// energy is filled as a double.
        /// </summary>
        public override VM_INT32 TC4GetOutputEnergy(ref VM_FLOAT64 energy)
        {
            VM_INT32 Func = S_TC4GetOutputEnergy(ref energy);
            return Func;
        }

        #endregion

        #region TC4GetOutputCharge

        /// <summary>
        /// charge is filled as a double.
        /// </summary>
        public override VM_INT32 TC4GetOutputCharge(ref VM_FLOAT64 charge)
        {
            VM_INT32 Func = S_TC4GetOutputCharge(ref charge);
            return Func;
        }

        #endregion

        #region TC4GetSASMppEnergy

        /// <summary>
        /// Uses the same single-double shape as TC4GetOutputEnergy but calls a different S_ member.
        /// </summary>
        public override VM_INT32 TC4GetSASMppEnergy(ref VM_FLOAT64 energy)
        {
            VM_INT32 Func = S_TC4GetSASMppEnergy(ref energy);
            return Func;
        }

        #endregion

        #region TC4SetOffLineScopeControl

        /// <summary>
        /// control is a by-value uint passed unchanged.
        /// </summary>
        public override VM_INT32 TC4SetOffLineScopeControl(VM_UINT32 control)
        {
            VM_INT32 Func = S_TC4SetOffLineScopeControl(control);
            return Func;
        }

        #endregion

        #region TC4GetOffLineScopeControl

        /// <summary>
        /// Getter counterpart that returns control through a ref uint.
        /// </summary>
        public override VM_INT32 TC4GetOffLineScopeControl(ref VM_UINT32 control)
        {
            VM_INT32 Func = S_TC4GetOffLineScopeControl(ref control);
            return Func;
        }

        #endregion

        #region TC4SetOffLineScopeTriggerVariable

        /// <summary>
        /// address is a uint passed by value, not an IntPtr, so it is limited to 32 bits in any
        /// process.
        /// </summary>
        public override VM_INT32 TC4SetOffLineScopeTriggerVariable(VM_UINT32 address)
        {
            VM_INT32 Func = S_TC4SetOffLineScopeTriggerVariable(address);
            return Func;
        }

        #endregion

        #region TC4SetOffLineScopeTriggerLevel

        /// <summary>
        /// level is a double passed unchecked.
        /// </summary>
        public override VM_INT32 TC4SetOffLineScopeTriggerLevel(VM_FLOAT64 level)
        {
            VM_INT32 Func = S_TC4SetOffLineScopeTriggerLevel(level);
            return Func;
        }

        #endregion

        #region TC4SetOffLineScopeTimeSlice

        /// <summary>
        /// time is a by-value uint for S_TC4SetOffLineScopeTimeSlice.
        /// </summary>
        public override VM_INT32 TC4SetOffLineScopeTimeSlice(VM_UINT32 time)
        {
            VM_INT32 Func = S_TC4SetOffLineScopeTimeSlice(time);
            return Func;
        }

        #endregion

        #region TC4SetOffLineScopeTimeFactor

        /// <summary>
        /// This setter also names its parameter time, but it routes to
        /// S_TC4SetOffLineScopeTimeFactor; only the method name tells it apart from the slice
        /// setter.
        /// </summary>
        public override VM_INT32 TC4SetOffLineScopeTimeFactor(VM_UINT32 time)
        {
            VM_INT32 Func = S_TC4SetOffLineScopeTimeFactor(time);
            return Func;
        }

        #endregion

        #region TC4GetOffLineScopeNumOfValidSamples

        /// <summary>
        /// numOfSamples is filled as a uint.
        /// </summary>
        public override VM_INT32 TC4GetOffLineScopeNumOfValidSamples(ref VM_UINT32 numOfSamples)
        {
            VM_INT32 Func = S_TC4GetOffLineScopeNumOfValidSamples(ref numOfSamples);
            return Func;
        }

        #endregion

        #region TC4GetOffLineScopeNumChannels

        /// <summary>
        /// numOfChannels is filled as a uint.
        /// </summary>
        public override VM_INT32 TC4GetOffLineScopeNumChannels(ref VM_UINT32 numOfChannels)
        {
            VM_INT32 Func = S_TC4GetOffLineScopeNumChannels(ref numOfChannels);
            return Func;
        }

        #endregion

        #region TC4GetOffLineScopeStatus

        /// <summary>
        /// status is one ref uint, separate from the int returned.
        /// </summary>
        public override VM_INT32 TC4GetOffLineScopeStatus(ref VM_UINT32 status)
        {
            VM_INT32 Func = S_TC4GetOffLineScopeStatus(ref status);
            return Func;
        }

        #endregion

        #region TC4GetSASControlInterfaceVersion

        /// <summary>
        /// Interface-version getters each fill one uint named interfaceVersion from their own S_
        /// member.
        /// </summary>
        public override VM_INT32 TC4GetSASControlInterfaceVersion(ref VM_UINT32 interfaceVersion)
        {
            VM_INT32 Func = S_TC4GetSASControlInterfaceVersion(ref interfaceVersion);
            return Func;
        }

        #endregion

        #region TC4GetAccuControlInterfaceVersion

        /// <summary>
        /// Routed to S_TC4GetAccuControlInterfaceVersion.
        /// </summary>
        public override VM_INT32 TC4GetAccuControlInterfaceVersion(ref VM_UINT32 interfaceVersion)
        {
            VM_INT32 Func = S_TC4GetAccuControlInterfaceVersion(ref interfaceVersion);
            return Func;
        }

        #endregion

        #region TC4GetTCLINSystemInterfaceVersion

        /// <summary>
        /// Routed to S_TC4GetTCLINSystemInterfaceVersion.
        /// </summary>
        public override VM_INT32 TC4GetTCLINSystemInterfaceVersion(ref VM_UINT32 interfaceVersion)
        {
            VM_INT32 Func = S_TC4GetTCLINSystemInterfaceVersion(ref interfaceVersion);
            return Func;
        }

        #endregion

        #region TC4GetOfflineScopeInterfaceVersion

        /// <summary>
        /// Routed to S_TC4GetOfflineScopeInterfaceVersion.
        /// </summary>
        public override VM_INT32 TC4GetOfflineScopeInterfaceVersion(ref VM_UINT32 interfaceVersion)
        {
            VM_INT32 Func = S_TC4GetOfflineScopeInterfaceVersion(ref interfaceVersion);
            return Func;
        }

        #endregion

        #region TC4GetAuxilaryFunctionsInterfaceVersion

        /// <summary>
        /// The Auxilary spelling appears in both this override and its S_ target, so both must
        /// change together.
        /// </summary>
        public override VM_INT32 TC4GetAuxilaryFunctionsInterfaceVersion(ref VM_UINT32 interfaceVersion)
        {
            VM_INT32 Func = S_TC4GetAuxilaryFunctionsInterfaceVersion(ref interfaceVersion);
            return Func;
        }

        #endregion

        #region TC4GetTCMACMode

        /// <summary>
        /// mode is filled as a uint.
        /// </summary>
        public override VM_INT32 TC4GetTCMACMode(ref VM_UINT32 mode)
        {
            VM_INT32 Func = S_TC4GetTCMACMode(ref mode);
            return Func;
        }

        #endregion

        #region TC4GetTCLINActiveDevices

        /// <summary>
        /// pActiveBitmask is a ref uint and is not decoded here.
        /// </summary>
        public override VM_INT32 TC4GetTCLINActiveDevices(ref VM_UINT32 pActiveBitmask)
        {
            VM_INT32 Func = S_TC4GetTCLINActiveDevices(ref pActiveBitmask);
            return Func;
        }

        #endregion

        #region TC4SetTCLINSystemControlSettingsEnable

        /// <summary>
        /// enable is the only VM_UINT16 here, spanning 0 to 65535. A constant such as 1 converts
        /// implicitly, but an int variable needs a cast; in the default unchecked context,
        /// (ushort)65536 becomes 0.
        /// </summary>
        public override VM_INT32 TC4SetTCLINSystemControlSettingsEnable(VM_UINT16 enable)
        {
            VM_INT32 Func = S_TC4SetTCLINSystemControlSettingsEnable(enable);
            return Func;
        }

        #endregion

        #region TC4GetTCLINSystemVoltageControlSettings

        /// <summary>
        /// voltagePGain then voltageIGain, as ref uints.
        /// </summary>
        public override VM_INT32 TC4GetTCLINSystemVoltageControlSettings(ref VM_UINT32 voltagePGain, ref VM_UINT32 voltageIGain)
        {
            VM_INT32 Func = S_TC4GetTCLINSystemVoltageControlSettings(ref voltagePGain, ref voltageIGain);
            return Func;
        }

        #endregion

        #region TC4GetTCLINSystemCurrentControlSettings

        /// <summary>
        /// currentPGain then currentIGain, as ref uints.
        /// </summary>
        public override VM_INT32 TC4GetTCLINSystemCurrentControlSettings(ref VM_UINT32 currentPGain, ref VM_UINT32 currentIGain)
        {
            VM_INT32 Func = S_TC4GetTCLINSystemCurrentControlSettings(ref currentPGain, ref currentIGain);
            return Func;
        }

        #endregion

        #region TC4SetTCLINSystemVoltageControlSettings

        /// <summary>
        /// By-value setter matching the voltage getter's order.
        /// </summary>
        public override VM_INT32 TC4SetTCLINSystemVoltageControlSettings(VM_UINT32 voltagePGain, VM_UINT32 voltageIGain)
        {
            VM_INT32 Func = S_TC4SetTCLINSystemVoltageControlSettings(voltagePGain, voltageIGain);
            return Func;
        }

        #endregion

        #region TC4SetTCLINSystemCurrentControlSettings

        /// <summary>
        /// By-value setter matching the current getter's order.
        /// </summary>
        public override VM_INT32 TC4SetTCLINSystemCurrentControlSettings(VM_UINT32 currentPGain, VM_UINT32 currentIGain)
        {
            VM_INT32 Func = S_TC4SetTCLINSystemCurrentControlSettings(currentPGain, currentIGain);
            return Func;
        }

        #endregion

        #region TC4GetTCLINOutputVoltageStats

        /// <summary>
        /// moduleId goes by value, then mean, min and max come back as doubles in that order.
        /// </summary>
        public override VM_INT32 TC4GetTCLINOutputVoltageStats(VM_UINT32 moduleId, ref VM_FLOAT64 voltageMean, ref VM_FLOAT64 voltageMin, ref VM_FLOAT64 voltageMax)
        {
            VM_INT32 Func = S_TC4GetTCLINOutputVoltageStats(moduleId, ref voltageMean, ref voltageMin, ref voltageMax);
            return Func;
        }

        #endregion

        #region TC4GetTCLINOutputCurrentStats

        /// <summary>
        /// Same layout as the voltage stats getter, routed to S_TC4GetTCLINOutputCurrentStats.
        /// </summary>
        public override VM_INT32 TC4GetTCLINOutputCurrentStats(VM_UINT32 moduleId, ref VM_FLOAT64 currentMean, ref VM_FLOAT64 currentMin, ref VM_FLOAT64 currentMax)
        {
            VM_INT32 Func = S_TC4GetTCLINOutputCurrentStats(moduleId, ref currentMean, ref currentMin, ref currentMax);
            return Func;
        }

        #endregion


        #region TC4GetTCLINOutputPowerStats

        /// <summary>
        /// Same layout again, for the power values.
        /// </summary>
        public override VM_INT32 TC4GetTCLINOutputPowerStats(VM_UINT32 moduleId, ref VM_FLOAT64 powerMean, ref VM_FLOAT64 powerMin, ref VM_FLOAT64 powerMax)
        {
            VM_INT32 Func = S_TC4GetTCLINOutputPowerStats(moduleId, ref powerMean, ref powerMin, ref powerMax);
            return Func;
        }

        #endregion

        #region TC4ReadTCLINOutputSystemStats

        /// <summary>
        /// Parameterless. Nothing in this method links it to the Shadow getters below, so any
        /// required ordering is up to the callee.
        /// </summary>
        public override VM_INT32 TC4ReadTCLINOutputSystemStats()
        {
            VM_INT32 Func = S_TC4ReadTCLINOutputSystemStats();
            return Func;
        }

        #endregion

        #region TC4GetTCLINOutputVoltageSystemStatsShadow

        /// <summary>
        /// Three ref doubles in the order mean, min, max, filled by the Shadow S_ member.
        /// </summary>
        public override VM_INT32 TC4GetTCLINOutputVoltageSystemStatsShadow(ref VM_FLOAT64 voltageMean, ref VM_FLOAT64 voltageMin, ref VM_FLOAT64 voltageMax)
        {
            VM_INT32 Func = S_TC4GetTCLINOutputVoltageSystemStatsShadow(ref voltageMean, ref voltageMin, ref voltageMax);
            return Func;
        }

        #endregion

        #region TC4GetTCLINOutputCurrentSystemStatsShadow

        /// <summary>
        /// Shadow current variant, with the same mean, min, max order.
        /// </summary>
        public override VM_INT32 TC4GetTCLINOutputCurrentSystemStatsShadow(ref VM_FLOAT64 currentMean, ref VM_FLOAT64 currentMin, ref VM_FLOAT64 currentMax)
        {
            VM_INT32 Func = S_TC4GetTCLINOutputCurrentSystemStatsShadow(ref currentMean, ref currentMin, ref currentMax);
            return Func;
        }

        #endregion


        #region TC4GetTCLINOutputPowerSystemStatsShadow

        /// <summary>
        /// Shadow power variant, with the same order.
        /// </summary>
        public override VM_INT32 TC4GetTCLINOutputPowerSystemStatsShadow(ref VM_FLOAT64 powerMean, ref VM_FLOAT64 powerMin, ref VM_FLOAT64 powerMax)
        {
            VM_INT32 Func = S_TC4GetTCLINOutputPowerSystemStatsShadow(ref powerMean, ref powerMin, ref powerMax);
            return Func;
        }

        #endregion

        #region TC4GetTCLINOutputVoltageSystemStats

        /// <summary>
        /// Same signature as the Shadow voltage getter but routed to a different S_ member; the
        /// names alone keep the two apart.
        /// </summary>
        public override VM_INT32 TC4GetTCLINOutputVoltageSystemStats(ref VM_FLOAT64 voltageMean, ref VM_FLOAT64 voltageMin, ref VM_FLOAT64 voltageMax)
        {
            VM_INT32 Func = S_TC4GetTCLINOutputVoltageSystemStats(ref voltageMean, ref voltageMin, ref voltageMax);
            return Func;
        }

        #endregion

        #region TC4GetTCLINOutputCurrentSystemStats

        /// <summary>
        /// Non-shadow current variant, with the same mean, min, max order.
        /// </summary>
        public override VM_INT32 TC4GetTCLINOutputCurrentSystemStats(ref VM_FLOAT64 currentMean, ref VM_FLOAT64 currentMin, ref VM_FLOAT64 currentMax)
        {
            VM_INT32 Func = S_TC4GetTCLINOutputCurrentSystemStats(ref currentMean, ref currentMin, ref currentMax);
            return Func;
        }

        #endregion

        #region TC4GetTCLINOutputPowerSystemStats

        /// <summary>
        /// Non-shadow power variant.
        /// </summary>
        public override VM_INT32 TC4GetTCLINOutputPowerSystemStats(ref VM_FLOAT64 powerMean, ref VM_FLOAT64 powerMin, ref VM_FLOAT64 powerMax)
        {
            VM_INT32 Func = S_TC4GetTCLINOutputPowerSystemStats(ref powerMean, ref powerMin, ref powerMax);
            return Func;
        }

        #endregion

        #region TC4GetTCLINSASActualMPP

        /// <summary>
        /// moduleId by value, then voltageMPP and currentMPP as ref doubles.
        /// </summary>
        public override VM_INT32 TC4GetTCLINSASActualMPP(VM_UINT32 moduleId, ref VM_FLOAT64 voltageMPP, ref VM_FLOAT64 currentMPP)
        {
            VM_INT32 Func = S_TC4GetTCLINSASActualMPP(moduleId, ref voltageMPP, ref currentMPP);
            return Func;
        }

        #endregion

        #region TC4GetTCLINSASActualMPPSystem

        /// <summary>
        /// The system form drops moduleId and adds powerMPP as a third ref double.
        /// </summary>
        public override VM_INT32 TC4GetTCLINSASActualMPPSystem(ref VM_FLOAT64 voltageMPP, ref VM_FLOAT64 currentMPP, ref VM_FLOAT64 powerMPP)
        {
            VM_INT32 Func = S_TC4GetTCLINSASActualMPPSystem(ref voltageMPP, ref currentMPP, ref powerMPP);
            return Func;
        }

        #endregion

        #region TC4GetTCLINOutputEnergy

        /// <summary>
        /// moduleId by value, then energy as a ref double.
        /// </summary>
        public override VM_INT32 TC4GetTCLINOutputEnergy(VM_UINT32 moduleId, ref VM_FLOAT64 energy)
        {
            VM_INT32 Func = S_TC4GetTCLINOutputEnergy(moduleId, ref energy);
            return Func;
        }

        #endregion

        #region TC4SetTCLINSASMppEfficiencyMeasurementStart

        /// <summary>
        /// Parameterless; only the status comes back.
        /// </summary>
        public override VM_INT32 TC4SetTCLINSASMppEfficiencyMeasurementStart()
        {
            VM_INT32 Func = S_TC4SetTCLINSASMppEfficiencyMeasurementStart();
            return Func;
        }

        #endregion

        #region TC4GetTCLINSASMppEfficiency

        /// <summary>
        /// efficiency is filled as one double.
        /// </summary>
        public override VM_INT32 TC4GetTCLINSASMppEfficiency(ref VM_FLOAT64 efficiency)
        {
            VM_INT32 Func = S_TC4GetTCLINSASMppEfficiency(ref efficiency);
            return Func;
        }

        #endregion

        #region TC4GetTCLINOutputAndMPPEnergyAll

        /// <summary>
        /// outputEnergyWs then mppEnergyWs, as two ref doubles in that order.
        /// </summary>
        public override VM_INT32 TC4GetTCLINOutputAndMPPEnergyAll(ref VM_FLOAT64 outputEnergyWs, ref VM_FLOAT64 mppEnergyWs)
        {
            VM_INT32 Func = S_TC4GetTCLINOutputAndMPPEnergyAll(ref outputEnergyWs, ref mppEnergyWs);
            return Func;
        }

        #endregion

        #region TC4GetWatchdogSupported

        /// <summary>
        /// isSupported is a uint filled by S_TC4GetWatchdogSupported, and the status is returned
        /// unchanged like every other method here.
        /// </summary>
        public override VM_INT32 TC4GetWatchdogSupported(ref VM_UINT32 isSupported)
        {
            VM_INT32 Func = S_TC4GetWatchdogSupported(ref isSupported);
            return Func;
        }

        #endregion

    }


}
