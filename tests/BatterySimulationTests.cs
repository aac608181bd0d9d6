/*
 * xUnit tests of the battery simulation object a device exposes, run against a stub whose static
 * settings each test resets in finally so they do not leak into later tests. Each test connects
 * through Connect, which turns the option on and records every state event, then walks the state
 * machine through configuration loading, running, pausing, resuming, stopping and a script that
 * ends its own run. Because real sleeps drive the timing, assertions on state of charge check the
 * direction of change or relations between values, not amounts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using CH.Regatron.HPPS.EnergyStorage.BatSimulation;
using SelvaTro.Tests;
using Xunit;
using SelvaTroDevice = CH.Regatron.HPPS.Device.SelvaTro;
using State = CH.Regatron.HPPS.EnergyStorage.BatSimulation.StateMachine.BatterySimulationState;

namespace SelvaTroAPI.Tests
{
    public class BatterySimulationTests
    {
        /// <summary>
        /// Option bit that makes the device expose a battery simulation object; Connect passes it
        /// as the first Stub.SetOptions argument and the first test as the second, and both give an
        /// object.
        /// </summary>
        private const uint BatSimOption = 0x08;

        /// <summary>
        /// Sample configuration looked up in a Samples folder beside the test binaries; after
        /// loading it, the tests expect a maximum capacity of 2.0 and a state of charge of 0.8.
        /// </summary>
        private static readonly string SampleConfiguration = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Samples", "battery.cfg");

        /// <summary>
        /// The view model's view of a simulation: the object for a device connected on port 1 with
        /// the BatSim option turned on, its state events recorded.
        /// </summary>
        private static BatterySimulation Connect(SelvaTroDevice device, List<State> states)
        {
            Stub.SetOptions(BatSimOption, 0);
            device.Connect(1);
            BatterySimulation simulation = device.GetBatterySimulationObject();
            // Subscribed after the object is fetched, so the list holds only transitions caused by
            // later calls, starting with the idle state from loading a configuration.
            simulation.OnSimulationStateChanged += states.Add;
            return simulation;
        }

        private static string WriteFile(string text)
        {
            // GetTempFileName creates the file; each caller deletes it in its finally block.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void ObjectOnlyWithTheOptionAndAvailableWhileConnected()
        {
            SelvaTroDevice device = new SelvaTroDevice();
            try
            {
                device.Connect(1);
                // Without the option, the default stub yields no simulation object.
                Assert.Null(device.GetBatterySimulationObject());
                device.Disconnect();

                Stub.SetOptions(0, BatSimOption);
                device.Connect(1);
                BatterySimulation simulation = device.GetBatterySimulationObject();
                List<bool> connections = new List<bool>();
                // Subscribed after connecting, so only the disconnect below can be recorded.
                simulation.OnConnectionChanged += (connected, port) => connections.Add(connected);
                Assert.True(simulation.IsBatSimAvailable());

                device.Disconnect();
                // The object outlives the disconnect but reports itself unavailable, and the
                // connection event fired exactly once, with false.
                Assert.False(simulation.IsBatSimAvailable());
                Assert.Equal(new[] { false }, connections.ToArray());
            }
            finally
            {
                device.Disconnect();
                Stub.Reset();
            }
        }

        [Fact]
        public void LoadingTheSampleMakesItIdleWithoutScript_ABrokenFileThrowsAndNamesTheFault()
        {
            SelvaTroDevice device = new SelvaTroDevice();
            string broken = WriteFile("capacity_ah=two\n");
            try
            {
                List<State> states = new List<State>();
                BatterySimulation simulation = Connect(device, states);
                // Before any configuration there are no values, so the call returns false.
                Assert.False(simulation.GetBatteryActualValues(out ActualBatteryValues values));

                simulation.LoadBatteryConfiguration(SampleConfiguration);
                Assert.True(simulation.ReadyToRun);
                // Loading leads to SimulationWithoutScript because no script is loaded yet.
                Assert.Equal(new[] { State.SimulationWithoutScript }, states.ToArray());
                Assert.True(simulation.GetBatteryActualValues(out values));
                Assert.Equal(2.0, values.MaximumCapacity);
                Assert.Equal(0.8, values.StateOfCharge, 9);
                Assert.Equal(ActualBatteryValues.BatteryChargingState.Idle, values.ChargingState);

                Assert.Throws<FormatException>(() => simulation.LoadBatteryConfiguration(broken));
                // The error text gives the line number and the key whose value is not a number.
                Assert.Contains("line 1: 'capacity_ah' needs a number", simulation.GetLastError());
            }
            finally
            {
                device.Disconnect();
                Stub.Reset();
                File.Delete(broken);
            }
        }

        [Fact]
        public void RunOnTheLoadCountsTheChargeAndFollowsTheModel_PauseResumeStop()
        {
            SelvaTroDevice device = new SelvaTroDevice();
            BatterySimulation simulation = null;
            try
            {
                List<State> states = new List<State>();
                simulation = Connect(device, states);
                simulation.LoadBatteryConfiguration(SampleConfiguration);

                simulation.StartSimulation();
                Assert.True(device.IsPowerOn());
                Assert.False(simulation.ReadyToRun);
                Thread.Sleep(350);
                simulation.GetBatteryActualValues(out ActualBatteryValues values);
                Assert.Equal(ActualBatteryValues.BatteryChargingState.Discharging, values.ChargingState);
                Assert.True(values.StateOfCharge < 0.8);
                // Charge count is state of charge times the 2.0 capacity: at 0.75 it is 1.5. With
                // the sample model below, 0.75 and 1 A give 11 + 1.35 - 0.05 = 12.30 V.
                Assert.Equal(values.StateOfCharge * 2.0, values.ChargeCount, 9);
                // sample: 11 V empty, 12.8 V full, 0.05 ohm
                Assert.Equal(11.0 + 1.8 * values.StateOfCharge - 0.05 * values.ActualCurrent, values.VoltageOutput, 3);

                simulation.PauseSimulation();
                // Paused still counts as active, and the state of charge must stay exactly equal
                // across the sleep.
                Assert.True(simulation.IsSimulationActiv());
                simulation.GetBatteryActualValues(out values);
                double paused = values.StateOfCharge;
                Thread.Sleep(250);
                simulation.GetBatteryActualValues(out values);
                Assert.Equal(paused, values.StateOfCharge);

                simulation.ResumeSimulation();
                Thread.Sleep(250);
                simulation.GetBatteryActualValues(out values);
                // After resuming, the charge drops below the paused value again.
                Assert.True(values.StateOfCharge < paused);

                Assert.True(simulation.StopSimulation());
                Assert.False(device.IsPowerOn());
                Assert.True(simulation.ReadyToRun);
                // A second stop finds nothing active and returns false without another state
                // event, as the recorded list shows.
                Assert.False(simulation.StopSimulation());
                Assert.Equal(new[] { State.SimulationWithoutScript, State.Running, State.Paused, State.Running, State.SimulationWithoutScript }, states.ToArray());
            }
            finally
            {
                // Stops a run left behind by a failed assertion before disconnecting; simulation
                // is null when Connect itself threw.
                simulation?.StopSimulation();
                device.Disconnect();
                Stub.Reset();
            }
        }

        [Fact]
        public void ScriptRunsInOrderAndStopsTheSimulation_EmptyPathFalse_InvalidScriptThrows()
        {
            SelvaTroDevice device = new SelvaTroDevice();
            BatterySimulation simulation = null;
            // The script has a comment line, a blank line and three commands; the invalid one
            // fails on its second line, so the comment line counts toward line numbers.
            string script = WriteFile("# test\nsoc 0.5\nwait 0.2\n\nstop\n");
            string invalid = WriteFile("# test\njump 3\n");
            try
            {
                List<State> states = new List<State>();
                simulation = Connect(device, states);
                simulation.LoadBatteryConfiguration(SampleConfiguration);
                // An empty path loads nothing and returns false rather than throwing.
                Assert.False(simulation.LoadCustomScript(""));
                Assert.Throws<FormatException>(() => simulation.LoadCustomScript(invalid));
                Assert.Contains("line 2", simulation.GetLastError());
                // A successful script load moves the idle state to SimulationWithScript, the
                // second recorded state.
                Assert.True(simulation.LoadCustomScript(script));

                simulation.StartSimulation();
                Assert.True(simulation.ScriptIsRunning);
                ActualBatteryValues heard = null;
                // Subscribed after the start, so heard holds the values read at the last state
                // change, the return to idle when the script's stop runs.
                simulation.OnSimulationStateChanged += state => simulation.GetBatteryActualValues(out heard);
                // Polls for up to 40 × 50 ms, two seconds, for the script to end the run.
                for (int i = 0; i < 40 && simulation.IsSimulationActiv(); i++)
                {
                    Thread.Sleep(50);
                }

                Assert.False(simulation.IsSimulationActiv());
                Assert.False(simulation.ScriptIsRunning);
                Assert.False(device.IsPowerOn());
                Assert.True(simulation.ReadyToRun);
                simulation.GetBatteryActualValues(out ActualBatteryValues values);
                // The script set 0.5; the range allows a drop of up to 0.001 before the stop.
                Assert.InRange(values.StateOfCharge, 0.499, 0.5);
                Assert.Equal(0.0, heard.ActualCurrent);
                Assert.Equal(ActualBatteryValues.BatteryChargingState.Idle, heard.ChargingState);
                // With a script loaded, stopping returns to SimulationWithScript rather than the
                // state without script; the failed script load added no event.
                Assert.Equal(new[] { State.SimulationWithoutScript, State.SimulationWithScript, State.Running, State.SimulationWithScript }, states.ToArray());
            }
            finally
            {
                simulation?.StopSimulation();
                device.Disconnect();
                Stub.Reset();
                File.Delete(script);
                File.Delete(invalid);
            }
        }

        [Fact]
        public void StartWithoutAConfigurationThrowsWithBothStates()
        {
            SelvaTroDevice device = new SelvaTroDevice();
            try
            {
                BatterySimulation simulation = Connect(device, new List<State>());

                // Start requires an idle state; with no configuration loaded the exception carries
                // NoConfiguration as actual and Running as desired.
                BatterySimulationStateException ex = Assert.Throws<BatterySimulationStateException>(() => simulation.StartSimulation());
                Assert.Equal(State.NoConfiguration, ex.ActualSimulationState);
                Assert.Equal(State.Running, ex.DesiredSimulationState);
                // The refused start leaves the output off.
                Assert.False(device.IsPowerOn());
            }
            finally
            {
                device.Disconnect();
                Stub.Reset();
            }
        }
    }
}
