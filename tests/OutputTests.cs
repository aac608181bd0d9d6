/*
 * Exercises the basic output path of the stub device on slot 1. The tests cover references with
 * power on and off and the resulting actual values, the system state while warnings and errors are
 * raised and cleared, and the remote control input. Over-current parameters are checked for every
 * slot. Actual values are read both through the generic wrapper and through the TCLIN wrapper of
 * the same broker, and both must agree. Each test disconnects and resets the stub in finally.
 */
using System;
using SelvaTro;
using Xunit;

namespace SelvaTro.Tests
{
    public class OutputTests
    {
        [Fact]
        public void PowerOnGivesTheActualValuesOfTheLoadAndPowerOffZero()
        {
            Broker broker = Broker.GetInstance(Broker.Device.DEVICE_1);
            try
            {
                Assert.Equal(0, broker.ConnectSelvaTro(1));
                WrapperBase wrapper = broker.GetFunctionWrapper();
                FunctionWrapper_TCLIN_TC readings = broker.GetFunctionWrapper_TCLIN_TC();
                double v = 0, i = 0, p = 0, vRef = 0;
                // The value starts at 9 so that the reads below must overwrite it.
                uint control = 9;

                Assert.Equal(0, wrapper.TC4SetVoltageRef(24.0));
                Assert.Equal(0, wrapper.TC4SetCurrentRef(2.0));
                Assert.Equal(0, wrapper.TC4SetPowerRef(100.0));
                Assert.Equal(0, wrapper.TC4GetVoltageRef(ref vRef));
                Assert.Equal(24.0, vRef);

                Assert.Equal(0, wrapper.TC4SetPowerON());
                wrapper.TC4GetControlIn(ref control);
                // The control input reads 1 while power is on and 0 after power off.
                Assert.Equal(1u, control);
                wrapper.TC4GetVoltageAct(ref v);
                wrapper.TC4GetCurrentAct(ref i);
                wrapper.TC4GetPowerAct(ref p);
                // The actuals differ from the 24 V and 100 W references; power equals voltage
                // times current, 20 × 2 = 40 W.
                Assert.Equal(new[] { 20.0, 2.0, 40.0 }, new[] { v, i, p });

                Assert.Equal(0, readings.GetVoltageAct(ref v));
                Assert.Equal(0, readings.GetCurrentAct(ref i));
                Assert.Equal(0, readings.GetPowerAct(ref p));
                Assert.Equal(new[] { 20.0, 2.0, 40.0 }, new[] { v, i, p });
                // The parameterless overload returns the same voltage directly.
                Assert.Equal(20.0, readings.GetVoltageAct());

                Assert.Equal(0, wrapper.TC4SetPowerOFF());
                wrapper.TC4GetControlIn(ref control);
                Assert.Equal(0u, control);
                wrapper.TC4GetVoltageAct(ref v);
                Assert.Equal(0.0, v);
            }
            finally
            {
                broker.DisConnectSelvaTro();
                Stub.Reset();
            }
        }

        [Fact]
        public void StateShowsWarningAndErrorUntilCleared()
        {
            Broker broker = Broker.GetInstance(Broker.Device.DEVICE_1);
            try
            {
                Assert.Equal(0, broker.ConnectSelvaTro(1));
                WrapperBase wrapper = broker.GetFunctionWrapper();
                uint state = 0;

                wrapper.TC4StateActSystem(ref state);
                // The expected state is 4 with nothing raised, 10 after a warning, and 12 once an
                // error is raised as well.
                Assert.Equal(4u, state);
                Stub.Raise(1, 0);
                wrapper.TC4StateActSystem(ref state);
                Assert.Equal(10u, state);
                Stub.Raise(1, 1);
                wrapper.TC4StateActSystem(ref state);
                Assert.Equal(12u, state);
                // Clearing removes both the warning and the error, so the state returns to 4.
                Assert.Equal(0, wrapper.TC4ClearError());
                wrapper.TC4StateActSystem(ref state);
                Assert.Equal(4u, state);
            }
            finally
            {
                broker.DisConnectSelvaTro();
                Stub.Reset();
            }
        }

        [Fact]
        public void RemoteControlInputIsRs232AfterConnectAndCanBeChanged()
        {
            Broker broker = Broker.GetInstance(Broker.Device.DEVICE_1);
            try
            {
                Assert.Equal(0, broker.ConnectSelvaTro(1));
                WrapperBase wrapper = broker.GetFunctionWrapper();
                // The input starts at ANALOG so that the read has to overwrite it with RS232.
                WrapperBase.RemoteControl input = WrapperBase.RemoteControl.ANALOG;

                Assert.Equal(0, wrapper.TC4GetRemoteControlInput(ref input));
                Assert.Equal(WrapperBase.RemoteControl.RS232, input);
                Assert.Equal(0, wrapper.TC4SetRemoteControlInput(WrapperBase.RemoteControl.INTERNAL_REFERENCES));
                Assert.Equal(0, wrapper.TC4GetRemoteControlInput(ref input));
                Assert.Equal(WrapperBase.RemoteControl.INTERNAL_REFERENCES, input);
            }
            finally
            {
                broker.DisConnectSelvaTro();
                Stub.Reset();
            }
        }

        [Fact]
        public void OverCurrentQ1DelaysAreMillisecondsOf50MicrosecondTicksAndQ4DelaysPassUnchanged()
        {
            // Every slot's wrapper family converts the Q1 delays itself.
            Broker.DeviceList slots = Broker.GetDeviceList();
            try
            {
                foreach (Broker.Device slot in slots)
                {
                    // Each slot is connected on its own stub port before its wrapper is fetched.
                    Assert.Equal(0, StubSlots.ConnectOnOwnPort(slot));
                    WrapperBase wrapper = Broker.GetInstance(slot).GetFunctionWrapper();
                    double limit = 0, limitDelay = 0, warn = 0, warnDelay = 0;
                    uint limitTicks = 0, warnTicks = 0;

                    // Delays are given in milliseconds; 10 ms at 50 µs per tick gives the 200
                    // limit ticks read below.
                    Assert.Equal(0, wrapper.TC4SetOverCurrentQ1Param(50.0, 10.0, 45.0, -1.0));
                    Assert.Equal(0, wrapper.TC4GetOvercurrentParam(ref limit, ref limitTicks, ref warn, ref warnTicks));
                    Assert.Equal(new[] { 200u, 0u }, new[] { limitTicks, warnTicks });
                    Assert.Equal(0, wrapper.TC4GetOverCurrentQ1Param(ref limit, ref limitDelay, ref warn, ref warnDelay));
                    // The limit delay is rounded to 9 places because converting back from 200
                    // ticks may not give exactly 10.0 in floating point; the negative warning
                    // delay reads back as 0.
                    Assert.Equal(new[] { 50.0, 10.0, 45.0, 0.0 }, new[] { limit, Math.Round(limitDelay, 9), warn, warnDelay });

                    // Q4 values are stored and read back unchanged, with no tick conversion.
                    Assert.Equal(0, wrapper.TC4SetOverCurrentQ4Param(30.0, 0.5, 25.0, 0.25));
                    Assert.Equal(0, wrapper.TC4GetOverCurrentQ4Param(ref limit, ref limitDelay, ref warn, ref warnDelay));
                    Assert.Equal(new[] { 30.0, 0.5, 25.0, 0.25 }, new[] { limit, limitDelay, warn, warnDelay });
                }
            }
            finally
            {
                // DisconnectAndReset is called for every slot, including those the loop never
                // reached because an assertion failed first.
                foreach (Broker.Device slot in slots)
                {
                    StubSlots.DisconnectAndReset(slot);
                }
            }
        }
    }
}
