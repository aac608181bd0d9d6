using System;
using CH.Regatron.HPPS.Device;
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
                Assert.Equal(0, device.GetConnectedRs232ComPortNumber());
                Assert.False(device.IsConnected());
                device.Disconnect();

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
                WrapperBase wrapper = Broker.GetInstance(Broker.Device.DEVICE_1).GetFunctionWrapper();
                wrapper.TC4SetVoltageRef(24.0);
                wrapper.TC4SetCurrentRef(2.0);

                device.SetPowerOn();
                Assert.True(device.IsPowerOn());
                Assert.Equal(new[] { 20.0, 2.0, 40.0 }, new[] { device.GetActualVoltage(), device.GetActualCurrent(), device.GetActualPower() });
                device.SetPowerOff();
                Assert.False(device.IsPowerOn());
                Assert.Equal(0.0, device.GetActualVoltage());

                Assert.True(device.IsInReadyState());
                Stub.Raise(1, 0);
                Assert.True(device.IsInWarningState());
                Stub.Raise(0, 1);
                Assert.True(device.IsInErrorState());
                Assert.False(device.IsInReadyState());
                device.ClearError();
                Assert.True(device.IsInReadyState());
                device.WatchdogRs232Clear();

                device.Disconnect();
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
                Assert.False(device.IsOptionSasEnabled());
                Assert.False(device.IsOptionTfeEnabled());
                Assert.Null(device.GetFunctionEngine());
                device.Disconnect();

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
    }
}
