/*
 * Drives a solar array simulation view on a connected SelvaTro device through its function engine.
 * Loading the list reads the device's curves into the view's combo box as TfeCurveItem entries,
 * and selecting one records it. The run command starts a long-running background task. That task
 * switches the engine to the chosen curve, sets the irradiance reference, then reads MPP,
 * irradiance, temperature and ramp-time values once per second into notifying properties.
 * Stopping, reloading or reselecting cancels the task through a shared CancellationTokenSource and
 * waits for it. The view must set the combo box before the list is loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CH.Regatron.HPPS.Device;
using CH.Regatron.HPPS.SolarArraySimulation;
using CH.Regatron.HPPS.TFE;
using SelvaTroAPIDotNet4WPFExample.Commands;

namespace SelvaTroAPIDotNet4WPFExample.SasSimulation
{
    public class SasSimulationViewModel : INotifyPropertyChanged
    {
        private ComboBox _curveEditorComboBox;

        /// <summary>
        /// Null when the device lacks the function engine option; LoadListCommand is then never
        /// created and the constructor's message says so.
        /// </summary>
        private readonly FunctionEngine _functionEngine;
        private readonly SelvaTro _selvaTroDev;
        /// <summary>
        /// The curve last selected in the combo box; CanRunLiveViewer requires it and RunLiveViewer
        /// takes its sequence number.
        /// </summary>
        private TfeCurveItem _actualTfeCurveItem;

        #region *** Private Fields ***
        private ICommand _loadListCommand;
        private ICommand _stopLiveViewerCommand;
        private ICommand _runLiveViewerCommand;
        private double _irradianceReference;
        private double _irradianceDuration;
        private double _mppVoltage;
        private double _mppCurrent;
        private double _mppPower;
        private double _irradianceActual;
        private double _temperatureActual;
        private double _fadetimeRampeTime;
        private string _message;
        /// <summary>
        /// Created by StartValueUpdateTask when null and cleared by StopValueUpdateTask after a
        /// successful wait; _cancelToken is copied from it and read by the worker loop.
        /// </summary>
        private CancellationTokenSource _tokenSource;
        private CancellationToken _cancelToken;
        /// <summary>
        /// Period of the worker loop and of each pause between curve switches, in milliseconds.
        /// </summary>
        private const int UpdateIntervallMs = 1000;
        private Task _valueUpdateTask;
        #endregion // Private Fields ***

        public ComboBox CurveEditorComboBox
        {
            get
            {
                return _curveEditorComboBox;
            }

            set
            {
                _curveEditorComboBox = value;
            }
        }

        public bool IsConnected => _selvaTroDev != null && _selvaTroDev.IsConnected();
        /// <summary>
        /// Also requires the SAS and TFE options. IsConnected alone decides whether the view is
        /// enabled and whether the live viewer may run.
        /// </summary>
        public bool IsSasSimAvailable => _selvaTroDev != null && _selvaTroDev.IsConnected() && _selvaTroDev.IsOptionSasEnabled() && _selvaTroDev.IsOptionTfeEnabled();

        private bool TopIsInReadyState { get; set; }

        /// <summary>
        /// Set by RunLiveViewer and cleared by StopLiveViewer; it makes the run and stop commands
        /// exclude each other through their CanExecute checks.
        /// </summary>
        private bool Running { get; set; }

        public double IrradianceReference
        {
            get { return _irradianceReference; }
            set { _irradianceReference = value; OnPropertyChanged("IrradianceReference"); } 
        }

        public double IrradianceDuration
        {
            get { return _irradianceDuration; }
            set { _irradianceDuration = value; OnPropertyChanged("IrradianceDuration"); }
        }

        public double MppVoltage
        {
            get => _mppVoltage;
            set
            {
                _mppVoltage = value;
                OnPropertyChanged(nameof(MppVoltage));
            }
        }
        public double MppCurrent
        {
            get => _mppCurrent;
            set
            {
                _mppCurrent = value;
                OnPropertyChanged(nameof(MppCurrent));
            }
        }

        public double MppPower {
            get => _mppPower;
            set
            {
                _mppPower = value;
                OnPropertyChanged(nameof(MppPower));
            }
        }

        public double IrradianceActual
        {
            get { return _irradianceActual; }
            set { _irradianceActual = value; OnPropertyChanged("IrradianceActual"); }
        }

        public double TemperatureActual
        {
            get { return _temperatureActual; }
            set { _temperatureActual = value; OnPropertyChanged("TemperatureActual"); }
        }

        public double FadetimeRampeTime
        {
            get { return _fadetimeRampeTime; }
            set { _fadetimeRampeTime = value; OnPropertyChanged("FadetimeRampeTime"); }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; OnPropertyChanged("Message"); }
        }

        /// <summary>
        /// Reset by RunLiveViewer so that the worker's first connected pass switches the curve and
        /// applies the irradiance reference once per run.
        /// </summary>
        private bool CurveInitialized { get; set; }
        private uint CurrentSequenceNumber { get; set; }

        /// <summary>
        /// Calls selvaTro before storing it, so a null argument throws at GetFunctionEngine. After
        /// powering off, the watchdog and device error are cleared. The defaults ask for 100 W/m2
        /// reached within 60 s.
        /// </summary>
        public SasSimulationViewModel(CH.Regatron.HPPS.Device.SelvaTro selvaTro)
        {
            _functionEngine = selvaTro.GetFunctionEngine();

            // Can not detect if SAS is switched on, so we need swith SAS OFF to be sure
            selvaTro.SetPowerOff();           // changing this specifig SAS settings must be done in status Power OFF
            selvaTro.WatchdogRs232Clear();
            selvaTro.ClearError();
            _selvaTroDev = selvaTro;
            TopIsInReadyState = selvaTro.IsInReadyState();

            IrradianceReference = 100;
            IrradianceDuration = 60;
            MppVoltage = 0.0;
            MppCurrent = 0.0;
            MppPower = 0.0;
            IrradianceActual = 0.0;
            TemperatureActual = 0;
            FadetimeRampeTime = 0.0;
            Message = string.Empty;
            
            if (_functionEngine != null)    // App started on a TC without FE option - avoid invalid pointer
            {
                Message = "Click on Load Flash List.";
            }
            else
            {
                Message = "Functions generator option not installed in TC device";

            }
            UdateConnectionStateProperties();
        }

        public void UdateConnectionStateProperties()
        {
            OnPropertyChanged(nameof(IsConnected));

            OnPropertyChanged(nameof(IsSasSimAvailable));
        }

        #region ValueUpdateTask

        /// <summary>
        /// Loops until _cancelToken is cancelled; it reads that field rather than the cancelToken
        /// parameter, which StartValueUpdateTask fills with the same token. While disconnected it
        /// only waits. On a run's first connected pass it switches to CurrentSequenceNumber twice,
        /// one second apart, and waits again before applying IrradianceReference over
        /// IrradianceDuration, so values start about two seconds later.
        /// </summary>
        private void ValueUpdateWorker(CancellationToken cancelToken)
        {
            // an async action should be canceled by the CancellationToken - otherwise the value update task will not end if viewmodel is disposed!!
            try
            {
                while (!_cancelToken.IsCancellationRequested)
                {
                    if (IsConnected)
                    {
                        // switch to the selected curve each time the Live-Viewer is activated
                        if (!CurveInitialized)
                        {
                            _functionEngine.SwitchToCurve(CurrentSequenceNumber);
                            Message = $"Switching to curve {CurrentSequenceNumber}";
                            Thread.Sleep(UpdateIntervallMs);
                            _functionEngine.SwitchToCurve(CurrentSequenceNumber);
                            Message = $"Switching to curve {CurrentSequenceNumber}";
                            Thread.Sleep(UpdateIntervallMs);
                            _functionEngine.SetSasIrradianceReference(IrradianceReference, IrradianceDuration);
                            Message = $"Changing irradiance to {IrradianceReference} W/m2 within {IrradianceDuration} s";
                            CurveInitialized = true;
                        }

                        // process the Live-VIewer
                        MPPData mpp = _functionEngine.GetSasMppData();
                        // Each reading is rounded to 4 decimals, e.g. 12.345678 becomes 12.3457.
                        MppVoltage = Math.Round(mpp.GetMppVoltage(), 4);
                        MppCurrent = Math.Round(mpp.GetMppCurrent(), 4);
                        MppPower = Math.Round(mpp.GetMppPower(), 4);

                        IrradianceActual = Math.Round(_functionEngine.GetSasIrradianceActual(), 4);
                        TemperatureActual = Math.Round(_functionEngine.GetSasTemperatureActual(), 4);
                        // FadetimeRampeTime shows the engine's remaining temperature ramp time.
                        FadetimeRampeTime = Math.Round(_functionEngine.GetSasTemperatureRampTimeRemaining(), 4);
                    }

                    // Cancellation during the wait throws OperationCanceledException, which leaves
                    // the loop. That and any other exception are written to the console, so the
                    // task completes without faulting.
                    Task.Delay(UpdateIntervallMs, _cancelToken).Wait(_cancelToken);
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex);
            }
        }
        /// <summary>
        /// Returns true if valueUpdateTask is running
        /// </summary>
        /// <returns></returns>
        private bool IsValueUpdateTaskActiv()
        {
            // Only TaskStatus.Running counts, so a task that has finished, faulted or not yet
            // started is treated as inactive.
            return _valueUpdateTask?.Status == TaskStatus.Running;
        }

        private void StartValueUpdateTask()
        {
            // A token source left from an earlier run is reused; a new one is made only when the
            // field is null.
            if (_tokenSource == null)
            {
                _tokenSource = new CancellationTokenSource();
                _cancelToken = _tokenSource.Token;
            }

            // A second worker is never started while one is running, and none starts while
            // disconnected.
            if (IsConnected && !IsValueUpdateTaskActiv())
            {
                _valueUpdateTask = Task.Factory.StartNew(() =>
                {
                    ValueUpdateWorker(_cancelToken);
                }, 
                _cancelToken,
                TaskCreationOptions.LongRunning,
                TaskScheduler.Default);
            }
        }

        /// <summary>
        /// If task was started signal cancel
        /// </summary>
        private void StopValueUpdateTask()
        {
            if (IsValueUpdateTaskActiv())
            {
                _tokenSource.Cancel();
                try
                {
                    // Waits for the worker to leave its loop before the fields are cleared, so
                    // callers that then change curves do not overlap the worker's engine calls. A
                    // wrapped TaskCanceledException or an OperationCanceledException is swallowed
                    // and leaves the fields set; any other exception is rethrown.
                    _valueUpdateTask.Wait();
                    _tokenSource = null;
                    _valueUpdateTask = null;
                }
                catch (Exception ex)
                {
                    if (!(ex?.InnerException is TaskCanceledException) && !(ex is OperationCanceledException))
                        throw;
                }
            }
        }
        #endregion // ValueUpdateTask

        /// <summary>
        /// Stops the live update and records the newly selected curve; Running is not changed here.
        /// </summary>
        private void CurveEditorComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            StopValueUpdateTask();
            ComboBox cbo = sender as ComboBox;
            if (cbo != null)
            {
                _actualTfeCurveItem = cbo.SelectedValue as TfeCurveItem;
            }
        }

        public ICommand LoadListCommand
        {
            get
            {
                // Stays null while there is no function engine, so the bound control gets no
                // command.
                if (_loadListCommand== null && _functionEngine!=null)
                    _loadListCommand = new GenericCommand(DoLoadList);
                return _loadListCommand;

            }

        }

        /// <summary>
        /// The finally restores the wait cursor, including after the early return on a load error.
        /// The live update is stopped first. Clearing the combo box can fire SelectionChanged from
        /// an earlier load, which records a null selection. CurveEditorComboBox must already be set
        /// by the view.
        /// </summary>
        private void DoLoadList(object obj)
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;

                StopValueUpdateTask();  // an ongoing task changing curveX values in cycletime may breaks changing curve!!!
                if (IsConnected && _functionEngine!= null)
                {
                    Message = string.Empty;

                    CurveEditorComboBox.Items.Clear();


                    try
                    {
                        _functionEngine.LoadCurveListFromSelvaTro();
                    }
                    catch (SelvaTroException ex)
                    {
                        MessageBox.Show("Error in Load Curve List: \n" + ex.Message, "Load Curve List", MessageBoxButton.OK,
                MessageBoxImage.Error);
                        return;
                    }


                    int itemsCount = 0;
                    _functionEngine.ForEach(
                        curve =>
                        {
                            CurveEditorComboBox.Items.Add(new TfeCurveItem(curve));
                            itemsCount++;
                        });
                    if (itemsCount > 0)
                    {
                        // Attached before SelectedIndex is set so that selecting the first curve
                        // records it as the current item; each load that finds curves attaches it
                        // again.
                        CurveEditorComboBox.SelectionChanged += CurveEditorComboBox_SelectionChanged;

                        CurveEditorComboBox.SelectedIndex = 0;
                        Message = string.Empty;

                    }
                    else
                    {
                        Message = "No curves found, please use SASControl and add curves!!!!!";
                    }
                }
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        public ICommand RunLiveViewerCommand
        {
            get
            {
                if (_runLiveViewerCommand == null)
                    _runLiveViewerCommand = new GenericCommand(RunLiveViewer, CanRunLiveViewer);
                return _runLiveViewerCommand;
            }
        }

        /// <summary>
        /// Does nothing unless connected with a curve selected. Otherwise it marks the curve as not
        /// yet initialized so the worker switches to it, starts the task if none is running, and
        /// sets Running.
        /// </summary>
        private void RunLiveViewer(object obj)
        {
            if (IsConnected && _actualTfeCurveItem != null)
            {
                //switch to last active sequence (avoids unexpected changes)
                CurveInitialized = false;
                CurrentSequenceNumber = _actualTfeCurveItem.SeqNo;

                // start updating values
                StartValueUpdateTask();
                Running = true;
                
            }
        }

        /// <summary>
        /// True only when connected, a curve is selected and the viewer is not running;
        /// CanStopLiveViewer is its counterpart and requires Running.
        /// </summary>
        private bool CanRunLiveViewer(object obj)
        {
            if (IsConnected && _actualTfeCurveItem != null && !Running)
            {
                return true;
            }
            return false;

        }

        public ICommand StopLiveViewerCommand
        {
            get
            {
                if (_stopLiveViewerCommand == null)
                    _stopLiveViewerCommand = new GenericCommand(StopLiveViewer, CanStopLiveViewer);

                return _stopLiveViewerCommand;
            }
        }

        private void StopLiveViewer(object obj)
        {
            StopLiveViewer();
        }

        /// <summary>
        /// Public so that other code can stop the viewer without a command parameter; Running is
        /// cleared before the task is stopped.
        /// </summary>
        public void StopLiveViewer()
        {
            Running = false;
            StopValueUpdateTask();
        }

        private bool CanStopLiveViewer(object obj)
        {
            if (IsConnected && Running)
            {
                return true;
            }
            return false;
        }


        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Also raised on the worker thread for the values it updates.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

    }
}
