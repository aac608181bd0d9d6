using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using CH.Regatron.HPPS.Device;
using CH.Regatron.HPPS.EnergyStorage.BatSimulation;
using SelvaTroAPIDotNet4WPFExample.BatterySimulation;
using SelvaTroAPIDotNet4WPFExample.Commands;
using SelvaTroAPIDotNet4WPFExample.SasSimulation;

namespace SelvaTroAPIDotNet4WPFExample
{
    /// <summary>
    /// Owns the single SelvaTro instance, the background polling task, and the simulation view models
    /// that are created on the first successful connect.
    /// </summary>
    public sealed class MainWindowViewModel : INotifyPropertyChanged
    {
        private uint _portNr;
        public uint PortNr
        {
            get => _portNr;
            set
            {
                _portNr = value;
                OnPropertyChanged("PortNr");
            }
        }

        // Connection ..........................

        private ICommand _initCommand;
        private ICommand _connectCommand;
        private ICommand _disConnectCommand;
        private ICommand _powerOnCommand;
        private ICommand _powerOffCommand;
        private ICommand _clearErrorCommand;
        private SelvaTro _selvaTro;

        /// <summary>
        /// Queries the device on every read, and bindings and command CanExecute checks read it
        /// often. Connected means a COM port number above 0. Any exception from the query counts as
        /// not connected.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                var connected = false;
                if (_selvaTro != null)
                {
                    try
                    {
                        connected = _selvaTro.GetConnectedRs232ComPortNumber() > 0;
                    }
                    catch (Exception)
                    {
                    }
                }

                return connected;
            }
        }

        /// <summary>
        /// False when not connected or when the device query throws.
        /// </summary>
        public bool IsPowerOn
        {
            get
            {
                var powerOn = false;

                if (IsConnected)
                {
                    try
                    {
                        powerOn = _selvaTro.IsPowerOn();
                    }
                    catch (Exception)
                    {
                    }
                }

                return powerOn;
            }
        }

        private readonly Brush _powerOnColor = new SolidColorBrush(Colors.LawnGreen);
        private readonly Brush _powerOffColor = new SolidColorBrush(Colors.LightGray);

        public Brush PowerColor => IsPowerOn ? _powerOnColor : _powerOffColor;

        private readonly Brush _errorColorNoError = new SolidColorBrush(Colors.LawnGreen);
        private readonly Brush _errorColorWarning = new SolidColorBrush(Colors.Orange);
        private readonly Brush _errorColorError = new SolidColorBrush(Colors.Red);

        /// <summary>
        /// Warning is tested before error, so a device reporting both shows orange. When not
        /// connected it shows the same gray as power off.
        /// </summary>
        public Brush ErrorColor
        {
            get
            {
                if (IsConnected)
                {
                    if (_selvaTro.IsInWarningState())
                    {
                        return _errorColorWarning;
                    }
                    if (_selvaTro.IsInErrorState())
                    {
                        return _errorColorError;
                    }
                    return _errorColorNoError;
                }
                return _powerOffColor;
            }
        }

        private float _actualVoltage;
        /// <summary>
        /// Two decimals with the current culture's separator, e.g. 12.3f becomes "12.30 V".
        /// </summary>
        public string ActualVoltage => $"{_actualVoltage:F2} V";

        private float _actualCurrent;

        public string ActualCurrent => $"{_actualCurrent:F2} A";

        private float _actualPower;

        public string ActualPower => $"{_actualPower:F2} W";

        // Value Update Task ..........................

        private CancellationTokenSource _tokenSource;
        private CancellationToken _cancelToken;
        /// <summary>
        /// 200 ms between polls gives about five display updates per second.
        /// </summary>
        private const int UpdateIntervallMs = 200;
        private Task _valueUpdateTask;

        // Simulation & LiveViewer ..........................

        public bool IsSasEnabled => SasSimulationViewModel != null && SasSimulationViewModel.IsSasSimAvailable;
        public bool IsBatSimEnabled => BatterySimulationViewModel != null && BatterySimulationViewModel.IsBatSimAvailable;

        private BatterySimulationViewModel _batterySimulationViewModel;
        public BatterySimulationViewModel BatterySimulationViewModel
        {
            get => _batterySimulationViewModel;
            // Assigning the view model also sets it as the view's DataContext, which is what
            // enables the battery panel.
            set
            {
                _batterySimulationViewModel = value;
                _batterySimulationView.DataContext = _batterySimulationViewModel;
                OnPropertyChanged("BatterySimulationViewModel");
            }
        }
        private readonly BatterySimulationView _batterySimulationView;

        private SasSimulationViewModel _sasSimulationViewModel;
        public SasSimulationViewModel SasSimulationViewModel
        {
            get => _sasSimulationViewModel;
            set
            {
                _sasSimulationViewModel = value;
                _sasSimulationView.DataContext = _sasSimulationViewModel;
                OnPropertyChanged("SasSimulationViewModel");
            }
        }
        private readonly SasSimulationView _sasSimulationView;

        // INITIALIZATION ..........................

        public MainWindowViewModel(BatterySimulationView batterySimulationView, SasSimulationView sasSimulationView)
        {
            _batterySimulationView = batterySimulationView;
            _sasSimulationView = sasSimulationView;
            // The default port is 1. Connect reads it only when invoked.
            PortNr = 1;
            UpdateConnectionProperties();
        }

        /// <summary>
        /// These properties are computed from device queries and have no backing fields that
        /// change, so bindings only refresh when told explicitly.
        /// </summary>
        private void UpdateConnectionProperties()
        {
            OnPropertyChanged("IsConnected");
            OnPropertyChanged("PowerColor");
            OnPropertyChanged("ErrorColor");
            OnPropertyChanged("IsSasEnabled");
            OnPropertyChanged("IsBatSimEnabled");

            // The simulation view models stay null until the first connect creates them.
            if (SasSimulationViewModel != null)
            {
                SasSimulationViewModel.UdateConnectionStateProperties();
            }
            if (BatterySimulationViewModel != null)
            {
                BatterySimulationViewModel.UdateConnectionStateProperties();
            }
        }

        // VALUE UPDATE TASK ..........................

        private void ValueUpdateWorker(CancellationToken cancelToken)
        {
            // Runs on a background thread. Any device exception ends the loop and polling stays
            // stopped until a later connect restarts it.
            try
            {
                //  Poll on this property if Cancel was requested
                while (!_cancelToken.IsCancellationRequested)
                {
                    if (IsConnected)
                    {
                        _actualVoltage = (float)_selvaTro.GetActualVoltage();
                        _actualCurrent = (float)_selvaTro.GetActualCurrent();
                        _actualPower = (float)_selvaTro.GetActualPower();

                        OnPropertyChanged("ActualVoltage");
                        OnPropertyChanged("ActualCurrent");
                        OnPropertyChanged("ActualPower");
                        OnPropertyChanged("ErrorColor");
                    }
                    // Waiting with the token throws as soon as cancel is requested, so a stop does
                    // not have to wait out the remaining delay.
                    Task.Delay(UpdateIntervallMs, _cancelToken).Wait(_cancelToken);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        private bool IsValueUpdateTaskActiv()
        {
            // Only Running counts as active. A task that ended after an exception reports
            // inactive, so a later start can replace it.
            return _valueUpdateTask?.Status == TaskStatus.Running;
        }

        private void StartValueUpdateTask()
        {
            // A cancelled token source cannot be reset. StopValueUpdateTask clears it so the next
            // start gets a fresh, uncancelled token.
            if (_tokenSource == null)
            {
                _tokenSource = new CancellationTokenSource();
                _cancelToken = _tokenSource.Token;
            }

            // Polling starts only after a successful connect and never runs twice at once.
            if (IsConnected && !IsValueUpdateTaskActiv())
            {
                _valueUpdateTask = Task.Factory.StartNew(() => ValueUpdateWorker(_cancelToken), _cancelToken, TaskCreationOptions.LongRunning, TaskScheduler.Default);
            }
        }

        private void StopValueUpdateTask()
        {
            if (IsValueUpdateTaskActiv())
            {
                _tokenSource.Cancel();
                try
                {
                    // Blocks the caller until the worker returns. The worker catches its own
                    // cancellation, so this normally returns without throwing.
                    _valueUpdateTask.Wait();    // wait on Cancel event
                    _tokenSource = null;
                    _valueUpdateTask = null;
                }
                catch (Exception ex)
                {
                    // Cancellation can surface as an AggregateException wrapping
                    // TaskCanceledException or as an OperationCanceledException. Only those are
                    // swallowed; anything else is rethrown.
                    if ((ex?.InnerException is TaskCanceledException || ex is OperationCanceledException) == false)
                    {
                        throw;
                    }
                }
            }
        }

        // INIT ..........................

        public ICommand InitCommand => _initCommand ?? (_initCommand = new GenericCommand(InitSelvaTroDevice, null));

        /// <summary>
        /// Must run before Connect, which refuses while _selvaTro is null. Running it again replaces
        /// the existing instance.
        /// </summary>
        private void InitSelvaTroDevice(object obj)
        {
            // The finally block restores the normal cursor even when construction throws.
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                _selvaTro = new SelvaTro();
                InitInfo = _selvaTro != null ? "Initialization successful" : "Initialization FAILED";
                OnPropertyChanged("InitInfo");
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Initialization FAILED. Error: {ex}", "Init", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        public string InitInfo { get; set; }

        // CONNECT ..........................

        public ICommand ConnectCommand => _connectCommand ?? (_connectCommand = new GenericCommand(Connect, canConnect => !IsConnected));

        private void Connect(object obj)
        {
            Mouse.OverrideCursor = Cursors.Wait;

            try
            {
                if (_selvaTro != null)
                {
                    // Unchecked uint-to-int cast: a port number above int.MaxValue turns negative,
                    // e.g. 4294967295 becomes -1.
                    _selvaTro.Connect((int)PortNr);
                    StartValueUpdateTask();

                    // Simulation view models are created once and kept across disconnects. A
                    // device without BatSim leaves this null, so the message appears on every
                    // connect.
                    if (BatterySimulationViewModel == null)
                    {
                        var batterySimulationObject = _selvaTro.GetBatterySimulationObject();
                        if (batterySimulationObject == null)
                        {
                            MessageBox.Show("BatSim option is not installed in the TC device", "Device option not installed", MessageBoxButton.OK, MessageBoxImage.Information);
                        }
                        else
                        {
                            BatterySimulationViewModel = new BatterySimulationViewModel(batterySimulationObject);
                            BatterySimulationViewModel.OnSimulationInfo += BatterySimulationInfoCallback;
                        }
                    }

                    if (SasSimulationViewModel == null)
                    {
                        // The SAS view model is created even when the option is absent.
                        // IsSasEnabled then stays false, and the message appears only once because
                        // the instance is kept.
                        SasSimulationViewModel = new SasSimulationViewModel(_selvaTro);
                        if (SasSimulationViewModel.IsSasSimAvailable == false)
                        {
                            MessageBox.Show("SAS option is not installed in the TC device", "Device option not installed", MessageBoxButton.OK, MessageBoxImage.Information);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Cannot connect until initialization succeeded", "Connect", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Connection FAILED. \n\nError: \n{ex}", "Init", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Mouse.OverrideCursor = null;
                // Bindings are refreshed whether the connect succeeded or failed.
                UpdateConnectionProperties();
            }
        }

        public ICommand DisconnectCommand => _disConnectCommand ?? (_disConnectCommand = new GenericCommand(Disconnect, canDisconnect => IsConnected));

        private void Disconnect(object obj)
        {
            Mouse.OverrideCursor = Cursors.Wait;

            try
            {
                if (_selvaTro != null)
                {
                    DoDisconnect();
                }
                else
                {
                    MessageBox.Show("Cannot Disconnect", "Disconnect", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Disconnect FAILED. \n\nError: \n{ex}", "Init", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Mouse.OverrideCursor = null;
                UpdateConnectionProperties();
            }
        }

        /// <summary>
        /// Order matters: the live viewer and battery simulation stop first, then polling, and only
        /// then is the port closed, so nothing queries the device after Disconnect.
        /// </summary>
        internal void DoDisconnect()
        {
            try
            {
                if (_selvaTro != null)
                {
                    SasSimulationViewModel?.StopLiveViewer();
                    if (BatterySimulationViewModel != null)
                    {
                        if (BatterySimulationViewModel.SimulationActiv)
                        {
                            BatterySimulationViewModel.StopSimulationCommand.Execute(null);
                        }
                    }
                    StopValueUpdateTask();
                    _selvaTro.Disconnect();
                }
            }
            finally
            {
                UpdateConnectionProperties();
            }
        }

        // POWER ..........................

        public ICommand PowerOnCommand => _powerOnCommand ?? (_powerOnCommand = new GenericCommand(DoPowerOn, canPowerOn => IsConnected && !IsPowerOn));

        private void DoPowerOn(object obj)
        {
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                if (IsConnected)
                {
                    _selvaTro.SetPowerOn();
                }
                else
                {
                    MessageBox.Show("Could net set Power ON. Connect device first.", "Power", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Power ON FAILED. \n\nError: \n{ex}", "Init", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Mouse.OverrideCursor = null;
                // The power state is refreshed whether or not the call succeeded.
                OnPropertyChanged("IsPowerOn");
                OnPropertyChanged("PowerColor");
            }
        }

        public ICommand PowerOffCommand => _powerOffCommand ?? (_powerOffCommand = new GenericCommand(DoPowerOff, canPowerOff => IsConnected && IsPowerOn));

        private void DoPowerOff(object obj)
        {
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                if (IsConnected)
                {
                    _selvaTro.SetPowerOff();
                }
                else
                {
                    MessageBox.Show("Could not set Power to OFF. Connect first to device.", "Power", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Power OFF FAILED. \n\nError: \n{ex}", "Init", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Mouse.OverrideCursor = null;
                OnPropertyChanged("IsPowerOn");
                OnPropertyChanged("PowerColor");
                OnPropertyChanged("ErrorColor");
            }
        }

        // ERROR HANDLING ..........................

        public ICommand ClearErrorCommand => _clearErrorCommand ?? (_clearErrorCommand = new GenericCommand(ClearError, canPowerOn => IsConnected));

        private void ClearError(object obj)
        {
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                if (IsConnected)
                {
                    _selvaTro.ClearError();
                }
                else
                {
                    MessageBox.Show("Could not clear Errors. Connect device first.", "Power", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Clear Error FAILED. \n\nError: \n{ex}", "Init", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Mouse.OverrideCursor = null;
                OnPropertyChanged("ErrorColor");
            }
        }

        // SIMULATION ..........................

        private void BatterySimulationInfoCallback(bool running)
        {
            if (running)
            {
                // Battery simulation is not voltage limited and will not handle error in case the LiveViewer is running -> therefore last viewer instance is stopped
                SasSimulationViewModel.StopLiveViewer();
            }
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // Raised from both the UI thread and the polling thread.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
