using System;
using System.Runtime.InteropServices;

/*@@c
*************************************************************************************************
** Function documentation
**
** -----------------------------------------------------------------------------------------------
** Driver functions
**-----------------------------------------------------------------------------------------------
**    Function              Return value                                   Function definition
**
** @ int DllInit             = 1                                            Initialize the driver and find the device
**                           = 0
**                           = CF_ERR_NO_DEVICE_FOUND
**
** @ Int DllClose            = 1                                            Close the driver
**                           = 0
**                           = CF_ERR_NO_DEVICE_FOUND
**                           = CF_ERR_COMM_READ_TIMEOUT_POS
**
** @ int DllSearchDevice     =       DLLINIT_OK                             Search a device in range between From- and CommPortTo
**                           =       CF_ERR_NO_DEVICE_FOUND
**                           =       CF_ERR_COMPORT_INVALID
**
** @ int DllAbortDeviceSearch   =       1                                   Abort a device search (for TcAssist)
**                                  =   0
**
** @ int DllGetDeviceSearchProgress =       1                              Gets current COM port in a device search (for TcAssist)
**                                  =   0
**
** @ int DllGetStatus        =       MC_STATE_OPERATIONAL, STANDBY        This function returns the actual application state
**                           =       MC_STATE_SYSTEMERROR, NOSTATE
**                           =   0
** @ int DllReadVersion      =       0                                    This function returns the driver version and driver build
**                           =       1
**                           =   0
**
** @ int DllGetDeviceType    =       DEVTYPE_1CH, DEVTYPE_2CH, DEVTYPE_4CH This function reads the devicetype
**                           =       0
** @ int DllGetCommBaudrate  =       0                                    This function reads the actual Communication BaudRate
**                           =       1                                    0= Baudmode: Slow, 1= Fast
**                           =   0
** @ int DllGetCommTimeouts      =       0                                This function reads the actual Communication Timeouts of Read and Write
**                           =       1
**                           =   0
** @ int DllSetDefaultCommTimeouts  =       0                             This function disables for debugging purpose the Communication Timeouts of Read and Write
**                           =       1
**                           =   0
**
** @ int DllSetComPortFastDetection     =       0                         This function enables/ disables the Comport fast detection for the very first connection process to a device
**                           =       1
**                           =   0
**
** @ int DllSetCommTimeouts     =       0                                 This function sets new Communication Timeouts for Read and Write
**                           =       1
**                           =   0
*/
namespace SelvaTro
{
    /// <summary>
    /// Abstract base that only declares the native entry points of sydebex.dll, all as protected
    /// static extern with the Cdecl calling convention. Derived wrappers are meant to build the
    /// public API on top of these. The declared convention must match how the native exports were
    /// built. On a 32-bit process a mismatch unbalances the stack. Exports are bound lazily on
    /// first call, so a name missing from the loaded DLL throws EntryPointNotFoundException only at
    /// that call, not at startup. Every function returns an int status code. Results come back
    /// through ref parameters, where the native side writes into the caller's variable. Initialize
    /// those variables before the call, so a failed call never leaves a value that looks valid.
    /// Parameters declared as bool use the default 4-byte Win32 BOOL marshalling.
    /// </summary>
    public abstract partial class ImportWrapper1 : WrapperBase
    {

        #region Driver API Documentation
        /************System management functions*/

        //** <synthesis out="EP0F8E0A.I,EP0F8E0A.D" at="sls">       </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "DllInit", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllInit();

        //** <synthesis out="EP0F8E0B.I,EP0F8E0B.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "DllClose", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllClose();

        //** <synthesis out="EP0F8E0C.I,EP0F8E0C.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "DllSearchDevice", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllSearchDeviceLowLevel(int fromPort, int toPort, ref int portNumberFound);

        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">            </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "DllAbortDeviceSearch", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllAbortDeviceSearch();

        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">            </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "DllGetDeviceSearchProgress", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetDeviceSearchProgress(ref int comPort);

        //** <synthesis out="EP0F8E0D.I,EP0F8E0D.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "DllGetStatus", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetStatus(ref int state, ref int errorNumber);

        //** <synthesis out="EP0F8E0E.I,EP0F8E0E.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "DllReadVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern unsafe int S_DllReadVersionLowLevel([MarshalAs(UnmanagedType.U4)] ref uint version, [MarshalAs(UnmanagedType.U4)] ref uint build, sbyte* @string);

        //** <synthesis out="EP0F8E0F.I,EP0F8E0F.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "DllGetDeviceType", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetDeviceType(ref uint devtype);

        //** <synthesis out="EP0F8E10.I,EP0F8E10.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "DllGetCommBaudrate", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetCommBaudrate(ref int actBaudRate);

        //** <synthesis out="EP0F8E0D.I,EP0F8E0D.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "DllSetDefaultCommTimeouts", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllSetDefaultCommTimeouts();

        //** <synthesis out="EP0F8E11.I,EP0F8E11.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "DllSetCommTimeouts", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllSetCommTimeouts([MarshalAs(UnmanagedType.U4)] uint readTimeoutMultiplier,
                                        [MarshalAs(UnmanagedType.U4)] uint writeTimeoutMultiplier);

        //** <synthesis out="EP0F8E12.I,EP0F8E12.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "DllGetCommTimeouts", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetCommTimeouts(ref uint readTimeoutMultiplier,
                                        ref uint writeTimeoutMultiplier);

        //** <synthesis out="EP0F8E13.I,EP0F8E13.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "DllGetTalkQueueCount", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllGetTalkQueueCount(ref uint talkQueueCount,
                                        ref uint talkQueueSendBytesCount,
                                        ref uint talkQueueReceiveBytesCount);

        /// <summary>
        /// Nonzero enables fast COM port detection and zero disables it. The header table says this
        /// affects only the very first connection process to a device. To change how that first
        /// connection behaves, call it before DllInit or DllSearchDevice.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "DllSetComPortFastDetection", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_DllSetComPortFastDetection([MarshalAs(UnmanagedType.U4)] uint fastDetection);

        #region TC.4 specific

        // System

        //** <synthesis out="EP0F8E14.I,EP0F8E14.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetPeripherieVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPeripherieVersion(ref uint versionPDSP,
                                         ref uint versionMDSP,
                                         ref uint versionBootloader);
        /* DeviceVersion: BCD-Codierung, 12 bit used
         * Bit:    11 10 09 08     07 06 05 04    03  02  01  00
         * Info:   Main version    Sub version    Version rev
         * Code:   BCD             BCD
        */
        //** <synthesis out="EP0F8E15.I,EP0F8E15.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetDeviceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetDeviceVersion(ref uint main,
                                        ref uint sub,
                                        ref uint revision);

        //** <synthesis out="EP0F8E16.I,EP0F8E16.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetControlIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetControlIn([MarshalAs(UnmanagedType.U4)] uint control);

        //** <synthesis out="EP0F8E17.I,EP0F8E17.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetControlIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetControlIn(ref uint control);

        //** <synthesis out="EP0F8E18.I,EP0F8E18.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4StateActSystem", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4StateActSystemLowLevel(ref uint state); /* Enum: STATE_xxx */

        //** <synthesis out="EP0F8E19.I,EP0F8E19.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4ClearError", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ClearError();

        //** <synthesis out="EP0F8E1A.I,EP0F8E1A.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4ReadErrorTree", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadErrorTreeIntPtr(IntPtr errorTree);

        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4ReadErrorTree32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadErrorTreeIntPtr32(IntPtr errorTree32);

        //** <synthesis out="EP0F8E1B.I,EP0F8E1B.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4ReadWarningTree", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadWarningTreeIntPtr(IntPtr warnTree);

        //** <synthesis out="EP0F8E1C.I,EP0F8E1C.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4ReadWarningTree32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadWarningTreeIntPtr32(IntPtr warnTree32);
        // Controller

        //** <synthesis out="EP0F8E1D.I,EP0F8E1D.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetPhysicalValuesIncrement", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPhysicalValuesIncrement(ref double incModV,
                                            ref double incModC,
                                            ref double incModP,
                                            ref double incModR,
                                            ref double incSysV,
                                            ref double incSysC,
                                            ref double incSysP,
                                            ref double incSysR);

        //** <synthesis out="EP0F8E1E.I,EP0F8E1E.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetModuleSelector", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetModuleSelector(uint selector);

        //** <synthesis out="EP0F8E1F.I,EP0F8E1F.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetModulePhysicalLimitMin", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetModulePhysicalLimitMin(ref double voltagePhysMin,
                                            ref double currentPhysMin,
                                            ref double powerPhysMin,
                                            ref double resistancePhysMin);

        //** <synthesis out="EP0F8E20.I,EP0F8E20.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetModulePhysicalLimitMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetModulePhysicalLimitMax(ref double voltagePhysMax,
                                            ref double currentPhysMax,
                                            ref double powerPhysMax,
                                            ref double resistancePhysMax);

        //** <synthesis out="EP0F8E21.I,EP0F8E21.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSystemPhysicalLimitMin", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemPhysicalLimitMin(ref double voltagePhysMin,
                                            ref double currentPhysMin,
                                            ref double powerPhysMin,
                                            ref double resistancePhysMin);

        //** <synthesis out="EP0F8E22.I,EP0F8E22.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSystemPhysicalLimitMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemPhysicalLimitMax(ref double voltagePhysMax,
                                            ref double currentPhysMax,
                                            ref double powerPhysMax,
                                            ref double resistancePhysMax);

        //** <synthesis out="EP0F8E23.I,EP0F8E23.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetModulePhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetModulePhysicalValues(ref int voltagePhysNom,
                                            ref int currentPhysNom,
                                            ref int powerPhysNom,
                                            ref int resistancePhysNom);

        //** <synthesis out="EP0F8E24.I,EP0F8E24.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetAdditionalPhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAdditionalPhysicalValues(
                                            ref int dcLinkPhysNom,
                                            ref int primaryCurrentPhysNom,
                                            ref int temperaturePhysNom);

        //** <synthesis out="EP0F8E25.I,EP0F8E25.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSystemPhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemPhysicalValues(ref int voltagePhysNom,
                                            ref int currentPhysNom,
                                            ref int powerPhysNom,
                                            ref int resistancePhysNom);

        //** <synthesis out="EP0F8E26.I,EP0F8E26.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSupplyPhysicalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSupplyPhysicalValues(ref int v5phys,
                                            ref int v15pphys,
                                            ref int v15nphys,
                                            ref int v24phys);

        //** <synthesis out="EP0F8E27.I,EP0F8E27.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetRemoteControlInput", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetRemoteControlInput(ref uint remoteinput);  /* Bit Field: REMOTE_CONTROL_xxx */

        //** <synthesis out="EP0F8E28.I,EP0F8E28.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetRemoteControlInput", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetRemoteControlInput(uint remoteinput); /* Bit Field: REMOTE_CONTROL_xxx */

        //** <synthesis out="EP0F8E29.I,EP0F8E29.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetVoltageAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageAct(ref double vAct);

        //** <synthesis out="EP0F8E2A.I,EP0F8E2A.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetCurrentAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCurrentAct(ref double iAct);

        //** <synthesis out="EP0F8E2B.I,EP0F8E2B.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetPowerAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPowerAct(ref double pAct);

        //** <synthesis out="EP0F8E2C.I,EP0F8E2C.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetResistanceAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetResistanceAct(ref double rAct);

        //** <synthesis out="EP0F8E2D.I,EP0F8E2D.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetVoltageRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageRef(ref double vRef);

        //** <synthesis out="EP0F8E2E.I,EP0F8E2E.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetCurrentRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCurrentRef(ref double iRef);

        //** <synthesis out="EP0F8E2F.I,EP0F8E2F.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetPowerRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPowerRef(ref double pRef);

        //** <synthesis out="EP0F8E30.I,EP0F8E30.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetResistanceRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetResistanceRef(ref double rRef);

        //** <synthesis out="EP0F8E31.I,EP0F8E31.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetVoltageRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetVoltageRef(double vRef);

        //** <synthesis out="EP0F8E32.I,EP0F8E32.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetCurrentRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetCurrentRef(double iRef);

        //** <synthesis out="EP0F8E33.I,EP0F8E33.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetPowerRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetPowerRef(double pRef);

        //** <synthesis out="EP0F8E34.I,EP0F8E34.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetResistanceRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetResistanceRef(double rRef);

        //** <synthesis out="EP0F8E35.I,EP0F8E35.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetControlMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetControlMode(ref uint mode);

        //** <synthesis out="EP0F8E36.I,EP0F8E36.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4StoreParameters", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4StoreParameters();

        //** <synthesis out="EP0F8E37.I,EP0F8E37.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetModuleID", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetModuleID(ref uint moduleId);

        //** <synthesis out="EP0F8E38.I,EP0F8E38.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageControlSettings(ref uint pGain,
                                              ref uint iGain,
                                              ref uint dGain,
                                              ref uint feed,
                                              ref uint t1);

        //** <synthesis out="EP0F8E39.I,EP0F8E39.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCurrentControlSettings(ref uint pGain,
                                              ref uint iGain,
                                              ref uint dGain,
                                              ref uint feed,
                                              ref uint t1);

        //** <synthesis out="EP0F8E3A.I,EP0F8E3A.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPowerControlSettings(ref uint pGain,
                                              ref uint iGain);

        //** <synthesis out="EP0F8E3B.I,EP0F8E3B.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetVoltageControlSettings(uint pGain,
                                              uint iGain,
                                              uint dGain,
                                              uint feed,
                                              uint t1);

        //** <synthesis out="EP0F8E3C.I,EP0F8E3C.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetCurrentControlSettings(uint pGain,
                                              uint iGain,
                                              uint dGain,
                                              uint feed,
                                              uint t1);

        //** <synthesis out="EP0F8E3D.I,EP0F8E3D.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetPowerControlSettings(uint pGain,
                                              uint iGain);

        //** <synthesis out="EP0F8E3E.I,EP0F8E3E.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetOvervoltageParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOvervoltageParam(ref double limit,
                                              ref uint limitDelay,
                                              ref double warn,
                                              ref uint warnDelay);

        //** <synthesis out="EP0F8E3F.I,EP0F8E3F.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetOvervoltageParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOvervoltageParam(double limit,
                                              uint limitDelay,
                                              double warn,
                                              uint warnDelay);

        //** <synthesis out="EP0F8E40.I,EP0F8E40.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetOvercurrentParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOvercurrentParam(ref double limit,
                                              ref uint limitDelay,
                                              ref double warn,
                                              ref uint warnDelay);

        //** <synthesis out="EP0F8E41.I,EP0F8E41.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetOvercurrentParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOvercurrentParam(double limit,
                                              uint limitDelay,
                                              double warn,
                                              uint warnDelay);

        //** <synthesis out="EP0F8E42.I,EP0F8E42.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetI2tCurrentParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetI2tCurrentParam(ref double i2tCurrent,
                                              ref uint limit,
                                              ref uint warn);

        //** <synthesis out="EP0F8E43.I,EP0F8E43.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetI2tCurrentParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetI2tCurrentParam(double i2tCurrent,
                                                uint limit,
                                                uint warn);

        // Sensors

        //** <synthesis out="EP0F8E44.I,EP0F8E44.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetAnalogInDigitalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAnalogInDigitalValues(ref int voltage,
                                              ref int current,
                                              ref int power,
                                              ref int resistance);

        //** <synthesis out="EP0F8E45.I,EP0F8E45.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetX105Pin2AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105Pin2AnalogIn(ref double voltage);

        //** <synthesis out="EP0F8E46.I,EP0F8E46.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetX105Pin3AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105Pin3AnalogIn(ref double voltage);

        //** <synthesis out="EP0F8E47.I,EP0F8E47.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetX105Pin14AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105Pin14AnalogIn(ref double voltage);

        //** <synthesis out="EP0F8E48.I,EP0F8E48.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetX105Pin15AnalogIn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105Pin15AnalogIn(ref double voltage);

        //** <synthesis out="EP0F8E49.I,EP0F8E49.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetMeasurementDigitalValues", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetMeasurementDigitalValues(ref int vActDigital,
                                              ref int iActDigital);

        //** <synthesis out="EP0F8E4A.I,EP0F8E4A.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetDigitalInputs", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetDigitalInputs(ref uint direct,
                                              ref uint latch);

        //** <synthesis out="EP0F8E4B.I,EP0F8E4B.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTempDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTempDigital(ref int igbtTemp,
                                                ref int rectTemp);

        //** <synthesis out="EP0F8E4C.I,EP0F8E4C.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetCaseInsideTempEnabled", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCaseInsideTempEnabled(ref uint value);

        //** <synthesis out="EP0F8E4D.I,EP0F8E4D.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetCaseInsideTempDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCaseInsideTempDigital(ref int caseInsideTemp,
                                                         ref int caseInsideTempFiltered);

        //** <synthesis out="EP0F8E4E.I,EP0F8E4E.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSupplyDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSupplyDigital(ref int v5,
                                              ref int v15p,
                                              ref int v15n,
                                              ref int v24);

        //** <synthesis out="EP0F8E4F.I,EP0F8E4F.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetIPrimDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIPrimDigital(ref int iPrim);

        //** <synthesis out="EP0F8E50.I,EP0F8E50.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetDCLinkDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetDCLinkDigital(ref int vz);

        //** <synthesis out="EP0F8E51.I,EP0F8E51.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSystemDigital", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemDigital(ref int vSystem,
                                              ref int iSystem);

        //** <synthesis out="EP0F8E52.I,EP0F8E52.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSenseSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSenseSupported(ref uint supported);
        //** <synthesis out="EP0F8E53.I,EP0F8E53.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSenseEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSenseEnable(ref bool senseEnable);

        //** <synthesis out="EP0F8E54.I,EP0F8E54.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetSenseEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSenseEnable(bool senseEnable);

        //** <synthesis out="EP0F8E55.I,EP0F8E55.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetVoltageActSense", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageActSense(ref double vActSense);

        //** <synthesis out="EP0F8E56.I,EP0F8E56.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetPowerActSense", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetPowerActSense(ref double pActSense);

		//** <synthesis out="EP0F8E57.I,EP0F8E57.D" at="sls">        </synthesis>
		[DllImport("sydebex.dll", EntryPoint = "TC4GetSenseDeltaUError", CallingConvention = CallingConvention.Cdecl)]
		protected static extern int S_TC4GetSenseDeltaUError(ref double errorLevel,
												ref uint errorDelay,
                                                ref bool errorDisable);

        //** <synthesis out="EP0F8E58.I,EP0F8E58.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetSenseDeltaUError", CallingConvention = CallingConvention.Cdecl)]
		protected static extern int S_TC4SetSenseDeltaUError(double errorLevel,
												uint errorDelay,
                                                bool errorDisable);

        //** <synthesis out="EP0F8E59.I,EP0F8E59.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSenseDeltaUMax", CallingConvention = CallingConvention.Cdecl)]
		protected static extern int S_TC4GetSenseDeltaUMax(ref double vMaxDelta);

        //** <synthesis out="EP0F8E5A.I,EP0F8E5A.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetSenseDeltaUMax", CallingConvention = CallingConvention.Cdecl)]
		protected static extern int S_TC4SetSenseDeltaUMax(double vMaxDelta);

		//** <synthesis out="EP0F8E5B.I,EP0F8E5B.D" at="sls">        </synthesis>
		[DllImport("sydebex.dll", EntryPoint = "TC42GetUsenseSerieSupported", CallingConvention = CallingConvention.Cdecl)]
		protected static extern int S_TC42GetUsenseSerieSupported(ref uint uSenseSerieSupported);

        //** <synthesis out="EP0F8E5C.I,EP0F8E5C.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSenseDigital", CallingConvention = CallingConvention.Cdecl)]
		protected static extern int S_TC4GetSenseDigital(ref int vSense);

        //** <synthesis out="EP0F8E5D.I,EP0F8E5D.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetVoltageSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetVoltageSlopeRamp(ref uint slope, ref uint ramp);

        //** <synthesis out="EP0F8E5E.I,EP0F8E5E.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetVoltageSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetVoltageSlopeRamp(uint slope, uint ramp);

        //** <synthesis out="EP0F8E5F.I,EP0F8E5F.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetCurrentSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCurrentSlopeRamp(ref uint slope, ref uint ramp);

        //** <synthesis out="EP0F8E60.I,EP0F8E60.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetCurrentSlopeRamp", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetCurrentSlopeRamp(uint slope, uint ramp);

        //** <synthesis out="EP0F8E61.I,EP0F8E61.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetMaximas", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetMaximas(ref uint vAbs, ref uint iAbs);

        //** <synthesis out="EP0F8E62.I,EP0F8E62.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSystemConfigDetected", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemConfigDetected(ref uint numSerie,
                                               ref uint numParallel,
                                               ref uint numMultiLoad);

        //** <synthesis out="EP0F8E63.I,EP0F8E63.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSystemConfig", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemConfig(ref uint numSerie,
                                               ref uint numParallel,
                                               ref uint numMultiLoad);

        //** <synthesis out="EP0F8E64.I,EP0F8E64.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetSystemConfig", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSystemConfig(uint numSerie,
                                               uint numParallel,
                                               uint numMultiLoad);

        //** <synthesis out="EP0F8E70.I,EP0F8E70.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetAdaptivControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAdaptivControlSettings(ref uint vPAdaptiv,
                                                      ref uint vIAdaptiv,
                                                      ref uint cPAdaptiv,
                                                      ref uint cIAdaptiv);

        //** <synthesis out="EP0F8E71.I,EP0F8E71.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetAdaptivControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetAdaptivControlSettings(uint vPAdaptiv,
                                                      uint vIAdaptiv,
                                                      uint cPAdaptiv,
                                                      uint cIAdaptiv);

        //** <synthesis out="EP0F8E72.I,EP0F8E72.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetLoadReject", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetLoadReject(ref uint reduction,
                                                      ref uint cDifference);

        //** <synthesis out="EP0F8E73.I,EP0F8E73.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetLoadReject", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetLoadReject(uint reduction,
                                                      uint cDifference);

        /********System management for CfTcapi*/
        //** <synthesis out="EP0F8E74.I,EP0F8E74.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetDeviceBaseVersionLong", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetDeviceBaseVersionLong(ref uint baseVersion);

        /********Function Sequencer*/

        //** <synthesis out="EP0F8E7D.I,EP0F8E7D.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFnSeqMaxSupportedVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqMaxSupportedVersion(ref uint maxVersion);

        //** <synthesis out="EP0F8E7E.I,EP0F8E7E.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetFnSeqMaxUserCompatibleVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqMaxUserCompatibleVersion(uint maxUserVersion);

        /* This command reads the header of the actual function sequence
         * which is configured for output (or will be next after command reset).
         * Note: This is equal to command GetFnSeqSettings without reading block data.
 		 */
        //** <synthesis out="EP0F8E7F.I,EP0F8E7F.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFnSeqHeader", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderIntPtr(IntPtr fnSeqHeader);

        /* This command reads the header of the actual output function sequence
         * (delta voltages are always zero). Shadow messages or output disable or suppress
         * read errors have no influence on the values returned.
		 */
        //** <synthesis out="EP0F8E80.I,EP0F8E80.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFnSeqHeaderOfActualCurve", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderOfActualCurveIntPtr(IntPtr fnSeqHeader);

        /* This command writes the function sequence header data
         * from memory to the module.
		 */
        //** <synthesis out="EP0F8E81.I,EP0F8E81.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetFnSeqHeader", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqHeaderIntPtr(IntPtr fnSeqHeader);

        /* This command reads the header extension data of the actual function sequence
         * which is configured (or will be next after command reset).
		 */
        //** <synthesis out="EP0F8E82.I,EP0F8E82.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFnSeqHeaderExtension", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionIntPtr(uint headerExtensionVersion, IntPtr fnSeqHeaderExtension,
            IntPtr sasTechnologyParamsEN50530);

        /* This command reads the header extension data of the actual output function sequence
        * (all Header Extension data are always zero). Shadow messages or output disable or suppress
        * read errors have no influence on the values returned.
		*/
        //** <synthesis out="EP0F8E83.I,EP0F8E83.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionOfActualCurve", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionOfActualCurveIntPtr(uint headerExtensionVersion, IntPtr fnSeqHeaderExtension,
            IntPtr sasTechnologyParamsEN50530);

        /* This command writes the header extension data from memory to the module.
		 */
        //** <synthesis out="EP0F8E84.I,EP0F8E84.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetFnSeqHeaderExtension", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqHeaderExtensionIntPtr(uint headerExtensionVersion, IntPtr fnSeqHeaderExtension,
            IntPtr sasTechnologyParamsEN50530);

        /* This command returns the highest supported version of the header extension.
		 */
        //** <synthesis out="EP0F8E85.I,EP0F8E85.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionVersion(ref uint headerExtensionVersion);

        /* This command returns the version of the header extension data
         * which is returned by the commands
         *    - TC4GetFnSeqHeaderExtension
         * and
         *    - TC4GetFnSeqHeaderExtensionOfActualCurve.
		 */
        //** <synthesis out="EP0F8E86.I,EP0F8E86.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionVersionOfActualCurve", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionVersionOfActualCurve(ref uint headerExtensionVersion);

        /* This command returns the version of the generator header extension data
         * which is returned by the command
         *    - TC4GetFnSeqHeaderExtension.
		 */
        //** <synthesis out="EP0F8E87.I,EP0F8E87.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFnSeqHeaderExtensionVersionGenerator", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqHeaderExtensionVersionGenerator(ref uint headerExtensionVersion);

        /* This command reads all internal data of the actual function sequence,
         * which is configured for output (or will be next after command reset).
		 */
        //** <synthesis out="EP0F8E88.I,EP0F8E88.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFnSeqSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqSettingsIntPtr(IntPtr fnSeq);

        /* This command writes all data of the function sequence from memory to the module.
         * All block data can be null pointers if the data have not to be updated
		 */
        //** <synthesis out="EP0F8E89.I,EP0F8E89.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetFnSeqSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqSettingsIntPtr(IntPtr fnSeq);

        /* This command reads internal data of the actual
         * function sequence structure and returns the bitmask of
         * the blocks in fnBlocks,
         * which are enabled for output (refer to define MC_I_IH_XXX). Refer to 6.6.7.4.1.
		 */
        //** <synthesis out="EP0F8E8A.I,EP0F8E8A.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFnSeqEnabledFnBlocks", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqEnabledFnBlocks(ref uint generalEnable,
													  ref uint enabledFnBlocks);

        /* This command reads all internal data of a function block of the actual
         * function sequence, which is configured (or will be next after command reset) for output.
		 */
        //** <synthesis out="EP0F8E8B.I,EP0F8E8B.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFnBlockSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnBlockSettingsIntPtr(IntPtr fnBlock, uint type);

        /* This command writes all internal data of a function block from
         * memory to the module.
		 */
        //** <synthesis out="EP0F8E8C.I,EP0F8E8C.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetFnBlockSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnBlockSettingsIntPtr(IntPtr fnBlock, uint type);

        /* This command returns the actual amplitude and input scaling in use by the function generator.
		 */
        //** <synthesis out="EP0F8E8D.I,EP0F8E8D.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFnBlockAmplitudeAndInputScalingAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnBlockAmplitudeAndInputScalingAct(uint type,
                                                ref double amplitudeAct,
                                                ref double inputScalingAct);

        /* This command sets the reference amplitude and input scaling to use by the function generator.
		 */
        //** <synthesis out="EP0F8E8E.I,EP0F8E8E.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetFnBlockAmplitudeAndInputScalingRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnBlockAmplitudeAndInputScalingRef(uint type,
                                                double amplitudeRef,
                                                double inputScalingRef);

        /* This command returns the reference amplitude and input scaling to use by the function generator.
		 */
        //** <synthesis out="EP0F8E8F.I,EP0F8E8F.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFnBlockAmplitudeAndInputScalingRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnBlockAmplitudeAndInputScalingRef(uint type,
                                                ref double amplitudeRef,
                                                ref double inputScalingRef);

        /* This command returns the actual curve transition ramp time in use by the function generator.
		 */
        //** <synthesis out="EP0F8E90.I,EP0F8E90.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFnBlockCurveTransitionRampTimeAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnBlockCurveTransitionRampTimeAct(uint type, ref double rampTime);

        /* This command sets the address in the module memory, where the next accessed user time data is located.
		 */
        //** <synthesis out="EP0F8E91.I,EP0F8E91.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetFnBlockUserDataStartAddr", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnBlockUserDataStartAddr(uint type);

        /* This command reads the next user data set of a time data block. Call the command
         * TC4SetFnBlockUserDataStartAddr to initialize internal module parameters.
		 */
        //** <synthesis out="EP0F8E92.I,EP0F8E92.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetNextUserTimeData", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetNextUserTimeData(uint type,
                                        [MarshalAs(UnmanagedType.LPArray)] uint[] timeDelta,
                                        [MarshalAs(UnmanagedType.LPArray)] int[] amplitude,
                                        uint maxAmplitude,
                                        ref uint readSize);

        /* This command writes the next user data set of a time data block. Call the command
         * TC4SetFnBlockUserDataStartAddr to initialize internal module parameters.
		 */
        //** <synthesis out="EP0F8E93.I,EP0F8E93.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetNextUserTimeData", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetNextUserTimeData(uint type,
                                        [MarshalAs(UnmanagedType.LPArray)] uint[] timeDelta,
                                        [MarshalAs(UnmanagedType.LPArray)] int[] amplitude,
                                        uint maxAmplitude,
                                        uint writeSize);

        /* This command reads the next user data set of a amplitude over internal
         * parameter data block. Call the command
 		 *                    TC4SetFnBlockUserDataStartAddr to initialize internal module parameters.
		 */
        //** <synthesis out="EP0F8E94.I,EP0F8E94.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetNextUserAAPData", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetNextUserAAPData(uint type,
                                                            [MarshalAs(UnmanagedType.LPArray)]
                                                            int[] input,
                                                            [MarshalAs(UnmanagedType.LPArray)]
                                                            int[] amplitude,
                                                            uint maxAmplitude,
                                                            ref uint readSize);

        /* This command writes the next user data set of a amplitude over internal
         * parameter data block. Call the command
         *                    TC4SetFnBlockUserDataStartAddr to initialize internal module parameters.
		 */
        //** <synthesis out="EP0F8E95.I,EP0F8E95.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetNextUserAAPData", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetNextUserAAPData(uint type,
                                                            [MarshalAs(UnmanagedType.LPArray)] int[] input,
                                                            [MarshalAs(UnmanagedType.LPArray)] int[] amplitude,
                                                            uint maxAmplitude,
                                                            uint writeSize);

        /* This command writes a function sequence to the module shadow buffer
		 */
        //** <synthesis out="EP0F8E96.I,EP0F8E96.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetFnSeqActionLoad", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionLoad(uint seqNr);

        /* This command copies a function sequence from the module shadow buffer to the module
         * internal flash.
		 */
        //** <synthesis out="EP0F8E97.I,EP0F8E97.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetFnSeqActionStore", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionStore(uint seqNr,
                                       int copyUserData);

        /* This command deletes a function sequence from the module
         * internal flash.
		 */
        //** <synthesis out="EP0F8E98.I,EP0F8E98.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetFnSeqActionDelete", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionDelete(uint seqNr);

        /* This command starts reading all headers, which are stored in flash.
		 */
        //** <synthesis out="EP0F8E99.I,EP0F8E99.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetFnSeqActionReadFirstHeader", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionReadFirstHeader();

        /* This command reads the next header, which is stored in flash.
		 */
        //** <synthesis out="EP0F8E9A.I,EP0F8E9A.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetFnSeqActionReadNextHeader", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionReadNextHeader();

        /* This command deletes all function sequences from the module
         * internal flash.
		 */
        //** <synthesis out="EP0F8E9B.I,EP0F8E9B.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetFnSeqActionDeleteAllFromFlash", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFnSeqActionDeleteAllFromFlash();

        /* This command returns the result of the execution of one of the above load, store
         * or delete commands.
		 */
        //** <synthesis out="EP0F8E9C.I,EP0F8E9C.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFnSeqActionResult", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqActionResult(ref int result);

        /* This command returns the function sequence load counter.
		 */
        //** <synthesis out="EP0F8E9D.I,EP0F8E9D.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFnSeqLoadCounter", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqLoadCounter(
                                        ref uint loadCounter);

        /* This command returns the function generator ramp time.
		 */
        //** <synthesis out="EP0F8E9E.I,EP0F8E9E.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFuncgenRampTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenRampTime(ref double rampTime);

        /* This command sets the function generator ramp time.
		 */
        //** <synthesis out="EP0F8E9F.I,EP0F8E9F.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetFuncgenRampTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetFuncgenRampTime(double rampTime);

        /* This command returns the aktive function generator ramp status.
		 */
        //** <synthesis out="EP0F8EA0.I,EP0F8EA0.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetIsAnyFuncgenRampActive", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsAnyFuncgenRampActive(ref uint isActive);

        /* This command returns the active ramp bitmask
		 */
		//** <synthesis out="EP0F8EA1.I,EP0F8EA1.D" at="sls">        </synthesis>
		[DllImport("sydebex.dll", EntryPoint = "TC4GetFuncgenActiveRampsBitmask", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenActiveRampsBitmask(ref uint activeRampsBitmask);

        /* This command gets the reference ramp time for a ramp specified by the
         * bit selcetor.
		 */
        //** <synthesis out="EP0F8EA2.I,EP0F8EA2.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFuncgenRampTimeRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenRampTimeRef(uint rampSelector, ref double totalSeconds);

        /* This command gets the actual remaining ramp sample time for a ramp
		 * specified by the bit selector.
		 */
        //** <synthesis out="EP0F8EA3.I,EP0F8EA3.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFuncgenRampTimeAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenRampTimeAct(uint rampSelector, ref double remainingSeconds);

        /*  Get the function generator support status
        */
        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFuncgenSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFuncgenSupported(ref int supported);


        /********System state management*/

        /*   This command returns the actual sequence number which is configured for output.
         *   This is the sequence number which is passed by the last command TC4SetFnSeqActionLoad.
		 */
        //** <synthesis out="EP0F8EAD.I,EP0F8EAD.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFnSeqActualSequenceNumber", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFnSeqActualSequenceNumber(ref uint actualSequenceNumber);

        /********Status of device options*/
        /* Command returns the serial number of the device.
		 */
        //** <synthesis out="EP0F8EAE.I,EP0F8EAE.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSerialNr", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSerialNrLowLevel(ref uint serialNumber);

        //** <synthesis out="EP0F8EAF.I,EP0F8EAF.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetInstalledOptions", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetInstalledOptions(ref uint options);

        /*   This command returns the option state of every installed evaluation option (= 1).
         *   This command can be called at any time (in every state, even MC_OFF).
		 */
        //** <synthesis out="EP0F8EB0.I,EP0F8EB0.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetInstalledEvaluationOptions", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetInstalledEvaluationOptions(ref uint options);

        /*    This command returns the option state of every aktive evaluation option (= 1).
		 */
        //** <synthesis out="EP0F8EB1.I,EP0F8EB1.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetActiveEvaluationOptions", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetActiveEvaluationOptions(ref uint options);

        /*    This command returns the remaining evaluation time of an installed option [s].
         *    Command can be called in all states.
		 */
        //** <synthesis out="EP0F8EB2.I,EP0F8EB2.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetEvaluationTimeRemaining", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetEvaluationTimeRemaining(uint optionNr, ref double remainingSeconds);

        /********Status Information*/

        /*  This command returnes the number of entries in the error log.
		 */
        //** <synthesis out="EP0F8EB3.I,EP0F8EB3.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFlashErrorHistorySize", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFlashErrorHistorySize(ref uint entries);

        /*    This command returns the error from the first entry in the errorlog.
		 */
        //** <synthesis out="EP0F8EB4.I,EP0F8EB4.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFlashErrorHistoryFirstEntry", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFlashErrorHistoryFirstEntryIntPtr(IntPtr entry, ref int error);

        /*    This command returns the error from the next entry in the errorlog.
		 */
        //** <synthesis out="EP0F8EB5.I,EP0F8EB5.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetFlashErrorHistoryNextEntry", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetFlashErrorHistoryNextEntryIntPtr(IntPtr entry, ref int error);

        /********Additional power control parameters*/
        /*   This command returns the device active operation hours counter in seconds.
         *   The counter will be incremented every second if an operation state is activated.
         *   A possible reset can be occured by loading of a firmware.
         *   Command can be called in all states.
		 */
        //** <synthesis out="EP0F8EB6.I,EP0F8EB6.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetOperatingSeconds", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOperatingSeconds(ref uint seconds);

        /*    This command returns the I2T scaling factor.
		 */
        //** <synthesis out="EP0F8EB7.I,EP0F8EB7.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetI2TScaleFactor", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetI2TScaleFactor(ref double i2TScaleFactor);

        /*   This command returns the actual energy delivered to the customer load in Wh.
         *   The output energy counter will be incremented on achieving the energy threshold
         *   OUTPUT_ENERGY_THRESHOLD = 3600 * SystemNominalPower.
		 */
        //** <synthesis out="EP0F8EB8.I,EP0F8EB8.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetOutputEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOutputEnergy(ref double energy);

        /*   This command returns the actual charge delivered to the customer load in As.
         *   The output charge counter will be incremented on achieving the charge threshold
         *   OUTPUT_CHARGE_THRESHOLD = 3600 * SystemNominalCurrent.
		 */
        //** <synthesis out="EP0F8EB9.I,EP0F8EB9.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetOutputCharge", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOutputCharge(ref double charge);

        /*    This command returns the actual SAS-MPP energy in Wh.
         *    The SAS-MPP energy counter is incremented up to once per second.
		 */
        //** <synthesis out="EP0F8EBA.I,EP0F8EBA.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSASMppEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASMppEnergy(ref double pEnergy);




        /********Offline scope*/

        /*  ------------------------------
         *  interface management functions
         *  ------------------------------
		 */
        //** <synthesis out="EP0F8EBB.I,EP0F8EBB.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetOffLineScopeValue", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeValueIntPtr(IntPtr entry, ref uint numOfReads);

        /*    This command writes the variable addresses to scope.
		 */
        //** <synthesis out="EP0F8EBC.I,EP0F8EBC.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetOffLineScopeChannels", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int TC4SetOffLineScopeChannelsIntPtr(IntPtr channels);

        /*    This command reads the variable address of the scope channels.
		 */
        //** <synthesis out="EP0F8EBD.I,EP0F8EBD.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetOffLineScopeChannels", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int TC4GetOffLineScopeChannelsIntPtr(IntPtr channels);

        /*    This command writes the control for the scope.
		 */
        //** <synthesis out="EP0F8EBE.I,EP0F8EBE.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetOffLineScopeControl", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeControl(uint control);

        /*    This command reads the control variable of the scope.
		 */
        //** <synthesis out="EP0F8EBF.I,EP0F8EBF.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetOffLineScopeControl", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeControl(ref uint control);

        /*    This command writes the variable address for the trigger.
		 */
        //** <synthesis out="EP0F8EC0.I,EP0F8EC0.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetOffLineScopeTriggerVariable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeTriggerVariable(uint address);

        /*    This command writes the variable level for the trigger.
		 */
        //** <synthesis out="EP0F8EC1.I,EP0F8EC1.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetOffLineScopeTriggerLevel", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeTriggerLevel(double level);

        /*    This command writes the variable time slice for sampling.
		 */
        //** <synthesis out="EP0F8EC2.I,EP0F8EC2.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetOffLineScopeTimeSlice", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeTimeSlice(uint time);

        //** <synthesis out="EP0F8EC3.I,EP0F8EC3.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetOffLineScopeTimeFactor", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeTimeFactor(uint time);

        //** <synthesis out="EP0F8EC4.I,EP0F8EC4.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetOffLineScopeNumOfValidSamples", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeNumOfValidSamples(ref uint numOfSamples);

        /*    This command reads the number of scope channels.
		 */
        //** <synthesis out="EP0F8EC5.I,EP0F8EC5.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetOffLineScopeNumChannels", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeNumChannels(ref uint numOfChannels);

        /*    This command reads the status of the scope.
		 */
        //** <synthesis out="EP0F8EC6.I,EP0F8EC6.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetOffLineScopeStatus", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOffLineScopeStatus(ref uint status);

        /*    This function returns the control interface version of the SAS controller.
		 */
        //** <synthesis out="EP0F8EC7.I,EP0F8EC7.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSASControlInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASControlInterfaceVersion(ref uint interfaceVersion);

        /*    This function returns the control interface version of the TC.ACCU controller.
		 */
        //** <synthesis out="EP0F8EC8.I,EP0F8EC8.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetAccuControlInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAccuControlInterfaceVersion(ref uint interfaceVersion);

        /*    This function returns the control interface version of the TCLIN controller.
		 */
        //** <synthesis out="EP0F8EC9.I,EP0F8EC9.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINSystemInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSystemInterfaceVersion(ref uint interfaceVersion);

        /*    This function returns the version of the offline scope interface.
		 */
        //** <synthesis out="EP0F8ECA.I,EP0F8ECA.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetOfflineScopeInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOfflineScopeInterfaceVersion(ref uint interfaceVersion);

        /*    This function returns the version of the auxilary functions interface.
		 */
        //** <synthesis out="EP0F8ECB.I,EP0F8ECB.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetAuxilaryFunctionsInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetAuxilaryFunctionsInterfaceVersion(ref uint interfaceVersion);

        /*    This function returns the detected TC-MAC operation mode.
		 */
        //** <synthesis out="EP0F8ECC.I,EP0F8ECC.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCMACMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCMACMode(ref uint mode);

        /*   This command gets the bitmask for all devices recognized by the TC-MAC.
		 */
        //** <synthesis out="EP0F8ECD.I,EP0F8ECD.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINActiveDevices", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINActiveDevices(ref uint activeBitmask);

        /*   This command enables the input filter and PID controller calculations and register
         *   references of the TC-MAC system controller.
		 */
        //** <synthesis out="EP0F8ECE.I,EP0F8ECE.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetTCLINSystemControlSettingsEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINSystemControlSettingsEnable(ushort enable);

        /*   This command gets the P and I settings of the system voltage PID controller.
		 */
        //** <synthesis out="EP0F8ECF.I,EP0F8ECF.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINSystemVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSystemVoltageControlSettings(ref uint voltagePGain,
                                                                   ref uint voltageIGain);

        /*   This command gets the P and I settings of the system current PID controller.
		 */
        //** <synthesis out="EP0F8ED0.I,EP0F8ED0.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINSystemCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSystemCurrentControlSettings(ref uint currentPGain,
                                                                   ref uint currentIGain);

        /*   This command sets the P and I settings of the system voltage PID controller.
		 */
        //** <synthesis out="EP0F8ED1.I,EP0F8ED1.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetTCLINSystemVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINSystemVoltageControlSettings(uint voltagePGain,
                                                                   uint voltageIGain);

        /*   This command sets the P and I settings of the system current PID controller.
		 */
        //** <synthesis out="EP0F8ED2.I,EP0F8ED2.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetTCLINSystemCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINSystemCurrentControlSettings(uint currentPGain,
                                                                   uint currentIGain);

        /*   This command returns the modules voltage output statistics. Values contain
         *   a filtered mean value and the maximum and minimum value (peak-to-peak).
		 */
        //** <synthesis out="EP0F8ED4.I,EP0F8ED4.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINOutputVoltageStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputVoltageStats(uint moduleID,
                                                        ref double voltageMean,
                                                        ref double voltageMin,
                                                        ref double voltageMax);

        /*   This command returns the modules current output statistics. Values contain
         *   a filtered mean value and the maximum and minimum value (peak-to-peak).
		 */
        //** <synthesis out="EP0F8ED5.I,EP0F8ED5.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINOutputCurrentStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputCurrentStats(uint moduleID,
                                                        ref double currentMean,
                                                        ref double currentMin,
                                                        ref double currentMax);

        /*   This command returns the modules power output statistics. Values contain
         *   a filtered mean value and the maximum and minimum value (peak-to-peak).
		 */
        //** <synthesis out="EP0F8ED6.I,EP0F8ED6.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINOutputPowerStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputPowerStats(uint moduleID,
                                                      ref double powerMean,
                                                      ref double powerMin,
                                                      ref double powerMax);

        /*   This command calculates the system voltage, current and power statistics from
         *   all devices supporting this feature.
		 */
        //** <synthesis out="EP0F8ED7.I,EP0F8ED7.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4ReadTCLINOutputSystemStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4ReadTCLINOutputSystemStats();

        /*  This command copies the system voltage measurement statistics from the
         *  local system voltage statistics buffer.
		 */
        //** <synthesis out="EP0F8ED8.I,EP0F8ED8.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINOutputVoltageSystemStatsShadow", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputVoltageSystemStatsShadow(ref double voltageMean,
                                                                    ref double voltageMin,
                                                                    ref double voltageMax);

        /*  This command copies the system current measurement statistics from the
         *  local system current statistics buffer.
		 */
        //** <synthesis out="EP0F8ED9.I,EP0F8ED9.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINOutputCurrentSystemStatsShadow", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputCurrentSystemStatsShadow(ref double currentMean,
                                                                    ref double currentMin,
                                                                    ref double currentMax);

        /*  This command copies the system power measurement statistics from the
         *  local system power statistics buffer.
		 */
        //** <synthesis out="EP0F8EDA.I,EP0F8EDA.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINOutputPowerSystemStatsShadow", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputPowerSystemStatsShadow(ref double powerMean,
                                                                  ref double powerMin,
                                                                  ref double powerMax);

        /*   This command calculates and copies the system voltage measurement statistics
         *   from all TC-MAC modules.
		 */
        //** <synthesis out="EP0F8EDB.I,EP0F8EDB.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINOutputVoltageSystemStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputVoltageSystemStats(ref double voltageMean,
                                                              ref double voltageMin,
                                                              ref double voltageMax);

        /*   This command calculates and copies the system current measurement statistics
         *   from all TC-MAC modules.
		 */
        //** <synthesis out="EP0F8EDC.I,EP0F8EDC.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINOutputCurrentSystemStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputCurrentSystemStats(ref double currentMean,
                                                              ref double currentMin,
                                                              ref double currentMax);

        /*   This command calculates and copies the system power measurement statistics
         *   from all TC-MAC modules.
		 */
        //** <synthesis out="EP0F8EDD.I,EP0F8EDD.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINOutputPowerSystemStats", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputPowerSystemStats(ref double powerMean,
                                                            ref double powerMin,
                                                            ref double powerMax);

        /*  Get actual MPP values of one SAS module
         */
        //** <synthesis out="EP0F8EDE.I,EP0F8EDE.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINSASActualMPP", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSASActualMPP(uint moduleID,
                                            ref double voltageMPP,
                                            ref double currentMPP);

        /*  Get actual MPP values of the system
         */
        //** <synthesis out="EP0F8EDF.I,EP0F8EDF.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINSASActualMPPSystem", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSASActualMPPSystem(ref double voltageMPP,
                                                    ref double currentMPP,
                                                    ref double powerMPP);

        /*   This command returns the energy delivered of a module to the customer load in Wh.
         *   The output energy counter will be incremented every second if output power is greater
         *   than 0.25 W.
		 */
        //** <synthesis out="EP0F8EE0.I,EP0F8EE0.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINOutputEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputEnergy(uint moduleID,
                                                              ref double energy);

        /*   This command starts the SAS-MPP efficiency measurement from a state to another state.
         *   Measurement values are input and output energy and SAS-MPP energy.
         *   This function is only valid if the SAS option in combination with the SAS-MPP option
         *   is activated.
		 */
        //** <synthesis out="EP0F8EE1.I,EP0F8EE1.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetTCLINSASMppEfficiencyMeasurementStart", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINSASMppEfficiencyMeasurementStart();

        /*  This command returns the actual measured SAS-MPP efficiency value in percent between
         *  0 and 100%.
         *  This function is only valid if the SAS option in combination with the SAS-MPP option
         *  is activated.
		 */
        //** <synthesis out="EP0F8EE2.I,EP0F8EE2.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINSASMppEfficiency", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINSASMppEfficiency(ref double efficiency);

        /*  This command returns all the energy counters at once.
		 */
        //** <synthesis out="EP0F8EE3.I,EP0F8EE3.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINOutputAndMPPEnergyAll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINOutputAndMPPEnergyAll(ref double outputEnergyWs,
                                                                        ref double mppEnergyWs);

        /*  This command returns the supported status of the watchdog feature.
		 */
        //** <synthesis out="EP0F8EE4.I,EP0F8EE4.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetWatchdogSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogSupported(ref uint isSupported);

        /*  This command gets the watchdog enable feature.
		 */
        //** <synthesis out="EP0F8EE5.I,EP0F8EE5.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetWatchdogEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogEnable(ref uint watchdogEnable);

        /*  This command sets the watchdog enable feature.
		 */
        //** <synthesis out="EP0F8EE6.I,EP0F8EE6.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetWatchdogEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogEnable(uint watchdogEnable);

        /*  This command gets the watchdog feature active state.
		 */
        //** <synthesis out="EP0F8EE7.I,EP0F8EE7.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetWatchdogActive", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogActive(ref uint watchdogActive);

        /*  This command sets the watchdog feature active state.
		 */
        //** <synthesis out="EP0F8EE8.I,EP0F8EE8.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetWatchdogActive", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogActive(uint watchdogActive);

        /*  This command resets the watchdog timeout detection.
		 */
        //** <synthesis out="EP0F8EE9.I,EP0F8EE9.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetWatchdogReset", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogReset();

        /*  This command gets the recovery time after a watchdog timeout.
		 */
        //** <synthesis out="EP0F8EEA.I,EP0F8EEA.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetWatchdogAutoActiveTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogAutoActiveTime(ref double timeInSeconds);

        /*  This command sets the recovery time after a watchdog timeout.
		 */
        //** <synthesis out="EP0F8EEB.I,EP0F8EEB.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetWatchdogAutoActiveTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogAutoActiveTime(double timeInSeconds);

        /*  This command gets the maximum timeout time to enter the error state
         *  after a missing watchdog impuls.
		 */
        //** <synthesis out="EP0F8EEC.I,EP0F8EEC.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetWatchdogTimeoutTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetWatchdogTimeoutTime(ref double timeInSeconds);

        /*  This command sets the maximum timeout time to enter the error state
         *  after a missing watchdog impuls.
		 */
        //** <synthesis out="EP0F8EED.I,EP0F8EED.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetWatchdogTimeoutTime", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetWatchdogTimeoutTime(double timeInSeconds);

        /*   This command returns the server side calculated MPP values for voltage,
         *   current and power.The server updates the output functions once per second.
		 */
        //** <synthesis out="EP0F8EEE.I,EP0F8EEE.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSASActualMPP", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASActualMPP(
                               ref double mppVoltage,
                               ref double mppCurrent,
                               ref double mppPower);

        /*    This function returns whether a valid calculated SAS curve is loaded.
		 */
        //** <synthesis out="EP0F8EEF.I,EP0F8EEF.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSASIsValidCalculatedCurveLoaded", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASIsValidCalculatedCurveLoaded(ref uint isValid);

        /*   This command returns the irradiance setting in use (actual irradiance). Startup value is 1000 W/m2.
		 */
        //** <synthesis out="EP0F8EF0.I,EP0F8EF0.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSASIrradianceAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASIrradianceAct(ref double irradianceAct, ref double ramptimeAct);

        /*   This command returns the reference irradiance setting. Startup value is 1000 W/m2.
		 */
        //** <synthesis out="EP0F8EF1.I,EP0F8EF1.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSASIrradianceRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASIrradianceRef(ref double irradianceRef, ref double ramptimeRef);

        /*   This command sets the reference irradiance setting. Startup value is 1000 W/m2.
		 */
        //** <synthesis out="EP0F8EF2.I,EP0F8EF2.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetSASIrradianceRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASIrradianceRef(double irradianceRef, double ramptimeRef);

        /*    This command returns the actual temperature in use.
         *    25 °C is the startup value of the device.
		 */
        //** <synthesis out="EP0F8EF3.I,EP0F8EF3.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSASTemperatureAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASTemperatureAct(ref double pTemperatureAct, ref double pRamptimeAct);

        /*    This command returns the reference temperature in use.
         *    25 °C is the startup value of the device.
		 */
        //** <synthesis out="EP0F8EF4.I,EP0F8EF4.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSASTemperatureRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASTemperatureRef(ref double temperatureRef, ref double ramptimeRef);

        /*    This command sets the reference temperature in use.
         *    25 °C is the startup value of the device.
		 */
        //** <synthesis out="EP0F8EF5.I,EP0F8EF5.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetSASTemperatureRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASTemperatureRef(double temperatureRef, double ramptimeRef);

        /*   This command starts the SAS-MPP efficiency measurement from a state to another state.
         *   Measurement values are input and output energy and SAS-MPP energy.
         *   This function is only valid if the SAS option in combination with the SAS-MPP option
         *   is activated.
		 */
        //** <synthesis out="EP0F8EF6.I,EP0F8EF6.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetSASMppEfficiencyMeasurementStart", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASMppEfficiencyMeasurementStart();

        /*    This command returns the actual measured SAS-MPP efficiency value in percent between
         *    0 and 100%.
         *    This function is only valid if the SAS option in combination with the SAS-MPP option
         *    is activated.
		 */
        //** <synthesis out="EP0F8EF7.I,EP0F8EF7.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSASMppEfficiency", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASMppEfficiency(ref double efficiency);

        /*  This command returns all the energy counters at once.
		 */
        //** <synthesis out="EP0F8EF8.I,EP0F8EF8.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetOutputAndMPPEnergyAll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOutputAndMPPEnergyAll(ref double outputEnergyWs,
                                                                        ref double mppEnergyWs);

        /*  ------------------------------
         *  UIP-Measurement \ Min-Max
         *  ------------------------------
		 */
        //** <synthesis out="EP0F8EF9.I,EP0F8EF9.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4CreateSASCalculatedCurveIU", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int TC4CreateSASCalculatedCurveIUIntPtr(IntPtr pCellTechnologyParams,
            IntPtr pHeader,
            IntPtr pHeaderExtension,
            IntPtr pFnseq,
            IntPtr pFnblock,
            uint MaxArraySize,
            [MarshalAs(UnmanagedType.LPArray)]
            double[] pVoltageArray,
            [MarshalAs(UnmanagedType.LPArray)]
            double[] pCurrentArray,
            ref int error);

        /*   This function reads the irradiance and temperature Lookup to allow temperature
         *   swipes with the software function generator.
         *   Warning :
         *   The Irradiance/Temperature Lookup must be initialized (IrradianceArray[pInstallParams->IRTLookupParams.HeaderExtensionVersion][0])
         *   after connections to the related device (here: SAS) and befor this export function is called.
         *   This can achieved by CreateSASCalculatedCurveIv() call or by an additional export function which initializes only the
         *   Irradiance/Temperature Lookups.
		 */
        //** <synthesis out="EP0F8EFA.I,EP0F8EFA.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4CreateSASIrradianceAndTemperatureLookup", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4CreateSASIrradianceAndTemperatureLookupIntPtr(
            IntPtr cellTechnologyParams,
            uint headerExtensionVersion,
            IntPtr headerExtension,
            ref int error);

        /*   This function gets the standard cell technology params for one of the 17 known
         *   calculation models from the DLL CurveCreator.dll. \n This paramneters correspond to
         *   EN50530.
		 */
        //** <synthesis out="EP0F8EFB.I,EP0F8EFB.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSASStandardCellTechnologyParamsEN50530", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSASStandardCellTechnologyParamsEN50530IntPtr(
            uint CellTechnologyType,
            IntPtr cellTechnologyParams);

        /*    This command enables the interfaces of the SAS functional extensions.
		 */
        //** <synthesis out="EP0F8EFC.I,EP0F8EFC.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetSASFuncgenInterfaceEnabled", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASFuncgenInterfaceEnabled();

        /*  This command returns the actual minimum and maximum values
        *  of voltage, current and power.
        */
        //** <synthesis out="EP0F8EFD.I,EP0F8EFD.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetUIPMinMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetUIPMinMax(
            ref double voltageActMin,
            ref double voltageActMax,
            ref double currentActMin,
            ref double currentActMax,
            ref double powerActMin,
            ref double powerActMax);

        /*    This command returns the Min/Max settings.
		 */
        //** <synthesis out="EP0F8EFE.I,EP0F8EFE.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetUIPMinMaxSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetUIPMinMaxSettings(ref double minMaxTimeWindowInSeconds,
                                                            ref uint mixMaxFilterKoeff);

        /*    This command sets the Min/Max settings.
		 */
        //** <synthesis out="EP0F8EFF.I,EP0F8EFF.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetUIPMinMaxSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetUIPMinMaxSettings(double minMaxTimeWindowInSeconds,
                                                             uint mixMaxFilterKoeff);

        /*  This command gets the actual used filter bandwidth for the actual
         *  measurements of voltage, current and power - options value range
         *  0 .. MaxFilterBw defined by hardware, not the same on the different
         *  device types.
		 */
        //** <synthesis out="EP0F8F00.I,EP0F8F00.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetUIPActFilterBW", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetUIPActFilterBW(ref uint filterBW);

        /*   This command sets the actual used filter bandwidth for the actual
         *   measurements of voltage, current and power. Options value range
         *   0 .. MaxFilterBw defined by hardware, not the same on the different
         *   device types.
		 */
        //** <synthesis out="EP0F8F01.I,EP0F8F01.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetUIPActFilterBW", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetUIPActFilterBW(uint filterBW);

        /*     This command gets the actual selected output selector of the external digital input
         *     signals CT0 .. CT3.
		 */
        //** <synthesis out="EP0F8F02.I,EP0F8F02.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetX105AppDigIn1OutputSelector", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105AppDigIn1OutputSelector(ref uint outputSelector);

        /*     This command sets the actual output selector of the external digital input signals CT0 .. CT3.
		 */
        //** <synthesis out="EP0F8F03.I,EP0F8F03.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetX105AppDigIn1OutputSelector", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetX105AppDigIn1OutputSelector(uint outputSelector);

        /*     This command gets the actual manual output state of the external digital input signals CT0 .. CT3.
		 */
        //** <synthesis out="EP0F8F04.I,EP0F8F04.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetX105AppDigIn1ManualOutputState", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetX105AppDigIn1ManualOutputState(ref uint manualOutputState);

        /*     This command sets the actual manual output state of the external digital input signals CT0 .. CT3.
		 */
        //** <synthesis out="EP0F8F05.I,EP0F8F05.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetX105AppDigIn1ManualOutputState", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetX105AppDigIn1ManualOutputState(uint manualOutputState);

        /*Q4 Compensation option*/

        /*   This command sets the Pgain for the voltage controller.
		 */
        //** <synthesis out="EP0F8F06.I,EP0F8F06.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetQ4ControllerVoltagePGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerVoltagePGain(short gain);

        /*   This command reads the Pgain for the voltage controller.
		 */
        //** <synthesis out="EP0F8F07.I,EP0F8F07.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetQ4ControllerVoltagePGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerVoltagePGain(ref short gain);

        /*   This command sets the Igain for the voltage controller.
		 */
        //** <synthesis out="EP0F8F08.I,EP0F8F08.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetQ4ControllerVoltageIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerVoltageIGain(short gain);

        /*   This command reads the Igain for the voltage controller.
		 */
        //** <synthesis out="EP0F8F09.I,EP0F8F09.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetQ4ControllerVoltageIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerVoltageIGain(ref short gain);

        /*   This command sets the Feedforward gain for the voltage controller.
		 */
        //** <synthesis out="EP0F8F0A.I,EP0F8F0A.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetQ4ControllerVoltageFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerVoltageFFWDGain(short gain);

        /*   This command reads the Feedforward gain for the voltage controller.
		 */
        //** <synthesis out="EP0F8F0B.I,EP0F8F0B.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetQ4ControllerVoltageFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerVoltageFFWDGain(ref short gain);

        /*   This command sets the Pgain for the current controller.
		 */
        //** <synthesis out="EP0F8F0C.I,EP0F8F0C.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetQ4ControllerCurrentPGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerCurrentPGain(short gain);

        /*   This command reads the Pgain for the current controller.
		 */
        //** <synthesis out="EP0F8F0D.I,EP0F8F0D.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetQ4ControllerCurrentPGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerCurrentPGain(ref short gain);

        /*   This command sets the Igain for the current controller.
		 */
        //** <synthesis out="EP0F8F0E.I,EP0F8F0E.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetQ4ControllerCurrentIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerCurrentIGain(short gain);

        /*   This command reads the Igain for the current controller.
		 */
        //** <synthesis out="EP0F8F0F.I,EP0F8F0F.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetQ4ControllerCurrentIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerCurrentIGain(ref short gain);

        /*   This command sets the Feedforward gain for the current controller.
		 */
        //** <synthesis out="EP0F8F10.I,EP0F8F10.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetQ4ControllerCurrentFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerCurrentFFWDGain(short gain);

        /*   This command reads the Feedforward gain for the current controller.
		 */
        //** <synthesis out="EP0F8F11.I,EP0F8F11.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetQ4ControllerCurrentFFWDGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerCurrentFFWDGain(ref short gain);

        /*   This command sets the Pgain for the power controller.
		 */
        //** <synthesis out="EP0F8F12.I,EP0F8F12.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetQ4ControllerPowerPGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerPowerPGain(short gain);

        /*   This command reads the Pgain for the power controller.
		 */
        //** <synthesis out="EP0F8F13.I,EP0F8F13.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetQ4ControllerPowerPGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerPowerPGain(ref short gain);

        /*   This command sets the Igain for the power controller.
		 */
        //** <synthesis out="EP0F8F14.I,EP0F8F14.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetQ4ControllerPowerIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4ControllerPowerIGain(short gain);

        /*   This command reads the Igain for the power controller.
		 */
        //** <synthesis out="EP0F8F15.I,EP0F8F15.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetQ4ControllerPowerIGain", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4ControllerPowerIGain(ref short gain);

        /*  This command sets the voltage limit for the Q4 Compensation.
		 */
        //** <synthesis out="EP0F8F16.I,EP0F8F16.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetQ4LimitVoltage", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitVoltage(double voltage);

        /*  This command reads the voltage limit for the Q4 Compensation.
		 */
        //** <synthesis out="EP0F8F17.I,EP0F8F17.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetQ4LimitVoltage", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitVoltage(ref double voltage);

        /*  This command sets the current limit for the Q4 Compensation.
		 */
        //** <synthesis out="EP0F8F18.I,EP0F8F18.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetQ4LimitCurrent", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetQ4LimitCurrent(double current);

        /*  This command reads the current limit for the Q4 Compensation.
		 */
        //** <synthesis out="EP0F8F19.I,EP0F8F19.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetQ4LimitCurrent", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetQ4LimitCurrent(ref double current);

        /*  This command sets the power limit for the Q4 Compensation.
		 */
        //** <synthesis out="EP0F8F1A.I,EP0F8F1A.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetQ4LimitPower", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetQ4LimitPower(double power);

        /*  This command reads the power limit for the Q4 Compensation.
		 */
        //** <synthesis out="EP0F8F1B.I,EP0F8F1B.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetQ4LimitPower", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetQ4LimitPower(ref double power);

        /*  This command reads the Q4 Compensation options activation state.
		 */
        //** <synthesis out="EP0F8F1C.I,EP0F8F1C.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetQ4ControllerActive", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetQ4ControllerActive(ref ushort active);

        /*  This command sets the Q1-only operating mode for the source.
		 */
        //** <synthesis out="EP0F8F1D.I,EP0F8F1D.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetOperatingModeQ1Only", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOperatingModeQ1Only(ushort limitToQ1only);

        /*  This command gets the Q1-only operating mode for the source.
		 */
        //** <synthesis out="EP0F8F1E.I,EP0F8F1E.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetOperatingModeQ1Only", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOperatingModeQ1Only(ref ushort limitToQ1only);

        /*  This command sets the Q4-only operating mode for the source.
		 */
        //** <synthesis out="EP0F8F1F.I,EP0F8F1F.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetOperatingModeQ4Only", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOperatingModeQ4Only(ushort limitToQ4only);

        /*  This command gets the Q4-only operating mode for the source.
		 */
        //** <synthesis out="EP0F8F20.I,EP0F8F20.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetOperatingModeQ4Only", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetOperatingModeQ4Only(ref ushort limitToQ4only);

        /*  This command returns the supported status of Q4 user limit function.
		 */
        //** <synthesis out="EP0F8F21.I,EP0F8F21.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetIsSupportedQ4UserLimits", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsSupportedQ4UserLimits(ref ushort supportedQ4UserLimits);

        // ADDITIONAL API SEL 0xB1

        /*  This command returns the supported status of the Q4 voltage user limit function.
		 */
        //** <synthesis out="EP0F8F22.I,EP0F8F22.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetIsSupportedQ4VoltageUserLimit", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetIsSupportedQ4VoltageUserLimit(ref ushort supportedQ4VoltageUserLimit);

        /*  This command returns the supported status of the Q4 current sink active state query function.
		 */
        //** <synthesis out="EP0F8F23.I,EP0F8F23.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetIsSupportedQ4CurrentSinkActiveQuery", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsSupportedQ4CurrentSinkActiveQuery(ref ushort pSupportedQ4CurrentSink);

        /*  This command returns the supported status of the counter for voltage output "ON" hours.
		 */
        //** <synthesis out="EP0F8F24.I,EP0F8F24.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetIsSupportedVoltageOnHoursCounter", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsSupportedVoltageOnHoursCounter(ref ushort pSupportedVOnHours);

        /*  This command returns the supported status of the Q1/Q4 limit mode.
		 */
        //** <synthesis out="EP0F8F25.I,EP0F8F25.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetIsSupportedQ1Q4LimitMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetIsSupportedQ1Q4LimitMode(ref ushort pSupportedQ1Q4LimitMode);

        /*  This command gets the operating hours in [h] of voltage output "ON" counter.
		 */
        //** <synthesis out="EP0F8F26.I,EP0F8F26.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetOperatingHoursAtVoltageOn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetOperatingHoursAtVoltageOn(ref float hoursAtVoltageOn);

        /*      This command returns the firmware version of the PLD.
		 */
        //** <synthesis out="EP0F8F27.I,EP0F8F27.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetFirmwareVersionPLD", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetFirmwareVersionPLD(ref ushort versionPLD);

        /*      This command returns the slow rate measured temperature of device's PCB.
		 */
        //** <synthesis out="EP0F8F28.I,EP0F8F28.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetTemperaturePCB", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetTemperaturePCB(ref short temperaturePCB);

        /*      This command returns the actual current in Q4 of the internal controller at the measuring point.
		 */
        //** <synthesis out="EP0F8F29.I,EP0F8F29.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetQ4CurrentAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4CurrentAct(ref double currentAct);

        /*      This command returns supported status of GSS ("Grid Safety Switch") device for Q1 and Q4.
		 */
        //** <synthesis out="EP0F8F2A.I,EP0F8F2A.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetIsGSSDevice", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetIsGSSDevice(ref ushort enabled);

        /*     This command returns the supported status configuration of the GSS device for Q1 or Q4.
		 */
        //** <synthesis out="EP0F8F2B.I,EP0F8F2B.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetIsGSSDeviceReady", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetIsGSSDeviceReady(ref ushort ready);

        /*      This command returns the firmware version of the IBC.
		 */
        //** <synthesis out="EP0F8F2C.I,EP0F8F2C.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetFirmwareVersionIBC", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetFirmwareVersionIBC(ref ushort version);

        /*  This command sets the actual current limit onto the output for the Q4 Compensation errors.
		 */
        //** <synthesis out="EP0F8F2D.I,EP0F8F2D.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetQ4LimitOverCurrentError", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitOverCurrentError(double current);

        /*  This command gets the actual value of the current error limit.
		 */
        //** <synthesis out="EP0F8F2E.I,EP0F8F2E.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetQ4LimitOverCurrentError", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentError(ref double current);

        /*  This command sets the delay time of the Q4 Compensation overcurrent error.
		 */
        //** <synthesis out="EP0F8F2F.I,EP0F8F2F.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetQ4LimitOverCurrentErrorDelay", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitOverCurrentErrorDelay(double time);

        /*  This command gets the delay time of the Q4 Compensation overcurrent error.
		 */
        //** <synthesis out="EP0F8F30.I,EP0F8F30.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetQ4LimitOverCurrentErrorDelay", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentErrorDelay(ref double time);

        /*  This command sets the actual current limit onto the output for the Q4 Compensation warnings.
		 */
        //** <synthesis out="EP0F8F31.I,EP0F8F31.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetQ4LimitOverCurrentWarn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitOverCurrentWarn(double current);

        /*  This command gets the actual value of the current warning limit.
		 */
        //** <synthesis out="EP0F8F32.I,EP0F8F32.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetQ4LimitOverCurrentWarn", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentWarn(ref double current);

        /*  This command sets the delay time of the Q4 Compensation overcurrent warning.
		 */
        //** <synthesis out="EP0F8F33.I,EP0F8F33.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetQ4LimitOverCurrentWarnDelay", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetQ4LimitOverCurrentWarnDelay(double time);

        /*  This command gets the delay time of the Q4 Compensation overcurrent warning.
		 */
        //** <synthesis out="EP0F8F34.I,EP0F8F34.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetQ4LimitOverCurrentWarnDelay", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentWarnDelay(ref double time);

        /*      This command gets the absolute Q4 overcurrent limit.
		 */
        //** <synthesis out="EP0F8F35.I,EP0F8F35.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetQ4LimitOverCurrentAbs", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetQ4LimitOverCurrentAbs(ref double current);

        /*  This command returns the supported status of the capacitor simulation option.
		 */
        //** <synthesis out="EP0F8F36.I,EP0F8F36.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetCapSimOptionSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetCapSimOptionSupported(ref ushort support);

        /*  This command activates / deactivates the capacitor simulation.
		 */
        //** <synthesis out="EP0F8F37.I,EP0F8F37.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetEDLCSimEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimEnable(ushort enable);

        /*  This command returns the state of the capacitor simulation.
		 */
        //** <synthesis out="EP0F8F38.I,EP0F8F38.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetEDLCSimEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimEnable(ref ushort enable);

        /*   This command writes the main capacitor value.
		 */
        //** <synthesis out="EP0F8F39.I,EP0F8F39.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetEDLCSimMainCapacity", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimMainCapacity(double capacity);

        /*   This command reads the main capacitor value.
		 */
        //** <synthesis out="EP0F8F3A.I,EP0F8F3A.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetEDLCSimMainCapacity", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimMainCapacity(ref double capacity);

        /*   This command writes the dynamic capacitor value.
		 */
        //** <synthesis out="EP0F8F3B.I,EP0F8F3B.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetEDLCSimDynamicCapacity", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimDynamicCapacity(double capacity);

        /*   This command reads the dynamic capacitor value.
		 */
        //** <synthesis out="EP0F8F3C.I,EP0F8F3C.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetEDLCSimDynamicCapacity", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimDynamicCapacity(ref double capacity);

        /*   This command writes the main resistance value.
		 */
        //** <synthesis out="EP0F8F3D.I,EP0F8F3D.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetEDLCSimMainResistance", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimMainResistance(double resistance);

        /*   This command reads the main resistance value.
		 */
        //** <synthesis out="EP0F8F3E.I,EP0F8F3E.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetEDLCSimMainResistance", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimMainResistance(ref double resistance);

        /*   This command writes the dynamic resistance value.
		 */
        //** <synthesis out="EP0F8F3F.I,EP0F8F3F.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetEDLCSimDynamicResistance", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimDynamicResistance(double resistance);

        /*   This command reads the dynamic resistance value.
		 */
        //** <synthesis out="EP0F8F40.I,EP0F8F40.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetEDLCSimDynamicResistance", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimDynamicResistance(ref double resistance);

        /*   This command writes the ESR value.
		 */
        //** <synthesis out="EP0F8F41.I,EP0F8F41.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetEDLCSimESR", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimESR(double resistance);

        /*   This command reads the ESR value.
		 */
        //** <synthesis out="EP0F8F42.I,EP0F8F42.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetEDLCSimESR", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimESR(ref double resistance);

        /*   This command applies the new capacitor simulation coefficients.
		 */
        //** <synthesis out="EP0F8F43.I,EP0F8F43.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetEDLCSimApplyNewKoeff", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimApplyNewKoeff();

        // Status
        //** <synthesis out="EP0F8F44.I,EP0F8F44.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TCIBCGetFirmwareVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetFirmwareVersion(ref ushort version);

        /*    This command returns the actual state conditions to display on status line.
		 */
        //** <synthesis out="EP0F8F45.I,EP0F8F45.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TCIBCGetState", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetState(ref ushort state);

        /*    This command returns the transformer secondary current.
		 */
        //** <synthesis out="EP0F8F46.I,EP0F8F46.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TCIBCGetTransformerSecondaryCurrent", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetTransformerSecondaryCurrent(ref double current);

        /*    This command returns the booster reactor current.
		 */
        //** <synthesis out="EP0F8F47.I,EP0F8F47.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TCIBCGetBoosterReactorCurrent", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetBoosterReactorCurrent(ref double current);

        /*    This command returns the clamp voltage.
		 */
        //** <synthesis out="EP0F8F48.I,EP0F8F48.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TCIBCGetClampVoltage", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetClampVoltage(ref double voltage);

        /*    This command returns the firmware version of the HV inverter.
		 */
        //** <synthesis out="EP0F8F49.I,EP0F8F49.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TCIBCGetFirmwareVersionInverter", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetFirmwareVersionInverter(ref ushort version);

        /*    This command returns the measured voltages of the power supply on HV inverter.
		 */
        //** <synthesis out="EP0F8F4A.I,EP0F8F4A.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TCIBCGetSupplyVoltages", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetSupplyVoltages(ref double supply5V, ref double supply15V, ref double supply24V);

        /*    This command returns the state of system input terminals.
		 */
        //** <synthesis out="EP0F8F4B.I,EP0F8F4B.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TCIBCGetDigitalInputs", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetDigitalInputs(ref uint inputs);

        /*    This command returns the maximum inverter switching frequency.
		 */
        //** <synthesis out="EP0F8F4C.I,EP0F8F4C.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TCIBCGetInverterSwitchingFrequencyMax", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterSwitchingFrequencyMax(ref ushort frequency);

        /*    This command returns the measured line frequency.
		 */
        //** <synthesis out="EP0F8F4D.I,EP0F8F4D.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TCIBCGetInverterLineFrequency", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLineFrequency(ref float frequency);

        /*    This command returns the measured line voltages.
		 */
        //** <synthesis out="EP0F8F4E.I,EP0F8F4E.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TCIBCGetInverterLineVoltageRMS", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLineVoltageRMS(ref float uL1, ref float uL2, ref float uL3);

        /*    This command returns the measured line currents.
		 */
        //** <synthesis out="EP0F8F4F.I,EP0F8F4F.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TCIBCGetInverterLineCurrentRMS", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLineCurrentRMS(ref float cL1, ref float cL2, ref float cL3);

        /*    This command returns the measured line powers.
		 */
        [DllImport("sydebex.dll", EntryPoint = "TCIBCGetInverterLinePowerRMS", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLinePowerRMS(ref float pL1, ref float pL2, ref float pL3);
        /*    This command returns the HV inverter heatsink temperature.
		 */
        //** <synthesis out="EP0F8F50.I,EP0F8F50.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TCIBCGetInverterTemperatureHeatsink", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterTemperatureHeatsink(ref float temperature);

        /*    This command returns the measured line power factors.
		 */
        //** <synthesis out="EP0F8F51.I,EP0F8F51.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TCIBCGetInverterLinePowerFactor", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCIBCGetInverterLinePowerFactor(ref float avgL1, ref float avgL2, ref float avgL3);

        /*   This command returns Error Flags from TC-LIN-Controller
		 */
        //** <synthesis out="EP0F8F52.I,EP0F8F52.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TCLINCGetErrorFlags", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCLINCGetErrorFlags(ref ushort pdata);

        /*   This command returns Warning Flags from TC-LIN-Controller
		 */
        //** <synthesis out="EP0F8F53.I,EP0F8F53.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TCLINCGetWarnFlags", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCLINCGetWarnFlags(ref ushort pdata);

        /*   This command returns CAN Error Flags from TC-LIN-Controller
		 */
        //** <synthesis out="EP0F8F54.I,EP0F8F54.D" at="sls">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TCLINCGetCANErrorFlags", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TCLINCGetCANErrorFlags(ref ushort pdata);

        /// <summary>
        /// Takes a raw pointer to a null-terminated 8-bit string, so the caller needs an unsafe
        /// context. The buffer must be pinned, for example with fixed, for the whole call.
        /// Otherwise the garbage collector may move it while native code is reading it.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "SetWrapperString", CallingConvention = CallingConvention.Cdecl)]
        protected static extern unsafe int S_SetWrapperStringLowLevel(sbyte* @string);

        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetTcMacModuleIsMac", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetTcMacModuleIsMac(ref ushort isMac);

        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42SetMatrixConnectionType", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetMatrixConnectionType(ushort type);

        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC42GetMatrixConnectionType", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetMatrixConnectionType(ref ushort type);

        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4CopyEEParametersToFlash", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4CopyEEParametersToFlash();

        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetCopyEEParametersToFlashState", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetCopyEEParametersToFlashState(ref ushort stateReady);

        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetReGenControlSettingsSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetReGenControlSettingsSupported(ref uint isSupported);

        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetReGenVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetReGenVoltageControlSettings(
                                              ref uint pGain,
                                              ref uint iGain,
                                              ref uint ffwd);

        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetReGenCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetReGenCurrentControlSettings(
                                              ref uint pGain,
                                              ref uint iGain,
                                              ref uint ffwd);

        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetReGenPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetReGenPowerControlSettings(
                                              ref uint pGain,
                                              ref uint iGain,
                                              ref uint ffwd);

        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetReGenVoltageControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetReGenVoltageControlSettings(
                                              uint pGain,
                                              uint iGain,
                                              uint ffwd);

        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetReGenCurrentControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetReGenCurrentControlSettings(
                                              uint pGain,
                                              uint iGain,
                                              uint ffwd);

        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetReGenPowerControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetReGenPowerControlSettings(
                                              uint pGain,
                                              uint iGain,
                                              uint ffwd);

        // TCLINTERFACE

        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetOutputCharge", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOutputCharge(double charge);

        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetOutputEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOutputEnergy(double energy);

        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetSASMppEnergy", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetSASMppEnergy(double energy);

        // OFFLINE SCOPE

        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">        </synthesis>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetOffLineScopeChannelFactors", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetOffLineScopeChannelFactors();

        /// <summary>
        /// The enable flag is passed as a 32-bit unsigned value rather than bool, so any nonzero
        /// value reaches the native side unchanged.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetTCLINEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINEnable(uint enable);

        /// <summary>
        /// Reads back the flag written by TC4SetTCLINEnable into the caller's variable.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINEnable(ref uint enable);

        /// <summary>
        /// Despite the parameter name, this selects the default current range for all modules. The
        /// value is passed through as a raw 32-bit flag.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "TC4SetTCLINDefaultCurrentRangeAll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4SetTCLINDefaultCurrentRangeAll(uint enable);

        /// <summary>
        /// Counterpart of TC4SetTCLINDefaultCurrentRangeAll; the result is written into the ref
        /// argument.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "TC4GetTCLINDefaultCurrentRangeAll", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetTCLINDefaultCurrentRangeAll(ref uint enable);

        // ARM

        // <synthesis out="EP0F8F55.I,EP0F8F55.D" at="sls">        </synthesis>
        //** This command gets the device info support status.
        [DllImport("sydebex.dll", EntryPoint = "TC42GetDeviceInfoSupport", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetDeviceInfoSupport(ref ushort support);

        //** This command gets the system quadrant mode.
        [DllImport("sydebex.dll", EntryPoint = "TC4GetSystemQuadrantMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4GetSystemQuadrantMode(ref ushort systemQuadrantMode);

        //** Device Subtype
        [DllImport("sydebex.dll", EntryPoint = "TC42DeviceSubType", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42DeviceSubType(ref ushort deviceSubType);

        //** This command gets the Configuration support status.
        [DllImport("sydebex.dll", EntryPoint = "TC42GetModuleConfigSupport", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetModuleConfigSupport(ref ushort support);

        //** This command gets Configuration options.
        [DllImport("sydebex.dll", EntryPoint = "TC42GetModuleConfigOptions", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetModuleConfigOptions(ref ushort options);

        //** This command returns the high capacity mode status.
        //!< The high capacity mode status
        [DllImport("sydebex.dll", EntryPoint = "TC42GetHighCap", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetHighCap(ref ushort enable);

        //** This command sets the high capacity mode.

        //** @param enable The high capacity mode status

        [DllImport("sydebex.dll", EntryPoint = "TC42SetHighCap", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetHighCap(ushort enable);

        //** This command returns the S3R mode status.
        //!< The S3R mode status
        [DllImport("sydebex.dll", EntryPoint = "TC42GetS3RMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetS3RMode(ref ushort enable);

        //** This command sets the S3R mode.

        //** @param enable The S3R mode status

        [DllImport("sydebex.dll", EntryPoint = "TC42SetS3RMode", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetS3RMode(ushort enable);

        //** This command gets the proportional and integral gain of the UBottom controller.
        //!< The proportional gain by reference
        //!< The integral gain by reference
        [DllImport("sydebex.dll", EntryPoint = "TC42GetUBottomControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUBottomControlSettings(ref short pGain, ref short iGain);

        //** This command sets the proportional and integral gain of the UBottom controller.

        //** @param pGain The proportional gain

        //** @param iGain The integral gain

        [DllImport("sydebex.dll", EntryPoint = "TC42SetUBottomControlSettings", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetUBottomControlSettings(short pGain, short iGain);

        //** This command gets the UBottom actual value.
        //!< The UBottom measured value
        [DllImport("sydebex.dll", EntryPoint = "TC42GetUBottomAct", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUBottomAct(ref double uBottomAct);

        //** This command gets the UBottom target value.
        //!< The UBottom target value
        [DllImport("sydebex.dll", EntryPoint = "TC42GetUBottomRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUBottomRef(ref double uBottomRef);

        //** This command sets the UBottom target value.

        //** @param The UBottom target value

        [DllImport("sydebex.dll", EntryPoint = "TC42SetUBottomRef", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetUBottomRef(double uBottomRef);

        //** This command gets the gain and offset for the UBottom ADC.
        //!< The gain of the UBottom ADC
        //!< The offset of the UBottom ADC
        [DllImport("sydebex.dll", EntryPoint = "TC42GetUBottomParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUBottomParam(ref short gain, ref short offset);

        //** This command sets the gain and offset for the UBottom ADC.

        //** @param gain The gain of the UBottom ADC

        //** @param offset The offset of the UBottom ADC

        [DllImport("sydebex.dll", EntryPoint = "TC42SetUBottomParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetUBottomParam(short gain, short offset);

        //** Gets the PWM lookup support  status
        //!< The supported status
        [DllImport("sydebex.dll", EntryPoint = "TC42GetPwmLutSupport", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetPwmLutSupport(ref ushort support);

        //** This command gets the PWM lookup status.
        //!< The PWM lookup status
        [DllImport("sydebex.dll", EntryPoint = "TC42GetPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetPwmLutEnable(ref ushort enable);

        //** This command sets the PWM lookup status.

        //** @param enable The PWM lookup status

        [DllImport("sydebex.dll", EntryPoint = "TC42SetPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetPwmLutEnable(ushort enable);

        //** Gets the 4x lookup support  status
        //!< The supported status
        [DllImport("sydebex.dll", EntryPoint = "TC4IsSupported4xLookup", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4IsSupported4xLookup(ref ushort available);

        //** This command gets the 4x PWM lookup status.
        //!< The 4x PWM lookup status
        [DllImport("sydebex.dll", EntryPoint = "TC4Get4xPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        //** <synthesis out="WRAPPERDLL.I,WRAPPERDLL.D">        </synthesis>
        protected static extern int S_TC4Get4xPwmLutEnable(ref ushort enable);

        //** This command sets the 4x PWM lookup status.

        //** @param enable The 4x PWM lookup status

        [DllImport("sydebex.dll", EntryPoint = "TC4Set4xPwmLutEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC4Set4xPwmLutEnable(ushort enable);

        //** This command gets the RPP (reverse pulse protection) support status.
        //!< The RPP support status
        [DllImport("sydebex.dll", EntryPoint = "TC42GetRPPSupportedByDevice", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetRPPSupportedByDevice(ref ushort supportedByDevice);

        //** This command gets the RPP (reverse pulse protection) status.
        //!< The RPP status
        [DllImport("sydebex.dll", EntryPoint = "TC42GetRPPEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetRPPEnable(ref ushort enable);

        //** This command sets the RPP (reverse pulse protection) status.
        //!< @param enable The RPP status
        [DllImport("sydebex.dll", EntryPoint = "TC42SetRPPEnable", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetRPPEnable(ushort enable);

        //** This command returns the version of TC.42's TalkVars interface
        [DllImport("sydebex.dll", EntryPoint = "TC42GetTalkVarsInterfaceVersion", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetTalkVarsInterfaceVersion(ref ushort interfaceVersion);

        //** This command returns the supported status of TC42 Extensed Protect feature.
        [DllImport("sydebex.dll", EntryPoint = "TC42GetExtenedProtectSupported", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetExtenedProtectSupported(ref ushort support);

        //** This command returns the Maxima Power feature limit values.
        [DllImport("sydebex.dll", EntryPoint = "TC42GetMaximasPower", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetMaximasPower(ref short absQ1, ref short absQ4);

        //** This command gets the undervoltage limit value and warn value.
        [DllImport("sydebex.dll", EntryPoint = "TC42GetUnderVoltageParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetUnderVoltageParam(ref double limit, ref ushort limitDelay,
                                                       ref double warn, ref ushort warnDelay, ref ushort enableDelay);

        //** This command sets the undervoltage limit value and warn value.
        [DllImport("sydebex.dll", EntryPoint = "TC42SetUnderVoltageParam", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetUnderVoltageParam(double limit, ushort limitDelay,
                                                       double warn, ushort warnDelay, ushort enableDelay);

        //** This command gets the Q1 sink overload power limit value and warn value.
        [DllImport("sydebex.dll", EntryPoint = "TC42GetOverLoadPowerQ1Param", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetOverLoadPowerQ1Param(ref double limit, ref ushort limitDelay,
                                                       ref double warn, ref ushort warnDelay);

        //** This command sets the Q1 sink overload power limit value and warn value.
        [DllImport("sydebex.dll", EntryPoint = "TC42SetOverLoadPowerQ1Param", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetOverLoadPowerQ1Param(double limit, ushort limitDelay,
                                                       double warn, ushort warnDelay);

        //** This command gets the Q4 sink overload power limit value and warn value.
        [DllImport("sydebex.dll", EntryPoint = "TC42GetOverLoadPowerQ4Param", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetOverLoadPowerQ4Param(ref double limit, ref ushort limitDelay,
                                                       ref double warn, ref ushort warnDelay);

        //** This command sets the Q4 sink overload power limit value and warn value.
        [DllImport("sydebex.dll", EntryPoint = "TC42SetOverLoadPowerQ4Param", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetOverLoadPowerQ4Param(double limit, ushort limitDelay,
                                                       double warn, ushort warnDelay);

        //** This command sets the current for the modulesim feature.
        [DllImport("sydebex.dll", EntryPoint = "TC42SetEDLCSimActImoduleSim", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimActImoduleSim(double current);

        //** This command gets the current from the modulesim feature.
        [DllImport("sydebex.dll", EntryPoint = "TC42GetEDLCSimActImoduleSim", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimActImoduleSim(ref double pCurrent);

        //** This command sets the bandwidth for the system current measurement filter.
        [DllImport("sydebex.dll", EntryPoint = "TC42SetEDLCSimActIsystemBW", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42SetEDLCSimActIsystemBW(ushort filterBW);

        //** This command gets the bandwidth for the system current measurement filter.
        [DllImport("sydebex.dll", EntryPoint = "TC42GetEDLCSimActIsystemBW", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimActIsystemBW(ref ushort pFilterBW);

        //** This command gets the EDLC simulation counterNew.
        [DllImport("sydebex.dll", EntryPoint = "TC42GetEDLCSimCounter32NewKoeff", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_TC42GetEDLCSimCounter32NewKoeff(ref uint counter);

        // C28x

        [DllImport("sydebex.dll", EntryPoint = "MonActResetDev", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_MonActResetDev();

        /// <summary>
        /// Raw device memory access by 32-bit address. The width written is fixed by the entry
        /// point: this one writes 16 bits unsigned. Using a different width at the same address
        /// overwrites a different number of bytes. So each address must be paired with the entry
        /// point of the type stored there.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "MonC28x32BitSetUINT16", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_SetUINT16(uint addr, ushort data);
        /// <summary>
        /// Reads 16 bits unsigned from the given address into data. Pair it with the setter of the
        /// same width.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "MonC28x32BitGetUINT16", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetUINT16(uint addr, ref ushort data);
        /// <summary>
        /// Writes a signed 16-bit value. Negative numbers travel as two's complement, so -1 arrives
        /// as 0xFFFF.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "MonC28x32BitSetSINT16", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_SetSINT16(uint addr, short data);
        /// <summary>
        /// Reads a signed 16-bit value. The same bits read through GetUINT16 give 65535 instead of
        /// -1.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "MonC28x32BitGetSINT16", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetSINT16(uint addr, ref short data);
        /// <summary>
        /// Writes a full 32-bit unsigned word at the address.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "MonC28x32BitSetUINT32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_SetUINT32(uint addr, uint data);
        /// <summary>
        /// Reads a 32-bit unsigned word into data.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "MonC28x32BitGetUINT32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetUINT32(uint addr, ref uint data);
        /// <summary>
        /// Writes a signed 32-bit value, for example -1 as 0xFFFFFFFF.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "MonC28x32BitSetSINT32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_SetSINT32(uint addr, int data);
        /// <summary>
        /// Reads a signed 32-bit value into data.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "MonC28x32BitGetSINT32", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetSINT32(uint addr, ref int data);
        /// <summary>
        /// Writes a 32-bit single-precision float. A double from the caller must be narrowed first,
        /// which loses precision beyond about 7 significant digits.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "MonC28x32BitSetFLOAT", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_SetFLOAT(uint addr, float data);
        /// <summary>
        /// Reads a 32-bit single-precision float into data. Reading an integer location this way
        /// reinterprets its bits rather than converting the number.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "MonC28x32BitGetFLOAT", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetFLOAT(uint addr, ref float data);

        // memBlocks

        //** This function reads a memory block from device.
        //* channel 0, data register.
        //* --------------------------
        //* A memory block read cycle is started by writing the base address of the
        //* requested memory block to the addressregister of channel 0.
        [DllImport("sydebex.dll", EntryPoint = "MonC28x32GetMemBlock", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlock(uint addr, uint index);

        //** This function gets one UInt32 value from MemBlockImage at indexed position
        [DllImport("sydebex.dll", EntryPoint = "MonC28x32GetMemBlockUInt32AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlockUInt32AtIndex(ref uint data, ushort index);

        //** This function gets one Int32 value from MemBlockImage at indexed position
        [DllImport("sydebex.dll", EntryPoint = "MonC28x32GetMemBlockInt32AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlockInt32AtIndex(ref int data, ushort index);

        //** This function gets one UInt16 value from MemBlockImage at indexed position
        [DllImport("sydebex.dll", EntryPoint = "MonC28x32GetMemBlockUInt16AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlockUInt16AtIndex(ref ushort data, ushort index);

        //** This function gets one Int16 value from MemBlockImage at indexed position
        [DllImport("sydebex.dll", EntryPoint = "MonC28x32GetMemBlockInt16AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected static extern int S_GetMemBlockInt16AtIndex(ref short pdata, ushort index);
        #endregion

       #endregion
    }
}
