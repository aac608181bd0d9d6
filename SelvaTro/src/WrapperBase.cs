using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Runtime.ExceptionServices;
using System.Security;

namespace SelvaTro
{
    #region wrapper dll definitions

    public abstract class WrapperBase
    {
        //##########################################################
        // Return values dll functions
        //##########################################################
        public const int dllVersionError = -30;
        /// <summary>
        /// Every abstract member below returns an int status code: zero means success and negative
        /// values name the failure. Callers should compare against these constants rather than test
        /// for a plain true or false.
        /// </summary>
        public const int dllSuccess = 0;
        /// <summary>
        /// Generic failure code, used when no more specific negative code applies.
        /// </summary>
        public const int dllFail = -1;
        /// <summary>
        /// Returned when the serial port is already open elsewhere, so the connection cannot be
        /// made. The device itself may be fine.
        /// </summary>
        public const int dllComPortIsUsed = -31;
        /// <summary>
        /// A connection is already open, so opening again is refused rather than creating a second
        /// handle.
        /// </summary>
        public const int dllSelvaTroAllreadyConnected = -32;
        /// <summary>
        /// The firmware is older than this wrapper supports. The firmware-too-new code below is the
        /// matching upper bound.
        /// </summary>
        public const int dllFirmwareTooOld = -33;
        /// <summary>
        /// The firmware is newer than this wrapper supports. This needs a newer wrapper, not a
        /// change to the device.
        /// </summary>
        public const int dllFirmwareTooNew = -34;
        /// <summary>
        /// The port search finished without finding a device. The out port number from
        /// DllSearchDevice should not be used after this code.
        /// </summary>
        public const int dllNoSelvaTroDeviceFound = -35;

        //##########################################################
        // connectionhandle

        protected int comPort;              // com port number 

        //##########################################################
        // FnSeq Fnblock TC

        /// <summary>
        /// size of FnSeq header in byte
        /// </summary>
        public const int fngFnseqHeadersize = 40;

        /// <summary>
        /// size of FnSeq settings header in byte
        /// </summary>
        public const int fngFnseqSettingssize = 16;

        /// <summary>
        /// size of FnSeq block settings in byte
        /// </summary>
        public const int fngFnblockSettingssize = 24;

        /// <summary>
        /// max device TC-LINs in a system
        /// </summary>
        public const int tclinMaxModuleCount = 8;

        //##########################################################
        // intern TC5zero

        [Serializable]
        public enum ActState : int
        { 
            /// <summary>
            /// The numbers match the dllSt* and dll*Error constants below one for one, so a status
            /// code can be cast to ActState. If either list changes, the other must change with it.
            /// </summary>
            STOK            =  0,
            /// <summary>
            /// Communication failure. The device may still be in a valid state.
            /// </summary>
            STCOMMERROR     = -10,
            /// <summary>
            /// The device reported an error, as opposed to a transport failure.
            /// </summary>
            STDEVICEERROR   = -100,
            /// <summary>
            /// These four values lie between -20 and -23 and overlap none of the dll* connection
            /// codes from -30 to -35, so the two ranges can be told apart.
            /// </summary>
            SELECTERROR     = -20,
            /// <summary>
            /// A read on the port timed out. The timeouts set by DllSetCommTimeouts determine how
            /// long this takes.
            /// </summary>
            READTIMEOUT     = -21,
            /// <summary>
            /// Port handle or descriptor failure.
            /// </summary>
            BADDESCRIPTOR   = -22,
            /// <summary>
            /// The baud rate could not be set or negotiated.
            /// </summary>
            BAUDERROR       = -23
        };

        //##########################################################
        // Comm Telegram TC5zero

        public const int commTalkframestart = 3;		// ClientToServer start character 
        /// <summary>
        /// Sync byte used in both directions of the telegram. Framing depends on this exact value,
        /// so it must not be changed on the host side alone.
        /// </summary>
        public const int commSyncpattern = 165;	// syncpattern to CLIENT2SERVER & SERVER2CLIENT

        //##########################################################
        // Wrapper return values


        public const int dllStOk = 0;
        /// <summary>
        /// Same values as ActState. Keep both lists in step.
        /// </summary>
        public const int dllStCommError = -10;
        /// <summary>
        /// Device-side error, kept apart from the communication error above.
        /// </summary>
        public const int dllStDeviceError = -100;
        /// <summary>
        /// The four codes from -20 to -23 mirror SELECTERROR through BAUDERROR in ActState.
        /// </summary>
        public const int dllSelectError = -20;
        /// <summary>
        /// Read timeout. The wait depends on the timeout multipliers and on the number of bytes
        /// requested.
        /// </summary>
        public const int dllReadTimeout = -21;
        /// <summary>
        /// Port descriptor failure.
        /// </summary>
        public const int dllBadDescriptor = -22;
        /// <summary>
        /// Baud rate failure.
        /// </summary>
        public const int dllBaudError = -23;


        //##########################################################
        //  version numbers
        public const uint sydebexWrapperDllVersion = ((3 << 16) + (0 << 8) + 87);
        /// <summary>
        /// The version packs main&lt;&lt;16, sub&lt;&lt;8 and revision, so 3.0.87 gives 3*65536 +
        /// 0*256 + 87 = 196695. Each part must stay below 256 (main below 65536), or it spills into
        /// the field above. The build number is kept separately.
        /// </summary>
        public const uint sydebexWrapperDllBuild = 0;

        /// <summary>
        /// Remote control ports (actuator selection)
        /// </summary>
        [Serializable]
        public enum RemoteControl : uint
        {
            /// <summary>
            /// The underlying type is uint, and the numbers are what is passed to the device, so
            /// existing values must not be renumbered.
            /// </summary>
            ANALOG = 0,         /// analog remote control     Port X105
            /// <summary>
            /// Value 1 selects the hmi/hme port.
            /// </summary>
            HMI_HME = 1,         /// hmi / hme remote control  Port X115
            /// <summary>
            /// Value 2 selects the serial port.
            /// </summary>
            RS232 = 2,         /// serial remote control     Port X106
            /// <summary>
            /// Value 3 selects internal references. GetRemoteControlList lists every member, so
            /// adding a member here also adds it to that list.
            /// </summary>
            INTERNAL_REFERENCES = 3,         /// internal references       => Eprom, internal dac
        };



        //##########################################################
        // class data
        protected Broker m_broker;



        //##########################################################
        // Only a dummy for binary soft


        public abstract int GetComPort();


        /// <summary>
        /// A named list type so callers can bind or serialize the selection set as one type.
        /// </summary>
        public class RemoteControlList : List<RemoteControl>
        { }
        /// <summary>
        /// Builds a new list on every call, holding every RemoteControl member in the order
        /// Enum.GetValues gives. That order sorts by unsigned value, so today it is ANALOG,
        /// HMI_HME, RS232, INTERNAL_REFERENCES. Callers may change the result without affecting
        /// later calls.
        /// </summary>
        public static RemoteControlList GetRemoteControlList()
        {
            RemoteControlList list = null;
            list = null;

            // A fresh instance each time, so no state is shared between callers.
            list = new RemoteControlList();

            Array array = null;
            array = null;
            // Returns the values sorted by their unsigned numeric value, not in declaration order.
            array = Enum.GetValues(typeof(RemoteControl));
            int i;
            // The bound Length - 1 with <= visits every element once. An empty enum would give an
            // empty list, not null.
            for (i = 0; i <= array.Length - 1; i++)
            {
                // The unboxing cast is valid because the array elements are of type RemoteControl.
                list.Add((RemoteControl)array.GetValue(i));
            }

            var retValue = list;
            return retValue;
        }

        //##########################################################
        // Only a dummy for binary soft

        public abstract int TC4SetPowerON();
        /// <summary>
        /// The counterpart of TC4SetPowerON. Both take no arguments and report only a status code.
        /// </summary>
        public abstract int TC4SetPowerOFF();

        /// <summary>
        /// Q1 over-current settings. The limit and warn values each come with their own delay, and
        /// the delays are doubles here, unlike the UInt32 delays of TC4GetOvercurrentParam.
        /// </summary>
        public abstract int TC4GetOverCurrentQ1Param(ref double limit, ref double limitDelay, ref double warn, ref double warnDelay);
        /// <summary>
        /// Takes the same four values that TC4GetOverCurrentQ1Param returns, so a read-modify-write
        /// round trip keeps the fields in the same order.
        /// </summary>
        public abstract int TC4SetOverCurrentQ1Param(double limit, double limitDelay, double warn, double warnDelay);
        /// <summary>
        /// Q4 counterpart of the Q1 getter, with the same parameter order and types.
        /// </summary>
        public abstract int TC4GetOverCurrentQ4Param(ref double limit, ref double limitDelay, ref double warn, ref double warnDelay);
        /// <summary>
        /// Q4 counterpart of the Q1 setter.
        /// </summary>
        public abstract int TC4SetOverCurrentQ4Param(double limit, double limitDelay, double warn, double warnDelay);

        /// <summary>
        /// The serial number is returned through the ref string. The caller's value is replaced
        /// only by what the implementation writes.
        /// </summary>
        public abstract int TC4GetSerialString(ref string serialNumber);

        //##########################################################
        // interface control

        public abstract int TC4GetErrorHistoryEntrys(ErrorHistoryEntry[] errorHistoryEntrys);

        //##########################################################
        // download & upload
        public abstract int DllSearchDevice(int fromPort, int toPort, ref int portNumberFound);

        //##########################################################
        // TC4 drivr base

        public abstract int DllReadVersion(ref uint version, ref uint build, ref string @string);
        /// <summary>
        /// The system state is returned as a raw uint, and the return value is the call status. The
        /// two must not be confused.
        /// </summary>
        public abstract int TC4StateActSystem(ref uint state);
        /// <summary>
        /// The caller owns the memory behind errorTree, and it must be large enough for the tree
        /// the implementation writes.
        /// </summary>
        public abstract int TC4ReadErrorTreeIntPtr(IntPtr errorTree);
        /// @brief get System error tree 32bit version
        /// @return dll return value from dll 
        public abstract int TC4ReadErrorTreeIntPtr32(IntPtr errorTree32);

        /// <summary>
        /// Same ownership rule as the error tree: the caller supplies the buffer.
        /// </summary>
        public abstract int TC4ReadWarningTreeIntPtr(IntPtr warnTree);

        /// <summary>
        /// 32-bit layout of the warning tree. The buffer must match that layout, not the layout
        /// used by TC4ReadWarningTreeIntPtr.
        /// </summary>
        public abstract int TC4ReadWarningTreeIntPtr32(IntPtr warnTree32);

        /// <summary>
        /// Returns one of the RemoteControl values through the ref argument.
        /// </summary>
        public abstract int TC4GetRemoteControlInput(ref WrapperBase.RemoteControl remoteinput);

        /// <summary>
        /// Takes a RemoteControl member, whose numeric value is what selects the port.
        /// </summary>
        public abstract int TC4SetRemoteControlInput(RemoteControl remoteinput);
        //##########################################################
        // TC4 drivr FnSequenzer

        /// <summary>
        /// Get header.
        /// \remarks Header returns the params of the selected function in FNSeq settings.
        /// FNSeq settings params will not be set by these values!
        /// To get them, call TC4GetFnSeqSettings.
        /// </summary>
        public abstract int TC4GetFnSeqHeader(ref FnSeqHeader fnSeqHeader);
        /// <summary>
        /// Get headerof the actual curbe.
        /// \remarks Header returns the params of the actual sequence.
        /// The source is flash or fnseq setting depending on the load and run flag.
        /// FNSeq settings params will not be set by these values!
        /// </summary>
        public abstract int TC4GetFnSeqHeaderOfActualCurve(ref FnSeqHeader fnSeqHeader);

        /// <summary>
        /// Set header.
        /// \remarks Header sets the params of the actual function in Flash
        /// </summary>
        public abstract int TC4SetFnSeqHeader(ref FnSeqHeader fnSeqHeader);

        /// <summary>
        /// Get FnSeqHeaderExtension.
        /// \remark Header returns the params of the selected function in FNSeq settings,
        /// as well as SAS technology param data EN50530
        /// depending on header version
        /// </summary>
        /// <example>
        /// v7: SAS technology param data EN50530
        /// </example>
        public abstract int TC4GetFnSeqHeaderExtension(
            UInt32 headerExtensionVersion,
            ref FnSeqHeaderExtension fnSeqHeaderExtension,
            ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530
            );

        /// <summary>
        /// Get FnSeqHeaderExtension of actual curve.
        /// </summary>
        /// \remark Header returns the params of the actual sequence.
        /// The source is flash or fnseq setting depending on the load and run flag.
        /// as well as SAS technology param data EN50530
        /// depending on header version
        /// Set header equal actual curve (ref header)
        /// </example>
        public abstract int TC4GetFnSeqHeaderExtensionOfActualCurve(
            UInt32 headerExtensionVersion,
            ref FnSeqHeaderExtension fnSeqHeaderExtension,
            ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530
            );

        /// <summary>
        /// Set FnSeqHeaderExtension.
        /// </summary>
        /// \remarks Header sets the params of the actual function in Flash
        /// as well as SAS technology param data EN50530
        /// depending on header version
        public abstract int TC4SetFnSeqHeaderExtension(
            UInt32 headerExtensionVersion, 
            ref FnSeqHeaderExtension fnSeqHeaderExtension,
            ref SASTechnologyParamsEN50530 sasTechnologyParamsEN50530
            );

        /// <summary>
        /// Get FnSeqSettings.
        /// \remark Settings are returened from FnSeq interface which are from flash or from current settings
        /// depending on load and run flag
        /// </summary></example>
        public abstract int TC4GetFnSeqSettings(ref FnSeq fnseq);


        /// <summary>
        /// Set FnSeqSettings.
        /// </summary>
        /// \remark Settings are set in FnSeq interface which can be stored in flash
        public abstract int TC4SetFnSeqSettings(ref FnSeq fnSeq);


        /// <summary>
        /// Get FnBlockSettings.
        /// </summary>
        /// \remark Settings are returened from FnSeq interface which are from flash or from current settings
        /// depending on load and run flag
        public abstract int TC4GetFnBlockSettings(ref FnBlock fnBlock, UInt32 type);


        /// <summary>
        /// Set FnBlockSettings.
        /// </summary>
        /// \remark Settings are set in FnSeq interface which can be stored in flash
        public abstract int TC4SetFnBlockSettings(ref FnBlock fnBlock, UInt32 type);


        /// <summary>
        /// Get osci value.
        /// </summary>
        public abstract int TC4GetOffLineScopeValue(ref OfflineScopeData entry, ref UInt32 numOfReads);

        
        /// <summary>
        /// Set Off-line scope channel.
        /// </summary>
        public abstract int TC4SetOffLineScopeChannels(OfflineScopeChannels channels);

        /// <summary>
        /// Get Off-line scope channels.
        /// </summary>
        public abstract int TC4GetOffLineScopeChannels(ref OfflineScopeChannels channels);
        //##########################################################
        // TC4 drivr SAS simulation
       
        public abstract int TC4CreateSASCalculatedCurveIU(
            ref SASTechnologyParamsEN50530 cellTechnologyParams,
            ref FnSeqHeader header,
            ref FnSeqHeaderExtension headerExtension,
            ref FnSeq fnseq, 
            ref FnBlock fnblock,
            UInt32 maxArraySize, 
            double[] voltageArray, 
            double[] currentArray, 
            ref Int32 error);

        /// <summary>
        /// Fills headerExtension from the cell parameters for the given extension version. A status
        /// code comes back in the return value and a second, separate error code through the error
        /// argument, and both should be checked.
        /// </summary>
        public abstract int TC4CreateSASIrradianceAndTemperatureLookup(
            ref SASTechnologyParamsEN50530 cellTechnologyParams, 
            UInt32 headerExtensionVersion, 
            ref FnSeqHeaderExtension headerExtension, 
            ref Int32 error);


        /// <summary>
        /// Get SAS technology type params acc. to standard EN50530.
        /// </summary>
        /// \remarks See enum SelvaTroSASTechnologyTypeEN50530 for technology type options
        public abstract int TC4GetSASStandardCellTechnologyParamsEN50530(UInt32 cellTechnologyType, ref SASTechnologyParamsEN50530 cellTechnologyParams);
        //##########################################################
        // TC4 drivr download and upload

        /*!
        @brief Initialize the SelvaTro  system communications for devices found on COM Port 1..255.
        @return dll return value from dll
        */
        public abstract int DllInit();

        /// <summary>
        /// Ends the session opened by DllInit.
        /// </summary>
        public abstract int DllClose();
        /// <summary>
        /// Stops a device search that is still running. DllGetDeviceSearchProgress reports how far
        /// it got.
        /// </summary>
        public abstract int DllAbortDeviceSearch();
        /// <summary>
        /// Returns the port currently being probed, so progress can be shown during a search over a
        /// range of ports.
        /// </summary>
        public abstract int DllGetDeviceSearchProgress(ref int comPort);
        /// <summary>
        /// Returns a state and an error number separately. The return value only reports whether
        /// the query itself worked.
        /// </summary>
        public abstract int DllGetStatus(ref int state, ref int errorNumber);
        /// <summary>
        /// The device type comes back as a raw uint.
        /// </summary>
        public abstract int DllGetDeviceType(ref uint devtype);
        /// <summary>
        /// The baud rate currently in use, in bits per second.
        /// </summary>
        public abstract int DllGetCommBaudrate(ref int actBaudRate);
        /// <summary>
        /// Restores the timeouts that DllSetCommTimeouts changes, so custom values do not persist
        /// into later transfers.
        /// </summary>
        public abstract int DllSetDefaultCommTimeouts();

        /*!
        @brief Set the Windows Communications Timeouts (For Port handle internal used only).
        @param [in] Value which is multiplied by the requested number of bytes. 
        @param [in] Value which is multiplied by the requested number of write operations.
        @return dll return value from dll
        @remarks 
        see internal used windows function SetCommunicationsTimeouts:    

        ReadTotalTimeoutConstant		= 2000; Specifies the constant, in milliseconds, used to calculate total time-out period for read operations.
        ReadTotalTimeoutMultiplier      =   10; Specifies the multiplier, in milliseconds, used to calculate total time-out period for read operations. For each read operation, this value is multiplied by the requested number of bytes to be read.

        WriteTotalTimeoutMultiplier     =   10; Specifies the multiplier, in milliseconds, used to calculate total time-out period for write operations. For each write operation, this value is multiplied by the number of bytes to be written.
        WriteTotalTimeoutConstant		= 2000; Specifies the constant, in milliseconds, used to calculate total time-out period for write operations. 

        TotalWrite/ReadTimeout=WriteTimeoutMultiplier * BytesToWrite{1..n}+WriteTimeoutConstant                                                                                                     */
        public abstract int DllSetCommTimeouts(UInt32 readTimeoutMultiplier, UInt32 writeTimeoutMultiplier);

        /*!
            @brief Get the Windows Communications Timeouts (For Port handle internal used only). 
            @return dll return value from dll
            @param  [in] readTimeoutMultiplier  Value which is multiplied by the requested number of bytes. 
            @param [in] writeTimeoutMultiplier  Value which is multiplied by the requested number of write operations.
            @remarks
            see internal used windows function SetCommunicationsTimeouts:    

        ReadTotalTimeoutConstant		= 2000; Specifies the constant, in milliseconds, used to calculate total time-out period for read operations.
        ReadTotalTimeoutMultiplier      =   10; Specifies the multiplier, in milliseconds, used to calculate total time-out period for read operations. For each read operation, this value is multiplied by the requested number of bytes to be read.

        WriteTotalTimeoutMultiplier     =   10; Specifies the multiplier, in milliseconds, used to calculate total time-out period for write operations. For each write operation, this value is multiplied by the number of bytes to be written.
        WriteTotalTimeoutConstant		= 2000; Specifies the constant, in milliseconds, used to calculate total time-out period for write operations. 

        TotalWrite/ReadTimeout=WriteTimeoutMultiplier * BytesToWrite{1..n}+WriteTimeoutConstant                                                                                                     */
        public abstract int DllGetCommTimeouts(ref uint readTimeoutMultiplier, ref uint writeTimeoutMultiplier);
        /// <summary>
        /// Returns three counters for the talk queue: entries, sent bytes and received bytes.
        /// </summary>
        public abstract int DllGetTalkQueueCount(ref uint talkQueueCount, ref uint talkQueueSendBytesCount, ref uint talkQueueReceiveBytesCount);

        /*!
        @brief Set the fast detection flag any number != 0 => fast detection.
        @param [in] fastDetection are set flag.
        @remarks Activate the COM-port fast detection for devices of detection .

        If fast detection are activated the time for detection are reduce to 1s per port because waiting for disconnecting 
        port handle (windows recommendation) are ignored.

        */
        public abstract int DllSetComPortFastDetection(UInt32 fastDetection);

        /*!
        @brief Get the peripherie versions from device.
        @param [out] versionPDSP return peripherie dsp firmware version   in form MAINREV<<16+SUBREV<<8+0x00
        @param [out] versionMDSP return measurment dsp firmware version   in form MAINREV<<16+SUBREV<<8+0xNN
        @param [out] versionBootloader bootloader version  in form MAINREV<<16+SUBREV<<8+0xNN
        @return dll return value from dll  
        */
        public abstract int TC4GetPeripherieVersion(ref uint versionPDSP, ref uint versionMDSP, ref uint versionBootloader);

        /*!
        @brief Version are read from active device in system.
        @param [out] main are read main version.
        @param [out] sub are read sub version number.
        @param [out] revision are read revision number.
        @return dll return value from dll  
        */
        public abstract int TC4GetDeviceVersion(ref uint main, ref uint sub, ref uint revision);

        //##########################################################
        // TC4 drivr base
        /// <summary>
        /// Set control for all active devices.
        /// </summary>
        public abstract int TC4SetControlIn(UInt32 control);

        /// <summary>
        /// Get control from activate device 
        /// </summary>
        public abstract int TC4GetControlIn(ref uint control);

        // @brief clear error from activate device 
        /// <summary>
        /// Clear error from activate device 
        /// </summary>
        public abstract int TC4ClearError();


        /// @brief get physical resolution voltage, current, power, resistance from device 
        /// @return dll return value from dll 
        public abstract int TC4GetPhysicalValuesIncrement(ref double incModV, ref double incModC, ref double incModP, ref double incModR,
               ref double incSysV, ref double incSysC, ref double incSysP, ref double incSysR);


        /// @brief set module selector from device Only if SX module
        /// @return dll return value from dll 
        public abstract int TC4SetModuleSelector(UInt32 selector);


        /// @brief get minumum physical values of the module type
        /// @brief get 4 min-values voltage, current, power, resistance of module type
        /// @return dll return value from dll 
        public abstract int TC4GetModulePhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin);

        /// <summary>
        /// Module maxima, with the same four quantities in the same order as
        /// TC4GetModulePhysicalLimitMin.
        /// </summary>
        public abstract int TC4GetModulePhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax);
        /// <summary>
        /// System-wide minima. In series or parallel setups these can differ from the module
        /// values.
        /// </summary>
        public abstract int TC4GetSystemPhysicalLimitMin(ref double voltagePhysMin, ref double currentPhysMin, ref double powerPhysMin, ref double resistancePhysMin);

        /// <summary>
        /// System-wide maxima, with the same order of voltage, current, power and resistance.
        /// </summary>
        public abstract int TC4GetSystemPhysicalLimitMax(ref double voltagePhysMax, ref double currentPhysMax, ref double powerPhysMax, ref double resistancePhysMax);

        /// <summary>
        /// Nominal values as Int32, unlike the double limits above.
        /// </summary>
        public abstract int TC4GetModulePhysicalValues(ref Int32 voltagePhysNom, ref Int32 currentPhysNom, ref Int32 powerPhysNom, ref Int32 resistancePhysNom);


        /// <summary>
        /// Nominal DC-link voltage, primary current and temperature, as Int32.
        /// </summary>
        public abstract int TC4GetAdditionalPhysicalValues(ref Int32 dcLinkPhysNom, ref Int32 primaryCurrentPhysNom, ref Int32 temperaturePhysNom);

        /// <summary>
        /// System nominal values, in the same order as TC4GetModulePhysicalValues.
        /// </summary>
        public abstract int TC4GetSystemPhysicalValues(ref Int32 voltagePhysNom, ref Int32 currentPhysNom, ref Int32 powerPhysNom, ref Int32 resistancePhysNom);

        /// <summary>
        /// Nominal supply rails as Int32, in the order 5V, +15V, -15V, 24V. TC4GetSupplyDigital
        /// uses the same order.
        /// </summary>
        public abstract int TC4GetSupplyPhysicalValues(ref Int32 v5phys, ref Int32 v15pphys, ref Int32 v15nphys, ref Int32 v24phys);

        /// <summary>
        /// Measured output voltage. The Ref getters below return setpoints, not measured values.
        /// </summary>
        public abstract int TC4GetVoltageAct(ref double vAct);

        /// <summary>
        /// Measured output current.
        /// </summary>
        public abstract int TC4GetCurrentAct(ref double iAct);

        /// <summary>
        /// Measured output power.
        /// </summary>
        public abstract int TC4GetPowerAct(ref double pAct);

        /// <summary>
        /// Measured resistance.
        /// </summary>
        public abstract int TC4GetResistanceAct(ref double rAct);

        /// <summary>
        /// Voltage setpoint as last set, read back from the device.
        /// </summary>
        public abstract int TC4GetVoltageRef(ref double vRef);

        /// <summary>
        /// Current setpoint.
        /// </summary>
        public abstract int TC4GetCurrentRef(ref double iRef);

        /// <summary>
        /// Power setpoint.
        /// </summary>
        public abstract int TC4GetPowerRef(ref double pRef);

        /// <summary>
        /// Resistance setpoint.
        /// </summary>
        public abstract int TC4GetResistanceRef(ref double rRef);

        /// <summary>
        /// Sets the voltage setpoint. Whether it is kept after power loss depends on
        /// TC4StoreParameters.
        /// </summary>
        public abstract int TC4SetVoltageRef(double vRef);

        /// <summary>
        /// Sets the current setpoint.
        /// </summary>
        public abstract int TC4SetCurrentRef(double iRef);

        /// <summary>
        /// Sets the power setpoint.
        /// </summary>
        public abstract int TC4SetPowerRef(double pRef);

        /// <summary>
        /// Sets the resistance setpoint.
        /// </summary>
        public abstract int TC4SetResistanceRef(double rRef);

        /// <summary>
        /// The control mode comes back as a raw UInt32.
        /// </summary>
        public abstract int TC4GetControlMode(ref UInt32 mode);

        /// <summary>
        /// Stores the current parameters on the device. The setters alone do not call this.
        /// </summary>
        public abstract int TC4StoreParameters();
        /// <summary>
        /// The module id comes back as a raw uint.
        /// </summary>
        public abstract int TC4GetModuleID(ref uint moduleId);

        /// <summary>
        /// Voltage loop gains, in the order p, i, d, feed, t1. The setter uses the same order.
        /// </summary>
        public abstract int TC4GetVoltageControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 dGain, ref UInt32 feed, ref UInt32 t1);

        /// <summary>
        /// Current loop gains, in the same order as the voltage loop.
        /// </summary>
        public abstract int TC4GetCurrentControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 dGain, ref UInt32 feed, ref UInt32 t1);

        /// <summary>
        /// The power loop has only p and i gains.
        /// </summary>
        public abstract int TC4GetPowerControlSettings(ref UInt32 pGain, ref UInt32 iGain);


        /// <summary>
        /// The argument order matches TC4GetVoltageControlSettings, so values read there can be
        /// passed back unchanged.
        /// </summary>
        public abstract int TC4SetVoltageControlSettings(UInt32 pGain, UInt32 iGain, UInt32 dGain, UInt32 feed, UInt32 t1);

        /// <summary>
        /// The argument order matches TC4GetCurrentControlSettings.
        /// </summary>
        public abstract int TC4SetCurrentControlSettings(UInt32 pGain, UInt32 iGain, UInt32 dGain, UInt32 feed, UInt32 t1);

        /// <summary>
        /// Only p and i, as in TC4GetPowerControlSettings.
        /// </summary>
        public abstract int TC4SetPowerControlSettings(UInt32 pGain, UInt32 iGain);


        /// <summary>
        /// The delays are UInt32 here, while the Q1 and Q4 over-current calls use double delays.
        /// </summary>
        public abstract int TC4GetOvervoltageParam(ref double limit, ref UInt32 limitDelay, ref double warn, ref UInt32 warnDelay);

        /// <summary>
        /// Same field order as the getter: limit, limitDelay, warn, warnDelay.
        /// </summary>
        public abstract int TC4SetOvervoltageParam(double limit, UInt32 limitDelay, double warn, UInt32 warnDelay);

        /// <summary>
        /// Same layout as the over-voltage getter.
        /// </summary>
        public abstract int TC4GetOvercurrentParam(ref double limit, ref UInt32 limitDelay, ref double warn, ref UInt32 warnDelay);

        /// <summary>
        /// Same layout as the over-voltage setter.
        /// </summary>
        public abstract int TC4SetOvercurrentParam(double limit, UInt32 limitDelay, double warn, UInt32 warnDelay);

        /// @brief Get the i squared times t current param (Use if i2t current limit are used .
        /// @param [out][ref] i2tCurrent i2t current in A.
        /// @param [out][ref] limit normalized limit value.
        /// @param [out][ref] warn normalized warning value.
        /// @return dll return value from dll 
        /// Result = (I^t * t) * limit
        public abstract int TC4GetI2tCurrentParam(ref double i2tCurrent, ref UInt32 limit, ref UInt32 warn);

        /// @brief Set the i squared times t current param (Use if i2t current limit are used .
        /// @param [out][ref] i2tCurrent i2t current in A.
        /// @param [out][ref] limit normalized limit value.
        /// @param [out][ref] warn normalized warning value.
        /// @return dll return value from dll 
        /// Result = (I^t * t) * limit
        public abstract int TC4SetI2tCurrentParam(double i2tCurrent, UInt32 limit, UInt32 warn);


        /// @brief get Analog input from X105 remote are selected.
        /// @param [out][ref] voltage analog input value of used remote independent signal type.
        /// @param [out][ref] current analog input value of used remote independent signal type.
        /// @param [out][ref] power analog input value of used remote independent signal type.
        /// @param [out][ref] resistance analog input value of used remote independent signal type.
        /// @return dll return value from dll 
        /// @remarks The voltage, current, power and resistance values are result of selected signal type from X105.
        public abstract int TC4GetAnalogInDigitalValues(ref Int32 voltage, ref Int32 current, ref Int32 power, ref Int32 resistance);



        /// @brief get X105 Pin 2 analog input from device X105 Pin are selected.
        public abstract int TC4GetX105Pin2AnalogIn(ref double voltage);

        /// @brief get X105 Pin 3 analog input from device X105 Pin are selected.
        public abstract int TC4GetX105Pin3AnalogIn(ref double voltage);

        /// @brief get X105 Pin 14 analog input from device X105 Pin are selected.
        public abstract int TC4GetX105Pin14AnalogIn(ref double voltage);

        /// @brief get X105 Pin 15 analog input from device X105 Pin are selected.
        public abstract int TC4GetX105Pin15AnalogIn(ref double voltage);

        /// @brief get measurment conductor values voltage and current.
        public abstract int TC4GetMeasurementDigitalValues(ref Int32 vActDigital, ref Int32 iActDigital);

        /// @brief get digital inputs from device.
        /// External digital inputs lacht or direct connected to device (see: pin assignment X105).
        public abstract int TC4GetDigitalInputs(ref UInt32 direct, ref UInt32 latch);

        /// @brief get temperature adc raw values from device.
        /// @return dll return value from dll.
        /// Device temperature monitoring raw value (not scalled see: SAS-technical manual doc.nr.: 94-13-0599) 
        public abstract int TC4GetTempDigital(ref Int32 igbtTemp, ref Int32 rectTemp);


        /// @brief get enable status for case inside temperature from device.
        ///  If cfg file parameter UseInsideTempMonitoring are 2, a second temperature sensor
        ///  are connected as device temperature sensor.
        /// @remarks 
        /// If the condition are successful query new data indicated with value one.
        /// otherwise old data.
        public abstract int TC4GetCaseInsideTempEnabled(ref UInt32 value);


        /// @brief get case inside temperature adc raw values from device.
        /// @return dll return value from dll.
        /// Case (device cover) temperature monitoring raw value 
        /// see: SAS-technical manual doc.nr.: 94-13-0599.) 
        /// The functionality must be enable in ini-file: 
        /// ini file section Options->UseInsideTempMonitoring=2 
        /// Then a second temperature sensor are connected as device temperature.
        public abstract int TC4GetCaseInsideTempDigital(ref Int32 caseInsideTemp, ref Int32 caseInsideTempFiltered);

        /// @brief get supply voltages adc raw values from device.
        /// @return dll return value from dll.
        /// 5V, +/-15V, 24V adc raw device power supply monitoring raw values .
        /// see: SAS-technical manual doc.nr.: 94-13-0599.)
        public abstract int TC4GetSupplyDigital(ref Int32 v5, ref Int32 v15p, ref Int32 v15n, ref Int32 v24);

        /// @brief get primary current adc raw values from device.
        /// @return dll return value from dll.
        /// Primary current (phase 1) adc raw device monitoring raw value .
        /// see: SAS-technical manual doc.nr.: 94-13-0599.)
        public abstract int TC4GetIPrimDigital(ref Int32 iPrim);

        /// @brief get DC link voltage adc raw values from device.
        /// @return dll return value from dll.
        /// DC-link (zwischenkreis) adc raw device monitoring raw value .
        /// see: SAS-technical manual doc.nr.: 94-13-0599.)
        public abstract int TC4GetDCLinkDigital(ref Int32 vz);

        /// @brief get system (all active devices) voltage and current sum signals  adc raw values from device.
        /// @return dll return value from dll.
        public abstract int TC4GetSystemDigital(ref int vSystem, ref int iSystem);


        /// @brief is remote sense mode supported for activate device (from device).
        /// @param [out] [ref] supported if one supported.
        public abstract int TC4GetSenseSupported(ref UInt32 supported);

        /// @brief is remote sense mode enabled for activate device (from device).
        /// @param [out] [in] senseEnable if one sense enabled.
        public abstract int TC4GetSenseEnable(ref bool senseEnable);

        /// @brief set remote sense mode enabled for activate device (from device).
        /// @param [out] [in] senseEnable if one sense enabled.
        public abstract int TC4SetSenseEnable([MarshalAs(UnmanagedType.U1)] bool senseEnable);


        /// @brief get actual sense voltage for activate device (from device).
        /// @param [out] [in] vActSense actual sense voltage from sense input.
        public abstract int TC4GetVoltageActSense(ref double vActSense);

        /// @brief get actual sense power only by U sense for activate device (from device). 
        /// @param [out] [in] p_pactsense  P = U_sense * I_act [W].
        public abstract int TC4GetPowerActSense(ref double p_pactsense);

        /// @brief get sense error conditions for activate device (from device).
        public abstract int TC4GetSenseDeltaUError(ref double errorLevel, ref UInt32 errorDelay, ref bool errorDisable);

        /// @brief set sense error conditions for activate device (from device).
        public abstract int TC4SetSenseDeltaUError(double errorLevel, UInt32 errorDelay, [MarshalAs(UnmanagedType.U1)] bool errorDisable);

        /// @brief get maximum sense value for activate device (from device).
        public abstract int TC4GetSenseDeltaUMax(ref double vMaxDelta);

        /// @brief set maximum sense value for activate device (from device).
        public abstract int TC4SetSenseDeltaUMax(double vMaxDelta);

        /// @brief is enhanced measurement interface TC-LIN/Sx2-Series supported for activate device (from device?).
        /// @param [out] [ref] uSenseSerieSupported if one supported.
        public abstract int TC42GetUsenseSerieSupported(ref UInt32 uSenseSerieSupported);

        /// @brief get SenseDigital for activate device (from device).
        public abstract int TC4GetSenseDigital(ref Int32 vSense);

        /// @brief get VoltageSlopeRamp from activate device (from device).
        public abstract int TC4GetVoltageSlopeRamp(ref UInt32 slope, ref UInt32 ramp);

        /// @brief set VoltageSlopeRamp from activate device (from device).
        public abstract int TC4SetVoltageSlopeRamp(UInt32 slope, UInt32 ramp);

        /// @brief get CurrentSlopeRamp from activate device (from device).
        public abstract int TC4GetCurrentSlopeRamp(ref UInt32 slope, ref UInt32 ramp);

        /// @brief set CurrentSlopeRamp from activate device (from device).
        public abstract int TC4SetCurrentSlopeRamp(UInt32 slope, UInt32 ramp);

        /// @brief  Get maximas of ncurrent and voltage from activate device. 
        /// @param [out][ref] vAbs maximal output voltage.
        /// @param [out][ref] iAbs maximal output current.
        /// @return dll return value from dll
        public abstract int TC4GetMaximas(ref UInt32 vAbs, ref UInt32 iAbs);

        /// @brief get system configuration detected
        /// @return dll return value from dll
        /// @remarks
        /// dection counter
        public abstract int TC4GetSystemConfigDetected(ref UInt32 numSerie, ref UInt32 numParallel, ref UInt32 numMultiLoad);

        /// @brief get system configuration
        /// @return dll return value from dll
        /// @remarks
        /// configuration counter
        public abstract int TC4GetSystemConfig(ref UInt32 numSerie, ref UInt32 numParallel, ref UInt32 numMultiLoad);
        /// <summary>
        /// The counts for series, parallel and multi-load go in the order TC4GetSystemConfig
        /// returns them. TC4GetSystemConfigDetected reports what was found, which can differ from
        /// what is set here.
        /// </summary>
        public abstract int TC4SetSystemConfig(UInt32 numSerie, UInt32 numParallel, UInt32 numMultiLoad);

        /// @brief get adaptiv control settings
        /// @param [out][ref] vPAdaptiv P-part of voltage controller.
        /// @param [out][ref] vIAdaptiv I-part of voltage controller.
        /// @param [out][ref] cPAdaptiv P-part of current controller.
        /// @param [out][ref] cIAdaptiv I-part of current controller.
        /// @return dll return value from dll
        /// @remarks The adaptiv control settings are Q-quadrant offset in percent.
        public abstract int TC4GetAdaptivControlSettings(ref UInt32 vPAdaptiv, ref UInt32 vIAdaptiv, ref UInt32 cPAdaptiv, ref UInt32 cIAdaptiv);

        /// @brief set adaptiv control settings
        /// @param [out][ref] vPAdaptiv P-part of voltage controller.
        /// @param [out][ref] vIAdaptiv I-part of voltage controller.
        /// @param [out][ref] cPAdaptiv P-part of current controller.
        /// @param [out][ref] cIAdaptiv I-part of current controller.
        /// @return dll return value from dll
        /// @remarks The adaptiv control settings are Q-quadrant offset in percent.
        public abstract int TC4SetAdaptivControlSettings(UInt32 vPAdaptiv, UInt32 vIAdaptiv, UInt32 cPAdaptiv, UInt32 cIAdaptiv);

        /// @brief get LoadReject
        /// @return dll return value from dll
        public abstract int TC4GetLoadReject(ref UInt32 reduction, ref UInt32 cDifference);

        /// <summary>
        /// Takes reduction and current difference in the order TC4GetLoadReject returns them.
        /// </summary>
        public abstract int TC4SetLoadReject(UInt32 reduction, UInt32 cDifference);


        /// @brief get technology base version
        /// 
        /// @return dll return value from dll
        /// @remarks
        /// devices with TC base version greater than or equal  to u0r0006 support the long (u4) version format
        public abstract int TC4GetDeviceBaseVersionLong(ref UInt32 baseVersion);

        /// @brief get max supported FnSeq version
        /// @return dll return value from dll
        public abstract int TC4GetFnSeqMaxSupportedVersion(ref UInt32 maxVersion);
        /// <summary>
        /// Caps the function sequence version used. TC4GetFnSeqMaxSupportedVersion reports the
        /// device's own upper bound.
        /// </summary>
        public abstract int TC4SetFnSeqMaxUserCompatibleVersion(UInt32 maxUserVersion);

        /// @brief get FnSeq header extension version
        /// @return dll return value from dll
        public abstract int TC4GetFnSeqHeaderExtensionVersion(ref UInt32 headerExtensionVersion);

        /// @brief get FnSeq header extension version of actual curve
        /// @return dll return value from dll
        public abstract int TC4GetFnSeqHeaderExtensionVersionOfActualCurve(ref UInt32 headerExtensionVersion);

        /// @brief get FnSeq header extension version
        /// @return dll return value from dll
        public abstract int TC4GetFnSeqHeaderExtensionVersionGenerator(ref UInt32 headerExtensionVersion);

        /// @brief get FnSeq enabled fnBlocks
        /// @return dll return value from dll
        public abstract int TC4GetFnSeqEnabledFnBlocks(ref UInt32 generalEnable, ref UInt32 enabledFnBlocks);

        /// @brief get FnBlock amplitude and inputScaling actual 
        /// @return dll return value from dll
        public abstract int TC4GetFnBlockAmplitudeAndInputScalingAct(UInt32 type, ref double amplitudeAct, ref double inputScalingAct);

        /// @brief set FnBlock amplitude and inputScaling ref
        /// @return dll return value from dll
        public abstract int TC4SetFnBlockAmplitudeAndInputScalingRef(UInt32 type, double amplitudeRef, double inputScalingRef);

        /// @brief get FnBlock amplitude and inputScaling ref
        /// @return dll return value from dll
        public abstract int TC4GetFnBlockAmplitudeAndInputScalingRef(UInt32 type, ref double amplitudeRef, ref double inputScalingRef);

        /// <summary>
        /// Remaining transition ramp time for the given block type.
        /// </summary>
        public abstract int TC4GetFnBlockCurveTransitionRampTimeAct(UInt32 type, ref double rampTime);

        /// @brief set FnBlock user start adress . 
        /// @return dll return value from dll
        public abstract int TC4SetFnBlockUserDataStartAddr(UInt32 type);

        /// <summary>
        /// The arrays are filled in pairs: timeDelta[k] goes with amplitude[k]. maxAmplitude gives
        /// the room in the arrays and readSize returns how many pairs were filled, so readSize of
        /// zero means nothing was read. TC4SetFnBlockUserDataStartAddr sets where reading starts.
        /// </summary>
        public abstract int TC4GetNextUserTimeData(UInt32 type, UInt32[] timeDelta, Int32[] amplitude, UInt32 maxAmplitude, ref UInt32 readSize);
        /// <summary>
        /// Writes writeSize pairs of timeDelta and amplitude. Both arrays must hold at least
        /// writeSize entries.
        /// </summary>
        public abstract int TC4SetNextUserTimeData(UInt32 type, UInt32[] timeDelta, Int32[] amplitude, UInt32 maxAmplitude, UInt32 writeSize);

        /// <summary>
        /// The same pairing as the time data, with input values in place of time deltas.
        /// </summary>
        public abstract int TC4GetNextUserAAPData(UInt32 type, Int32[] input, Int32[] amplitude, UInt32 maxAmplitude, ref UInt32 readSize);
        /// <summary>
        /// Writes writeSize pairs of input and amplitude.
        /// </summary>
        public abstract int TC4SetNextUserAAPData(UInt32 type, Int32[] input, Int32[] amplitude, UInt32 maxAmplitude, UInt32 writeSize);

        /// <summary>
        /// Starts loading sequence seqNr. The outcome is read later with TC4GetFnSeqActionResult,
        /// and a successful return here only means the request was sent.
        /// </summary>
        public abstract int TC4SetFnSeqActionLoad(UInt32 seqNr);
        /// <summary>
        /// Stores sequence seqNr. copyUserData is an int flag that selects whether user data is
        /// stored too.
        /// </summary>
        public abstract int TC4SetFnSeqActionStore(UInt32 seqNr, int copyUserData);
        /// <summary>
        /// Deletes one sequence by number. The result arrives through TC4GetFnSeqActionResult.
        /// </summary>
        public abstract int TC4SetFnSeqActionDelete(UInt32 seqNr);
        /// <summary>
        /// Starts a header walk. Call this before TC4SetFnSeqActionReadNextHeader.
        /// </summary>
        public abstract int TC4SetFnSeqActionReadFirstHeader();
        /// <summary>
        /// Moves the header walk on to the next header.
        /// </summary>
        public abstract int TC4SetFnSeqActionReadNextHeader();
        /// <summary>
        /// Clears every stored sequence, unlike the single-sequence delete.
        /// </summary>
        public abstract int TC4SetFnSeqActionDeleteAllFromFlash();
        /// <summary>
        /// Outcome of the last action request above.
        /// </summary>
        public abstract int TC4GetFnSeqActionResult(ref int result);
        /// <summary>
        /// The counter changes with each load, so comparing two readings shows whether a load
        /// happened in between.
        /// </summary>
        public abstract int TC4GetFnSeqLoadCounter(ref UInt32 loadCounter);

        /// @brief get funcgen ramp time from activate device
        /// @return dll return value from dll stored value 
        public abstract int TC4GetFuncgenRampTime(ref double rampTime);

//      set funcgen ramp time from activate device
        public abstract int TC4SetFuncgenRampTime(double rampTime);

        /// <summary>
        /// A non-zero value means at least one ramp is running. The bitmask call tells which ones.
        /// </summary>
        public abstract int TC4GetIsAnyFuncgenRampActive(ref UInt32 isActive);
        /// <summary>
        /// One bit per ramp. The bit positions match the rampSelector values used below.
        /// </summary>
        public abstract int TC4GetFuncgenActiveRampsBitmask(ref UInt32 activeRampsBitmask);
        /// <summary>
        /// Total ramp time in seconds for the selected ramp.
        /// </summary>
        public abstract int TC4GetFuncgenRampTimeRef(UInt32 rampSelector, ref double totalSeconds);
        /// <summary>
        /// Remaining seconds for the selected ramp, counting down towards zero.
        /// </summary>
        public abstract int TC4GetFuncgenRampTimeAct(UInt32 rampSelector, ref double remainingSeconds);


        /// @brief Get funcgen supported flag if funcgen are supported
        /// @param [out] [ref] supported > 0 if funcgen are supported.
        /// @return dll return value from dll 
        /// @remarks TC-FunctionGenerator Option:
        /// device specific optional Function generator board from SPS Division SelvaTro device are build in to device.
        /// TC-FunctionGenerator  module: ± 10V ⁄ ETH 
        /// TC-FunctionGenerator  module: 0...10V ⁄ 4 - 20mA ⁄ ETH
        /// The function generator can be used e.g. MPP Tracking Tests 
        /// (MPPT) or other special curve forms. 
        public abstract int TC4GetFuncgenSupported(ref int supported);

        /// @brief Get actual number of current settings.
        /// @param [out] [ref] actualSequenceNumber actual fnseq number.
        /// @return dll return value from dll.
        public abstract int TC4GetFnSeqActualSequenceNumber(ref UInt32 actualSequenceNumber);

        /// @brief Get installed licensed options.
        /// @param [out] [ref] options installed licensed options.
        /// @return dll return value from dll.
        public abstract int TC4GetInstalledOptions(ref UInt32 options);

        /// @brief Get installed evaluation options.
        /// @param [out] [ref] options installed evaluation options.
        /// @return dll return value from dll.
        public abstract int TC4GetInstalledEvaluationOptions(ref UInt32 options);

        /// @brief Get active evaluation options.
        /// @param [out] [ref] options active evaluation options.
        /// @return dll return value from dll.
        public abstract int TC4GetActiveEvaluationOptions(ref UInt32 options);

        /// @brief Get remaining time in seconds from selected option.
        /// @param [out] [ref] remainingSeconds remaining time  from optionNr.
        /// @param [in] [ref] optionNr Selected option.
        /// @return dll return value from dll.
        public abstract int TC4GetEvaluationTimeRemaining(UInt32 optionNr, ref double remainingSeconds);

        /// @brief Get flash error history count.
        /// @param [out] [ref] entries from flash error history.
        /// @return dll return value from dll.
        public abstract int TC4GetFlashErrorHistorySize(ref UInt32 entries);

        /// @brief Get operating time in s of the system or device.
        /// @param [out] [ref] system run/operatingtime in seconds.
        /// @return dll return value from dll.
        public abstract int TC4GetOperatingSeconds(ref UInt32 seconds);

        /// @brief Get i±squared times t full scale value
        /// @param [out] [ref] i2tScaleFactor i2t scale factor.
        /// @return dll return value from dll.
        public abstract int TC4GetI2TScaleFactor(ref double i2tScaleFactor);

        /// @brief Get output energy in Ws.
        /// Energy = Output Power * Seconds
        /// @param [out] [ref] energy Output energy.
        /// @return dll return value from dll.
        public abstract int TC4GetOutputEnergy(ref double energy);

        /// @brief Get output charge in Ah.
        /// Charge = Output Current * Seconds
        /// @param [out] [ref] charge Charge value.
        /// @return dll return value from dll.
        public abstract int TC4GetOutputCharge(ref double charge);

        
        /// @brief Get mpp energy in Ws.
        /// Energy = (Mpp Voltage * Mpp Current) * Seconds
        /// @param [out] [ref] energy Energy value.
        /// @return dll return value from dll.
        public abstract int TC4GetSASMppEnergy(ref double energy);

        /// @brief Set Off-line scope control to activate device.
        /// @param [out] [in] control Control flags.
        /// @return dll return value from dll.
        /// @remarks
        /// bit0 => set to one for (re)start triggering and storing a scope-entry
        /// bit1 => this bit gets set to one by MC-core for ACT-variables in online mode, ignoring bit2-7            
        /// bit2 => sample trigger variable             
        /// bit3 => sample actual value of channel 0           
        /// bit4 => sample actual value of channel 1          
        /// bit5 => sample actual value of channel 2         
        /// bit6 => sample actual value of channel 3
        /// bit7 => sample actual value of channel 4                   
        /// bit8 => raise trigger                    
        /// bit9 => display is still triggered
        /// bit10 => this bit gets set to one by MC-core for data storing completed
        /// bit11 => device requests calculation for actual value <tr> channel (Press the tr button: triggered online mode)
        /// bit12 => clear trigger data
        /// bit15 => Exta trigger source set in register OSCTrCtrl                           
        /// bit16 => X105 Trigger input     
        /// bit17 => X106 Trigger input      
        /// bit18 => Soft trigger input   
        /// bit19 => Use variables channel 0                        
        /// bit20 => Use variables channel 1                   
        /// bit21 => Use variables channel 2                 
        /// bit22 => Use variables channel 3
        /// bit23 => Use variables channel 4
        public abstract int TC4SetOffLineScopeControl(UInt32 control);

        /// @brief Get Off-line scope control from activate device.
        /// @param [out] [ref] control Control flags.
        /// @return dll return value from dll.
        public abstract int TC4GetOffLineScopeControl(ref UInt32 control);

        /// @brief Set Off-line scope address where tigger variable are located of activate device.
        /// @param [out][in] address Control flags.
        /// @return dll return value from dll.
        /// @remarks
        /// Set Off-line scope trigger variable. This is the address offset from 0x20000 for the variable.
        public abstract int TC4SetOffLineScopeTriggerVariable(UInt32 address);

        /// @brief Set Off-line scope trigger level of activate device.
        /// @param [out][in] level Trigger level.
        /// @return dll return value from dll.
        public abstract int TC4SetOffLineScopeTriggerLevel(double Level);

        /// @brief Set Off-line scope Samples to jump.
        /// @param [in] time Samples to jump on storing to scope.
        /// @return dll return value from dll.
        public abstract int TC4SetOffLineScopeTimeSlice(UInt32 time);

        /// @brief Set Off-line scope Samples to jump.
        /// @param [in] time Samples for scope time factor.
        /// @return dll return value from dll.
        public abstract int TC4SetOffLineScopeTimeFactor(UInt32 time);

        /// @brief Get Off-line scope valid scope samples stored to ram .
        /// @return Wanted count of scope samples.
        public abstract int TC4GetOffLineScopeNumOfValidSamples(ref UInt32 numOfSamples);

        /// @brief Get Off-line scope numbers of channels in word form.
        /// @return Wanted channel count.
        public abstract int TC4GetOffLineScopeNumChannels(ref UInt32 numOfChannels);

        /// @brief Get Off-line scope actual status.
        /// @return Bit store scope data ongoing.
        public abstract int TC4GetOffLineScopeStatus(ref UInt32 status);

        /// @brief Get SAS control interface version supported of activate device.
        /// @return If > 0, device SAS feature supported.
        /// @remarks
        /// If supported firmware supports the virtual varables.
        public abstract int TC4GetSASControlInterfaceVersion(ref UInt32 interfaceVersion);

        /// @brief Get accu random control interface version.
        /// @param [out][ref] interfaceVersion accu random control interface version of activate device.
        /// @return dll return value from dll.
        public abstract int TC4GetAccuControlInterfaceVersion(ref UInt32 interfaceVersion);

        /// @brief Get TC-LIN system interface version.
        /// @param [out][ref] interfaceVersion accu random control interface version of activate device.
        /// @return dll return value from dll.
        public abstract int TC4GetTCLINSystemInterfaceVersion(ref UInt32 interfaceVersion);

        /// @brief Get Off-line scope interface version.
        /// @param [out][ref] interfaceVersion accu random control interface version of activate device.
        /// @return dll return value from dll.
        public abstract int TC4GetOfflineScopeInterfaceVersion(ref UInt32 interfaceVersion);

        /// @brief Get auxilary function interface version.
        /// @param [out][ref] interfaceVersion accu random control interface version of activate device.
        /// @return dll return value from dll.
        public abstract int TC4GetAuxilaryFunctionsInterfaceVersion(ref UInt32 interfaceVersion);

        /// @brief Get mac mode from device.
        /// @param [out][ref] mode if one mac-mode is active.
        /// @return dll return value from dll.
        public abstract int TC4GetTCMACMode(ref UInt32 mode);

        /// @brief Get active TC-LIN devices from device.
        /// @param [out][ref] activeBitmask If mask bit is set, device are active.
        /// The system device LSB (bit 0) is the device closed the master switche
        /// within the system.
        /// @return dll return value from dll.
        public abstract int TC4GetTCLINActiveDevices(ref UInt32 activeBitmask);

        /// @brief Set control settings to device.
        /// @param [out][ref] enable if one control mode is enabled, otherwise individual.
        /// The system device is the device closed the master switche
        /// within the system.
        /// @return dll return value from dll.
        public abstract int TC4SetTCLINSystemControlSettingsEnable(UInt16 enable);

        /// @brief Get TC-LIN system voltage control settings  from device.
        /// @param [out][ref] voltagePGain Proportioal gain voltage.
        /// @param [out][ref] voltageIGain Integral gain voltage.
        /// @return dll return value from dll.
        public abstract int TC4GetTCLINSystemVoltageControlSettings(ref UInt32 voltagePGain, ref UInt32 voltageIGain);

        /// @brief Get TC-LIN system current control settings  from device.
        /// @param [out][ref] currentPGain Proportioal gain current.
        /// @param [out][ref] currentIGain Integral gain current.
        /// @return dll return value from dll.
        public abstract int TC4GetTCLINSystemCurrentControlSettings(ref UInt32 currentPGain, ref UInt32 currentIGain);

        /// @brief Set TC-LIN system voltage control settings  from device.
        /// @param [out][ref] voltagePGain Proportioal gain voltage.
        /// @param [out][ref] voltageIGain Integral gain voltage.
        /// @return dll return value from dll.
        public abstract int TC4SetTCLINSystemVoltageControlSettings(UInt32 voltagePGain, UInt32 voltageIGain);

        /// @brief Set TC-LIN system current control settings  from device.
        /// @param [out][ref] currentPGain Proportioal gain current.
        /// @param [out][ref] currentIGain Integral gain current.
        /// @return dll return value from dll.
        public abstract int TC4SetTCLINSystemCurrentControlSettings(UInt32 currentPGain, UInt32 currentIGain);


        /// @brief Get TC-LIN device voltage statistics  from device.
        /// 
        public abstract int TC4GetTCLINOutputVoltageStats(UInt32 moduleID, ref double voltageMean, ref double voltageMin, ref double voltageMax);

        /// @brief Get TC-LIN device current statistics  from device.
        /// 
        public abstract int TC4GetTCLINOutputCurrentStats(UInt32 moduleID, ref double currentMean, ref double currentMin, ref double currentMax);

        /// @brief Get TC-LIN device power statistics  from device.
        /// 
        public abstract int TC4GetTCLINOutputPowerStats(UInt32 moduleID, ref double powerMean, ref double powerMin, ref double powerMax);

        /// @brief Get TC-LIN device output voltage system statistic from device in shadow buffer. 
        /// 
        public abstract int TC4ReadTCLINOutputSystemStats();

        /// @brief Get TC-LIN system or shadow buffer voltage statistic from device. 
        /// 
        public abstract int TC4GetTCLINOutputVoltageSystemStatsShadow(ref double voltageMean, ref double voltageMin, ref double voltageMax);

        /// @brief Get TC-LIN output system or shadow buffer current statistic  from device. 
        /// 
        public abstract int TC4GetTCLINOutputCurrentSystemStatsShadow(ref double currentMean, ref double currentMin, ref double currentMax);

        /// @brief Get TC-LIN device output power system or shadow buffer statistic from device.
        /// 
        public abstract int TC4GetTCLINOutputPowerSystemStatsShadow(ref double powerMean, ref double powerMin, ref double powerMax);

        /// @brief Get TC-LIN output system voltage statistic from device. 
        /// 
        public abstract int TC4GetTCLINOutputVoltageSystemStats(ref double voltageMean, ref double voltageMin, ref double voltageMax);

        /// @brief Get TC-LIN output system current statistic  from device. 
        /// 
        public abstract int TC4GetTCLINOutputCurrentSystemStats(ref double currentMean, ref double currentMin, ref double currentMax);

        /// @brief Get TC-LIN output system power statistic from device.
        /// 
        public abstract int TC4GetTCLINOutputPowerSystemStats(ref double powerMean, ref double powerMin, ref double powerMax);

        /// @brief Get TC-LIN SAS actual voltage and current maximum power point  from device.
        /// Only if option 4038 are installed and license param DEVLIC_TABLE_WORD_40 > 0.
        /// @see option browser:  SAS-Simulation, ct.nr.4038,  Device-Status-Reg:202-6, Word-20A,
        public abstract int TC4GetTCLINSASActualMPP(UInt32 moduleID, ref double voltageMPP, ref double currentMPP);
        
        /// @brief Get TC-LIN SAS actual voltage, current and power maximum power point  from device.
        /// Only if option 4038 are installed and license param DEVLIC_TABLE_WORD_40 > 0.
        /// @see option browser:  SAS-Simulation, ct.nr.4038,  Device-Status-Reg:202-6, Word-20A,
        public abstract int TC4GetTCLINSASActualMPPSystem(ref double voltageMPP, ref double currentMPP, ref double powerMPP);

        /// @brief Get TC-LIN output energy from device.
        /// 4.5748291015625 * MeasurementValueEnergy_Ws256
        /// @see Communication doc Bit 64.
        public abstract int TC4GetTCLINOutputEnergy(UInt32 moduleID, ref double energy);

        /// <summary>
        /// Starts the system efficiency measurement. TC4GetTCLINSASMppEfficiency reads the result.
        /// </summary>
        public abstract int TC4SetTCLINSASMppEfficiencyMeasurementStart();
        /// <summary>
        /// Efficiency from the measurement started by TC4SetTCLINSASMppEfficiencyMeasurementStart.
        /// </summary>
        public abstract int TC4GetTCLINSASMppEfficiency(ref double efficiency);

        /// @brief Get TC-LIN output energy from device.
        /// @see Communication doc Bit 66.
        public abstract int TC4GetTCLINOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs);

        
        /// @brief Get watchdog support flags.
        /// @param [out][ref] isSupported If value > 0, supported.
        /// @return dll return value from dll.
        /// If help flag are supported for activate device.
        /// @remarks
        /// Use help function must be customized by the device vendor.
        public abstract int TC4GetWatchdogSupported(ref UInt32 isSupported);

        /// @brief Get watchdog enable flag.
        /// @param [out][ref] watchdogEnable > 0 if help function are enabled.
        /// @return dll return value from dll.
        public abstract int TC4GetWatchdogEnable(ref UInt32 watchdogEnable);

        /// @brief Set watchdog enable flag.
        /// @param [out][in] watchdogEnable > 0 if help function are enabled.
        /// @return dll return value from dll.
        public abstract int TC4SetWatchdogEnable(UInt32 watchdogEnable);

        /// @brief Get watchdog active flag.
        /// @param [out][ref] watchdogActive active counting if watch dog is enabled.
        /// @return dll return value from dll.
        public abstract int TC4GetWatchdogActive(ref UInt32 watchdogActive);

        /// @brief Set watchdog active flag.
        /// @param [out][in] watchdogActive watchdogActive to activate help function counting.
        /// @return dll return value from dll.
        public abstract int TC4SetWatchdogActive(UInt32 watchdogActive);

        /// @brief Set watchdog do reset and restart counting.
        /// @return dll return value from dll.
        public abstract int TC4SetWatchdogReset();

        /// @brief Get watchdog auto active time and restart counting.
        /// @param [out][ref] timeInSeconds help function time time level in seconds.
        /// @return dll return value from dll.
        public abstract int TC4GetWatchdogAutoActiveTime(ref double timeInSeconds);

        /// @brief Set watchdog auto active time and restart counting.
        /// @param [out][in] timeInSeconds help function time in seconds.
        /// @return dll return value from dll.
        public abstract int TC4SetWatchdogAutoActiveTime(double timeInSeconds);

        /// @brief Get watchdog timeout time.
        /// @param [out][ref] timeInSeconds help function time timeout level in seconds.
        /// @return dll return value from dll.
        public abstract int TC4GetWatchdogTimeoutTime(ref double timeInSeconds);

        /// @brief Set watchdog timeout time.
        /// @param [out][in] timeInSeconds help function time in seconds.
        /// @return dll return value from dll.
        public abstract int TC4SetWatchdogTimeoutTime(double timeInSeconds);

        /// @brief Get auto SAS maximum power point settings from device .
        /// @param [out][ref] mppVoltage maximum power point actual voltage.
        /// @param [out][ref] mppCurrent maximum power point actual current.
        /// @param [out][ref] mppPower maximum power point actual power product.
        /// Activate device has to be the system master, which is the device closed the master switche.
        /// To active MPP Auto the instruction TC4SetFnSeqActionLoad has to be passed.
        /// @return dll return value from dll.
        public abstract int TC4GetSASActualMPP(
            ref double mppVoltage,
            ref double mppCurrent,
            ref double mppPower);

        /// <summary>
        /// A non-zero value means a calculated curve is loaded and valid, which the irradiance and
        /// temperature calls here rely on.
        /// </summary>
        public abstract int TC4GetSASIsValidCalculatedCurveLoaded(ref UInt32 isValid);
        /// <summary>
        /// Actual irradiance and the ramp time still pending, as a pair.
        /// </summary>
        public abstract int TC4GetSASIrradianceAct(ref double irradianceAct, ref double ramptimeAct);
        /// <summary>
        /// Irradiance setpoint and its ramp time.
        /// </summary>
        public abstract int TC4GetSASIrradianceRef(ref double irradianceRef, ref double ramptimeRef);
        /// <summary>
        /// Sets the irradiance setpoint and the ramp time it is reached over.
        /// </summary>
        public abstract int TC4SetSASIrradianceRef(double irradianceRef, double ramptimeRef);
        /// <summary>
        /// Actual temperature and its ramp time.
        /// </summary>
        public abstract int TC4GetSASTemperatureAct(ref double temperatureAct, ref double ramptimeAct);
        /// <summary>
        /// Temperature setpoint and its ramp time.
        /// </summary>
        public abstract int TC4GetSASTemperatureRef(ref double temperatureRef, ref double ramptimeRef);
        /// <summary>
        /// Sets the temperature setpoint with its ramp time.
        /// </summary>
        public abstract int TC4SetSASTemperatureRef(double temperatureRef, double ramptimeRef);
        /// <summary>
        /// Starts the efficiency measurement. TC4GetSASMppEfficiency reads the result.
        /// </summary>
        public abstract int TC4SetSASMppEfficiencyMeasurementStart();
        /// <summary>
        /// Result of the efficiency measurement started above.
        /// </summary>
        public abstract int TC4GetSASMppEfficiency(ref double efficiency);
        /// <summary>
        /// Output energy and MPP energy, both in Ws, returned by one call so the two values belong
        /// together.
        /// </summary>
        public abstract int TC4GetOutputAndMPPEnergyAll(ref double outputEnergyWs, ref double mppEnergyWs);
        /// <summary>
        /// Takes no arguments. It only switches the function generator interface over to SAS.
        /// </summary>
        public abstract int TC4SetSASFuncgenInterfaceEnabled();

        /// @brief Get activate device for UIPM actual voltage, current and power maximum, minimum.
        /// @param [out][ref] voltageActMin voltage minimum value in voltage or percent. 
        /// @param [out][ref] voltageActMax voltage maximum value in voltage or percent. 
        /// @param [out][ref] currentActMin current minimum value in voltage or percent. 
        /// @param [out][ref] currentActMax current maximum value in voltage or percent. 
        /// @param [out][ref] powerActMin power(current*voltage) minimum value in voltage or percent. 
        /// @param [out][ref] powerActMax power(current*voltage) maximum value in voltage or percent. 
        /// Activate device has to be the system master, which is the device closed the master switche.
        public abstract int TC4GetUIPMinMax(
            ref double voltageActMin, 
            ref double voltageActMax,
            ref double currentActMin, 
            ref double currentActMax,
            ref double powerActMin, 
            ref double powerActMax);


        /// @brief Get activate device for UIPM temporary time in seconds and filter coefficient.
        /// @param [out][ref] minMaxTimeWindowInSeconds temporary time for min max thest in seconds. 
        /// @param [out][ref] minMaxFilterKoeff actual filter koeffizient. 
        /// Activate device has to be the system master, which is the device closed the master switche.
        public abstract int TC4GetUIPMinMaxSettings(
            ref double minMaxTimeWindowInSeconds,
            ref UInt32 minMaxFilterKoeff);

        /// @brief Get activate device for UIPM temporary time in seconds and filter coefficient.
        /// @param [out][ref] minMaxTimeWindowInSeconds temporary time for min max thest in seconds. 
        /// @param [out][ref] minMaxFilterKoeff actual temporary filter koeffizient. 
        /// Activate device has to be the system master, which is the device closed the master switche.
        public abstract int TC4SetUIPMinMaxSettings(
            double minMaxTimeWindowInSeconds,
            UInt32 minMaxFilterKoeff);

        /// @brief Get activate device for UIPM filter bandwidth.
        /// @param [out][ref] filterBW Filter bandwidth. 
        /// Activate device has to be the system master, which is the device closed the master switche.
        public abstract int TC4GetUIPActFilterBW(
            ref UInt32 filterBW);

        /// @brief Get activate device for UIPM filter bandwidth.
        /// @param [out][ref] filterBW Filter bandwidth. 
        /// Activate device has to be the system master, which is the device closed the master switche.
        public abstract int TC4SetUIPActFilterBW(
            UInt32 filterBW);

        /// @brief Get activate device dig in 1 select the operating mode for the output relay.
        /// @param [out][ref] outputSelector Oupt relays configuration. 
        /// @return dll return value from dll
        /// The function can be used in conjunction with the device power output relay. Depending on the configuration of the value outputSelector the output relay is switched on or off and on or off by the power output relay.
        /// Activate device has to be the system master, which is the device closed the master switche.
        /// @remarks The value is flagged.
        /// Bit mask defines                          
        /// indrel_MASK_OUTSEL    ((0x200))                  select output 
        /// indrel_MASK_SELCTL    ((0x300))                  selector for output 
        /// indrel_MASK_OUTMAN    ((0x101)) /*Not in userdef */manual switch outrel
        /// indrel_MASK_PWROUT    ((0x020))                  power OFF switches outrel 
        /// indrel_MASK_PWRON     ((0x040))                  power ON switches outrel 
        /// indrel_MASK_P2OFS     ((0x008))                  power out Display Offset 
        /// indrel_VAL_MANUAL     ((1<<8))                   manual mode selector 
        /// indrel_VAL_IND_TZ_OFF ((1<<9))                   indipendent selector Tz 
        /// indrel_VAL_IND_P2_OFF ((2<<9))                   indipendent selector P2 
        public abstract int TC4GetX105AppDigIn1OutputSelector(ref UInt32 outputSelector);

        /// @brief Set activate device dig in 1 select the operating mode for the output relay.
        /// @param [out][ref] outputSelector Output relay configuration. 
        /// @return dll return value from dll
        /// The function can be used in conjunction with the device power output relay. 
        /// Depending on the configuration of the value outputSelector the output relay is switched on or off and on or off by the power output relay.
        /// Activate device has to be the system master, which is the device closed the master switche.
        /// @remarks The value is flagged.
        /// Bit mask defines                          
        /// indrel_MASK_OUTSEL    ((0x200))                  select output 
        /// indrel_MASK_SELCTL    ((0x300))                  selector for output 
        /// indrel_MASK_OUTMAN    ((0x101)) /*Not in userdef */manual switch outrel
        /// indrel_MASK_PWROUT    ((0x020))                  power OFF switches outrel 
        /// indrel_MASK_PWRON     ((0x040))                  power ON switches outrel 
        /// indrel_MASK_P2OFS     ((0x008))                  power out Display Offset 
        /// indrel_VAL_MANUAL     ((1<<8))                   manual mode selector 
        /// indrel_VAL_IND_TZ_OFF ((1<<9))                   indipendent selector Tz 
        /// indrel_VAL_IND_P2_OFF ((2<<9))                   indipendent selector P2 
        public abstract int TC4SetX105AppDigIn1OutputSelector(UInt32 outputSelector);


        /// @brief Get Off-line manual switch selections of activate device.
        /// @return dll return value from dll.
        public abstract int TC4GetX105AppDigIn1ManualOutputState(ref UInt32 manualOutputState);

        /// @brief Set manual switch selections to activate device.
        /// @param [out][in] manualOutputState Manual Off-line Switch control setting.
        /// @remarks
        /// Manual Off-line Output switch (display Tz not visible)                   
        /// 0x000-All Off 0x100-All On                                        
        /// 0x001-Outrel1 0x101-Tz On  0x002 Outrel2 0x102 P2 On                
        /// 0x004 Power 0x108 2 P4 LES On                                       
        /// 0x005 Tz + outrel1 0x104 Power + P on                                   
        /// 0x006 P2+outrel2 0x106 P2 + P4 on                                      
        /// 0x081 Outrel1+outrel3 0x181 Tz + P3 on                                
        /// 0x40..0x6f    switch off ETH/LES                                 
        /// 0xc0 ..0xff    switch on ETH/LES
        public abstract int TC4SetX105AppDigIn1ManualOutputState(UInt32 manualOutputState);

        /// @brief Set Q4 voltage P-gain to activate device.
        /// @param [out][in] gain Voltage P-gain.
        /// @return Dll return value.
        /// @remarks Only per default, device gains are used, if the flash param = 0xffff.
        public abstract int TC42SetQ4ControllerVoltagePGain(Int16 gain);

        /// @brief Get Q4 voltage P-gain from activate device.
        /// @param [out][ref] gain Voltage P-gain .
        /// @return Dll return value.
        public abstract int TC42GetQ4ControllerVoltagePGain(ref Int16 gain);

        /// @brief Set Q4 voltage I-gain to activate device.
        /// @param [out][in] gain Voltage I-gain.
        /// @return Dll return value.
        /// @remarks Only per default, device gains are used, if the flash param = 0xffff.
        public abstract int TC42SetQ4ControllerVoltageIGain(Int16 gain);

        /// @brief Get Q4 voltage I-gain from activate device.
        /// @param [out][ref] gain Voltage I-gain.
        /// @return Dll return value.
        public abstract int TC42GetQ4ControllerVoltageIGain(ref Int16 gain);

        /// @brief Set Q4 voltage FFWD-gain to activate device.
        /// @param [out][in] gain Voltage FFWD-gain.
        /// @return Dll return value.
        /// @remarks Only per default, device gains are used, if the flash param = 0xffff.
        public abstract int TC42SetQ4ControllerVoltageFFWDGain(Int16 gain);

        /// @brief Get Q4 voltage FFWD-gain from activate device.
        /// @param [out][ref] gain Voltage FFWD-gain.
        /// @return Dll return value.
        public abstract int TC42GetQ4ControllerVoltageFFWDGain(ref Int16 gain);

        /// @brief Set Q4 current P-gain to activate device.
        /// @param [out][in] gain Current P-gain.
        /// @return Dll return value.
        /// @remarks Only per default, device gains are used, if the flash param = 0xffff.
        public abstract int TC42SetQ4ControllerCurrentPGain(Int16 gain);

        /// @brief Get Q4 current P-gain from activate device.
        /// @param [out][ref] gain Current P-gain.
        /// @return Dll return value.
        public abstract int TC42GetQ4ControllerCurrentPGain(ref Int16 gain);

        /// @brief Set Q4 current I-gain to activate device.
        /// @param [out][in] gain Current I-gain.
        /// @return Dll return value.
        /// @remarks Only per default, device gains are used, if the flash param = 0xffff.
        public abstract int TC42SetQ4ControllerCurrentIGain(Int16 gain);

        /// @brief Get Q4 current I-gain from activate device.
        /// @param [out][ref] gain Current I-gain.
        /// @return Dll return value.
        public abstract int TC42GetQ4ControllerCurrentIGain(ref Int16 gain);

        /// @brief Set Q4 current FFWD-gain to activate device.
        /// @param [out][in] gain Current FFWD-gain.
        /// @return Dll return value.
        /// @remarks Only per default, device gains are used, if the flash param = 0xffff.
        public abstract int TC42SetQ4ControllerCurrentFFWDGain(Int16 gain);

        /// @brief Get Q4 current FFWD-gain to activate device.
        /// @param [out][ref] gain Current FFWD-gain.
        /// @return Dll return value.
        public abstract int TC42GetQ4ControllerCurrentFFWDGain(ref Int16 gain);

        /// @brief Set Q4 power P-gain to activate device.
        /// @param [out][in] gain Power P-gain.
        /// @return Dll return value.
        /// @remarks Only per default, device gains are used, if the flash param = 0xffff.
        public abstract int TC42SetQ4ControllerPowerPGain(Int16 gain);

        /// @brief Get Q4 power P-gain from activate device.
        /// @param [out][ref] gain Power P-gain.
        /// @return Dll return value.
        public abstract int TC42GetQ4ControllerPowerPGain(ref Int16 gain);

        /// @brief Set Q4 power I-gain to activate device.
        /// @param [out][in] gain Power I-gain.
        /// @return Dll return value.
        /// @remarks Only per default, device gains are used, if the flash param = 0xffff.
        public abstract int TC42SetQ4ControllerPowerIGain(Int16 gain);

        /// @brief Get Q4 power I-gain from activate device.
        /// @param [out][ref] gain Power I-gain.
        /// @return Dll return value.
        public abstract int TC42GetQ4ControllerPowerIGain(ref Int16 gain);

        /// @brief Set Q4 voltage limit.
        /// @param [out][in] voltage voltage limit 0..100%
        /// @return Dll return value.
        public abstract int TC42SetQ4LimitVoltage(double voltage);

        /// @brief Get Q4 voltage limit.
        /// @param [out][ref] voltage voltage limit 0..100%
        /// @return Dll return value.
        public abstract int TC42GetQ4LimitVoltage(ref double voltage);

        /// @brief Set Q4 current limit.
        /// @param [out][in] current current limit 0..100%
        /// @return Dll return value.
        public abstract int TC4SetQ4LimitCurrent(double current);

        /// @brief Get Q4 current limit.
        /// @param [out][ref] current current limit 0..100%
        /// @return Dll return value.
        public abstract int TC4GetQ4LimitCurrent(ref double current);

        /// @brief Set Q4 power limit.
        /// @param [out][in] power power limit 0..100%
        /// @return Dll return value.
        public abstract int TC4SetQ4LimitPower(double power);

        /// @brief Get Q4 power limit.
        /// @param [out][ref] power power limit 0..100%
        /// @return Dll return value.
        public abstract int TC4GetQ4LimitPower(ref double power);

        /// @brief Get Q4 controller state.
        /// @param [out][ref] active Controller active value
        /// @return Dll return value.
        public abstract int TC4GetQ4ControllerActive(ref UInt16 active);

        /// @brief Set operating mode to Q1only.
        /// @param [out][in] limitToQ1only 1 -> limit q1 only.
        /// @return Dll return value.
        /// only use with TC42SetQ4ControllerVoltagePGain(0)
        public abstract int TC4SetOperatingModeQ1Only(UInt16 limitToQ1only);

        /// @brief Get Q4 controller and Q1Only mode state.
        /// @param [out][in] limitToQ1only 1 -> q1Only Mode is ON.
        /// @return Dll return value.
        public abstract int TC4GetOperatingModeQ1Only(ref UInt16 limitToQ1only);

        /// @brief Set operating mode to Q4only.
        /// @param [out][in] limitToQ4only 1 -> limit q4 only.
        /// @return Dll return value.
        public abstract int TC4SetOperatingModeQ4Only(UInt16 limitToQ4only);

        /// @brief Get Q4 controller and Q4Only mode state.
        /// @param [out][in] limitToQ4only 1 -> q4Only Mode is ON.
        /// @return Dll return value.
        public abstract int TC4GetOperatingModeQ4Only(ref UInt16 limitToQ4only);

        /// @brief Get Q4 user max. limit support 
        /// @param [out][in] supportedQ4UserLimits 1 -> if support exists.
        /// @return Dll return value.
        /// Q4 user max. limits are supported?
        public abstract int TC4GetIsSupportedQ4UserLimits(ref UInt16 supportedQ4UserLimits);

        /// @brief Get Q4 voltage user max. limit support 
        /// @param [out][in] supportedQ4VoltageUserLimit 1 -> if support exists.
        /// @return Dll return value.
        /// Q4 voltage user max. limits are supported?
        public abstract int TC42GetIsSupportedQ4VoltageUserLimit(ref UInt16 supportedQ4VoltageUserLimit);

        /// @brief Get Q4 current sink support 
        /// @param [out][in] supportedQ4CurrentSink 1 -> if support exists
        /// @return Dll return value.
        /// Q4 current sink device are supported?
        public abstract int TC4GetIsSupportedQ4CurrentSinkActiveQuery(ref UInt16 supportedQ4CurrentSink);

        /// @brief Get user max voltage on hours counter 
        /// @param [out][in] supportedVOnHours 1 -> if support exists
        /// @return Dll return value.
        /// Voltage counting hours counter?
        public abstract int TC4GetIsSupportedVoltageOnHoursCounter(ref UInt16 supportedVOnHours);

        /// @brief Switch on/off both values: Q1 and Q4 Limit
        /// @param [out][in] supportedQ1Q4LimitMode 1 -> if support exists
        /// @return Dll return value.
        /// Device supports Q1/Q4 limiting?
        public abstract int TC4GetIsSupportedQ1Q4LimitMode(ref UInt16 supportedQ1Q4LimitMode);

        /// @brief Get operating time in h with voltage ON 
        /// @param [out][in] secondsAtVoltageOn Seconds at voltage on.
        /// @return Dll return value.
        public abstract int TC42GetOperatingHoursAtVoltageOn(ref float secondsAtVoltageOn);


        /// @brief Get firmware version of PLD from activate device 
        /// @param [out][in] versionPLD Firmware version PLD
        /// @return Dll return value.
        public abstract int TC42GetFirmwareVersionPLD(ref UInt16 versionPLD);

        /// @brief Get system temperature 
        /// @param [out][in] temperaturePCB PCB temperature
        /// @return Dll return value.
        public abstract int TC42GetTemperaturePCB(ref Int16 temperaturePCB);

        /// @brief Get Q4 actual current 
        /// @param [out][in] currentAct Q4 current value
        /// @return Dll return value.
        public abstract int TC42GetQ4CurrentAct(ref double currentAct); 

        /// @brief Is this device a GSS device?
        /// @param [out][in] enabled Flag is present
        /// @return Dll return value.
        /// A device may contain GSS electronics, use this param to monitor this
        /// state
        public abstract int TC42GetIsGSSDevice(ref UInt16 enabled);

        /// @brief Is the GSS hardware OK?
        /// @param [out][in] ready Flag is present
        /// @return Dll return value.
        /// The GSS hardware handles grid synchronisation
        /// (you only need to request the operating-mode)
        public abstract int TC42GetIsGSSDeviceReady(ref UInt16 ready);

        /// @brief Get IBC firmware version
        /// @param [out][in] version Firmware version
        /// @return Dll return value.
        /// get firmware version of IBC/GSSC
        public abstract int TC42GetFirmwareVersionIBC(ref UInt16 version);

        /// @brief Set Q4 limit over-current error
        /// @param [out][in] current current limit
        /// @return Dll return value.
        public abstract int TC42SetQ4LimitOverCurrentError(double current);

        /// @brief Get Q4 limit over-current error
        /// @param [out][in] current current limit
        /// @return Dll return value.
        public abstract int TC42GetQ4LimitOverCurrentError(ref double current);

        /// @brief Set Q4 limit over-current error delay
        /// @param [out][in] time current limit time
        /// @return Dll return value.
        public abstract int TC42SetQ4LimitOverCurrentErrorDelay(double time);

        /// @brief Get Q4 limit over-current error delay
        /// @param [out][in] time current limit time
        /// @return Dll return value.
        public abstract int TC42GetQ4LimitOverCurrentErrorDelay(ref double time);

        /// @brief Set Q4 limit over-current warn
        /// @param [out][in] current current limit
        /// @return Dll return value.
        public abstract int TC42SetQ4LimitOverCurrentWarn(double current);

        /// @brief Get Q4 limit over-current warn
        /// @param [out][in] current current limit
        /// @return Dll return value.
        public abstract int TC42GetQ4LimitOverCurrentWarn(ref double current);

        /// @brief Set Q4 limit over-current warn delay
        /// @param [out][in] time current limit time
        /// @return Dll return value.
        public abstract int TC42SetQ4LimitOverCurrentWarnDelay(double time);

        /// @brief Get Q4 limit over-current warn delay
        /// @param [out][in] time current limit time
        /// @return Dll return value.
        public abstract int TC42GetQ4LimitOverCurrentWarnDelay(ref double time);

        /// @brief Get Q4 limit over-current absolute. \n
        /// This value reflects the device-limit over-current absolute
        /// which cannot be overwritten by Q4 limit over-current error
        /// @param [out][in] current current limit
        /// @return Dll return value.
        public abstract int TC42GetQ4LimitOverCurrentAbs(ref double current);

        /// @brief Get support of editable super-cap charge/discharge option functionality
        /// @param [out][in] support Support is available
        /// @return Dll return value.
        /// Support the CapSim option, so that user can edit the values for the option resistances and capacitances
        public abstract int TC42GetCapSimOptionSupported(ref UInt16 support);

        /// \brief set enable super-cap charge/discharge option 
        /// \param[in] enable Enable/disable option
        public abstract int TC42SetEDLCSimEnable(UInt16 enable);

        /// \brief get enable super-cap discharge option status
        /// \param[in] enable Enable/disable option
        public abstract int TC42GetEDLCSimEnable(ref UInt16 enable);

        /// \brief set super-cap capacity for option
        /// \param[in] capacity capacity value
        public abstract int TC42SetEDLCSimMainCapacity(double capacity);
        
        /// \brief get super-cap capacity for option
        /// \param[in] capacity capacity value
        public abstract int TC42GetEDLCSimMainCapacity(ref double capacity);

        /// \brief set super-cap dynamic capacity for option
        /// \param[in] capacity dynamic capacity value
        public abstract int TC42SetEDLCSimDynamicCapacity(double capacity);

        /// \brief get super-cap dynamic capacity for option
        /// \param[in] capacity dynamic capacity value
        public abstract int TC42GetEDLCSimDynamicCapacity(ref double capacity);

        /// \brief set main simulation resistance for option
        /// \param[in] resistance main resistance value
        public abstract int TC42SetEDLCSimMainResistance(double resistance);

        /// \brief get main simulation resistance for option
        /// \param[in] resistance main resistance value
        public abstract int TC42GetEDLCSimMainResistance(ref double resistance);

        /// \brief set dynamic simulation resistance for option
        /// \param[in] resistance dynamic resistance value
        public abstract int TC42SetEDLCSimDynamicResistance(double resistance);

        /// \brief get dynamic simulation resistance for option
        /// \param[in] resistance dynamic resistance value
        public abstract int TC42GetEDLCSimDynamicResistance(ref double resistance);

        /// \brief set ESR simulation resistance for option
        /// \param[in] resistance resistance value
        public abstract int TC42SetEDLCSimESR(double resistance);

        /// \brief get ESR simulation resistance for option
        /// \param[in] resistance resistance value
        public abstract int TC42GetEDLCSimESR(ref double resistance);

        /// \brief Set new koeffiz for Current Cap-Simulation
        public abstract int TC42SetEDLCSimApplyNewKoeff();
        
        //##########################################################
        // IBC/SAS interface

        /// \brief get firmware version of IBC/SAS
        /// \param[in] version firmware version
        public abstract int TCIBCGetFirmwareVersion(ref UInt16 version);

        /// \brief get device state for IBC/SAS device
        /// \param[in] state device state
        public abstract int TCIBCGetState(ref UInt16 state);

        /// \brief Get transformer secondary current for IBC/SAS device
        /// \param[in] current value
        public abstract int TCIBCGetTransformerSecondaryCurrent(ref double current);

        /// \brief Get booster reactor current for IBC/SAS device
        /// \param[in] current value
        public abstract int TCIBCGetBoosterReactorCurrent(ref double current);

        /// \brief Get clamp voltage for IBC/SAS device
        /// \param[in] voltage value
        public abstract int TCIBCGetClampVoltage(ref double voltage);

        /// \brief Get inverter firmware version for IBC/SAS device
        /// \param[in] version firmware version
        public abstract int TCIBCGetFirmwareVersionInverter(ref UInt16 version);

        /// \brief Get device internal supply voltages
        /// \param[in] supply 5V
        /// \param[in] supply 15V
        /// \param[in] supply 24V
        /// \return >0, if all values between 4V .. 25V
        /// \details
        /// The return value is >0, if all values are in range of 4V .. 25V.
        /// If a voltage is out of range check the power plates and fuse F3 for an open fuse.
        public abstract int TCIBCGetSupplyVoltages(ref double supply5V, ref double supply15V, ref double supply24V);

        /// \brief get digital inputs for IBC/SAS device
        /// \param[in] inputs bus for inputs
        public abstract int TCIBCGetDigitalInputs(ref UInt32 inputs);

        /// \brief get the maximal inverter switching frequency for IBC/SAS device
        /// \param[in] frequency in Hertz 
        public abstract int TCIBCGetInverterSwitchingFrequencyMax(ref UInt16 frequency);

        /// \brief get the inverter line frequency
        /// \param[in] frequency in Hertz 
        public abstract int TCIBCGetInverterLineFrequency(ref Single frequency);

        /// \brief get the inverter net voltage
        /// \param[in] uL1 inverter phase 1 net voltage
        /// \param[in] uL2 inverter phase 2 net voltage
        /// \param[in] uL3 inverter phase 3 net voltage
        public abstract int TCIBCGetInverterLineVoltageRMS(ref Single uL1, ref Single uL2, ref Single uL3);

        /// \brief get the inverter net current
        /// \param[in] cL1 inverter phase 1 net current
        /// \param[in] cL2 inverter phase 2 net current
        /// \param[in] cL3 inverter phase 3 net current
        public abstract int TCIBCGetInverterLineCurrentRMS(ref Single cL1, ref Single cL2, ref Single cL3);

        /// \brief get the inverter net power
        /// \param[in] pL1 inverter phase 1 net voltage
        /// \param[in] pL2 inverter phase 2 net voltage
        /// \param[in] pL3 inverter phase 3 net voltage
        public abstract int TCIBCGetInverterLinePowerRMS(ref Single pL1, ref Single pL2, ref Single pL3);


        /// \brief get the inverter switch plate temperature
        /// \param[in] temperature heat sink temperature
        public abstract int TCIBCGetInverterTemperatureHeatsink(ref Single temperature);

        /// \brief get the inverter net power factor
        /// \param[in] avgL1 inverter phase 1 power factor
        /// \param[in] avgL2 inverter phase 2 power factor
        /// \param[in] avgL3 inverter phase 3 power factor
        public abstract int TCIBCGetInverterLinePowerFactor(ref Single avgL1, ref Single avgL2, ref Single avgL3);
        
        //##########################################################
        // expert SAS interface

        /// \brief get LIN consumer error flags
        /// \param[in] data flags
        public abstract int TCLINCGetErrorFlags(ref UInt16 data);

        /// \brief get LIN consumer warn flags
        /// \param[in] data flags
        public abstract int TCLINCGetWarnFlags(ref UInt16 data);

        /// \brief get LIN consumer CAN error flags
        /// \param[in] data flags
        public abstract int TCLINCGetCANErrorFlags(ref UInt16 data);
        
        //##########################################################
        // general matrix interface for network interface

        /// \brief get device capability for matrix connection
        /// \param[in] isMac flag
        public abstract int TC42GetTcMacModuleIsMac(ref UInt16 isMac);

        /// \brief Set matrix connection type
        /// \param[in] type type
        public abstract int TC42SetMatrixConnectionType(UInt16 type);

        /// \brief Get matrix connection type
        /// \param[in] type type
        public abstract int TC42GetMatrixConnectionType(ref UInt16 type);
        
        //##########################################################
        // Type4 device interface

        /// \brief Write device params from EEProm to Flash
        public abstract int TC4CopyEEParametersToFlash();

        /// \brief Get state for copy EE params to flash action
        /// \param[in] stateReady ready flag
        public abstract int TC4GetCopyEEParametersToFlashState(ref UInt16 stateReady);
        
        /// \brief Are v > v4 control parameter supported?
        /// \param[in] isSupported support flag
        public abstract int TC4GetReGenControlSettingsSupported(ref UInt32 isSupported);
        
        /// \brief Get ReGen voltage controller settings
        /// \param[in] pGain proportional gain
        /// \param[in] iGain integration gain
        /// \param[in] ffwd feed forward gain
        public abstract int TC4GetReGenVoltageControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd);

        /// \brief Get ReGen current controller settings
        /// \param[in] pGain proportional gain
        /// \param[in] iGain integration gain
        /// \param[in] ffwd feed forward gain
        public abstract int TC4GetReGenCurrentControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd);

        /// \brief Get ReGen power controller settings
        /// \param[in] pGain proportional gain
        /// \param[in] iGain integration gain
        /// \param[in] ffwd feed forward gain
        public abstract int TC4GetReGenPowerControlSettings(ref UInt32 pGain, ref UInt32 iGain, ref UInt32 ffwd);

        /// \brief Set ReGen voltage controller settings
        /// \param[in] pGain proportional gain
        /// \param[in] iGain integration gain
        /// \param[in] ffwd feed forward gain
        public abstract int TC4SetReGenVoltageControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd);

        /// \brief Set ReGen current controller settings
        /// \param[in] pGain proportional gain
        /// \param[in] iGain integration gain
        /// \param[in] ffwd feed forward gain
        public abstract int TC4SetReGenCurrentControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd);

        /// \brief Set ReGen power controller settings
        /// \param[in] pGain proportional gain
        /// \param[in] iGain integration gain
        /// \param[in] ffwd feed forward gain
        public abstract int TC4SetReGenPowerControlSettings(UInt32 pGain, UInt32 iGain, UInt32 ffwd);

        /// \brief Preset the output charge
        /// \param[in] charge value
        public abstract int TC4SetOutputCharge(double charge);

        /// \brief Preset the output energy
        /// \param[in] energy value
        public abstract int TC4SetOutputEnergy(double energy);

        /// \brief Preset the SAS MPP energy
        /// \brief (more the energy produced by the inbuild cell simulation)
        /// \param[in] energy value
        public abstract int TC4SetSASMppEnergy(double energy);

        /// \brief Write scope channel factors to device
        /// 
        /// This function is needed for low error-messages, when e.g. a channel-current
        /// is out of range of interest.
        public abstract int TC4SetOffLineScopeChannelFactors();

        
        //##########################################################
        // TC-LIN specific functions

        /// \brief Set TC-MAC saver
        /// \param[in] enable enable flag
        public abstract int TC4SetTCLINEnable(UInt32 enable);

        /// \brief Get TC-MAC saver
        /// \param[in] enable enable flag
        public abstract int TC4GetTCLINEnable(ref UInt32 enable);

        /// \brief Get default-current-range (for every module) in system
        /// \param[in] defaultCurrentRange range value
        public abstract int TC4SetTCLINDefaultCurrentRangeAll(UInt32 defaultCurrentRange);

        /// \brief Get default-current-range (for every module) in system
        /// \param[in] defaultCurrentRange range value
        public abstract int TC4GetTCLINDefaultCurrentRangeAll(ref UInt32 defaultCurrentRange);

        /// @brief Get capabality of device info. If false, bootloader-updates cannot be done over TC-MAC and active devices info are not available.
        /// @return Dll return value.
        public abstract int TC42GetDeviceInfoSupport(ref UInt16 support);

        /// @brief Get if the system is a quadrant device
        /// @return Dll return value.
        public abstract int TC4GetSystemQuadrantMode(ref UInt16 systemQuadrantMode);

        /// @brief Get flag from device, if supply-energy-saver are supported.
        /// @return Dll return value.
        public abstract int TC42DeviceSubType(ref UInt16 deviceSubType);

        /// @brief Get if the device supports only module dependent settings. If device is not supporting the module config options the following calls will give error.
        /// @return Dll return value.
        public abstract int TC42GetModuleConfigSupport(ref UInt16 support);

        /// @brief Get module supported options and settings (means rated power of module), device main type (e.g. REG or TC).
        /// @return Dll return value.
        public abstract int TC42GetModuleConfigOptions(ref UInt16 options);

        /// \brief Get: HighCap-/ EDLC-mode: disables the internal current limitation 
        /// for more specific current sink-operations (may require ready hardware and/or
        /// a reduced resistance in the TCWorkbench EDLC-settings!)
        /// \param[in] enable is enable flag
        public abstract int TC42GetHighCap(ref UInt16 enable);

        /// \brief Set: HighCap-/ EDLC-mode: disables the internal current limitation 
        /// for more specific current sink-operations (may require ready hardware and/or
        /// a reduced resistance in the TCWorkbench EDLC-settings!)
        /// \param[in] enable is enable flag
        public abstract int TC42SetHighCap(UInt16 enable);

        /// \brief Get: S3-mode: The device will act as a current sink. Use it together with the HighCap-mode.
        /// (toggles the internal power sign-convention)
        /// \param[in] enable enable flag
        public abstract int TC42GetS3RMode(ref UInt16 enable);

        /// \brief Set: S3-mode: The device will act as a current sink. Use it together with the HighCap-mode
        /// (toggles the internal power sign-convention)
        /// \param[in] enable enable flag
        public abstract int TC42SetS3RMode(UInt16 enable);

        /// \brief Get: UBottom-controller settings for G-Type-Sx2 Series (NT_G)
        /// The UBottom (offset regulation) might be used to improve low-voltage handling
        /// together with the EDLC Supercap-simulation
        /// \param[in] pGain proportional gain
        /// \param[in] iGain integration gain
        public abstract int TC42GetUBottomControlSettings(ref Int16 pGain, ref Int16 iGain);

        /// \brief Set: UBottom-controller settings for G-Type-Sx2 Series (NT_G)
        /// The UBottom (offset regulation) might be used to improve low-voltage handling
        /// together with the EDLC Supercap-simulation
        /// \param[in] pGain proportional gain
        /// \param[in] iGain integration gain
        public abstract int TC42SetUBottomControlSettings(Int16 pGain, Int16 iGain);

        /// \brief Get: UBottom (reverse current offset value) for G-Type-Sx2
        /// \param[in] uBottomAct reverse current offset act
        /// \details
        /// The UBottom (offset regulation) might be used to improve low-voltage handling
        /// together with the EDLC Supercap-simulation
        public abstract int TC42GetUBottomAct(ref double uBottomAct);


        /// \brief Get: wanted UBottom (reverse current offset value) for G-Type-Sx2
        /// \param[in] uBottomRef reverse current offset ref
        /// \details
        /// The UBottom (offset regulation) might be used to improve low-voltage handling
        /// together with the EDLC Supercap-simulation
        public abstract int TC42GetUBottomRef(ref double uBottomRef);

        /// \brief Set: wanted UBottom (reverse current offset value) for G-Type-Sx2
        /// \param[in] uBottomRef reverse current offset ref
        /// \details
        /// The UBottom (offset regulation) might be used to improve low-voltage handling
        /// together with the EDLC Supercap-simulation
        public abstract int TC42SetUBottomRef(double uBottomRef);


        /// \brief Get the thresholds used for UBottom-Mode for D-T-FastPath-ON
        /// Get the PWM-LUT values for the power-electronics
        /// \param[in] gain reverse current offset ref
        /// \param[in] offset reverse current offset ref
        public abstract int TC42GetUBottomParam(ref Int16 gain, ref Int16 offset);

        /// \brief Set the thresholds used for UBottom-Mode for D-T-FastPath-ON
        /// Set the PWM-LUT values for the power-electronics
        public abstract int TC42SetUBottomParam(Int16 gain, Int16 offset);

        /// \brief Get: whether the lookup is supported by the device
        /// \param[in] support flag
        public abstract int TC42GetPwmLutSupport(ref UInt16 support);

        /// \brief Get: Get the PWM-LUT-status
        /// \param[in] enable flag
        public abstract int TC42GetPwmLutEnable(ref UInt16 enable);

        /// \brief Set: Set the PWM-LUT-status
        /// \param[in] enable flag
        public abstract int TC42SetPwmLutEnable(UInt16 enable);

        /// \brief Get, whether the lookup-toggle (1x/4x) is supported by the device
        /// \param[in] available flag
        public abstract int TC4IsSupported4xLookup(ref UInt16 available);

        /// \brief Get the 4x PWM-LUT status
        /// \param[in] enable flag
        public abstract int TC4Get4xPwmLutEnable(ref UInt16 enable);

        /// \brief Set the 4x PWM-LUT status
        /// \param[in] enable flag
        public abstract int TC4Set4xPwmLutEnable(UInt16 enable);

        /// \brief Get, whether the RPP is supported by the device
        /// \param[in] supportedByDevice indicates whether device supports RPP
        public abstract int TC42GetRPPSupportedByDevice(ref UInt16 supportedByDevice);

        /// \brief Get, whether the RPP is enabled
        /// \param[in] enable flag
        public abstract int TC42GetRPPEnable(ref UInt16 enable);

        /// \brief Enable or disable RPP
        /// \param[in] enable flag
        public abstract int TC42SetRPPEnable(UInt16 enable);

        /// \brief Get interface version on device for TC-Talk-Vars
        /// \param[in] interfaceVersion on device
        public abstract int TC42GetTalkVarsInterfaceVersion(ref UInt16 interfaceVersion);

        /// \brief Get bit supported indicates the presence of the extended protect parameters
        /// \param[in] interfaceVersion on device
        public abstract int TC42GetExtenedProtectSupported(ref UInt16 support);

        /// \brief Get: MaximasPower
        /// \param[in] absQ1 allowed maximum Q1 power
        /// \param[in] absQ4 allowed maximum Q4 power
        public abstract int TC42GetMaximasPower(ref Int16 absQ1, ref Int16 absQ4);

        /// \brief Get: undervoltage monitoring parameter
        /// \param[in] limit value of limit trip
        /// \param[in] limitDelay value of limit delay time
        /// \param[in] warn value of warn trip
        /// \param[in] warnDelay value of warn delay time
        /// \param[in] enableDelay value of enable delay time
        public abstract int TC42GetUnderVoltageParam(ref double limit, ref UInt16 limitDelay, ref double warn, ref UInt16 warnDelay, ref UInt16 enableDelay);

        /// \brief Set: undervoltage monitoring parameter
        /// \param[in] limit value of limit trip
        /// \param[in] limitDelay value of limit delay time
        /// \param[in] warn value of warn trip
        /// \param[in] warnDelay value of warn delay time
        /// \param[in] enableDelay value of enable delay time
        public abstract int TC42SetUnderVoltageParam(double limit, UInt16 limitDelay, double warn, UInt16 warnDelay, UInt16 enableDelay);

        /// \brief Get: overload-power monitoring parameter Q1
        /// \param[in] limit can be 0..100% of absP1Max
        /// \param[in] limitDelay in msec
        /// \param[in] warn 0..100%
        /// \param[in] warnDelay in msec
        /// \return the saved limits 0x0 and 0x4 are the same
        /// \details
        /// For both power-limits, Q1 and Q4, the settings of
        /// the Q4-limits (if available) are saved, so Q1-limit
        /// functionality is maintained, when read-settings and
        /// written-settings are identical copies.
        /// {see idx 0x0}(same as {see idx 0x4})
        public abstract int TC42GetOverLoadPowerQ1Param(ref double limit, ref UInt16 limitDelay, ref double warn, ref UInt16 warnDelay);

        /// \brief Set: overload-power monitoring parameter Q1
        /// \param[in] limit can be 0..100% of absP1Max
        /// \param[in] limitDelay in msec
        /// \param[in] warn 0..100%
        /// \param[in] warnDelay in msec
        /// \details
        /// For both power-limits, Q1 and Q4, the settings of
        /// the Q4-limits (if available) are saved, so Q1-limit
        /// functionality is maintained, when read-settings and
        /// written-settings are identical copies.
        /// {see idx 0x0}(same as {see idx 0x42})
        public abstract int TC42SetOverLoadPowerQ1Param(double limit, UInt16 limitDelay, double warn, UInt16 warnDelay);

        /// \brief Get: overload-power monitoring parameter Q4
        /// \param[in] limit can be 0..100% of absP1Max
        /// \param[in] limitDelay in msec
        /// \param[in] warn 0..100%
        /// \param[in] warnDelay in msec
        /// \return the saved limit for 0x42 is used
        /// \details
        /// For both power-limits, Q1 and Q4, the settings of
        /// the Q4-limits (if available) are saved, so Q1-limit
        /// functionality is maintained, when read-settings and
        /// written-settings are identical copies.
        /// {see idx 0x42}
        public abstract int TC42GetOverLoadPowerQ4Param(ref double limit, ref UInt16 limitDelay, ref double warn, ref UInt16 warnDelay);

        /// \brief Set: overload-power monitoring parameter Q4
        /// \param[in] limit can be 0..100% of absP1Max
        /// \param[in] limitDelay in msec
        /// \param[in] warn 0..100%
        /// \param[in] warnDelay in msec
        /// \details
        /// For both power-limits, Q1 and Q4, the settings of
        /// the Q4-limits (if available) are saved, so Q1-limit
        /// functionality is maintained, when read-settings and
        /// written-settings are identical copies.
        /// {see idx 0x42}
        public abstract int TC42SetOverLoadPowerQ4Param(double limit, UInt16 limitDelay, double warn, UInt16 warnDelay);

        /// \brief Set the module-value for actual simulated current
        /// \brief All other EDLC-Options remain unchanged, when
        /// \brief has a really high value (smaller -> higher value)
        /// \param[in] current modul value
        public abstract int TC42SetEDLCSimActImoduleSim(double current);

        /// \brief Get the module-value for actual simulated current
        /// \param[in] current modul value
        public abstract int TC42GetEDLCSimActImoduleSim(ref double current);

        /// \brief Set the filter-bandwidth for actual
        /// \param[in] filterBW value
        public abstract int TC42SetEDLCSimActIsystemBW(UInt16 filterBW);

        /// \brief Get the filter-bandwidth for actual
        /// \param[in] filterBW value
        public abstract int TC42GetEDLCSimActIsystemBW(ref UInt16 filterBW);

        /// \brief Opt. Get EDLC-Sim 32bit position countposition
        /// \param[in] counter counting position
        /// \details
        /// This counter reflects the progress of storing or discharging over the long-term
        /// This counter can also store higher values (e.g. hours)
        public abstract int TC42GetEDLCSimCounter32NewKoeff(ref UInt32 counter);
        
        
        /// <summary>
        /// Returns a status code like every other call here.
        /// </summary>
        public abstract int MonActResetDev();               // if restart of cpu (actual only for cpu on module)


        //##########################################################
        // Only a dummy for binary soft
        public abstract int SetUINT16(uint addr, UInt16 data);


        //##########################################################
        /*!
        @brief get word from address of device.
        @param [in] addr address from where data are readed
        @param [out] data pointer to data
        @return dll return value from dll

        get 2 bytes from device address addr;
        */
        public abstract int GetUINT16(uint addr, ref UInt16 data);


        //##########################################################
        /*!
        @brief set word to address to device.
        @param [in] addr address to where data are written
        @param [in] data data to write
        @return dll return value from dll

        set 2 bytes from device address addr;
        */
        public abstract int SetSINT16(uint addr, Int16 data);
        //##########################################################
        /*!
        @brief get word from address of device.
        @param [in] addr address from where data are readed
        @param [out] data pointer to data
        @return dll return value from dll

        get 2 bytes from device address addr;
        */
        public abstract int GetSINT16(uint addr, ref Int16 data);

        //##########################################################
        /*!
        @brief set long from address to device.
        @param [in] addr address to where data are written
        @param [in] data data to write
        @return dll return value from dll

        set 4 bytes from device address addr;
        */
        public abstract int SetUINT32(uint addr, UInt32 data);


        //##########################################################
        /*!
        @brief get long from address  from device.
        @param [in] addr address from where data are readed
        @param [out] data pointer to data
        @return dll return value from dll

        get 4 bytes from device address addr;
        */
        public abstract int GetUINT32(uint addr, ref UInt32 data);
        //##########################################################
        /*!
        @brief set long from address to device.
        @param [in] addr address to where data are written
        @param [in] data pointer to data
        @return dll return value from dll

        set 4 bytes from device address addr;
        */
        public abstract int SetSINT32(uint addr, Int32 data);


        //##########################################################
        /*!
        @brief get long from address  from device.
        @param [in] addr address from where data are readed
        @param [out] data pointer to data
        @return dll return value from dll

        get 4 bytes from device address addr;
        */
        public abstract int GetSINT32(uint addr, ref Int32 data);


        //##########################################################
        /*!
        @brief set float from address to device.
        @param [in] addr address to where data are written
        @param [in] data data to write
        @return dll return value from dll

        set 4 bytes from device address addr;
        */
        public abstract int SetFLOAT(uint addr, float data);

        //##########################################################
        /*!
        @brief get float from address fron device.
        @param [in] addr address from where data are readed
        @param [out] data pointer to data
        @return dll return value from dll

        get 4 bytes from device address addr;
        */
        public abstract int GetFLOAT(uint addr, ref float data);
        //##########################################################
        /*!
        @brief Prepare memory block on device for fast read later.
        @param [in] addr Start address for memory segment (MERGE_MEMBLOCK)
        @param [in] index Index to item from table, which defines the length
        @return dll return value from dll

        This function gathers needed configuration details from cached table called "block-configuration-table". 
        Member type (dword/word) is taken in top-most order from table (MERGE_MEMBLOCK) with device independent MC/Site addresses.
        */
        public abstract int GetMemBlock(uint addr, uint index);

        //##########################################################
        /*!
        @brief Get long from memory block on device (prepared with GetMemBlock).
        @param [in] data Data to get
        @param [in] index Address from where data are readed
        @return dll return value from dll

        This function uses the cached block configuration table to read the memory segment with this precondition:
        - member are of dword type (MERGE_MEMBLOCK).
        */
        public abstract int GetMemBlockUInt32AtIndex(ref uint data, ushort index);


        //##########################################################
        /*!
        @brief Get long from memory block on device (prepared with GetMemBlock).
        @param [in] data pointer to data
        @param [in] index Address from where data are readed
        @return dll return value from dll

        This function uses the cached block configuration table to read the memory segment with this precondition:
        - member are of int32 type (MERGE_MEMBLOCK).
        */
        public abstract int GetMemBlockInt32AtIndex(ref int data, ushort index);

        //##########################################################
        /*!
        @brief Get word from memory block on device (prepared with GetMemBlock).
        @param [in] data Data to get
        @param [in] index Address from where data are readed
        @return dll return value from dll

        This function uses the cached block configuration table to read the memory segment with this precondition:
        - member are of word type (MERGE_MEMBLOCK).
        */
        public abstract int GetMemBlockUInt16AtIndex(ref ushort data, ushort index);

        //##########################################################
        /*!
        @brief Get word from memory block on device (prepared with GetMemBlock).
        @param [in] data Data to get
        @param [in] index Address from where data are readed
        @return dll return value from dll

        This function uses the cached block configuration table to read the memory segment with this precondition:
        - member are of int16 type (MERGE_MEMBLOCK).
        */
        public abstract int GetMemBlockInt16AtIndex(ref short data, ushort index);

    }
    #endregion // wrapper dll definition
}
