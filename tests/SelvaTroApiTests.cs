/*
 * Tests the device-level API class, aliased SelvaTroDevice, over the stub. The tests cover connect
 * and disconnect, power and state queries, function engine access that depends on the options,
 * curve listing, and live SAS values. Curves and references are set up through the Broker instance
 * for DEVICE_1 after the device object connects, so both paths use the same connection. Failures
 * surface as SelvaTroException carrying the device error code. Each test disconnects and resets
 * the stub in finally, and repeating a disconnect after one in the test body is allowed.
 */
using System;
using System.Collections.Generic;
using CH.Regatron.HPPS.Device;
using CH.Regatron.HPPS.SolarArraySimulation;
using CH.Regatron.HPPS.TFE;
using SelvaTro;
using SelvaTro.Tests;
using Xunit;
using SelvaTroDevice = CH.Regatron.HPPS.Device.SelvaTro;

namespace SelvaTroAPI.Tests
{
    public class SelvaTroApiTests
    {
        [Fact]
        public void ConnectReadsThePortAndDisconnectClearsIt_NoDeviceThrowsMinus35()
        {
            SelvaTroDevice device = new SelvaTroDevice();
            try
            {
                device.Connect(1);
                Assert.Equal(1, device.GetConnectedRs232ComPortNumber());
                Assert.True(device.IsConnected());

                device.Disconnect();
                // Disconnect sets the reported port back to 0.
                Assert.Equal(0, device.GetConnectedRs232ComPortNumber());
                Assert.False(device.IsConnected());
                // A second disconnect on a disconnected device does not throw.
                device.Disconnect();

                // No stub device answers on port 2, so the connect throws with error code -35.
                SelvaTroException ex = Assert.Throws<SelvaTroException>(() => device.Connect(2));
                Assert.Equal(-35, ex.GetErrorCode());
            }
            finally
            {
                device.Disconnect();
                Stub.Reset();
            }
        }

        [Fact]
        public void PowerActualValuesStatesClearErrorAndWatchdog_FailingCallThrows()
        {
            SelvaTroDevice device = new SelvaTroDevice();
            try
            {
                device.Connect(1);
                // The DEVICE_1 broker uses the connection made by device.Connect(1), so its
                // wrapper can set the references.
                WrapperBase wrapper = Broker.GetInstance(Broker.Device.DEVICE_1).GetFunctionWrapper();
                wrapper.TC4SetVoltageRef(24.0);
                wrapper.TC4SetCurrentRef(2.0);

                device.SetPowerOn();
                Assert.True(device.IsPowerOn());
                // These are the same actuals as in the wrapper-level test: 20 V, 2 A and 20 × 2 =
                // 40 W.
                Assert.Equal(new[] { 20.0, 2.0, 40.0 }, new[] { device.GetActualVoltage(), device.GetActualCurrent(), device.GetActualPower() });
                device.SetPowerOff();
                Assert.False(device.IsPowerOn());
                Assert.Equal(0.0, device.GetActualVoltage());

                Assert.True(device.IsInReadyState());
                // Raise(1, 0) sets only a warning bit, while Raise(0, 1) below sets an error bit,
                // which also ends the ready state.
                Stub.Raise(1, 0);
                Assert.True(device.IsInWarningState());
                Stub.Raise(0, 1);
                Assert.True(device.IsInErrorState());
                Assert.False(device.IsInReadyState());
                device.ClearError();
                Assert.True(device.IsInReadyState());
                // This call is only checked not to throw.
                device.WatchdogRs232Clear();

                device.Disconnect();
                // After the disconnect, device calls fail, so SetPowerOn throws.
                Assert.Throws<SelvaTroException>(() => device.SetPowerOn());
            }
            finally
            {
                device.Disconnect();
                Stub.Reset();
            }
        }

        [Fact]
        public void FunctionEngineOnlyWithTheOptionsTurnedOn()
        {
            SelvaTroDevice device = new SelvaTroDevice();
            try
            {
                device.Connect(1);
                // With the default stub options neither option is enabled, and no function engine
                // is returned.
                Assert.False(device.IsOptionSasEnabled());
                Assert.False(device.IsOptionTfeEnabled());
                Assert.Null(device.GetFunctionEngine());
                device.Disconnect();

                // The options are changed while disconnected, and the reconnect then reports both
                // options and returns an engine.
                Stub.SetOptions(0x01 | 0x04, 0);
                device.Connect(1);
                Assert.True(device.IsOptionSasEnabled());
                Assert.True(device.IsOptionTfeEnabled());
                Assert.NotNull(device.GetFunctionEngine());
            }
            finally
            {
                device.Disconnect();
                Stub.Reset();
            }
        }

        [Fact]
        public void CurveListGivesTheStoredCurvesInOrder_EmptyFlashNone()
        {
            SelvaTroDevice device = new SelvaTroDevice();
            try
            {
                // Option 0x01 alone is enough to get a function engine here.
                Stub.SetOptions(0x01, 0);
                device.Connect(1);
                FunctionEngine engine = device.GetFunctionEngine();
                List<string> curves = new List<string>();
                // The curve store is empty, so the first ForEach adds nothing and the same list
                // can collect the second pass.
                engine.LoadCurveListFromSelvaTro();
                engine.ForEach(curve => curves.Add(curve.GetSequenceName()));
                Assert.Empty(curves);

                Broker broker = Broker.GetInstance(Broker.Device.DEVICE_1);
                foreach (uint seqNr in new uint[] { 3, 1 })
                {
                    FuncGenCTR4 curve = new FuncGenCTR4(broker);
                    curve.m_fnSeqHeader.SeqName = "curve " + seqNr;
                    // Only curve 3 is enabled, which shows as True in the listing.
                    curve.m_fnSeq.GeneralEnable = (seqNr == 3) ? 1 : 0;
                    Assert.Equal(0, broker.GetFuncGenCTR4().SaveFuncGenData(seqNr, curve));
                }
                engine.LoadCurveListFromSelvaTro();
                engine.ForEach(curve => curves.Add(curve.GetSequenceNumber() + " " + curve.GetSequenceName() + " " + curve.GetGeneralEnable()));
                // The curves were saved as 3 then 1 but are listed in ascending sequence order,
                // each as number, name and enable flag.
                Assert.Equal(new[] { "1 curve 1 False", "3 curve 3 True" }, curves.ToArray());
            }
            finally
            {
                device.Disconnect();
                Stub.Reset();
            }
        }

        [Fact]
        public void SasLiveValuesOfTheSwitchedCurveDuringAnIrradianceRamp()
        {
            SelvaTroDevice device = new SelvaTroDevice();
            try
            {
                Stub.SetOptions(0x01 | 0x04, 0);
                device.Connect(1);
                Broker broker = Broker.GetInstance(Broker.Device.DEVICE_1);
                FuncGenCTR4 curve = new FuncGenCTR4(broker);
                int error = -1;
                // MPP 32 V, 7.2 A at 1000 W/m2
                curve.CreateSASCalculatedCurveIU_EN50530(new SASTechnologyParamsEN50530 { FFv = 0.8f, FFi = 0.9f }, 1, "sas", 1000, 25, 32, 7.2, ref error);
                Assert.Equal(0, broker.GetFuncGenCTR4().SaveFuncGenData(5, curve));
                // The temperature ramp toward 40 over 20 starts before the curve switch, so it is
                // still running when read below.
                broker.GetFunctionWrapper().TC4SetSASTemperatureRef(40, 20);
                FunctionEngine engine = device.GetFunctionEngine();

                engine.SwitchToCurve(5);
                // This ramps irradiance toward 500 over 10, and the reads below land while the
                // ramp is running.
                engine.SetSasIrradianceReference(500, 10);
                MPPData mpp = engine.GetSasMppData();
                double irradiance = engine.GetSasIrradianceActual();

                Assert.InRange(irradiance, 500, 1000);
                Assert.Equal(32.0, mpp.GetMppVoltage(), 4);
                // The MPP voltage stays at 32 V while the current scales with irradiance; at 750
                // W/m2, for example, 7.2 × 750 / 1000 = 5.4 A.
                Assert.Equal(7.2 * irradiance / 1000, mpp.GetMppCurrent(), 2);
                // Power equals voltage times current to 9 places.
                Assert.Equal(mpp.GetMppVoltage() * mpp.GetMppCurrent(), mpp.GetMppPower(), 9);
                Assert.InRange(engine.GetSasTemperatureActual(), 25, 40);
                Assert.InRange(engine.GetSasTemperatureRampTimeRemaining(), 19, 20);
                // No curve 9 was saved, so switching to it throws.
                Assert.Throws<SelvaTroException>(() => engine.SwitchToCurve(9));
            }
            finally
            {
                device.Disconnect();
                Stub.Reset();
            }
        }
    }
}
