/*
 * Walks through one SAS session on the stub device. Without the SAS option the SAS calls are
 * refused. With the option, two calculated IU curves are built and saved, and one is loaded as the
 * active curve. Irradiance and temperature references are then ramped, and the MPP and energy
 * counters are read through both wrappers. The broker is switched to SASCONTROL behaviour before
 * the second connect, and the finally restores NONE, disconnects and resets the stub so other
 * tests see default options.
 */
using System;
using SelvaTro;
using Xunit;

namespace SelvaTro.Tests
{
    public class SasTests
    {
        [Fact]
        public void CalculatedCurvesAreStoredAndTheActiveOneGivesTheMppAtTheActualIrradiance()
        {
            Broker broker = Broker.GetInstance(Broker.Device.DEVICE_1);
            try
            {
                // Without the SAS option the device refuses the SAS calls.
                Stub.SetOptions(1, 0);
                Assert.Equal(0, broker.ConnectSelvaTro(1));
                WrapperBase wrapper = broker.GetFunctionWrapper();
                Assert.NotEqual(0, wrapper.TC4SetSASIrradianceRef(500, 10));
                broker.DisConnectSelvaTro();

                Broker.SetInstanceBehavior(Broker.InstanceBehavior.SASCONTROL);
                // Adding bit 0x04 to the options enables the SAS calls; the refused call above had
                // only bit 1.
                Stub.SetOptions(1 | 4, 0);
                Assert.Equal(0, broker.ConnectSelvaTro(1));
                FunctionWrapper_TCLIN_TC tclin = broker.GetFunctionWrapper_TCLIN_TC();
                // The fill factors set the curve ends: open-circuit voltage is MPP voltage divided
                // by FFv, and short-circuit current is MPP current divided by FFi.
                SASTechnologyParamsEN50530 technology = new SASTechnologyParamsEN50530 { FFv = 0.8f, FFi = 0.9f };
                FuncGenCTR4 curve = new FuncGenCTR4(broker);
                int error = -1;

                // MPP 32 V, 7.2 A: open circuit 40 V, short circuit 8 A
                Assert.Equal(0, curve.CreateSASCalculatedCurveIU_EN50530(technology, 1, "mpp", 1000, 25, 32, 7.2, ref error));
                Assert.Equal(0, error);
                // The curve has 64 points. The first has the short-circuit current 7.2 / 0.9 = 8 A
                // as amplitude, and the last has the open-circuit voltage 32 / 0.8 = 40 V as
                // input.
                Assert.Equal(64, curve.m_Current.fnBlockUserAAPData.Count);
                Assert.Equal(8.0, curve.m_Current.fnBlockUserAAPData[0].Amplitude, 2);
                Assert.Equal(40.0, curve.m_Current.fnBlockUserAAPData[63].Input, 2);
                Assert.Equal(0, broker.GetFuncGenCTR4().SaveFuncGenData(5, curve));

                curve = new FuncGenCTR4(broker);
                // This variant takes open-circuit voltage 50 and short-circuit current 5 directly,
                // so after the load the last input is 50 V.
                Assert.Equal(0, curve.CreateSASCalculatedCurveIU_EN50530_VocIsc(technology, 1, "vocisc", 1000, 25, 50, 5, ref error));
                Assert.Equal(0, broker.GetFuncGenCTR4().SaveFuncGenData(6, curve));
                curve = new FuncGenCTR4(broker);
                // Loading curve 6 makes it the active curve whose MPP is read below.
                Assert.Equal(0, curve.LoadFuncGenData(6));
                Assert.Equal(64, curve.m_Current.fnBlockUserAAPData.Count);
                Assert.Equal(50.0, curve.m_Current.fnBlockUserAAPData[63].Input, 2);

                double value = 0, ramp = 0;
                Assert.Equal(0, wrapper.TC4SetSASIrradianceRef(500, 10));
                wrapper.TC4GetSASIrradianceAct(ref value, ref ramp);
                // The read happens while the ramp toward 500 is still running, so value and
                // remaining ramp time are checked as ranges rather than exact values.
                Assert.InRange(value, 500, 1000);
                Assert.InRange(ramp, 9, 10);
                // A ramp time of 0 applies the reference at once, so the next reads are exact.
                wrapper.TC4SetSASIrradianceRef(500, 0);
                wrapper.TC4SetSASTemperatureRef(40, 0);
                wrapper.TC4GetSASIrradianceAct(ref value, ref ramp);
                Assert.Equal(new[] { 500.0, 0.0 }, new[] { value, ramp });
                wrapper.TC4GetSASTemperatureAct(ref value, ref ramp);
                Assert.Equal(40.0, value);

                // MPP of the active curve: 40 V, 4.5 A at 1000 W/m2, half the current at 500
                double v = 0, i = 0, p = 0;
                Assert.Equal(0, wrapper.TC4GetSASActualMPP(ref v, ref i, ref p));
                // These values come from curve 6: MPP voltage 50 × 0.8 = 40 V, current 5 × 0.9 =
                // 4.5 A halved to 2.25 A at 500, and power 40 × 2.25 = 90 W. Rounding to 4 places
                // absorbs floating-point error.
                Assert.Equal(new[] { 40.0, 2.25, 90.0 }, Array.ConvertAll(new[] { v, i, p }, x => Math.Round(x, 4)));
                Assert.Equal(0, tclin.ReadSASActualMPP());
                // ReadSASActualMPP fetches the values once, and the three getters must return the
                // same values the wrapper read.
                Assert.Equal(new[] { v, i, p }, new[] { tclin.GetSASActualMPPVoltage(), tclin.GetSASActualMPPCurrent(), tclin.GetSASActualMPPPower() });

                double output = 0, mpp = 0;
                Assert.Equal(0, tclin.SetOutputEnergy(12));
                Assert.Equal(0, tclin.SetSASMppEnergy(15));
                tclin.GetOutputEnergy(ref output);
                tclin.GetSASMppEnergy(ref mpp);
                Assert.Equal(new[] { 12.0, 15.0 }, new[] { output, mpp });
                // The combined read returns the same two values as the single reads.
                Assert.Equal(0, tclin.GetOutputAndMPPEnergyAll(ref output, ref mpp));
                Assert.Equal(new[] { 12.0, 15.0 }, new[] { output, mpp });
            }
            finally
            {
                broker.DisConnectSelvaTro();
                Broker.SetInstanceBehavior(Broker.InstanceBehavior.NONE);
                Stub.Reset();
            }
        }
    }
}
