/*
 * Lets a WPF view drive a battery simulation object. File dialogs pick a battery configuration and
 * a custom script, and the simulation loads both. Commands start, pause, resume and stop the
 * simulation, and their exceptions become ErrorMessage text. The simulation's state-change event
 * starts or stops a one-second timer. Each tick copies the simulation's actual values into string
 * properties, image visibilities and indicator brushes, and raises PropertyChanged for each.
 * Connection events only refresh IsBatSimAvailable, and ReadyToRun is only ever filled from the
 * simulation's own flag.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using CH.Regatron.HPPS.EnergyStorage.BatSimulation;
using Microsoft.Win32;
using SelvaTroAPIDotNet4WPFExample.Commands;

namespace SelvaTroAPIDotNet4WPFExample.BatterySimulation
{
    public class BatterySimulationViewModel : INotifyPropertyChanged
    {
        #region Fields

        private ICommand _getBatteryConfigurationPathCommand;
        private ICommand _loadScriptCommand;
        /// <summary>
        /// The constructor dereferences this at once to subscribe its state and connection events,
        /// so a null argument throws there.
        /// </summary>
        private readonly CH.Regatron.HPPS.EnergyStorage.BatSimulation.BatterySimulation _batterySimulation;
        private string _selectedPath;
        private string _script;
        /// <summary>
        /// Created with a 1000 ms interval in the constructor but not started there;
        /// SimulationStateChangedDelegate starts it in active states and stops it in the two idle
        /// ones. Its Elapsed handler runs on a System.Timers thread, not the WPF dispatcher.
        /// </summary>
        private readonly System.Timers.Timer _valueUpdateTimer;

        #region UI-bindings

        private string _simulationState;
        private string _stateOfCharge;

        #endregion

        private string _errorMessage;
        private bool _readyToRun;
        private string _scriptPath;
        /// <summary>
        /// These brush pairs back ScriptRunningColor and SimulationActivColor: LawnGreen when the
        /// flag is true, LightGray when it is false.
        /// </summary>
        private readonly Brush _scriptRunningOnColor = new SolidColorBrush(Colors.LawnGreen);
        private readonly Brush _scriptRunningOffColor = new SolidColorBrush(Colors.LightGray);

        private readonly Brush _simulationActivOnColor = new SolidColorBrush(Colors.LawnGreen);
        private readonly Brush _simulationActivOffColor = new SolidColorBrush(Colors.LightGray);
        #endregion

        /// <summary>
        /// If the simulation is started and the simulation is set the delegate is called with the parameter true.
        /// If the simulation was stopped the delegate parameter is false.
        /// </summary>
        /// <param name="running"></param>
        public delegate void SimulationInfoDelegate(bool running);

        /// <summary>
        /// Raised with true after StartSimulation returns without throwing, and with false after
        /// StopSimulation returns true. State changes reported by the simulation itself do not
        /// raise it.
        /// </summary>
        public event SimulationInfoDelegate OnSimulationInfo;

        public BatterySimulationViewModel(CH.Regatron.HPPS.EnergyStorage.BatSimulation.BatterySimulation batterySimulation)
        {
            _batterySimulation = batterySimulation;
            _batterySimulation.OnSimulationStateChanged += SimulationStateChangedDelegate;
            _batterySimulation.OnConnectionChanged += ConnectionChangedHandler;

            // Assigning false does not store false: the setter copies the simulation's current
            // ReadyToRun flag.
            ReadyToRun = false;

            _valueUpdateTimer = new System.Timers.Timer(1000);
            _valueUpdateTimer.Elapsed += ValueUpdateTimerOnElapsed;
            ChargeImageVisibility = Visibility.Hidden;
            DischargeImageVisibility = Visibility.Hidden;
            IdleImageVisibility = Visibility.Visible;
            OnPropertyChanged(nameof(IdleImageVisibility));

            //base property
            OnPropertyChanged(nameof(IsBatSimAvailable));
        }

        #region Helpers

        /// <summary>
        /// Builds the ErrorMessage text. A BatterySimulationStateException gives three lines, e.g.
        /// "Actual state = A", "Desired state = B", then its message. Any other exception gives
        /// only its Message.
        /// </summary>
        private void SetErrorMessage(Exception ex)
        {
            if (ex is BatterySimulationStateException be)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine($"Actual state = {be.ActualSimulationState}");
                sb.AppendLine($"Desired state = {be.DesiredSimulationState}");
                sb.Append(be.Message);

                ErrorMessage = sb.ToString();
            }
            else
            {
                ErrorMessage = ex.Message;
            }
        }

        /// <summary>
        /// Re-raises IsBatSimAvailable so bindings read it again; the connection event handler and
        /// SelvaTroDisconnected both go through here.
        /// </summary>
        public void UdateConnectionStateProperties()
        {
            OnPropertyChanged(nameof(IsBatSimAvailable));
        }

        public void SelvaTroDisconnected()
        {
            UdateConnectionStateProperties();
        }

        #endregion

        #region Battery Simulation Settings

        /// <summary>
        /// These display properties raise nothing when set, so ValueUpdateTimerOnElapsed (and
        /// StopSimulationHandler for the images) calls OnPropertyChanged after assigning them.
        /// Numbers are formatted with "F3", e.g. 12.34567 becomes "12.346".
        /// </summary>
        public string SimulationVoltageOutput { get; set; }

        public string SimulationActualCurrent { get; set; }

        public string SimulationChargeCount { get; set; }

        public string SimulationTotalCapacity { get; set; }

        public string SimulationStateOfCharge { get; set; }

        public string SimulationCutoffInformation { get; set; }

        public Visibility ChargeImageVisibility { get; set; }

        public Visibility DischargeImageVisibility { get; set; }

        public Visibility IdleImageVisibility { get; set; }

        /// <summary>
        /// The raw state of charge as a double; the same number appears as "F3" text in
        /// SimulationStateOfCharge.
        /// </summary>
        public double ProgressBarStateOfChargeValue { get; set; }

        public string SimulationState
        {
            get => _simulationState;
            set
            {
                _simulationState = value;
                OnPropertyChanged("SimulationState");
            }
        }

        /// <summary>
        /// Holds the text that the user edits and that a configuration load fills.
        /// RunSimulationHandler parses it with double.TryParse and, if it parses, sends it to the
        /// simulation before starting.
        /// </summary>
        public string StateOfCharge
        {
            get => _stateOfCharge;
            set
            {
                _stateOfCharge = value;
                OnPropertyChanged("StateOfCharge");
            }
        }

        public string ErrorMessage
        {
            get => _errorMessage;
            set
            {
                _errorMessage = value;
                OnPropertyChanged("ErrorMessage");
            }
        }
        /// <summary>
        /// Recomputed on every read from ScriptIsRunning, which is private and raises nothing. Code
        /// changes ScriptIsRunning and then raises ScriptRunningColor; SimulationActiv and
        /// SimulationActivColor follow the same pattern.
        /// </summary>
        public Brush ScriptRunningColor => ScriptIsRunning ? _scriptRunningOnColor : _scriptRunningOffColor;

        private bool ScriptIsRunning { get; set; }
        public Brush SimulationActivColor => SimulationActiv ? _simulationActivOnColor : _simulationActivOffColor;

        public bool SimulationActiv { get; set; }

        /// <summary>
        /// A non-empty path loads that battery configuration and seeds StateOfCharge from the
        /// simulation's actual values, e.g. 0.5 becomes "0.500". If either call throws, the shown
        /// path is replaced by the simulation's last error text. An empty path skips loading but
        /// still raises the change and refreshes ReadyToRun.
        /// </summary>
        public string SelectedPath
        {
            get => _selectedPath;
            set
            {
                _selectedPath = value;
                if (!string.IsNullOrEmpty(_selectedPath))
                {
                    try
                    {
                        _batterySimulation.LoadBatteryConfiguration(_selectedPath);
                        _batterySimulation.GetBatteryActualValues(out var actualBatteryValues);
                        StateOfCharge = actualBatteryValues.StateOfCharge.ToString("F3");
                    }
                    catch
                    {
                        _selectedPath = _batterySimulation.GetLastError();
                    }
                }
                OnPropertyChanged("SelectedPath");
                ReadyToRun = true;
            }
        }

        /// <summary>
        /// The setter ignores value and copies the simulation's ReadyToRun, so any assignment just
        /// re-reads the flag and raises the change.
        /// </summary>
        public bool ReadyToRun
        {
            get => _readyToRun;
            set
            {
                _readyToRun = _batterySimulation.ReadyToRun;
                OnPropertyChanged("ReadyToRun");
            }
        }
        
        public bool IsBatSimAvailable => _batterySimulation != null && _batterySimulation.IsBatSimAvailable();

        /// <summary>
        /// Assigned a file path, not script text. If LoadCustomScript accepts the path, ScriptPath
        /// keeps it and the getter returns the file's contents; if it returns false, both stay as
        /// before. Any exception, including one from reading the file, makes the getter return the
        /// simulation's last error text.
        /// </summary>
        public string Script
        {
            get => _script;
            set
            {
                try
                {
                    if (_batterySimulation.LoadCustomScript(value))
                    {
                        ScriptPath = value;
                        _script = File.ReadAllText(value);
                    }
                }
                catch
                {
                    _script = _batterySimulation.GetLastError();
                }
                
                OnPropertyChanged("Script");
                ReadyToRun = true;
            }
        }

        public string ScriptPath
        {
            get => _scriptPath;
            set
            {
                _scriptPath = value;
                OnPropertyChanged("ScriptPath");
            }
        }

        #endregion

        #region Simulationstuff

        /// <summary>
        /// The timer is stopped in both idle simulation states (loaded, without or with a script)
        /// and started in every other state. On stopping, the values are updated once more, so a
        /// run that ends by itself (cut-off or a script's stop) shows its last values.
        /// </summary>
        private void SimulationStateChangedDelegate(StateMachine.BatterySimulationState simulationState)
        {
            if (simulationState == StateMachine.BatterySimulationState.SimulationWithoutScript || simulationState == StateMachine.BatterySimulationState.SimulationWithScript)
            {
                //stop value update timer
                _valueUpdateTimer.Stop();
                // Called directly with null event args, which the handler never reads, so a run
                // that ends by itself shows its final values.
                ValueUpdateTimerOnElapsed(this, null);
            }
            else
            {
                //start value update timer
                _valueUpdateTimer.Start();
            }

            // Done for every state, idle or not, so the state text and ReadyToRun follow the
            // simulation even while the timer is stopped.
            SimulationState = simulationState.ToString();
            ReadyToRun = true;
            OnPropertyChanged("IsBatSimAvailable");
        }

        /// <summary>
        /// Does nothing when GetBatteryActualValues returns false, so the display keeps its last
        /// values. Otherwise each value is assigned and announced. Each charging-state branch makes
        /// exactly one image visible; a charging state other than these three leaves the images
        /// unchanged.
        /// </summary>
        private void ValueUpdateTimerOnElapsed(object sender, System.Timers.ElapsedEventArgs elapsedEventArgs)
        {
            if (_batterySimulation.GetBatteryActualValues(out var actualBatteryValues))
            {
                SimulationVoltageOutput = actualBatteryValues.VoltageOutput.ToString("F3");
                OnPropertyChanged(nameof(SimulationVoltageOutput));

                SimulationActualCurrent = actualBatteryValues.ActualCurrent.ToString("F3");
                OnPropertyChanged(nameof(SimulationActualCurrent));

                SimulationChargeCount = actualBatteryValues.ChargeCount.ToString("F3");
                OnPropertyChanged(nameof(SimulationChargeCount));

                SimulationCutoffInformation = actualBatteryValues.CutoffInformation;
                OnPropertyChanged(nameof(SimulationCutoffInformation));

                SimulationTotalCapacity = actualBatteryValues.MaximumCapacity.ToString("F3");
                OnPropertyChanged(nameof(SimulationTotalCapacity));

                ProgressBarStateOfChargeValue = actualBatteryValues.StateOfCharge;
                OnPropertyChanged(nameof(ProgressBarStateOfChargeValue));

                SimulationStateOfCharge = actualBatteryValues.StateOfCharge.ToString("F3");
                OnPropertyChanged(nameof(SimulationStateOfCharge));

                if (actualBatteryValues.ChargingState == ActualBatteryValues.BatteryChargingState.Charging)
                {
                    ChargeImageVisibility = Visibility.Visible;
                    DischargeImageVisibility = Visibility.Hidden;
                    IdleImageVisibility = Visibility.Hidden;
                }
                else if (actualBatteryValues.ChargingState == ActualBatteryValues.BatteryChargingState.Discharging)
                {
                    ChargeImageVisibility = Visibility.Hidden;
                    DischargeImageVisibility = Visibility.Visible;
                    IdleImageVisibility = Visibility.Hidden;
                }
                else if (actualBatteryValues.ChargingState == ActualBatteryValues.BatteryChargingState.Idle)
                {
                    ChargeImageVisibility = Visibility.Hidden;
                    DischargeImageVisibility = Visibility.Hidden;
                    IdleImageVisibility = Visibility.Visible;
                }

                // The script and activity flags come from the simulation object, not from the
                // values struct, and are announced through their derived brushes.
                ScriptIsRunning = _batterySimulation.ScriptIsRunning;
                OnPropertyChanged(nameof(ScriptRunningColor));

                SimulationActiv = _batterySimulation.IsSimulationActiv();
                OnPropertyChanged(nameof(SimulationActivColor));

                OnPropertyChanged(nameof(ChargeImageVisibility));
                OnPropertyChanged(nameof(DischargeImageVisibility));
                OnPropertyChanged(nameof(IdleImageVisibility));
            }
        }

        private void ConnectionChangedHandler(bool connected, int port)
        {
            UdateConnectionStateProperties();
        }

        #endregion

        #region Commands

        /// <summary>
        /// Created on the first read and cached, so bindings always get the same command instance;
        /// the other command properties work the same way.
        /// </summary>
        public ICommand GetBatteryConfigurationPathCommand
        {
            get
            {
                if (_getBatteryConfigurationPathCommand == null)
                {
                    _getBatteryConfigurationPathCommand = new GenericCommand(GetBatteryConfigurationPath);
                }

                return _getBatteryConfigurationPathCommand;
            }
        }

        /// <summary>
        /// The dialog result is not checked. A new dialog that is cancelled leaves FileName empty,
        /// which SelectedPath treats as nothing to load. The dialog opens in the configuration
        /// folder under the common application data folder.
        /// </summary>
        private void GetBatteryConfigurationPath(object obj)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                InitialDirectory = $"{Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)}\\Regatron\\ESSControl\\configuration",
                RestoreDirectory = true
            };
            openFileDialog.ShowDialog();
            SelectedPath = openFileDialog.FileName;
        }

        public ICommand LoadScriptCommand
        {
            get
            {
                if (_loadScriptCommand == null)
                {
                    _loadScriptCommand = new GenericCommand(LoadScriptHandler);
                }

                return _loadScriptCommand;
            }
        }

        /// <summary>
        /// Passes FileName straight to Script, so a cancelled dialog hands an empty name to
        /// LoadCustomScript through the Script setter.
        /// </summary>
        private void LoadScriptHandler(object obj)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                InitialDirectory = $"{Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)}\\Regatron\\ESSControl",
                RestoreDirectory = true
            };
            openFileDialog.ShowDialog();
            Script = openFileDialog.FileName;
        }

        public ICommand RunSimulationCommand
        {
            get
            {
                if (_runSimulationCommand == null)
                {
                    _runSimulationCommand = new GenericCommand(RunSimulationHandler);
                }

                return _runSimulationCommand;
            }
        }
        private ICommand _runSimulationCommand;
        /// <summary>
        /// A parseable StateOfCharge is applied first. If that throws, its error is shown but the
        /// start still goes ahead, and a successful start leaves that message in place. Text that
        /// does not parse, such as an empty string, skips setting the charge.
        /// OnSimulationInfo(true) is raised only if StartSimulation does not throw.
        /// </summary>
        private void RunSimulationHandler(object obj)
        {
            ErrorMessage = string.Empty;
            try
            {
                if (double.TryParse(_stateOfCharge, out var value))
                {
                    ErrorMessage = string.Empty;
                    try
                    {
                        _batterySimulation.SetStateOfCharge(value);
                    }
                    catch (Exception ex)
                    {
                        SetErrorMessage(ex);
                    }
                }
                _batterySimulation.StartSimulation();
                OnSimulationInfo?.Invoke(true);
            }
            catch (Exception ex)
            {
                SetErrorMessage(ex);
            }
        }

        public ICommand PauseSimulationCommand
        {
            get
            {
                if (_pauseSimulationCommand == null)
                {
                    _pauseSimulationCommand = new GenericCommand(PauseSimulationHandler);
                }

                return _pauseSimulationCommand;
            }
        }

        private ICommand _pauseSimulationCommand;
        private ICommand _resumeSimulationCommand;
        private ICommand _stopSimulationCommand;
        /// <summary>
        /// Pause and resume only forward to the simulation and report errors; they update no
        /// indicators here.
        /// </summary>
        private void PauseSimulationHandler(object obj)
        {
            ErrorMessage = string.Empty;
            try
            {
                _batterySimulation.PauseSimulation();
            }
            catch (Exception ex)
            {
                SetErrorMessage(ex);
            }
        }

        public ICommand ResumeSimulationCommand
        {
            get
            {
                if (_resumeSimulationCommand == null)
                {
                    _resumeSimulationCommand = new GenericCommand(ResumeSimulationHandler);
                }

                return _resumeSimulationCommand;
            }
        }

        private void ResumeSimulationHandler(object obj)
        {
            ErrorMessage = string.Empty;
            try
            {
                _batterySimulation.ResumeSimulation();
            }
            catch (Exception ex)
            {
                SetErrorMessage(ex);
            }
        }

        public ICommand StopSimulationCommand
        {
            get
            {
                if (_stopSimulationCommand == null)
                {
                    _stopSimulationCommand = new GenericCommand(StopSimulationHandler);
                }

                return _stopSimulationCommand;
            }
        }

        /// <summary>
        /// The indicators are reset, the idle image shown and OnSimulationInfo(false) raised only
        /// when StopSimulation returns true; a false result changes nothing but the cleared error.
        /// </summary>
        private void StopSimulationHandler(object obj)
        {
            ErrorMessage = string.Empty;
            try
            {
                if (_batterySimulation.StopSimulation())
                {
                    ScriptIsRunning = _batterySimulation.ScriptIsRunning;
                    SimulationActiv = _batterySimulation.IsSimulationActiv();

                    OnPropertyChanged(nameof(ScriptRunningColor));
                    OnPropertyChanged(nameof(SimulationActivColor));

                    ChargeImageVisibility = Visibility.Hidden;
                    DischargeImageVisibility = Visibility.Hidden;
                    IdleImageVisibility = Visibility.Visible;

                    OnPropertyChanged(nameof(ChargeImageVisibility));
                    OnPropertyChanged(nameof(DischargeImageVisibility));
                    OnPropertyChanged(nameof(IdleImageVisibility));

                    OnSimulationInfo?.Invoke(false);
                }
            }
            catch (Exception ex)
            {
                SetErrorMessage(ex);
            }
        }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised on whichever thread sets a property, including the timer thread for the tick
        /// updates.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
