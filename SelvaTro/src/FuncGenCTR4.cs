/*
 * Holds one function-generator sequence of a DC power supply module and moves it between this
 * process and the module's flash through the broker's function wrapper. The sequence consists of a
 * header, an optional header extension with EN50530 parameters, the sequence settings, and three
 * function blocks (voltage, current, power), each with its own user point data. Loading triggers a
 * flash load action, polls until the module reports a result, and then reads each part back.
 * Saving writes each part, triggers a store action and then sends the user points. Bits 0, 1 and 2
 * of EnabledFnBlocks decide which blocks take part. Copies are made by binary serialization, and
 * the broker is attached again afterwards.
 */
using System;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Runtime.Serialization.Formatters.Binary;

namespace SelvaTro
{
    /// <summary>
    /// Marked serializable so NearlyDeepCopy can clone the whole object graph with BinaryFormatter.
    /// Every field except m_broker goes into the stream, including m_funcGenCTR4Copy.
    /// </summary>
    [Serializable]
    public class FuncGenCTR4
    {
        #region ======== FuncGenCTR4 attributes =============
        
        /// <summary>
        /// Left out of serialization, so a deserialized copy has no broker until NearlyDeepCopy
        /// assigns one.
        /// </summary>
        [NonSerialized()]
        private Broker m_broker;

        /// <summary>
        /// Keeps the last object produced by NearlyDeepCopy. It is set to null before each
        /// serialization so the previous copy is not nested inside the new stream.
        /// </summary>
        private FuncGenCTR4 m_funcGenCTR4Copy;

        /** 
         * Function sequence header for DC-Power supply 
         */
        public FnSeqHeader m_fnSeqHeader;

        /** 
         * Function sequence header extension for DC-Power supply 
         */
        public FnSeqHeaderExtension m_fnSeqHeaderExtension;

        /** 
         * Technology parameters according to EN50530 to update
         * the environment parameters in m_fnSeqHeaderExtension 
         */
        public SASTechnologyParamsEN50530 m_SASTechnologyParamsEN50530;

        /** 
         * Function sequenz parameters of DC-Power supply 
         */
        public FnSeq m_fnSeq;
    

        /** 
         * Settings of voltage function block 
         */
        public FuncGenCTR4Settings m_Voltage;


        /** 
         * Settings of current function block 
         */
        public FuncGenCTR4Settings m_Current;

        /** 
         * Settings of power function block 
         */
        public FuncGenCTR4Settings m_Power;

        /// <summary>
        /// Set only by the private SaveFuncGenData. It names the step that failed, e.g.
        /// "SetFnSeqSettings" or "SaveUserData current", and becomes an empty string after a save
        /// that completes every step.
        /// </summary>
        public string m_saveErrorString;



        #endregion

        #region ======== FuncGenCTR4 enums =============
        [Serializable]
        public enum FunctionBlockType
        {
            VOLTAGE,
            CURRENT,
            POWER
        };

        /// <summary>
        /// Values of FnBlock.BaseFunction that carry user data: 3 user time data, 4 user AAP data.
        /// </summary>
        public static class BaseFunction
        {
            /// <summary>
            /// LoadUserData and SaveUserData compare against the literals 3u and 4u, which equal
            /// these constants.
            /// </summary>
            public const uint Interpolated = 3;
            public const uint InterpolatedAAP = 4;
        }

        /// <summary>
        /// Result of a flash action as TC4GetFnSeqActionResult reports it; negative values are faults.
        /// </summary>
        public enum T_FnSeqActionResult
        {
            /// <summary>
            /// WaitForFlashActionFinished stops polling on zero or a negative value and keeps
            /// polling while the value is positive. The raw integer is cast directly, so values not
            /// listed here can also arrive.
            /// </summary>
            FNSEQ_ACTION_DONE = 0,
            FNSEQ_ACTION_BUSY = 1,
            FNSEQ_ACTION_NO_SEQUENCE = -6,
            /// <summary>
            /// Besides any value the module reports, WaitForFlashActionFinished assigns this itself
            /// when its polling budget runs out.
            /// </summary>
            FNSEQ_ACTION_TIMEOUT = -100
        };

        #endregion

        #region ======== FuncGenCTR4 Methods =============

        /**
         * Constructor of class
         * 
         * @param broker Instance of Broker class
         */
        public FuncGenCTR4(Broker broker)
        {
            // The broker is stored before Init runs, because Init passes m_broker to each
            // FuncGenCTR4Settings it creates.
            m_broker = broker;
            Init();
        }

        /// <summary>
        /// Does not call Init, so every member stays null until it is assigned.
        /// </summary>
        private FuncGenCTR4()
        { 
        }

        /**
         * Instanciates the member struct and classes and sets the array size and/or initialization value. 
         */
        private void Init()
        {
            // Replaces every member with a fresh object and discards anything loaded or edited
            // before. The constructor, LoadFuncGenData and ClearFuncGen all rely on this.
            m_fnSeqHeader = new FnSeqHeader();
            m_fnSeqHeaderExtension = new FnSeqHeaderExtension();
            m_SASTechnologyParamsEN50530 = new SASTechnologyParamsEN50530();
            m_fnSeq = new FnSeq();

            // Creating of FplFunctionBlock entities
            m_Voltage = new FuncGenCTR4Settings((int)FunctionBlockType.VOLTAGE, m_broker);
            // The type codes 0, 1 and 2 match the block indices that the load and save methods
            // pass to the wrapper.
            m_Current = new FuncGenCTR4Settings((int)FunctionBlockType.CURRENT, m_broker);
            m_Power = new FuncGenCTR4Settings((int)FunctionBlockType.POWER, m_broker);

        }

        /**
         * Loads function generation sequence from module flash for internal storage.
         *
         * @param   seqNr       [in]    Sequence number that is to be loaded from the flash memory
         *
         * @return  int         [out]    0 success; -1 errors occurred
         */
        public int LoadFuncGen(uint seqNr)
        {
            // Never changes. Each failure returns -1 directly, so reaching the end means success.
            int returnVal = 0;
            int err = 0;
     
            FnSeqHeader fnSeqHeader = null;            
            FnSeqHeaderExtension fnSeqHeaderExtension = null;
            SASTechnologyParamsEN50530 sasTechnologyParamsEN50530 = null;

            T_FnSeqActionResult actionResult;

            // Locks on this object. The finally block releases the lock on every early return too,
            // and because Monitor is reentrant, LoadFuncGenData(uint) can call in here while it
            // already holds the lock.
            Monitor.Enter(this);
            try
            {
                // Starts the flash load and gives it 1 second. A failed query and a negative
                // result, such as NO_SEQUENCE or TIMEOUT, both end the load with -1.
                if (-1 == m_broker.GetFunctionWrapper().TC4SetFnSeqActionLoad(seqNr))
                {
                    return -1;
                }
                if (-1 == WaitForFlashActionFinished(1, out actionResult))
                {
                    return -1;
                }
                else
                {
                    if (actionResult < 0)
                    {
                        return -1;
                    }
                }

                // Runs only after the load action reports done, so the module has the sequence in
                // place before the SAS interface is enabled.
                if (-1 == m_broker.GetFunctionWrapper().TC4SetSASFuncgenInterfaceEnabled())
                {
                    return -1;
                }

                // The header, extension and parameters read here go into local objects, so the
                // members of this instance stay as they were. LoadFuncGenData reads into the
                // members.
                fnSeqHeader = new FnSeqHeader();
                if (-1 == m_broker.GetFunctionWrapper().TC4GetFnSeqHeader(ref fnSeqHeader))
                {
                    return -1;
                }
                // The extension is read only for header version 3 or higher and extension version
                // 1 or 2. Example: Version 3 with extension version 2 is read; Version 3 with
                // extension version 3 is skipped without an error.
                if ((fnSeqHeader.Version >= 3) &&
                    (fnSeqHeader.HeaderExtensionVersion >= 1) &&
                    (fnSeqHeader.HeaderExtensionVersion <= 2))
                {
                    fnSeqHeaderExtension = new FnSeqHeaderExtension();
                    sasTechnologyParamsEN50530 = new SASTechnologyParamsEN50530();

                    if (-1 == m_broker.GetFunctionWrapper().TC4GetFnSeqHeaderExtension(
                                                fnSeqHeader.HeaderExtensionVersion,
                                                ref fnSeqHeaderExtension,
                                                ref sasTechnologyParamsEN50530))
                    {
                        return -1;
                    }

                    // check here if current SAS function block contains current/voltage look-up table
                    // if yes, then fill irradiance and tempreture look-up table in module
                    if (fnSeqHeaderExtension.MathModel == 1u) 
                    {
                        // Builds the irradiance and temperature lookup in the module. Success
                        // needs both a wrapper result other than -1 and err left at 0.
                        if (-1 == m_broker.GetFunctionWrapper().TC4CreateSASIrradianceAndTemperatureLookup(
                                    ref sasTechnologyParamsEN50530,
                                    fnSeqHeader.HeaderExtensionVersion,
                                    ref fnSeqHeaderExtension, ref err))
                        {
                            return -1;
                        }
                        else
                        {
                            if (err != 0)
                            {
                                return -1;
                            }
                        }
                    }
                }

            }
            finally
            {
                Monitor.Exit(this);
            }

            return returnVal;
        }

        /**
         * Loads function generation sequence from module flash for internal storage.
         * @param   seqNr       [in]    Sequence number that is to be loaded from the flash memory
         *
         * @return  int [out]    0 success; -1 errors occurred
         */
        public int LoadFuncGenData(uint seqNr)
        {
            int returnVal = -1;

            Monitor.Enter(this);
            try
            {
                // The lock is held across both calls, so no other locked call on this object can
                // run between loading the sequence into the module and reading it back.
                returnVal = LoadFuncGen(seqNr);
                if (0 == returnVal) 
                { 
                    // Reads back into the members only after the flash load succeeded.
                    returnVal = LoadFuncGenData();    
                }
            }
            finally
            {
                Monitor.Exit(this);
            }

            return returnVal;
        }

        /**
        * Read the settings of function sequence and function generation is to be loaded from the flash memory.
        *
        * @return   int         [out]    0 success; -1 errors occurred
        */
        public int LoadFuncGenData()
        {
            int returnVal = -1;

            Monitor.Enter(this);
            try
            {
                // Init discards the previous state first, so blocks that are not read stay at
                // their fresh defaults.
                Init();
                // When the header fails the version gate, returnVal keeps the header read status
                // and m_fnSeqHeaderExtension remains the fresh object from Init.
                returnVal = m_broker.GetFunctionWrapper().TC4GetFnSeqHeader(ref m_fnSeqHeader);
                if ((0 == returnVal) && 
                    (m_fnSeqHeader.Version >= 3) && 
                    (m_fnSeqHeader.HeaderExtensionVersion >= 1) &&
                    (m_fnSeqHeader.HeaderExtensionVersion <= 2)) 
                {
                    returnVal = m_broker.GetFunctionWrapper().TC4GetFnSeqHeaderExtension(
                                    m_fnSeqHeader.HeaderExtensionVersion, 
                                    ref m_fnSeqHeaderExtension,
                                    ref m_SASTechnologyParamsEN50530);
                }
                if (0 == returnVal) 
                {
                    returnVal = m_broker.GetFunctionWrapper().TC4GetFnSeqSettings(ref m_fnSeq);
                }

                // Tested even if an earlier read failed. When GeneralEnable is not 1, no block is
                // read and the method returns the status of the last settings read.
                if (1 == (uint)m_fnSeq.GeneralEnable)
                {
                    // Bit 0 selects the voltage block. Example: EnabledFnBlocks 5 (binary 101)
                    // reads voltage and power and skips current. Once any step fails, the
                    // following blocks are skipped as well.
                    if ((0 == returnVal) && (0 != ((uint)m_fnSeq.EnabledFnBlocks & 1U)))
                    {
                        returnVal = m_broker.GetFunctionWrapper().TC4GetFnBlockSettings(ref m_Voltage.m_fnBlock, 0);

                        if (0 == returnVal)
                        {
                            returnVal = LoadUserData(m_Voltage, 0);
                        }
                    }

                    // Bit 1 selects the current block, read into index 1.
                    if ((0 == returnVal) && (0 != ((uint)m_fnSeq.EnabledFnBlocks >> 1 & 1U)))
                    {
                        returnVal = m_broker.GetFunctionWrapper().TC4GetFnBlockSettings(ref m_Current.m_fnBlock, 1);

                        if (0 == returnVal)
                        {
                            returnVal = LoadUserData(m_Current, 1);
                        }
                    }

                    // Bit 2 selects the power block, read into index 2.
                    if ((0 == returnVal) && (0 != ((uint)m_fnSeq.EnabledFnBlocks >> 2 & 1U)))
                    {
                        returnVal = m_broker.GetFunctionWrapper().TC4GetFnBlockSettings(ref m_Power.m_fnBlock, 2);

                        if (0 == returnVal)
                        {
                            returnVal = LoadUserData(m_Power, 2);
                        }
                    }
                    
                }
            }
            finally
            {
                Monitor.Exit(this);
            }

            return returnVal;
        }

        /**
         * Clear the settings of function sequence and function generation.
         *
         * @return  int [out]    0 success; -1 errors occurred
         */
        public int ClearFuncGen()
        {
            // Touches only the in-memory state: it takes no lock, makes no device call and always
            // returns 0.
            Init();
            int returnVal = 0;
        
            return returnVal;
        }

        /**
         * Writes the whole function sequence and function generation settings stored in classs to module flash.
         *
         * @param   seqNr       [in]    Sequence number where function sequence and function gerneration settings are to be stored to the flash memory.
         *
         * @return  int [out]    0 success; -1 errors occurred
         */
        private int SaveFuncGenData(uint seqNr)
        {
            int returnVal = 0;
            uint version = 0;
            int err = 0;
            T_FnSeqActionResult actionResult;

            Monitor.Enter(this);
            try
            {
                // The local time at saving is stamped into the header fields one component at a
                // time.
                DateTime p_dt = System.DateTime.Now;

                // Setting of header properties (current time and module info)
                m_fnSeqHeader.TimeSecond = (uint)p_dt.Second;
                m_fnSeqHeader.TimeMinute = (uint)p_dt.Minute;
                m_fnSeqHeader.TimeHour = (uint)p_dt.Hour;
                m_fnSeqHeader.DateDay = (uint)p_dt.Day;
                m_fnSeqHeader.DateMonth = (uint)p_dt.Month;
                m_fnSeqHeader.DateYear = (uint)p_dt.Year;
                // The nominal system values come from the device info at save time, not from what
                // was loaded.
                m_fnSeqHeader.SysMaxCurrent = (uint)m_broker.GetDeviceInfo().GetNominalSystemCurrent();
                m_fnSeqHeader.SysNomPower = (uint)m_broker.GetDeviceInfo().GetNominalSystemPower();
                m_fnSeqHeader.SysNomVoltage = (uint)m_broker.GetDeviceInfo().GetNominalSystemVoltage();

                if (-1 == m_broker.GetFunctionWrapper().TC4SetFnSeqHeader(ref m_fnSeqHeader))
                {
                    m_saveErrorString = "SetFnSeqHeader";
                    return -1;
                }

                // The extension is written only if the module supports version 3 or higher and the
                // header's extension version is at least 1. m_fnSeqHeader.Version is not checked
                // on this path.
                if (-1 == m_broker.GetFunctionWrapper().TC4GetFnSeqMaxSupportedVersion(ref version))
                {
                    m_saveErrorString = "GetFnSeqMaxSupportedVersion";
                    return -1;
                }
                if (version >= 3)
                {
                    if (m_fnSeqHeader.HeaderExtensionVersion >= 1)
                    {
                        if (-1 == m_broker.GetFunctionWrapper().TC4SetFnSeqHeaderExtension(
                                                                m_fnSeqHeader.HeaderExtensionVersion,
                                                                ref m_fnSeqHeaderExtension,
                                                                ref m_SASTechnologyParamsEN50530))
                        {
                            m_saveErrorString = "SetFnSeqHeaderExtension";
                            return -1;
                        }
                    }
                }

                if (-1 == m_broker.GetFunctionWrapper().TC4SetFnSeqSettings(ref m_fnSeq))
                {
                    m_saveErrorString = "SetFnSeqSettings";
                    return -1;
                }

                // Blocks are written in the fixed order voltage, current, power, and only for set
                // bits in EnabledFnBlocks. The first failure stops the save and names the block.
                if (0 != ((uint)m_fnSeq.EnabledFnBlocks & 1U))
                {
                    if (-1 == m_broker.GetFunctionWrapper().TC4SetFnBlockSettings(ref m_Voltage.m_fnBlock, 0))
                    {
                        m_saveErrorString = "SetFnBlockSettings voltage";
                        return -1;
                    }
                }         

                if (0 != ((uint)m_fnSeq.EnabledFnBlocks >> 1 & 1U)) //current
                {
                    if (-1 == m_broker.GetFunctionWrapper().TC4SetFnBlockSettings(ref m_Current.m_fnBlock, 1))
                    {
                        m_saveErrorString = "SetFnBlockSettings current";
                        return -1;
                    }
                }

                if (0 != ((uint)m_fnSeq.EnabledFnBlocks >> 2 & 1U)) //power
                {
                    if (-1 == m_broker.GetFunctionWrapper().TC4SetFnBlockSettings(ref m_Power.m_fnBlock, 2)) 
                    {
                        m_saveErrorString = "SetFnBlockSettings power";
                        return -1;
                    }
                }

                // Stores what was just written under seqNr. The second argument is passed as 0.
                if (-1 == m_broker.GetFunctionWrapper().TC4SetFnSeqActionStore(seqNr, 0))
                {
                    m_saveErrorString = "SetFnSeqActionStore";
                    return -1;
                }
                // The assignment inside the condition keeps the wait status in returnVal, and that
                // status is returned on failure. The store gets up to 20 seconds.
                if (-1 == (returnVal = WaitForFlashActionFinished(20, out actionResult)))
                {
                    m_saveErrorString = "WaitForFlashActionFinished";
                    return returnVal;
                }
                else
                {
                    // A negative module result is reported by name. Example: -6 gives
                    // "actionResultFNSEQ_ACTION_NO_SEQUENCE", while an unnamed value gives just
                    // "actionResult", because Enum.GetName returns null and concatenation treats
                    // null as empty.
                    if ((int)actionResult < 0)
                    {
                        int e = (int)actionResult;
                        m_saveErrorString = "actionResult" + Enum.GetName(typeof(T_FnSeqActionResult), e);
                        
                        return -1;
                    }
                }

                // store user data if stored successfully
                // to make sure there are no userdata left
                // which could be erroneous with regards
                // to the current settings
                m_fnSeqHeader.SeqNumber = seqNr;
                // SeqNumber is already set above, so GetSyncronizedSequenceNumber reports seqNr
                // even if a user data step below fails.
                if ((m_fnSeq.EnabledFnBlocks & 1U) != 0U)
                {
                    if (-1 == SaveUserData(m_Voltage, 0))
                    {
                        m_saveErrorString = "SaveUserData voltage";
                        return -1; //Voltage
                    }
                }

                if ((m_fnSeq.EnabledFnBlocks >> 1 & 1U) != 0U)
                {
                    if (-1 == SaveUserData(m_Current, 1))
                    {
                        m_saveErrorString = "SaveUserData current";
                        return -1; //Current
                    }
                }

                if ((m_fnSeq.EnabledFnBlocks >> 2 & 1U) != 0U)
                {
                    if (-1 == SaveUserData(m_Power, 2))
                    {
                        m_saveErrorString = "SaveUserData power";
                        return -1; //Power
                    }
                }
                
                // if current SAS function block contains current/voltage look-up table then create irradiance,tempreture lookup table
                if (m_fnSeqHeader.Version >= 3 && 
                    m_fnSeqHeader.HeaderExtensionVersion >= 1) 
                {
                    // The extension version is passed as the literal 2 here, not as
                    // m_fnSeqHeader.HeaderExtensionVersion, unlike LoadFuncGen.
                    if (m_fnSeqHeaderExtension.MathModel == 1u)
                    {                    
                        if (-1 == m_broker.GetFunctionWrapper().TC4CreateSASIrradianceAndTemperatureLookup(
                                    ref  m_SASTechnologyParamsEN50530, 
                                    2,
                                    ref m_fnSeqHeaderExtension, ref err
                                    ))
                        {
                            m_saveErrorString = "TC4CreateSASIrradianceAndTemperatureLookup";
                            return -1; 
                        }
                        else
                        {
                            if (err != 0)
                            {
                                m_saveErrorString = "TC4CreateSASIrradianceAndTemperatureLookup error: " + Convert.ToString(err);
                                return -1;
                            }
                        }
                    }
                }                
                // Reached only when every step succeeded, so an empty string marks a complete
                // save.
                m_saveErrorString = "" ;
            }
            finally
            {
                Monitor.Exit(this);
            }
            // Every failure path has already returned -1 (or the wait status), so the end always
            // means success.
            return 0;
        }
        /**
         * Writes the whole function sequence and function generation settings stored in classs to module flash.
         * @param   seqNr       [in]    Sequence number where function sequence and function gerneration settings are to be stored to the flash memory.
         *
         * @return  int [out]    0 success; -1 errors occurred
         */
        public int SaveFuncGenData(uint seqNr, FuncGenCTR4 funcGenCTR4)
        {
            int returnVal = -1;

            Monitor.Enter(this);
            try
            {
                // Takes over the other object's members before writing, so the save uses
                // funcGenCTR4's data with this object's broker.
                this.SetCopy(funcGenCTR4);
                returnVal = SaveFuncGenData( seqNr);
            }
            finally
            {
                Monitor.Exit(this);
            }
            return returnVal;
        }

        /**
         * Deletes the function sequence and training sequence entry from the module flash memory.
         *
         * @param   seqNr       [in]    Sequence number of flash entry
         *
         * @return  int [out]    0 success; -1 errors occurred
         */
        public int DeleteFuncGen(uint seqNr)
        {
            Monitor.Enter(this);
            try
            {
                // Deletes only the entry seqNr. The in-memory state of this object is left
                // untouched.
                if( -1 == m_broker.GetFunctionWrapper().TC4SetFnSeqActionDelete(seqNr) )
                {
                    return -1;
                }

                T_FnSeqActionResult actionResult;
                // The delete gets up to 20 seconds. Query failure and a negative result, including
                // TIMEOUT, both yield -1.
                if (-1 == WaitForFlashActionFinished(20, out actionResult))
                {
                    return -1;
                }
                else
                {
                    if (actionResult < 0)
                    {
                        return -1;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }

            return 0;
        }

        /**
         * Deletes all function sequence entries from the flash memory of the module by invoking the devices flash delete command.
         *
         * @return  int [out]    0 success; -1 errors occurred
          */
        public int DeleteAllFuncGenFromFlash()
        {
            Monitor.Enter(this);
            try
            {
                // Clears every entry in the module flash. In-memory members are not reset.
                if (-1 == m_broker.GetFunctionWrapper().TC4SetFnSeqActionDeleteAllFromFlash())
                {
                    return -1;
                }

                T_FnSeqActionResult actionResult;
                // Allows 5 seconds of polling, i.e. 21 sleeps of 250 ms, before reporting TIMEOUT.
                if (-1 == WaitForFlashActionFinished(5, out actionResult))
                {
                    return -1;
                }
                else
                {
                    if (actionResult < 0)
                    {
                        return -1;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            return 0;
        }

        /// <summary>
        /// Shared by both public curve builders once they have filled the header extension. Only
        /// the current block gets a computed curve.
        /// </summary>
        private int CreateSASCalculatedCurveIU_EN50530(SASTechnologyParamsEN50530 sasTechnologyParamsEN50530, ref int error)
        {
            uint i = 0;
            int returnVal = 0;
            FnAAPData fnAAPData = null;
            double[] inputs = null;
            double[] amplitudes = null;
            
            Monitor.Enter(this);
            try
            {
                // The caller's parameter object becomes the member itself, and the member is then
                // passed by ref to the wrapper.
                m_SASTechnologyParamsEN50530 = sasTechnologyParamsEN50530;
                Debug.WriteLine("CreateSASCalculatedCurveIU_EN50530()");
                Debug.WriteLine("CellTechnologyType: " + m_fnSeqHeaderExtension.CellTechnology);   
                Debug.WriteLine("sasTechnologyParamsEN50530:");
                Debug.WriteLine( sasTechnologyParamsEN50530.ToString(true));   

                // Forces header version 3, extension version 2 and MathModel 1, so a later
                // SaveFuncGenData writes the extension and rebuilds the irradiance and temperature
                // lookup.
                m_fnSeqHeader.Version = 3;
                m_fnSeqHeader.HeaderExtensionVersion = 2;
                m_fnSeqHeaderExtension.MathModel = 1u;

                // Creating of voltage to current curve
                inputs= new double[64];
                // Both buffers hold 64 entries. The wrapper fills them together with
                // m_Current.m_fnBlock, including UserDefNumPoints, and the loop below copies only
                // the first UserDefNumPoints pairs.
                amplitudes = new double[64];
                returnVal = m_broker.GetFunctionWrapper().TC4CreateSASCalculatedCurveIU(ref m_SASTechnologyParamsEN50530,
                                                              ref m_fnSeqHeader, ref m_fnSeqHeaderExtension, ref m_fnSeq,
                                                              ref m_Current.m_fnBlock,
                                                              64, inputs, amplitudes, ref error);            

                if ((0 == returnVal))
                {
                    // Voltage, current and power increments scale input, amplitude and output, as
                    // in LoadUserData.
                    double scalingFactorInput = m_broker.GetDeviceInfo().GetSystemVoltageInc();
                    double scalingFactorAmplitude = m_broker.GetDeviceInfo().GetSystemCurrentInc();
                    double scalingFactorOutput = m_broker.GetDeviceInfo().GetSystemPowerInc(); 
                    fnAAPData = null;

                    // Emptied first so the list holds only the new curve's points, one per
                    // computed pair.
                    m_Current.fnBlockUserAAPData.Clear();

                    for (i = 0; i < m_Current.m_fnBlock.UserDefNumPoints; i++)
                    {
                        fnAAPData = new FnAAPData(
                                (int)FunctionBlockType.CURRENT,
                                m_Current.m_fnBlock.AAPInputType,
                                scalingFactorInput,
                                scalingFactorAmplitude,
                                scalingFactorOutput);

                        fnAAPData.Amplitude = amplitudes[i];
                        fnAAPData.Input = inputs[i];
                        m_Current.fnBlockUserAAPData.Add(fnAAPData);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }

            return returnVal;
        }

       /**
         * Creates the SAS curves by interpreting a approximative calculation function from EN50530 norm
         */
        public int CreateSASCalculatedCurveIU_EN50530(
                        SASTechnologyParamsEN50530 sasTechnologyParamsEN50530,
                        uint  CellTechnologyType,
                        string Name,
                        double NominalIrradiance,
                        double NominalTemperature,
                        double MPPVoltage,
                        double MPPCurrent,
                        ref int error)
        {
            
            m_fnSeqHeaderExtension.CellTechnology = (uint)CellTechnologyType;
            m_fnSeqHeader.SeqName = Name;
            m_fnSeqHeaderExtension.NominalIrradiance = (float)NominalIrradiance;
            m_fnSeqHeaderExtension.NominalTemperature = (float)NominalTemperature ;
            // Voc and Isc are derived from the MPP values. Example: MPPVoltage 40 with FFv 0.8
            // gives 50; MPPCurrent 8 with FFi 0.9 gives about 8.89. An FFv or FFi of 0 gives
            // infinity, or NaN for 0/0, since this is double division.
            m_fnSeqHeaderExtension.OpenCircuitVoltage = (float)(MPPVoltage / sasTechnologyParamsEN50530.FFv);
            m_fnSeqHeaderExtension.ShortCircuitCurrent= (float)(MPPCurrent / sasTechnologyParamsEN50530.FFi);

            int returnVal = CreateSASCalculatedCurveIU_EN50530(sasTechnologyParamsEN50530, ref error);
            return returnVal;
        }

        /// <summary>
        /// Same as the MPP variant, except that open-circuit voltage and short-circuit current are
        /// stored as given instead of being derived through FFv and FFi.
        /// </summary>
        public int CreateSASCalculatedCurveIU_EN50530_VocIsc(
                        SASTechnologyParamsEN50530 sasTechnologyParamsEN50530,
                        uint  CellTechnologyType,
                        string Name,
                        double NominalIrradiance,
                        double NominalTemperature,
                        double OpenCircuitVoltage,
                        double ShortCircuitCurrent,
                        ref int error)
        {
            
            m_fnSeqHeaderExtension.CellTechnology = (uint)CellTechnologyType;
            m_fnSeqHeader.SeqName = Name;
            m_fnSeqHeaderExtension.NominalIrradiance = (float)NominalIrradiance;
            m_fnSeqHeaderExtension.NominalTemperature = (float)NominalTemperature;
            m_fnSeqHeaderExtension.OpenCircuitVoltage = (float)OpenCircuitVoltage;
            m_fnSeqHeaderExtension.ShortCircuitCurrent = (float)ShortCircuitCurrent;

            int returnVal = CreateSASCalculatedCurveIU_EN50530(sasTechnologyParamsEN50530, ref error);
            return returnVal;
        }

        public int GetAmplitudeAndInputScalingAct(FunctionBlockType functionBlockType, out double amplitude, out double inputScaling)
        {
            // The switch maps the enum to its own integer value. Any other value, e.g. one cast
            // from an int, leaves -1, so the wrapper is never called and -1 is returned.
            int ofsInFnBlocks = -1;
            int returnVal = -1;
            double myAmplitude = 0;
            double myInputScaling = 0;
            amplitude = 0;
            inputScaling = 0;

            switch (functionBlockType)
            {
                case FunctionBlockType.VOLTAGE:
                    ofsInFnBlocks = (int)FunctionBlockType.VOLTAGE;
                    break;
                case FunctionBlockType.CURRENT:
                    ofsInFnBlocks = (int)FunctionBlockType.CURRENT;
                    break;
                case FunctionBlockType.POWER:
                    ofsInFnBlocks = (int)FunctionBlockType.POWER;
                    break;
            }
            if (-1 != ofsInFnBlocks)
            {
                returnVal = m_broker.GetFunctionWrapper().TC4GetFnBlockAmplitudeAndInputScalingAct(
                        (uint)ofsInFnBlocks, ref myAmplitude, ref myInputScaling);
            }
            // Both outputs stay 0 unless the wrapper reports 0.
            if (0 == returnVal)
            {
                amplitude = myAmplitude;
                inputScaling = myInputScaling;
            }
            return returnVal;
        }
        /// <summary>
        /// Uses the same mapping as the getters. Returns the wrapper status, or -1 for an unknown
        /// block type.
        /// </summary>
        public int SetAmplitudeAndInputScalingRef(FunctionBlockType functionBlockType, double amplitude, double inputScaling)
        {

            int ofsInFnBlocks = -1;
            int returnVal = -1;

            switch (functionBlockType)
            {
                case FunctionBlockType.VOLTAGE:
                    ofsInFnBlocks = (int)FunctionBlockType.VOLTAGE;
                    break;
                case FunctionBlockType.CURRENT:
                    ofsInFnBlocks = (int)FunctionBlockType.CURRENT;
                    break;
                case FunctionBlockType.POWER:
                    ofsInFnBlocks = (int)FunctionBlockType.POWER;
                    break;
            }
            if (-1 != ofsInFnBlocks)
            {
                returnVal = m_broker.GetFunctionWrapper().TC4SetFnBlockAmplitudeAndInputScalingRef(
                        (uint)ofsInFnBlocks, amplitude, inputScaling);
            }
            return returnVal;
        }

        /// <summary>
        /// Reads the reference values, the counterpart to SetAmplitudeAndInputScalingRef. The
        /// outputs stay 0 on any non-zero status.
        /// </summary>
        public int GetAmplitudeAndInputScalingRef(FunctionBlockType functionBlockType, out double amplitude, out double inputScaling)
        {
            int ofsInFnBlocks = -1;
            int returnVal = -1;
            double myAmplitude = 0;
            double myInputScaling = 0;
            amplitude = 0;
            inputScaling = 0;

            switch (functionBlockType)
            {
                case FunctionBlockType.VOLTAGE:
                    ofsInFnBlocks = (int)FunctionBlockType.VOLTAGE;
                    break;
                case FunctionBlockType.CURRENT:
                    ofsInFnBlocks = (int)FunctionBlockType.CURRENT;
                    break;
                case FunctionBlockType.POWER:
                    ofsInFnBlocks = (int)FunctionBlockType.POWER;
                    break;
            }
            if (-1 != ofsInFnBlocks)
            {
                returnVal = m_broker.GetFunctionWrapper().TC4GetFnBlockAmplitudeAndInputScalingRef(
                        (uint)ofsInFnBlocks, ref myAmplitude, ref myInputScaling);
            }

            if (0 == returnVal)
            {
                amplitude = myAmplitude;
                inputScaling = myInputScaling;
            }
            return returnVal;
        }

        /**
    * get the just syncronized seqNr.
    *
    * @return the seqNr.
    */
        public int GetSyncronizedSequenceNumber()
        {
            int seqNr = 0;
            Monitor.Enter(this);
            try
            {
                // SeqNumber comes either from the header read in LoadFuncGenData or from
                // SaveFuncGenData right after a successful store. It is read under the lock.
                seqNr = (int)m_fnSeqHeader.SeqNumber;
            }
            finally
            {
                Monitor.Exit(this);
            }

            return seqNr;
        }

        /**
         * Get a copy of this object.
         * 
         * @return the copied object if successfull; else NULL
         */
        public FuncGenCTR4 GetCopy()
        {
            // Delegates to NearlyDeepCopy, which also keeps the result in m_funcGenCTR4Copy.
            FuncGenCTR4 seqCopy = this.NearlyDeepCopy();
            return seqCopy;
        }


        /**
         * Loads fuction generation hole user defined data from module flash for internal storage.
         *
         * @param   fnSettings  [in]    Pointer pointing to a object containing function generation settings
         * @param   type        [in]    Type of entity needed to identify the function block
         *
         * @return  int                 [out]    0 success; -1 errors occurred
         */
        private int LoadUserData(FuncGenCTR4Settings fnSettings, uint type)
        {
            int returnVal = -1;
            uint i, j;
            FnTimeData fnTimeData = null;
            FnAAPData fnAAPData = null;
            int numberOfPoints, pointsPerBlock;
            int[] iDeltaT, aPrim, input;
            uint[] deltaT = null;

            input = null; aPrim = null; iDeltaT = null; 

            // BaseFunction values below 3 have no user points and return 0 without touching the
            // lists. Values above 4 skip both branches and return the initial -1.
            if (fnSettings.m_fnBlock.BaseFunction < 3) // only TimeFunction and PassiveElement are allowed here!
            {
                return 0;
            }

            // Lists that hold entries are replaced, not emptied, so anyone still holding the old
            // list keeps its contents.
            if (fnSettings.fnBlockUserTimeData.Count > 0)
            {
                fnSettings.fnBlockUserTimeData = new FnBlockUserTimeData();
            }

            if (fnSettings.fnBlockUserAAPData.Count > 0)
            {
                fnSettings.fnBlockUserAAPData = new FnBlockUserAAPData();
            }

            fnTimeData = null;
            fnAAPData = null;

            // Every block type uses the voltage, current and power increments, also for voltage
            // and power blocks.
            double scalingFactorInput = m_broker.GetDeviceInfo().GetSystemVoltageInc();
            double scalingFactorAmplitude = m_broker.GetDeviceInfo().GetSystemCurrentInc();
            double scalingFactorOutput = m_broker.GetDeviceInfo().GetSystemPowerInc(); 

            // Loading user data
            if (fnSettings.m_fnBlock.BaseFunction == 3u)
            {
                deltaT = new uint[8];
                iDeltaT = new int[8];

                fnSettings.fnBlockUserTimeData.Clear();

                // The start address is set once. Each following read returns the next batch of up
                // to 8 points into the 8-element arrays.
                returnVal = m_broker.GetFunctionWrapper().TC4SetFnBlockUserDataStartAddr(type);
                if (0 == returnVal)
                {
                    numberOfPoints = (int)fnSettings.m_fnBlock.UserDefNumPoints;

                    // The remaining count drops by the batch size bsr reported by the module.
                    // Example: with 20 points and batches of 8, 8 and 4, the loop runs three
                    // times.
                    while (numberOfPoints > 0)
                    {
                        uint bsr = 0;
                        pointsPerBlock = 0;

                        // Receives UserDefAmplitude from the block settings. Any non-zero status
                        // leaves the loop, and the method returns that status.
                        returnVal = m_broker.GetFunctionWrapper().TC4GetNextUserTimeData(type, deltaT, iDeltaT,
                                                       fnSettings.m_fnBlock.UserDefAmplitude, ref bsr);

                        if (0 != returnVal)
                        {
                            break;
                        }

                        for (j = 0; j < bsr; j++)
                        {
                            // instead of m_fnSeqHeader.SysMaxCurrent
                            // or m_fnSeqHeader.SysMaxVoltage
                            // the increment was used to calculate the curve already ..
                            fnTimeData = new FnTimeData(
                                    type,
                                    scalingFactorInput,
                                    scalingFactorAmplitude,
                                    scalingFactorOutput);

                            fnTimeData.iAmplitude = iDeltaT[j];
                            fnTimeData.iTimeDelta = deltaT[j];

                            fnSettings.fnBlockUserTimeData.Add(fnTimeData);

                            pointsPerBlock++;
                        }
                        numberOfPoints -= (int)bsr;
                    }

                }
            }
            else
            {
                if (fnSettings.m_fnBlock.BaseFunction == 4u)
                {
                    input = new int[8];
                    aPrim = new int[8];

                    fnSettings.fnBlockUserAAPData.Clear();

                    returnVal = m_broker.GetFunctionWrapper().TC4SetFnBlockUserDataStartAddr(type);
                    if (0 == returnVal)
                    {
                        numberOfPoints = (int)fnSettings.m_fnBlock.UserDefNumPoints;

                        while (numberOfPoints > 0)
                        {
                            uint bsr = 0;
                            pointsPerBlock = 0;

                            returnVal = m_broker.GetFunctionWrapper().TC4GetNextUserAAPData(type, input,
                                                        aPrim, fnSettings.m_fnBlock.UserDefAmplitude, ref bsr);

                            if (0 != returnVal)
                            {
                                break;
                            }

                            for (i = 0; i < bsr; i++)
                            {
                                fnAAPData = new FnAAPData(type, fnSettings.m_fnBlock.AAPInputType,
                                        scalingFactorInput,
                                        scalingFactorAmplitude,
                                        scalingFactorOutput);

                                fnAAPData.iAmplitude = aPrim[i];
                                fnAAPData.iInput = input[i];
                                
                                fnSettings.fnBlockUserAAPData.Add(fnAAPData);

                                pointsPerBlock++;
                            }
                            numberOfPoints -= (int)bsr;

                        }
                    }
                }
            }

            return returnVal;
        }

        /**
         * Saves fuction generation hole user defined data to module flash.
         *
         * @param   fnSettings  [in]    Pointer pointing to a object containing function generation settings
         * @param   type        [in]    Type of entity needed to identify the function block
         *
         * @return  int                 [out]    0 success; -1 errors occurred
         */
        private int SaveUserData(FuncGenCTR4Settings fnSettings, uint type)
        {
            int returnVal = 0;
            int i, j, pointsPerBlock, maxAmplitude, numberOfPoints;
            int[] iDeltaT, aPrim, input;
            uint[] deltaT = null;

            input = null; aPrim = null; iDeltaT = null; 

            if (fnSettings.m_fnBlock.BaseFunction == 3u)
            {
                if (fnSettings.fnBlockUserTimeData.Count > 0)
                {
                    if (m_broker.GetFunctionWrapper().TC4SetFnBlockUserDataStartAddr(type) == -1)
                        return -1;

                    deltaT = new uint[8];
                    iDeltaT = new int[8];

                    // One maximum absolute amplitude over the whole list is passed with every
                    // batch.
                    maxAmplitude = fnSettings.fnBlockUserTimeData.CalculateMaxAbsAmplitude();

                    int count = 0;
                    numberOfPoints = (int)fnSettings.m_fnBlock.UserDefNumPoints;
                    while (numberOfPoints > 0)
                    {
                        // Points go out in batches of at most 8. Example: 20 points go as 8, 8 and
                        // 4.
                        if (numberOfPoints > 8)
                        {
                            pointsPerBlock = 8;
                        }
                        else
                        {
                            pointsPerBlock = numberOfPoints;
                        }

                        for (j = 0; j < pointsPerBlock; j++)
                        {
                            // count runs across batches, so the list must hold at least
                            // UserDefNumPoints entries. In a partial last batch, the unused array
                            // slots keep old values, but only pointsPerBlock of them are
                            // announced.
                            deltaT.SetValue(fnSettings.fnBlockUserTimeData[count].iTimeDelta, j);
                            iDeltaT.SetValue(fnSettings.fnBlockUserTimeData[count].iAmplitude, j);
                            count++;
                        }

                        if (m_broker.GetFunctionWrapper().TC4SetNextUserTimeData(type, deltaT, iDeltaT,
                                                                       (uint)maxAmplitude, (uint)pointsPerBlock) == -1)
                            return -1;


                        numberOfPoints -= pointsPerBlock;
                    }


                }
            }
            else if (fnSettings.m_fnBlock.BaseFunction == 4u)
            {
                // Same batching for input/amplitude pairs. Nothing is written when the list is
                // empty.
                if (fnSettings.fnBlockUserAAPData.Count > 0)
                {
                    if (m_broker.GetFunctionWrapper().TC4SetFnBlockUserDataStartAddr(type) == -1)
                        return -1;

                    input = new int[8];
                    aPrim = new int[8];

                    maxAmplitude = fnSettings.fnBlockUserAAPData.CalculateMaxAbsAmplitude();

                    int count = 0;
                    numberOfPoints = (int)fnSettings.m_fnBlock.UserDefNumPoints;
                    while (numberOfPoints > 0)
                    {
                        if (numberOfPoints > 8)
                        {
                            pointsPerBlock = 8;
                        }
                        else
                        {
                            pointsPerBlock = numberOfPoints;
                        }

                        for (i = 0; i < pointsPerBlock; i++)
                        {
                            input.SetValue(fnSettings.fnBlockUserAAPData[count].iInput, i);
                            aPrim.SetValue(fnSettings.fnBlockUserAAPData[count].iAmplitude, i);
                            count++;
                        }

                        if (m_broker.GetFunctionWrapper().TC4SetNextUserAAPData(type, input, aPrim,
                                                                      (uint)maxAmplitude, (uint)pointsPerBlock) == -1)
                            return -1;


                        numberOfPoints -= pointsPerBlock;
                    }
                }
            }

            // Stays 0 when nothing was written, e.g. for BaseFunction values other than 3 and 4 or
            // for empty lists.
            return returnVal;
        }


        /**
          * Wait until actionResult is valid or timeout.
          *
          * @param <timeoutInSeconds> the timeout
          *
          * @return: result of the last action result query; -1 on error
          *
          */
        private int WaitForFlashActionFinished(uint timeoutInSeconds, out T_FnSeqActionResult actionResult)
        {
            uint i;
            int returnVal;
            bool keepInLoop = true;
            returnVal = -1;
            actionResult = default(T_FnSeqActionResult);

            //check for timeout every 250 ms
            i = timeoutInSeconds * 4;
            // i starts at timeoutInSeconds * 4 and counts the remaining 250 ms waits. Example: a
            // timeout of 20 gives 80, so 81 sleeps (about 20.25 s) pass before TIMEOUT.
            int actionResultVal = 0;
            while (keepInLoop == true)
            {
                returnVal = m_broker.GetFunctionWrapper().TC4GetFnSeqActionResult(ref actionResultVal);

                // When the query itself fails, -1 is returned and actionResult keeps its default
                // 0, so callers test the return value first.
                if (returnVal == -1)
                {
                    break;
                }
                // Zero (done) or a negative fault ends polling with the module's value. A positive
                // value means busy.
                if (actionResultVal <= 0)
                {
                    keepInLoop = false;
                    actionResult = (T_FnSeqActionResult)actionResultVal;
                }
                else
                {
                    System.Threading.Thread.Sleep(250);
                    if (i > 0)
                    {
                        i--;
                    }
                    else
                    {
                        keepInLoop = false;
                        // On timeout the method still returns the last query status (0), so
                        // callers must test actionResult as well as the return value;
                        // FNSEQ_ACTION_TIMEOUT reports the timeout.
                        actionResult = T_FnSeqActionResult.FNSEQ_ACTION_TIMEOUT;
                    }
                }
            }

            return returnVal;
        }

        private FuncGenCTR4 NearlyDeepCopy()
        {
            MemoryStream mem = null;
            BinaryFormatter bin = null;
            Exception e = null;
            Monitor.Enter(this);
            try
            {
                // Cleared before serializing so the stream does not carry the previous copy inside
                // the new one.
                m_funcGenCTR4Copy = null;
                GC.Collect();
                mem = new MemoryStream();
                bin = new BinaryFormatter();

                try
                {
                    // Serializes the whole object graph except m_broker, then reads it back from
                    // position 0 into a separate object.
                    bin.Serialize(mem, this);
                    mem.Position = 0;
                    this.m_funcGenCTR4Copy = (FuncGenCTR4)bin.Deserialize(mem);
                    mem.Close();
                }
                catch (Exception bla)
                {
                    e = bla;
                    Console.WriteLine(e.Message);
                }
                // The deserialized copy has a null broker because of [NonSerialized], so it
                // receives this object's broker.
                this.m_funcGenCTR4Copy.m_broker = this.m_broker;
            }
            finally
            {
                Monitor.Exit(this);
            }
            return this.m_funcGenCTR4Copy;
        }

        private void SetCopy(FuncGenCTR4 funcGenCTR4)
        {
            // The header, extension and parameter objects are reference types, so after this
            // assignment both objects share the same instances.
            this.m_fnSeqHeader = funcGenCTR4.m_fnSeqHeader;
            this.m_fnSeqHeaderExtension = funcGenCTR4.m_fnSeqHeaderExtension;
            this.m_SASTechnologyParamsEN50530 = funcGenCTR4.m_SASTechnologyParamsEN50530;
            this.m_fnSeq = funcGenCTR4.m_fnSeq;

            this.m_Voltage = funcGenCTR4.m_Voltage;
            this.m_Current = funcGenCTR4.m_Current;
            this.m_Power = funcGenCTR4.m_Power;
            // Rebinds each block to this object's broker, so the following wrapper calls use it.
            this.m_Voltage.m_fnBlock.SetBroker(m_broker);
            this.m_Current.m_fnBlock.SetBroker(m_broker);
            this.m_Power.m_fnBlock.SetBroker(m_broker);
        }

        #endregion
    }
}
