using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using CH.Regatron.HPPS.Device;
using SelvaTroDevice = CH.Regatron.HPPS.Device.SelvaTro;

namespace CH.Regatron.HPPS.EnergyStorage.BatSimulation
{
    /// <summary>
    /// Makes the device behave like a battery. While the simulation runs, a step every
    /// StepIntervalMs reads the actual current (positive while discharging), counts the charge and
    /// sets the voltage reference to the open-circuit voltage at the state of charge less the
    /// internal resistance times the current. The open-circuit voltage is linear between empty and
    /// full. Reaching empty or full stops the simulation.
    /// </summary>
    public class BatterySimulation
    {
        private const int StepIntervalMs = 100;

        private const string KeyCapacity = "capacity_ah";
        private const string KeyVoltageEmpty = "ocv_empty_v";
        private const string KeyVoltageFull = "ocv_full_v";
        private const string KeyInternalResistance = "internal_resistance_ohm";
        private const string KeyInitialStateOfCharge = "initial_soc";

        private static readonly string[] s_configurationKeys =
        {
            KeyCapacity, KeyVoltageEmpty, KeyVoltageFull, KeyInternalResistance, KeyInitialStateOfCharge
        };

        /// <summary>
        /// One script line: "wait", "soc" or "stop", with its number for the first two.
        /// </summary>
        private class ScriptCommand
        {
            public string m_name;
            public double m_value;
        }

        private SelvaTroDevice m_device;
        private StateMachine m_stateMachine;
        private object m_lock;
        private Timer m_stepTimer;
        private Stopwatch m_stepWatch;

        private double m_capacity;              // Ah
        private double m_voltageEmpty;          // V
        private double m_voltageFull;           // V
        private double m_internalResistance;    // Ohm
        private double m_chargeCount;           // Ah

        private List<ScriptCommand> m_script;
        private int m_scriptIndex;
        private double m_waitRemaining;         // s

        private string m_cutoffInformation;
        private string m_lastError;

        public event Action<StateMachine.BatterySimulationState> OnSimulationStateChanged;

        public event Action<bool, int> OnConnectionChanged;

        internal BatterySimulation(SelvaTroDevice device)
        {
            m_device = device;
            m_stateMachine = new StateMachine();
            m_lock = new object();
            // Thread pool timer: it does not keep the process alive.
            m_stepTimer = new Timer(StepTimerCallback, null, Timeout.Infinite, Timeout.Infinite);
            m_stepWatch = new Stopwatch();
            m_cutoffInformation = string.Empty;
            m_lastError = string.Empty;
        }

        /// <summary>
        /// A configuration is loaded and the simulation is neither running nor paused.
        /// </summary>
        public bool ReadyToRun
        {
            get { return m_stateMachine.IsIdle(); }
        }

        public bool ScriptIsRunning { get; private set; }

        /// <summary>
        /// Running or paused.
        /// </summary>
        public bool IsSimulationActiv()
        {
            return m_stateMachine.IsActive();
        }

        /// <summary>
        /// The device is connected and its BatSim option is valid; never throws.
        /// </summary>
        public bool IsBatSimAvailable()
        {
            try
            {
                return m_device.IsConnected() && m_device.GetBroker().GetDeviceInfo().IsValidBATSimOptionInstalled();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The fault of the last failed load.
        /// </summary>
        public string GetLastError()
        {
            return m_lastError;
        }

        /// <summary>
        /// Reads a configuration of key=value lines (keys in s_configurationKeys; '#' comment lines
        /// and blank lines are skipped) and makes the simulation ready to run.
        /// </summary>
        public void LoadBatteryConfiguration(string path)
        {
            lock (m_lock)
            {
                try
                {
                    Dictionary<string, double> values = ReadConfiguration(path);

                    m_stateMachine.Configure();
                    m_capacity = values[KeyCapacity];
                    m_voltageEmpty = values[KeyVoltageEmpty];
                    m_voltageFull = values[KeyVoltageFull];
                    m_internalResistance = values[KeyInternalResistance];
                    m_chargeCount = values[KeyInitialStateOfCharge] * m_capacity;
                }
                catch (Exception ex)
                {
                    m_lastError = ex.Message;
                    throw;
                }
                RaiseSimulationStateChanged();
            }
        }

        private static Dictionary<string, double> ReadConfiguration(string path)
        {
            Dictionary<string, double> values = new Dictionary<string, double>();
            string[] lines = File.ReadAllLines(path);

            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (0 == line.Length || line.StartsWith("#"))
                {
                    continue;
                }
                int separator = line.IndexOf('=');
                string key = (separator > 0) ? line.Substring(0, separator).Trim() : line;
                double value;
                if (Array.IndexOf(s_configurationKeys, key) < 0)
                {
                    throw new FormatException(String.Format("{0} line {1}: unknown key '{2}'", path, i + 1, key));
                }
                if (separator < 0 || !Double.TryParse(line.Substring(separator + 1), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    throw new FormatException(String.Format("{0} line {1}: '{2}' needs a number", path, i + 1, key));
                }
                values[key] = value;
            }
            foreach (string key in s_configurationKeys)
            {
                if (!values.ContainsKey(key))
                {
                    throw new FormatException(String.Format("{0}: key '{1}' is missing", path, key));
                }
            }
            if (values[KeyCapacity] <= 0.0)
            {
                throw new FormatException(String.Format("{0}: '{1}' must be above 0", path, KeyCapacity));
            }
            if (values[KeyInitialStateOfCharge] < 0.0 || values[KeyInitialStateOfCharge] > 1.0)
            {
                throw new FormatException(String.Format("{0}: '{1}' must be within 0 and 1", path, KeyInitialStateOfCharge));
            }
            return values;
        }

        /// <summary>
        /// Loads a script that the next start runs: one command per line, "wait &lt;seconds&gt;",
        /// "soc &lt;fraction&gt;" or "stop"; '#' comment lines and blank lines are skipped. False for
        /// an empty path; an invalid script throws. With a configuration loaded, the simulation is
        /// then in SimulationWithScript.
        /// </summary>
        public bool LoadCustomScript(string path)
        {
            if (String.IsNullOrEmpty(path))
            {
                return false;
            }
            lock (m_lock)
            {
                try
                {
                    List<ScriptCommand> script = ReadScript(path);

                    m_stateMachine.LoadScript();
                    m_script = script;
                }
                catch (Exception ex)
                {
                    m_lastError = ex.Message;
                    throw;
                }
                if (m_stateMachine.IsIdle())
                {
                    RaiseSimulationStateChanged();
                }
            }
            return true;
        }

        private static List<ScriptCommand> ReadScript(string path)
        {
            List<ScriptCommand> script = new List<ScriptCommand>();
            string[] lines = File.ReadAllLines(path);

            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (0 == line.Length || line.StartsWith("#"))
                {
                    continue;
                }
                string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                ScriptCommand command = new ScriptCommand();
                command.m_name = parts[0];

                bool valid;
                if ("stop" == command.m_name)
                {
                    valid = (1 == parts.Length);
                }
                else
                {
                    valid = (2 == parts.Length) &&
                            Double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out command.m_value) &&
                            (("wait" == command.m_name && command.m_value >= 0.0) ||
                             ("soc" == command.m_name && command.m_value >= 0.0 && command.m_value <= 1.0));
                }
                if (!valid)
                {
                    throw new FormatException(String.Format("{0} line {1}: '{2}' is not one of wait <seconds>, soc <fraction 0..1>, stop", path, i + 1, line));
                }
                script.Add(command);
            }
            return script;
        }

        /// <summary>
        /// Sets the state of charge (fraction 0…1) for the next start.
        /// </summary>
        public void SetStateOfCharge(double stateOfCharge)
        {
            lock (m_lock)
            {
                m_stateMachine.CheckReady(m_stateMachine.IdleState());
                if (stateOfCharge < 0.0 || stateOfCharge > 1.0)
                {
                    throw new ArgumentOutOfRangeException("stateOfCharge", stateOfCharge, "The state of charge is a fraction 0..1");
                }
                m_chargeCount = stateOfCharge * m_capacity;
            }
        }

        /// <summary>
        /// Sets the current limit to the device's maximum, switches the output on and starts the
        /// steps, and the loaded script if there is one.
        /// </summary>
        public void StartSimulation()
        {
            lock (m_lock)
            {
                m_stateMachine.CheckReady(StateMachine.BatterySimulationState.Running);
                if (!m_device.GetBroker().GetDeviceInfo().IsValidBATSimOptionInstalled())
                {
                    throw new InvalidOperationException("BatSim option is not installed");
                }
                m_cutoffInformation = string.Empty;
                // A battery gives the current that its load draws: the current limit is the
                // device's maximum, so the voltage reference alone shapes the output.
                SelvaTroException.Check(m_device.GetBroker().GetFunctionWrapper().TC4SetCurrentRef(m_device.GetBroker().GetDeviceInfo().GetSystemCurrentMax()), "TC4SetCurrentRef");
                SetVoltageReference(0.0);
                m_device.SetPowerOn();

                m_stateMachine.Start();
                ScriptIsRunning = (null != m_script);
                m_scriptIndex = 0;
                m_waitRemaining = 0.0;
                m_stepWatch.Restart();
                m_stepTimer.Change(StepIntervalMs, Timeout.Infinite);
                RaiseSimulationStateChanged();
            }
        }

        /// <summary>
        /// Holds the model and the script; the output stays as it is.
        /// </summary>
        public void PauseSimulation()
        {
            lock (m_lock)
            {
                m_stateMachine.Pause();
                m_stepTimer.Change(Timeout.Infinite, Timeout.Infinite);
                m_stepWatch.Stop();
                RaiseSimulationStateChanged();
            }
        }

        public void ResumeSimulation()
        {
            lock (m_lock)
            {
                m_stateMachine.Resume();
                m_stepWatch.Start();
                m_stepTimer.Change(StepIntervalMs, Timeout.Infinite);
                RaiseSimulationStateChanged();
            }
        }

        /// <summary>
        /// Stops a running or paused simulation and switches the output off; false when there was
        /// none.
        /// </summary>
        public bool StopSimulation()
        {
            lock (m_lock)
            {
                bool stopped = m_stateMachine.Stop();
                if (stopped)
                {
                    EndRun();
                }
                return stopped;
            }
        }

        /// <summary>
        /// False before a configuration is loaded.
        /// </summary>
        public bool GetBatteryActualValues(out ActualBatteryValues actualBatteryValues)
        {
            lock (m_lock)
            {
                actualBatteryValues = null;
                if (StateMachine.BatterySimulationState.NoConfiguration == m_stateMachine.GetState())
                {
                    return false;
                }
                double current = m_device.GetActualCurrent();

                actualBatteryValues = new ActualBatteryValues();
                actualBatteryValues.VoltageOutput = m_device.GetActualVoltage();
                actualBatteryValues.ActualCurrent = current;
                actualBatteryValues.ChargeCount = m_chargeCount;
                actualBatteryValues.MaximumCapacity = m_capacity;
                actualBatteryValues.StateOfCharge = m_chargeCount / m_capacity;
                actualBatteryValues.CutoffInformation = m_cutoffInformation;
                if (current > 0.0)
                {
                    actualBatteryValues.ChargingState = ActualBatteryValues.BatteryChargingState.Discharging;
                }
                else if (current < 0.0)
                {
                    actualBatteryValues.ChargingState = ActualBatteryValues.BatteryChargingState.Charging;
                }
                else
                {
                    actualBatteryValues.ChargingState = ActualBatteryValues.BatteryChargingState.Idle;
                }
                return true;
            }
        }

        /// <summary>
        /// Called by the device when it connects or disconnects.
        /// </summary>
        internal void ConnectionChanged(bool connected, int port)
        {
            OnConnectionChanged?.Invoke(connected, port);
        }

        private void StepTimerCallback(object state)
        {
            lock (m_lock)
            {
                // Paused or stopped since the timer fired.
                if (!m_stateMachine.IsRunning())
                {
                    return;
                }
                try
                {
                    Step();
                }
                catch (Exception ex)
                {
                    m_lastError = ex.Message;
                    m_cutoffInformation = ex.Message;
                    if (m_stateMachine.Stop())
                    {
                        try
                        {
                            EndRun();
                        }
                        catch (Exception)
                        {
                            // the device is gone; the simulation is stopped anyway
                        }
                    }
                }
                if (m_stateMachine.IsRunning())
                {
                    m_stepTimer.Change(StepIntervalMs, Timeout.Infinite);
                }
            }
        }

        private void Step()
        {
            double current = m_device.GetActualCurrent();
            double seconds = m_stepWatch.Elapsed.TotalSeconds;

            m_stepWatch.Restart();
            m_chargeCount -= current * seconds / 3600.0;
            if (current > 0.0 && m_chargeCount <= 0.0)
            {
                m_chargeCount = 0.0;
                Cutoff("Battery empty: state of charge 0 reached");
                return;
            }
            if (current < 0.0 && m_chargeCount >= m_capacity)
            {
                m_chargeCount = m_capacity;
                Cutoff("Battery full: state of charge 1 reached");
                return;
            }
            if (ScriptIsRunning && !RunScript(seconds))
            {
                return;
            }
            SetVoltageReference(current);
        }

        /// <summary>
        /// Runs the script's commands that are due after the given seconds; false when a stop
        /// command ended the simulation.
        /// </summary>
        private bool RunScript(double seconds)
        {
            m_waitRemaining -= seconds;
            while (m_waitRemaining <= 0.0 && m_scriptIndex < m_script.Count)
            {
                ScriptCommand command = m_script[m_scriptIndex];
                m_scriptIndex++;
                if ("wait" == command.m_name)
                {
                    m_waitRemaining += command.m_value;
                }
                else if ("soc" == command.m_name)
                {
                    m_chargeCount = command.m_value * m_capacity;
                }
                else
                {
                    m_stateMachine.Stop();
                    EndRun();
                    return false;
                }
            }
            if (m_waitRemaining <= 0.0)
            {
                // Out of commands: the simulation goes on without the script.
                ScriptIsRunning = false;
            }
            return true;
        }

        private void Cutoff(string information)
        {
            m_cutoffInformation = information;
            m_stateMachine.Stop();
            EndRun();
        }

        /// <summary>
        /// After the state machine stopped: ends the steps and the script, switches the output off
        /// and tells the listeners, also when switching off fails.
        /// </summary>
        private void EndRun()
        {
            m_stepTimer.Change(Timeout.Infinite, Timeout.Infinite);
            m_stepWatch.Stop();
            ScriptIsRunning = false;
            try
            {
                m_device.SetPowerOff();
            }
            finally
            {
                RaiseSimulationStateChanged();
            }
        }

        private void SetVoltageReference(double current)
        {
            double openCircuitVoltage = m_voltageEmpty + (m_voltageFull - m_voltageEmpty) * m_chargeCount / m_capacity;
            double voltage = openCircuitVoltage - m_internalResistance * current;

            SelvaTroException.Check(m_device.GetBroker().GetFunctionWrapper().TC4SetVoltageRef(voltage), "TC4SetVoltageRef");
        }

        private void RaiseSimulationStateChanged()
        {
            OnSimulationStateChanged?.Invoke(m_stateMachine.GetState());
        }
    }
}
