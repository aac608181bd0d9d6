/*
 * Defining DEBUG here keeps the Debug.WriteLine trace in SearchDevice compiled into this file. The
 * class scans a range of COM ports for devices through the broker's function wrapper and collects
 * each device that answers in an AvailableSelvaTroList. The search loop restarts just past each
 * port where a device was found, and stops at the first failed search, past the last port, after
 * one hit in first-only mode, or when AbortSearchDevice sets the shared completion flag under a
 * lock. The port range and fast-detection setting are static, so they are shared by every
 * instance.
 */
#define DEBUG
using System;

namespace SelvaTro
{
    public class ConnectControl
    {
        private Broker m_broker;
        private AvailableSelvaTroList m_availableSelvaTroList;
        private bool m_searchCompleted;

        /// <summary>
        /// Private, so every usable instance is built with a broker.
        /// </summary>
        private ConnectControl()
        {
        }

        public ConnectControl(Broker broker)
        {
            m_searchCompleted = false;
            m_broker = broker;
            m_availableSelvaTroList = new AvailableSelvaTroList();
        }

        public AvailableSelvaTroList GetAvailableSelvaTroList()
        {
            return this.m_availableSelvaTroList;
        }

        //Search device

        //1.0 first search with SELVATRO connected
        public int SearchAllDevice(int StartPort, int LastPort)
        {
            int rt = SearchDevice(unchecked((int)StartPort), unchecked((int)LastPort), false);
            return rt;
        }   

        //2.0 for search all devices 
        public int SearchAllDevice()
        {
            // The unchecked casts turn the static uint bounds into int; a value above int.MaxValue
            // wraps to a negative port number.
            int rt = SearchAllDevice(unchecked((int)s_FirstSearchComPort), unchecked((int)s_LastSearchComPort));
            return rt;
        }        


        //3.0 user can abort search
        public int AbortSearchDevice()
        {
            int rt = -1;

            // Setting the flag under the same lock that SearchDevice uses keeps the loop's
            // end-of-iteration check from overwriting an abort.
            lock (this)
            {
                m_searchCompleted = true;
                rt = m_broker.GetFunctionWrapper().DllAbortDeviceSearch();
            }

            return rt;
        }      

        //4.0 for only search first device
        public int SearchFirstDevice(int StartPort, int LastPort)
        {
            int rt = SearchDevice(unchecked((int)StartPort), unchecked((int)LastPort), true);
            return rt;
        }

        //5.0 search first device with ComPort setting in default or config file
        public int SearchFirstDevice()
        {
            int rt = SearchFirstDevice(unchecked((int)s_FirstSearchComPort), unchecked((int)s_LastSearchComPort));
            return rt;
        }

        /// <summary>
        /// The port bounds and fast-detection setting are static, so these setters change the
        /// search for all instances.
        /// </summary>
        public void SetFirstSearchComPort(uint FirstSearchComPort)
        {
            s_FirstSearchComPort = FirstSearchComPort;
        }

        public void SetLastSearchComPort(uint LastSearchComPort)
        {
            s_LastSearchComPort = LastSearchComPort;
        }

        public void SetComPortFastDetection(uint ComPortFastDetection)
        {
            s_doComPortFastDetection = ComPortFastDetection;
        }

        public override string ToString()
        {
            string rt = "SelvaTro List:\r\n" + GetAvailableSelvaTroList().ToString();
            return rt;
        }

        private int SearchDevice(int StartPort, int LastPort, bool FindOnlyFirst)
        {
            SelvaTroConnectInfo selvaTroConnectInfo = null;
            int portFound = 0;
            int numberOfDevicesFound = 0;
            int rt = -1;

            m_searchCompleted = false;

            // Each search starts from an empty list, so earlier results are discarded.
            if (m_availableSelvaTroList.Count > 0)
            {
                m_availableSelvaTroList.Clear();
            }

            // Returns -32 before Init is called, so this path needs no Close.
            if (true == Broker.IsSelvaTroConnected(m_broker.GetDeviceEnum()))
            {
                return -32;
            }

            rt = m_broker.GetSydebexDllHelper().Init();

            //After 33AD have changed the communication mechanism.
            //We needs to set the timeouts firstly.
            uint txTiemout =10;
            uint rxTiemout =10;
            Broker.GetCommTimeouts(ref rxTiemout, ref txTiemout);
            m_broker.GetFunctionWrapper().DllSetCommTimeouts(rxTiemout, txTiemout);

            int startPort = StartPort;
            while (!m_searchCompleted)
            {                
                // Called before every DllSearchDevice call.
                m_broker.GetNewDeviceInfo();

                m_broker.GetFunctionWrapper().DllSetComPortFastDetection(s_doComPortFastDetection);
                rt = m_broker.GetFunctionWrapper().DllSearchDevice(startPort, LastPort, ref portFound);
                System.Diagnostics.Debug.WriteLine(String.Format("DllSearchDevice from {0} to {1} result {2} portFound {3}", startPort, LastPort, rt, portFound));
                // A found port whose device info fails to initialise is skipped but still advances
                // the scan; any non-zero search result ends the loop at once.
                if (0 == rt)
                {
                    selvaTroConnectInfo = new SelvaTroConnectInfo();
                    selvaTroConnectInfo.m_ComPort = portFound;
                    selvaTroConnectInfo.m_device = m_broker.GetDeviceEnum();
                    rt = m_broker.GetDeviceInfo().Init();
                    if (0 == rt)
                    {
                        selvaTroConnectInfo.m_deviceInfo = m_broker.GetDeviceInfo().GetCopy();
                        m_availableSelvaTroList.Add(selvaTroConnectInfo);
                        numberOfDevicesFound++;
                    }
                }
                else
                {
                    break;
                }
                // Example: range 1 to 10 with a device found on port 3 makes the next search run
                // from 4 to 10; a device on port 10 gives 11, which ends the loop.
                startPort = portFound + 1;

                lock (this)
                {
                    // Skipped when an abort has already set the flag, so the abort stands.
                    if (!m_searchCompleted)
                    {
                        if (true == FindOnlyFirst && numberOfDevicesFound > 0)
                        {
                            m_searchCompleted = true;
                        }
                        else
                        {
                            m_searchCompleted = startPort > LastPort ? true : false;
                        }
                    }
                }
            }

            // Returns -35 when nothing was found and 0 otherwise; the codes from Init and the
            // search calls are not passed on.
            if (numberOfDevicesFound == 0)
            {
                rt = -35;
            }
            else
            {
                rt = 0;
            }
            // Closes what Init opened above, on every path that reached Init.
            m_broker.GetSydebexDllHelper().Close();

            return rt;
        }

        /// <summary>
        /// By default, ports 1 through 10 are searched.
        /// </summary>
        private static uint s_FirstSearchComPort = 1;
        private static uint s_LastSearchComPort = 10;
        private static uint s_doComPortFastDetection = 0;
    }
}
