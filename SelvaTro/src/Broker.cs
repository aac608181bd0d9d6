/*
 * Keeps one lazily created Broker per Device slot and sends connect, connection-check and
 * disconnect requests to that slot's wrapper and helper objects. Each instance builds its helpers
 * in the constructor and picks one of seven wrapper classes by slot. ConnectSelvaTro then runs a
 * fixed sequence: a port-use check, an already-connected check, DLL init, timeouts, device search,
 * DeviceInfo init and a device-type setup, and it closes the DLL again on failure. Static state
 * shared across the process covers the instance table, the number of usable slots, the timeout
 * multipliers, the behavior flags, the broker string and the TcLin permission. The static setters
 * take effect on the GetInstance, CheckDeviceEnum and connect calls made after them.
 */
using System;
using System.Threading;

namespace SelvaTro
{
	//*********************************************************************
    public sealed class Broker
    {
        #region Enums
        /// <summary>
        /// Bit flags, but SpecConnectDevTypeCtr40 compares the stored value with whole case labels,
        /// so the only combined value with its own case is BATSIM | CAPSIM (0x48).
        /// </summary>
        [Serializable]
        [Flags]
        public enum InstanceBehavior : uint
        {
            NONE                    = 0x00,
            TFE                     = 0x01,
            ACCUCONTROL             = 0x02,
            SASCONTROL              = 0x04,
            BATSIM                  = 0x08,
            FUELCELLSIM             = 0x10,
            AVLESTORAGESYSTEM       = 0x20,
            CAPSIM                  = 0x40,

        }
        #endregion

        #region Variables
        /// <summary>
        /// One lazily created instance per Device slot, indexed by the enum's int value; DEVICE_7
        /// is 6, so the array has 7 entries.
        /// </summary>
        private static Broker[] m_instance = new Broker[(int)Device.DEVICE_7+1];

        /// <summary>
        /// Shared by all instances: each Broker constructor overwrites both values with what its
        /// wrapper reports after DllSetDefaultCommTimeouts, and ConnectSelvaTro passes them to
        /// DllSetCommTimeouts, so a value given to SetCommTimeouts before a new instance is created
        /// is replaced.
        /// </summary>
        private static UInt32 m_readTimeoutMultiplier = 11;
        private static UInt32 m_writeTimeoutMultiplier = 11;

        /// <summary>
        /// Read by SpecConnectDevTypeTcLin; while false, connecting to a DevTypeTcLinC or
        /// DevTypeTcLinCTR2 unit fails.
        /// </summary>
        private static bool _allowTcLinConect = false;

        /// <summary>
        /// Read during the next connect of a DevTypeCtr40 or DevTypeCtr42 unit; instances already
        /// connected are not checked again.
        /// </summary>
        private static InstanceBehavior s_instanceBehavior = InstanceBehavior.NONE;

        /// <summary>
        /// Passed to ImportWrapper1.SetWrapperString on every GetInstance call; it stays null until
        /// SetBrokerString is called.
        /// </summary>
        private static string s_brokerString;

		/// <summary>
		/// Zero while not connected; ConnectSelvaTro sets it once the device search succeeds, and
		/// DisConnectSelvaTro resets it.
		/// </summary>
		private int      m_comPort;
        private UInt32   m_comBaud;
        private Device   m_device;

        // helper classes
        private WrapperBase m_sydebexWrapper;
        private SydebexDllHelper m_sydebexDllHelper;
        private DeviceInfo m_deviceInfo;
        private ConnectControl m_connectControl;
        private FnSeqHeaderStructList m_fnSeqHeaderStructList;
        private FuncGenCTR4    m_FuncGenCTR4;
        private ErrorHistory m_errorHistory;
        private FailStates   m_failStates;
        private FunctionWrapper_TCLIN_TC m_FunctionWrapper_TCLIN_TC;

        /// <summary>
        /// Number of leading Device values in use, from 1 to 7; CheckDeviceEnum rejects any device
        /// whose int value is not below it, and every loop over devices stops at it.
        /// </summary>
        private static Int32         m_configNumOfDevices = (Int32)SelvaTro.Broker.Device.DEVICE_7 + 1; 

        // Logger
        private static Logger        m_pLogger    = null;
        #endregion

		//*********************************************************************
        private Broker(Device device)
        {
            // Each helper is given this instance, so helpers reach the shared wrapper and device
            // info through the Broker getters.
            m_comPort  = 0;
            m_comBaud  = 0;
            m_device   = device;

            m_sydebexDllHelper   = new SydebexDllHelper(this);
            m_deviceInfo      = new DeviceInfo(this);
            m_connectControl  = new ConnectControl(this);

            m_fnSeqHeaderStructList = new FnSeqHeaderStructList(this);
            m_FuncGenCTR4  = new FuncGenCTR4(this);
            m_errorHistory = new ErrorHistory(this);
            m_failStates = new FailStates(this);
            m_FunctionWrapper_TCLIN_TC = new FunctionWrapper_TCLIN_TC(this);

            // Chooses the wrapper class from the slot; DEVICE_1 and any other value fall through
            // to Wrapper1.
            switch (device)
            {

                case (Device.DEVICE_2):
                    m_sydebexWrapper = new Wrapper2(this);
                    break;
                case (Device.DEVICE_3):
                    m_sydebexWrapper = new Wrapper3(this);
                    break;
                case (Device.DEVICE_4):
                    m_sydebexWrapper = new Wrapper4(this);
                    break;
                case (Device.DEVICE_5):
                    m_sydebexWrapper = new Wrapper5(this);
                    break;
                case (Device.DEVICE_6):
                    m_sydebexWrapper = new Wrapper6(this);
                    break;
                case (Device.DEVICE_7):
                    m_sydebexWrapper = new Wrapper7(this);
                    break;
                default:
                   m_sydebexWrapper = new Wrapper1(this);
                   break;
            }
            //Timeouts for DLL
            m_sydebexWrapper.DllSetDefaultCommTimeouts();
            // Reads the DLL defaults back into the static multipliers, so the most recently
            // constructed Broker decides the values that every later ConnectSelvaTro applies.
            m_sydebexWrapper.DllGetCommTimeouts(ref m_readTimeoutMultiplier, ref m_writeTimeoutMultiplier);

            // The logger is fetched once and shared by all instances; every log call in the class
            // checks it for null first.
            if (null == m_pLogger)
            {
                m_pLogger = SelvaTro.Logger.GetInstance();
            }
        }

		//*********************************************************************
        /// <summary>
        /// Returns the instance for the given device
        /// </summary>
        public static Broker GetInstance(Device dev)
        {
            Broker broker = null;
            System.Exception ex = null;

            // The broker string is pushed to the import layer on every call; a nonzero result
            // returns null without touching the instance table.
            if (0 != ImportWrapper1.SetWrapperString(s_brokerString))
            {
                broker = null;
            }
            else if (!CheckDeviceEnum(dev))
            {
                broker = null;
            }
            else
            {
                try
                {
                    // Creates the instance on the first request for a slot and returns the same
                    // object afterwards; CheckDeviceEnum has already run, so the index lies in
                    // 0..m_configNumOfDevices-1.
                    if (null == m_instance[(int)dev])
                    {
                        m_instance[(int)dev] = new Broker(dev);
                    }
                    broker = m_instance[(int)dev];

                    return broker;
                }
                catch (Exception pExp)
                {
                    // A constructor exception is printed and turned into a null result; the slot
                    // stays null, so the next call tries construction again.
                    ex = pExp;
                    System.Console.WriteLine(ex.Message);
                }
                broker = null;
            }
            return broker;
        }

        //*********************************************************************
        public static DeviceList GetDeviceList()
        {
            Int32 i = 0;
            Array enumVals = null;

            DeviceList devList = null; 

            devList = new DeviceList();
            enumVals = System.Enum.GetValues(typeof(Device));
            // Takes the first m_configNumOfDevices values in enum order; with the count set to 3,
            // the list is DEVICE_1, DEVICE_2, DEVICE_3.
            for (i = 0; i < enumVals.Length && i < m_configNumOfDevices; i++)
            {
                devList.Add((Device)enumVals.GetValue(i));
            }
            return devList;
        }

        //*********************************************************************
        public static Int32 SetNumOfDevices(int setNumOfDevices)
        {
            Array enumVals = null;

            enumVals = System.Enum.GetValues(typeof(Device));

            // Clamps the request to the range from 1 to the number of Device values and returns
            // the value kept: 0 gives 1, 3 gives 3, and 10 gives 7.
            if (setNumOfDevices < 1)
            {
                setNumOfDevices = 1;
            }
            if (enumVals.Length > setNumOfDevices) 
            {
                m_configNumOfDevices = setNumOfDevices;

            } 
            else
            {
                m_configNumOfDevices = enumVals.Length;
            }

            return m_configNumOfDevices;
        }

        //*********************************************************************
        public static bool HaveSelvaTroDevicesUsedComPort(Int32 comPort, ref Device device)
        {
            Int32 i = 0;
            Array enumVals = null;
            bool found;
            Broker broker = null;

            found = false;

            enumVals = System.Enum.GetValues(typeof(Device));
            // Compares each configured slot's wrapper port with comPort, creating instances that
            // do not exist yet through GetInstance.
            for (i = 0; i < enumVals.Length && i < m_configNumOfDevices; i++)
            {
                // device is written on every pass, so when nothing matches it holds the last slot
                // checked, not the caller's value.
                device = (Device)enumVals.GetValue(i);
                broker = GetInstance(device);
                // Uses the wrapper's port, not m_comPort, and includes the instance that calls
                // this from ConnectSelvaTro.
                if (broker.GetFunctionWrapper().GetComPort() == comPort)
                {
                    found = true;
                    break; 
                }
            }

            return found;
        }
        //*********************************************************************
        public static bool IsComPortConnectedToSelvaTro(int comPort)
        {
            Int32 i = 0;
            Array enumVals = null;
            bool  isConnected;
            Int32 res = -1;
            Broker broker = null;
            Int32  comPortCheck; 
            UInt32 state = 0;

            enumVals = System.Enum.GetValues(typeof(Device));
            // Only the first configured slot whose wrapper reports comPort is examined, because
            // the method returns from inside the loop.
            for (i = 0; i < enumVals.Length && i < m_configNumOfDevices; i++)
            {
                Broker.Device device = (Device)enumVals.GetValue(i);
                broker = GetInstance(device);
                
                comPortCheck = broker.GetFunctionWrapper().GetComPort();
                if (comPortCheck == comPort)
                {
                    // A state query that returns 0 counts as connected; the state value itself is
                    // not inspected.
                    res = broker.GetFunctionWrapper().TC4StateActSystem(ref state);

                    if (res == 0)
                    {
                        isConnected = true;
                    }
                    else
                    {
                        //Try to do the hard way
                        DisConnectSelvaTro(device);
                        // res is nonzero here, so after the disconnect this branch always returns
                        // false.
                        isConnected = (res == 0);
                    }
                    return isConnected;
                }
            }
                        
            // No configured slot reports this port.
            return false;
        }
        //*********************************************************************
        public Int32 ConnectSelvaTro(Int32 comPort, bool setToRS232Remote)
        {
            // Results: -31 means a slot already uses the port, -32 means this slot is already
            // connected, -35 means no device was found on the port, and 0 means success; -33 and
            // -34 from called helpers pass through, and any other failure becomes -1.
            Int32 err          = -1; 
            bool  isConnected  = false;
  
            if (null != m_pLogger)
            {
                m_pLogger.InfoFormat("++ConnectSelvaTro: Port {0}, Device:{1}, setRemote: {2}"
                                                , comPort, Enum.GetName(typeof(Device), m_device), setToRS232Remote);
            }
           
            // Locks on the instance, so a connect blocks IsSelvaTroConnected on this slot; other
            // slots are not blocked.
            Monitor.Enter(this); 
            try
            {
                // Receives the value DllSearchDevice writes back, which is compared with the port
                // further down.
                Int32 searchTimeout = 0;

                err = -1;
                isConnected = false;

   
                Device deviceDummy = Device.DEVICE_1;
                // Runs before any DLL call, so an early return here leaves the DLL state as it
                // was; the finally still releases the lock.
                if (HaveSelvaTroDevicesUsedComPort(comPort, ref deviceDummy))
                {
                    if (null != m_pLogger)
                    {
                        m_pLogger.ErrorFormat("++ConnectSelvaTro: Port {0} is already used"
                                                     , comPort);
                    }
                    return -31;
                }

                // IsSelvaTroConnected takes the same lock again; Monitor is reentrant for the
                // owning thread, so this call does not block.
                if (IsSelvaTroConnected())
                {
                    if (null != m_pLogger)
                    {
                        m_pLogger.ErrorFormat("++ConnectSelvaTro: Port {0} is already connected"
                                                        , comPort);
                    }
                    return -32;
                }

                // A fresh DeviceInfo replaces the one from any earlier connection before Init is
                // called on it below.
                GetNewDeviceInfo();

                // Init Sydebex dll
                err = GetSydebexDllHelper().Init();
                // From here on, isConnected means every step so far returned 0, and each later
                // block runs only while it is true.
                isConnected = (0 == err);
                if (null != m_pLogger && !isConnected)
                {
                    m_pLogger.Error("ConnectSelvaTro: Sydebex Init()");
                }
                // Set communication timeouts
                if (isConnected)
                {
                    // Applies the shared static multipliers, last set by SetCommTimeouts or by the
                    // most recent Broker constructor.
                    GetFunctionWrapper().DllSetCommTimeouts(m_readTimeoutMultiplier, m_writeTimeoutMultiplier);

                    // Get selvatro devices in specific range of ports
                    searchTimeout = 0;
                    // Searches the single port comPort only; success needs err 0 and a
                    // written-back value equal to comPort, while 0 means nothing was found.
                    err = GetFunctionWrapper().DllSearchDevice(comPort, comPort, ref searchTimeout);
                    if (0 != err && null != m_pLogger)
                    {
                        m_pLogger.Error("++ConnectSelvaTro: Search Device failed");
                    }
                    if (0 == searchTimeout)
                    {
                        if (null != m_pLogger)
                        {
                            m_pLogger.InfoFormat("++ConnectSelvaTro: Port {0} not found"
                                                     , comPort);
                        }
                        // The DLL was already initialised, so it is closed before returning.
                        DisConnectSelvaTro();
                        return -35; 
                    }
                    else if (0 == err && comPort == searchTimeout)
                    {
                        isConnected = true;
                    }
                    else
                    {
                        // A search error or a different written-back value leaves err as it is, so
                        // that code is mapped below; for example, err 0 with value 5 when
                        // searching port 3 ends as -1.
                        isConnected = false;
                    }
                }

                if (isConnected)
                {
                    Int32 baud = 0;
                    // The port is stored before DeviceInfo init; on later failure DisConnectSelvaTro
                    // resets it to 0.
                    m_comPort = comPort;
                    GetFunctionWrapper().DllGetCommBaudrate(ref baud);
                    m_comBaud = (UInt32)baud;

                    // On success err is 0 here, which the TcLin branch below relies on when it
                    // changes only isConnected.
                    err = GetDeviceInfo().Init();
                    if (0 != err && null != m_pLogger)
                    {
                        m_pLogger.ErrorFormat("++ConnectSelvaTro: Init failed"
                                                    , comPort);
                    }
                    isConnected = (0 == err);
                }


                if (isConnected)
                {
                    DeviceInfo.DeviceType type;
                    type = GetDeviceInfo().GetDeviceType();
                    // Only DevTypeCtr40, DevTypeCtr42 and the two TcLin types can connect; any
                    // other type fails with err still 0, which is later mapped to -1.
                    switch (type)
                    {
                        case DeviceInfo.DeviceType.DevTypeCtr40:
                        case DeviceInfo.DeviceType.DevTypeCtr42:
                            err = SpecConnectDevTypeCtr40(setToRS232Remote ? (byte)1 : (byte)0);
                            isConnected = (0 == err);
                            break;
                        case DeviceInfo.DeviceType.DevTypeTcLinC:
                        case DeviceInfo.DeviceType.DevTypeTcLinCTR2:
                            // Returns a bool and leaves err at 0 from DeviceInfo.Init, so a
                            // refused TcLin connect ends as -1 through the default case below.
                            isConnected = SpecConnectDevTypeTcLin();
                            break;
                        default:
                            isConnected = false;
                       if (null != m_pLogger)
                            {
                                m_pLogger.ErrorFormat("++ConnectSelvaTro: Could not find the correct device type for {0} failed"
                                                , GetDeviceInfo().GetDeviceType());
                            }
                            break;
                    }
                }

                if (isConnected)
                {
                    err = 0;
                }
                else
                {
                    // A failure closes the DLL and resets m_comPort, undoing the Init and the port
                    // assignment made above.
                    DisConnectSelvaTro();
                    // Keeps the known codes -31 to -35 and folds everything else, including 0 left
                    // by a bool-only failure, into -1.
                    switch (err)
                    {
                        case (-31):
                        case (-32):
                        case (-33):
                        case (-34):
                        case (-35):
                            break;
                        default:
                            err = -1;
                            break;
                    }
                }
                if (null != m_pLogger)
                {
                    m_pLogger.InfoFormat("--ConnectSelvaTro: Port {0}, Device:{1}, setRemote: {2}"
                                                        , comPort, Enum.GetName(typeof(Device), m_device), setToRS232Remote);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            return err;
        }

        //*********************************************************************
        public Int32 ConnectSelvaTro(Int32 comPort)
        {
            Int32 err;

            // Defaults to switching the unit to RS232 remote control.
            err = ConnectSelvaTro(comPort, true);
            return err;
        }

        //*********************************************************************
        public static Int32 ConnectSelvaTro(Int32 comPort,
                                          Device device,
                                          bool setToRS232Remote)
        {
            Int32 err;

            // The slot is checked first, so an out-of-range device gets -1 before any instance is
            // created.
            if (!CheckDeviceEnum(device))
            {
                err = -1;
            }
            else
            {
                err = GetInstance(device).ConnectSelvaTro(comPort, setToRS232Remote);
            }

            return err;
        }

        //*********************************************************************
        public static Int32 ConnectSelvaTro(Int32 comPort,
                                          Device device)
        {
            Int32 err;

            if (!CheckDeviceEnum(device))
            {
                err = -1;
            }
            else
            {
                err = GetInstance(device).ConnectSelvaTro(comPort);
            }

            return err;
        }


        //*********************************************************************  
        public static Int32 SetInstanceBehavior(InstanceBehavior instanceBehavior)
        {
            // Only stored; it takes effect at the next connect of a DevTypeCtr40 or DevTypeCtr42
            // unit.
            s_instanceBehavior = instanceBehavior;
            return 0;
        }


        //*********************************************************************  
        public static Int32 GetInstanceBehavior(ref InstanceBehavior instanceBehavior)
        {
            instanceBehavior = s_instanceBehavior;
            return 0;
        }


        //*********************************************************************   
        public static Int32 SetCommTimeouts(UInt32 readTimeout, UInt32 writeTimeout)
        {
            // Stores the multipliers used at the next ConnectSelvaTro; constructing a new Broker
            // afterwards overwrites them with the DLL defaults.
            m_readTimeoutMultiplier = readTimeout;
            m_writeTimeoutMultiplier = writeTimeout;

            return 0;
        }

        //*********************************************************************   
        public static Int32 GetCommTimeouts(ref UInt32 readTimeout, ref UInt32 writeTimeout)
        {
            readTimeout = m_readTimeoutMultiplier;
            writeTimeout = m_writeTimeoutMultiplier;

            return 0;
        }

        //*********************************************************************
        public bool IsSelvaTroConnected(bool disconnect)
        {
            // Holds the instance lock across the state query and the optional disconnect, so the
            // call waits while ConnectSelvaTro runs on the same slot.
            Monitor.Enter(this);
            try
            {
                Int32 err = -1;
                bool  isConnected = false;

                UInt32 state = 0;
                // The connection is judged only by whether the state query gets through.
                err = GetFunctionWrapper().TC4StateActSystem(ref state);
                if (err == 0) // communication is fine
                {
                    isConnected = true;
                }
                else
                {
                    // With disconnect true, a failed query also closes the DLL and clears
                    // m_comPort.
                    if (disconnect)
                    {
                        DisConnectSelvaTro();
                    } 
                    isConnected = false;
                } 
                return isConnected;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        //*********************************************************************   
        public bool IsSelvaTroConnected()
        {
            bool isConnected;
            // Checks without disconnecting when the query fails.
            isConnected = IsSelvaTroConnected(false);
            return isConnected;
        }

        //*********************************************************************   
        public static bool IsSelvaTroConnected(Device device, bool disconnect)
        {
            bool isConnected;

            if (!CheckDeviceEnum(device))
            {
                isConnected = false;
            }
            else
            {
                isConnected = GetInstance(device).IsSelvaTroConnected(disconnect);
            }
            return isConnected;
        }

        //*********************************************************************   
        public static bool IsSelvaTroConnected(Device device)
        {
            bool isConnected;
            if (!CheckDeviceEnum(device))
            {
                isConnected = false;
            }
            else
            {
                isConnected = IsSelvaTroConnected(device, false);
            }
            return isConnected;
        }

        //*********************************************************************
        /// <summary>
        /// Disconnect SelvaTro
        /// </summary>
        public Int32 DisConnectSelvaTro()
        {
            Int32 err;

            // The port is cleared before Close, so it reads 0 even when Close fails; the return
            // value is Close's code.
            m_comPort = 0;
            err = GetSydebexDllHelper().Close();
            return err;
        }

        //*********************************************************************   
        public static Int32 DisConnectSelvaTro(Device device)
        {
            Int32 err;

            if (!CheckDeviceEnum(device))
            {
                err = -1;
            }
            else
            {
                err = GetInstance(device).DisConnectSelvaTro();
            }
            return err;
        }

        //*********************************************************************
        public static Int32 SetBrokerString(string brokerString)
        {
            // Only stored; GetInstance passes it on at each call, and a nonzero result there makes
            // GetInstance return null.
            s_brokerString = brokerString;

            return 0;
        }

        //*********************************************************************
        public static void AllowTcLinConnect(bool allowTcLinConect)
        {
            _allowTcLinConect = allowTcLinConect;
        }

        public static bool IsTcLinConnectAllowed()
        {
            return _allowTcLinConect;
        }

        //*********************************************************************   
        public static bool CheckDeviceEnum(Device device)
        {
            bool ok;
            string strLogging = null;
            string str = null;

            Exception ex = null;
            ok = false;
            try
            {
                // Enum.IsDefined rejects numbers cast to Device that match no member, such as
                // (Device)9.
                if (!System.Enum.IsDefined(typeof(Device), device))
                {
                    strLogging = String.Format("Error undefined Broker::Device value: {0}", device);
                    if (null  != m_pLogger)
                    {
                        m_pLogger.InfoFormat(strLogging);
                    }
                    System.Console.WriteLine(strLogging);
                    return false; // undefined
                }
                else if (m_configNumOfDevices <= (Int32)device)
                {
                    // Rejects defined members beyond the configured count; with 3 devices
                    // configured, DEVICE_4 (value 3) fails here.
                    str = String.Format("Error Broker::Device value: {0} than max: {1}", device, m_configNumOfDevices);
                    if (null != m_pLogger)
                    {
                        m_pLogger.InfoFormat(str);
                    }
                    System.Console.WriteLine(str);
                    return false; // more than Configured Max
                }
                else
                {
                    ok = true; 
                }
            }
            catch (Exception pExp)
            {
                // Any exception is logged, printed and turned into false.
                ex  = pExp;
                str = String.Format("Exception with value for Device: {0}, {1}", device, ex.Message);
                if (null != m_pLogger)
                {
                    m_pLogger.InfoFormat(str);
                }
                System.Console.WriteLine(str);
                ok = false;
            }
            return ok;
        }

        //*********************************************************************
        public WrapperBase GetFunctionWrapper()
        {
            return m_sydebexWrapper;
        }

        //*********************************************************************
        public SydebexDllHelper GetSydebexDllHelper()
        {
            return m_sydebexDllHelper;
        }

        //*********************************************************************
        public DeviceInfo GetDeviceInfo()
        {
            return m_deviceInfo;
        }

        public DeviceInfo GetNewDeviceInfo()
        {
            // Replaces the object that GetDeviceInfo returns from now on; ConnectSelvaTro calls
            // this before each connect attempt.
            m_deviceInfo = new DeviceInfo(this);
            return m_deviceInfo;
        }
        //*********************************************************************
        /// <summary>
        /// Getter
        /// </summary>
        public Int32 GetComPort()
        {
            return m_comPort;
        }

        public UInt32 GetComBaudRate()
        {
            return m_comBaud;
        }
        //*********************************************************************
        /// <summary>
        /// Getter
        /// </summary>
        public ConnectControl GetConnectControl()
        {
            return m_connectControl;
        }

        //*********************************************************************
        /// <summary>
        /// Getter
        /// </summary>
        public FnSeqHeaderStructList GetFnSeqHeaderStructList()
        {
            return m_fnSeqHeaderStructList;
        }

        //*********************************************************************
        /// <summary>
        /// Getter
        /// </summary>
        public FuncGenCTR4 GetFuncGenCTR4()
        {
            return m_FuncGenCTR4;
        }

        //*********************************************************************
        /// <summary>
        /// Getter
        /// </summary>
        public ErrorHistory GetErrorHistory()
        {
            return m_errorHistory;
        }
        public FailStates GetFailStates()
        {
            return m_failStates;
        }


        public FunctionWrapper_TCLIN_TC GetFunctionWrapper_TCLIN_TC()
        {
            return m_FunctionWrapper_TCLIN_TC;
        }


        //*********************************************************************   
        public Device GetDeviceEnum()
        {
            return m_device;
        }


        //****************************************************************************** 
        private bool SpecConnectDevTypeTcLin()
        {
            bool isConnected = true;

            if (isConnected)
            { // We are only allowed to connect to TCLIN units if this was allowed explicitly
                // For these types the connection depends only on the AllowTcLinConnect flag; no
                // device command is sent.
                isConnected = IsTcLinConnectAllowed();
            }


            return isConnected;
        }
        //****************************************************************************** 
        private Int32 SpecConnectDevTypeCtr40(byte setToRS232Remote)
        {
            bool isConnected = false;
            // Sent with TC4SetFnSeqMaxUserCompatibleVersion after the behavior check.
            const Int32 MAX_USER_COMPATIBLE = 3;

            Int32 err = -1;
            // Each step below runs only if all earlier steps succeeded, and err holds the code of
            // the last step that ran.
            isConnected = true;
            if (null != m_pLogger)
            {
                m_pLogger.Error("++SpecConnectDevTypeCtr40");
            }
        
            // Check SelvaTro Firmware
            if (isConnected)
            {
                err = GetDeviceInfo().CheckFirmware();
                isConnected = (0 == err);
                if (null != m_pLogger && !isConnected)
                {
                    m_pLogger.Error("  SpecConnectDevTypeCtr40: Could not check Firmware");
                }
            }

            // Check behaviour compatibility           
            if (isConnected)
            {
                // Exact match against the stored flags: NONE passes, and TFE, ACCUCONTROL and
                // SASCONTROL each pass only if the matching option is installed.
                switch (s_instanceBehavior)
                {

                    case (InstanceBehavior.NONE):
                        {
                            isConnected = true;
                            break;
                        }
                
                    case (InstanceBehavior.TFE):
                        {
                            isConnected = GetDeviceInfo().IsValidFuncGenOptionInstalled();                          
                            break;
                        }
                    case (InstanceBehavior.ACCUCONTROL):
                        {
                            isConnected = GetDeviceInfo().IsValidAccuControlOptionInstalled();
                            break;
                        }

                    case (InstanceBehavior.SASCONTROL):
                        {
                            isConnected = GetDeviceInfo().IsValidSASControlOptionInstalled();
                            break;
                        }
                    // Matches only when exactly BATSIM and CAPSIM are set; either installed option
                    // is enough.
                    case (InstanceBehavior.BATSIM | InstanceBehavior.CAPSIM):
                        {

                            var bat = GetDeviceInfo().IsValidBATSimOptionInstalled();
                            var cap = GetDeviceInfo().IsValidCapSimOptionInstalled();
                            isConnected = (bat || cap) ? true : false;
                            break;
                        }


                
                    // Any other value, such as BATSIM alone or TFE | ACCUCONTROL, passes without
                    // an option check.
                    default:
                        break;
                }
                if (!isConnected && null != m_pLogger)
                {
                    m_pLogger.ErrorFormat("SpecConnectDevTypeCtr40: Wrong InstanceBehaviour {0}"
                                           , s_instanceBehavior);
                }
                // The behavior check yields only 0 or -1.
                err = (isConnected) ? 0 : -1;
            }

            // Set supported FW
            if (isConnected)
            {
                err = GetFunctionWrapper().TC4SetFnSeqMaxUserCompatibleVersion(MAX_USER_COMPATIBLE);
                isConnected = (0 == err);
                if (!isConnected && null != m_pLogger)
                {
                    m_pLogger.ErrorFormat("SpecConnectDevTypeCtr40: Could nte set maxusercompatible version {0}"
                                                , MAX_USER_COMPATIBLE);
                }
            }
        
            // Set remote mode to TC4_REMOTE_RS232
            if (isConnected && 0 != setToRS232Remote)
            
            {
                // Runs only when the caller asked for RS232 remote; otherwise the unit's remote
                // input is left as it is.
                err = GetFunctionWrapper().TC4SetRemoteControlInput(WrapperBase.RemoteControl.RS232);
                isConnected = (0 == err);
                if (!isConnected && null != m_pLogger)
                {
                    m_pLogger.Error("SpecConnectDevTypeCtr40: Setting RemoteControl Input RS232 failed");
                }
            }
        
        
            if (isConnected)
            {
                // This and the next setting are sent with fixed values on every connect of these
                // device types.
                err = GetFunctionWrapper().TC4SetUIPActFilterBW(10);
                isConnected = (0 == err);
                if (!isConnected && null != m_pLogger)
                {
                    m_pLogger.Error("SpecConnectDevTypeCtr40: TC4SetUIPActFilterBW failed ");
                }
            }
        
            if (isConnected)
        
            {
                err = GetFunctionWrapper().TC4SetUIPMinMaxSettings(0.5, 5);
                isConnected = (0 == err);
                if (!isConnected && null != m_pLogger)
                {
                    m_pLogger.Error("SpecConnectDevTypeCtr40: TC4SetUIPActFilterBW failed (0.5, 5)");
                }
            }

            if (null != m_pLogger)
            {
                m_pLogger.Error("--SpecConnectDevTypeCtr40");
            }

            // Returns 0 only when every step ran and succeeded.
            return err;
        }
        //*********************************************************************
        [ System.Reflection.DefaultMemberAttribute ("Item")]
        public class DeviceList : System.Collections.Generic.List < Device >
        {
            //*********************************************************************
            public Device GetAtIndex(int index)
            {
                // Plain indexer access; an index outside 0..Count-1 throws
                // ArgumentOutOfRangeException from List.
                return this[index];
            }

            //*********************************************************************
            public override System.String ToString()
            {
                Int32 i = 0;
                Array enumVals = null;
                System.Text.StringBuilder result = null;

                result  = new System.Text.StringBuilder(); 
                // Lists the configured Device names one per line, built from the enum and
                // m_configNumOfDevices rather than from the entries held in this list.
                enumVals = System.Enum.GetValues(typeof(Device));
                for (i = 0; i < enumVals.Length && i < m_configNumOfDevices; i++)
                {
                    result.Append(enumVals.GetValue(i).ToString()).Append(Environment.NewLine);
                }
                return result.ToString();
            }

        }

        /// <summary>
        /// Values run from 0 to 6 without gaps; they index m_instance directly, are compared with
        /// m_configNumOfDevices, and the loops take the first N values returned by GetValues.
        /// </summary>
        [Serializable]
        public enum Device : int
        {
            DEVICE_1,
            DEVICE_2,
            DEVICE_3,
            DEVICE_4,
            DEVICE_5,
            DEVICE_6,
            DEVICE_7
        }
    }
}
