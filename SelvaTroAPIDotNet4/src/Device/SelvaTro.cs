/*
 * Wraps the library's device on slot DEVICE_1, so that every failing library call becomes a
 * SelvaTroException carrying the library's code. The constructor fetches the broker once, and
 * every method reaches the device through it: the function wrapper, the TCLIN_TC wrapper or the
 * device info. The battery simulation is created on first request, and only while the BatSim
 * option is valid. Once created, it is told of each successful Connect and of each Disconnect.
 */
using System;
using CH.Regatron.HPPS.EnergyStorage.BatSimulation;
using CH.Regatron.HPPS.TFE;
using Broker = global::SelvaTro.Broker;

namespace CH.Regatron.HPPS.Device
{
    /// <summary>
    /// One device on slot DEVICE_1 of the library. A failing device call throws
    /// <see cref="SelvaTroException"/> with the library's error code.
    /// </summary>
    public class SelvaTro
    {
        // System states of TC4StateActSystem
        private const uint StateSystemRun = 4;
        private const uint StateWarn = 10;
        private const uint StateErr = 12;

        private Broker m_broker;
        private BatterySimulation m_batterySimulation;

        public SelvaTro()
        {
            m_broker = Broker.GetInstance(Broker.Device.DEVICE_1);
            if (null == m_broker)
            {
                // The code -1 comes from this line, because a failed lookup gives no library code
                // to pass on.
                throw new SelvaTroException("Broker.GetInstance(DEVICE_1)", -1);
            }
        }

        internal Broker GetBroker()
        {
            return m_broker;
        }

        public void Connect(int port)
        {
            // Check throws before the notice, so the simulation only hears of connections that
            // succeeded.
            SelvaTroException.Check(m_broker.ConnectSelvaTro(port), "ConnectSelvaTro");
            if (null != m_batterySimulation)
            {
                m_batterySimulation.ConnectionChanged(true, port);
            }
        }

        /// <summary>
        /// Closes the connection; harmless when not connected.
        /// </summary>
        public void Disconnect()
        {
            // The port is read before disconnecting, since GetComPort gives 0 afterwards;
            // listeners get the port that was just closed.
            int port = m_broker.GetComPort();
            m_broker.DisConnectSelvaTro();
            if (null != m_batterySimulation)
            {
                m_batterySimulation.ConnectionChanged(false, port);
            }
        }

        /// <summary>
        /// The COM port of the connection; 0 when not connected.
        /// </summary>
        public int GetConnectedRs232ComPortNumber()
        {
            return m_broker.GetComPort();
        }

        /// <summary>
        /// True while the device answers; never throws.
        /// </summary>
        public bool IsConnected()
        {
            try
            {
                return m_broker.IsSelvaTroConnected();
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void SetPowerOn()
        {
            SelvaTroException.Check(m_broker.GetFunctionWrapper().TC4SetPowerON(), "TC4SetPowerON");
        }

        public void SetPowerOff()
        {
            SelvaTroException.Check(m_broker.GetFunctionWrapper().TC4SetPowerOFF(), "TC4SetPowerOFF");
        }

        public bool IsPowerOn()
        {
            uint control = 0;
            SelvaTroException.Check(m_broker.GetFunctionWrapper().TC4GetControlIn(ref control), "TC4GetControlIn");
            // Only bit 0 of the control input counts: 5 & 1 = 1 gives true, and 4 & 1 = 0 gives
            // false.
            return 0 != (control & 1U);
        }

        public void ClearError()
        {
            SelvaTroException.Check(m_broker.GetFunctionWrapper().TC4ClearError(), "TC4ClearError");
        }

        public void WatchdogRs232Clear()
        {
            SelvaTroException.Check(m_broker.GetFunctionWrapper().TC4SetWatchdogReset(), "TC4SetWatchdogReset");
        }

        public bool IsInReadyState()
        {
            // Each state query reads the device anew, so two queries in a row can see different
            // states. A state other than 4, 10 or 12 makes all three return false.
            return StateSystemRun == GetSystemState();
        }

        public bool IsInWarningState()
        {
            return StateWarn == GetSystemState();
        }

        public bool IsInErrorState()
        {
            return StateErr == GetSystemState();
        }

        private uint GetSystemState()
        {
            uint state = 0;
            // The state starts at 0 only to have a value for the ref argument; Check throws before
            // a failed read could return it.
            SelvaTroException.Check(m_broker.GetFunctionWrapper().TC4StateActSystem(ref state), "TC4StateActSystem");
            return state;
        }

        public double GetActualVoltage()
        {
            double voltage = 0.0;
            // Measured values come from the TCLIN_TC wrapper, while commands and states go through
            // the TC4 function wrapper.
            SelvaTroException.Check(m_broker.GetFunctionWrapper_TCLIN_TC().GetVoltageAct(ref voltage), "GetVoltageAct");
            return voltage;
        }

        public double GetActualCurrent()
        {
            double current = 0.0;
            SelvaTroException.Check(m_broker.GetFunctionWrapper_TCLIN_TC().GetCurrentAct(ref current), "GetCurrentAct");
            return current;
        }

        public double GetActualPower()
        {
            double power = 0.0;
            SelvaTroException.Check(m_broker.GetFunctionWrapper_TCLIN_TC().GetPowerAct(ref power), "GetPowerAct");
            return power;
        }

        public bool IsOptionSasEnabled()
        {
            return m_broker.GetDeviceInfo().IsValidSASControlOptionInstalled();
        }

        public bool IsOptionTfeEnabled()
        {
            return m_broker.GetDeviceInfo().IsValidFuncGenOptionInstalled();
        }

        /// <summary>
        /// The function engine of this device, or null when the function generator option is not
        /// valid.
        /// </summary>
        public FunctionEngine GetFunctionEngine()
        {
            // Each call builds a new FunctionEngine on the same broker, unlike the battery
            // simulation, which is kept.
            FunctionEngine functionEngine = null;
            if (IsOptionTfeEnabled())
            {
                functionEngine = new FunctionEngine(m_broker);
            }
            return functionEngine;
        }

        /// <summary>
        /// The one battery simulation of this device, created on the first call that finds the
        /// BatSim option valid; null whenever the option is not valid.
        /// </summary>
        public BatterySimulation GetBatterySimulationObject()
        {
            // The option is checked on every call. When it stops being valid, the kept simulation
            // is hidden behind null but stays in m_batterySimulation and still gets connection
            // notices.
            if (!m_broker.GetDeviceInfo().IsValidBATSimOptionInstalled())
            {
                return null;
            }
            if (null == m_batterySimulation)
            {
                // The simulation gets this device and reaches the broker back through GetBroker.
                m_batterySimulation = new BatterySimulation(this);
            }
            return m_batterySimulation;
        }
    }
}
