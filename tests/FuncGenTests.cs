/*
 * Exercises the function generator curve store of the stub device. Curves built in memory are
 * saved under sequence numbers, listed through their headers, loaded back, copied, deleted and
 * cleared, and block amplitude and input scaling are set and read. Connect must run before any
 * curve call, because it switches the broker to TFE behaviour and sets the option bits before
 * connecting. Disconnect undoes both and resets the stub, and each test calls it in finally so no
 * state leaks between tests.
 */
using System;
using System.Linq;
using SelvaTro;
using Xunit;

namespace SelvaTro.Tests
{
    public class FuncGenTests
    {
        private static Broker Connect()
        {
            Broker broker = Broker.GetInstance(Broker.Device.DEVICE_1);
            // This is set before the connect so that the broker connects with TFE behaviour.
            Broker.SetInstanceBehavior(Broker.InstanceBehavior.TFE);
            Stub.SetOptions(1, 0);
            Assert.Equal(0, broker.ConnectSelvaTro(1));
            return broker;
        }

        private static void Disconnect(Broker broker)
        {
            broker.DisConnectSelvaTro();
            Broker.SetInstanceBehavior(Broker.InstanceBehavior.NONE);
            Stub.Reset();
        }

        // A curve as a caller fills it: an enabled voltage block of ten user time points.
        private static FuncGenCTR4 Ramp(Broker broker, string name)
        {
            DeviceInfo info = broker.GetDeviceInfo();
            FuncGenCTR4 curve = new FuncGenCTR4(broker);
            curve.m_fnSeqHeader.SeqName = name;
            curve.m_fnSeq.GeneralEnable = 1;
            curve.m_fnSeq.EnabledFnBlocks = 1;
            curve.m_fnSeq.Repeat = 3;
            curve.m_Voltage.m_fnBlock.BaseFunction = FuncGenCTR4.BaseFunction.Interpolated;
            curve.m_Voltage.m_fnBlock.UserDefNumPoints = 10;
            for (uint i = 0; i < 10; i++)
            {
                // Each point is built with the voltage, current and power increments taken from
                // the connected device's info.
                FnTimeData point = new FnTimeData(0, info.GetSystemVoltageInc(), info.GetSystemCurrentInc(), info.GetSystemPowerInc());
                // Point i sits at time i × 100 with amplitude i × 1.5, so the last point, i = 9,
                // has 900 and 13.5, the values the load test checks.
                point.TimeDelta = i * 100;
                point.Amplitude = i * 1.5;
                curve.m_Voltage.fnBlockUserTimeData.Add(point);
            }
            return curve;
        }

        private static uint[] Listed(Broker broker)
        {
            FnSeqHeaderStructList list = broker.GetFnSeqHeaderStructList();
            // Headers must be read before enumerating, and the returned sequence numbers keep the
            // list's order.
            Assert.Equal(0, list.ReadAllHeaders());
            return list.Select(h => h.GetFnSeqHeader().SeqNumber).ToArray();
        }

        [Fact]
        public void StoredCurvesAreListedSortedWithTheirNames()
        {
            Broker broker = Connect();
            try
            {
                Assert.Empty(Listed(broker));
                // Curve 3 is saved before curve 1 to show that the listing sorts by sequence
                // number.
                Assert.Equal(0, broker.GetFuncGenCTR4().SaveFuncGenData(3, Ramp(broker, "three")));
                Assert.Equal(0, broker.GetFuncGenCTR4().SaveFuncGenData(1, Ramp(broker, "one")));

                Assert.Equal(new uint[] { 1, 3 }, Listed(broker));
                // This enumerates a list fetched again without a new ReadAllHeaders and still
                // expects both names in sorted order.
                Assert.Equal(new[] { "one", "three" }, broker.GetFnSeqHeaderStructList().Select(h => h.GetFnSeqHeader().SeqName));
            }
            finally
            {
                Disconnect(broker);
            }
        }

        [Fact]
        public void LoadGivesBackTheStoredSettingsBlockAndUserDataAndAMissingCurveFails()
        {
            Broker broker = Connect();
            try
            {
                Assert.Equal(0, broker.GetFuncGenCTR4().SaveFuncGenData(2, Ramp(broker, "ramp")));
                FuncGenCTR4 loaded = new FuncGenCTR4(broker);

                Assert.Equal(0, loaded.LoadFuncGenData(2));
                Assert.Equal("ramp", loaded.m_fnSeqHeader.SeqName);
                Assert.Equal(3u, loaded.m_fnSeq.Repeat);
                Assert.Equal(FuncGenCTR4.BaseFunction.Interpolated, loaded.m_Voltage.m_fnBlock.BaseFunction);
                Assert.Equal(10, loaded.m_Voltage.fnBlockUserTimeData.Count);
                Assert.Equal(900u, loaded.m_Voltage.fnBlockUserTimeData[9].TimeDelta);
                Assert.Equal(13.5, loaded.m_Voltage.fnBlockUserTimeData[9].Amplitude, 6);

                // Sequence number 5 was never saved, so the load fails with -1.
                Assert.Equal(-1, loaded.LoadFuncGenData(5));
            }
            finally
            {
                Disconnect(broker);
            }
        }

        [Fact]
        public void CopiesAreStoredAndCurvesDeletedOneByOneOrAll()
        {
            Broker broker = Connect();
            try
            {
                FuncGenCTR4 funcGen = broker.GetFuncGenCTR4();
                FuncGenCTR4 source = Ramp(broker, "source");
                source.m_Voltage.m_fnBlock.UserDefAmplitude = 200;
                FuncGenCTR4 copy = source.GetCopy();
                // The copy has its own user data list, so changes to the source's points do not
                // reach it.
                Assert.NotSame(source.m_Voltage.fnBlockUserTimeData, copy.m_Voltage.fnBlockUserTimeData);
                Assert.Equal(0, funcGen.SaveFuncGenData(1, copy));
                // The copied block keeps its type: voltage, so the default amplitude is in volt increments.
                Assert.Equal(200 * broker.GetDeviceInfo().GetSystemVoltageInc(), funcGen.m_Voltage.m_fnBlock.GetDefaultAmlitude());
                Assert.Equal(0, funcGen.SaveFuncGenData(2, source));
                Assert.Equal(0, new FuncGenCTR4(broker).LoadFuncGenData(1));

                Assert.Equal(0, funcGen.DeleteFuncGen(1));
                // A second delete of the same number fails with -1, and only curve 2 remains
                // listed.
                Assert.Equal(-1, funcGen.DeleteFuncGen(1));
                Assert.Equal(new uint[] { 2 }, Listed(broker));
                Assert.Equal(0, funcGen.DeleteAllFuncGenFromFlash());
                Assert.Empty(Listed(broker));

                // Clear resets the instance in memory to an empty name and no user points.
                Assert.Equal(0, funcGen.ClearFuncGen());
                Assert.Equal("", funcGen.m_fnSeqHeader.SeqName);
                Assert.Empty(funcGen.m_Voltage.fnBlockUserTimeData);
            }
            finally
            {
                Disconnect(broker);
            }
        }

        [Fact]
        public void BlockAmplitudeAndInputScalingAndTheLoadedSequenceNumber()
        {
            Broker broker = Connect();
            try
            {
                Assert.Equal(0, broker.GetFuncGenCTR4().SaveFuncGenData(4, Ramp(broker, "ramp")));
                FuncGenCTR4 funcGen = new FuncGenCTR4(broker);
                Assert.Equal(0, funcGen.LoadFuncGenData(4));
                // Loading curve 4 makes it the synchronized sequence, and the device reports the
                // same number as its actual sequence.
                Assert.Equal(4, funcGen.GetSyncronizedSequenceNumber());
                uint actual = 0;
                broker.GetFunctionWrapper().TC4GetFnSeqActualSequenceNumber(ref actual);
                Assert.Equal(4u, actual);

                double amplitude, scaling;
                Assert.Equal(0, funcGen.SetAmplitudeAndInputScalingRef(FuncGenCTR4.FunctionBlockType.VOLTAGE, 12.5, 0.5));
                Assert.Equal(0, funcGen.GetAmplitudeAndInputScalingRef(FuncGenCTR4.FunctionBlockType.VOLTAGE, out amplitude, out scaling));
                Assert.Equal(new[] { 12.5, 0.5 }, new[] { amplitude, scaling });
                // On the stub device, the actual pair matches the reference pair right after the
                // set.
                Assert.Equal(0, funcGen.GetAmplitudeAndInputScalingAct(FuncGenCTR4.FunctionBlockType.VOLTAGE, out amplitude, out scaling));
                Assert.Equal(new[] { 12.5, 0.5 }, new[] { amplitude, scaling });
                // A block type value of 3 is refused with -1.
                Assert.Equal(-1, funcGen.SetAmplitudeAndInputScalingRef((FuncGenCTR4.FunctionBlockType)3, 1, 1));
            }
            finally
            {
                Disconnect(broker);
            }
        }
    }
}
