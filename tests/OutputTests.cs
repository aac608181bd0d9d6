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
                double v = 0, i = 0, p = 0;

                Assert.Equal(0, wrapper.TC4SetVoltageRef(24.0));
                Assert.Equal(0, wrapper.TC4SetCurrentRef(2.0));
                Assert.Equal(0, wrapper.TC4SetPowerRef(100.0));
                Assert.Equal(0, wrapper.TC4SetPowerON());
                wrapper.TC4GetVoltageAct(ref v);
                wrapper.TC4GetCurrentAct(ref i);
                wrapper.TC4GetPowerAct(ref p);
                Assert.Equal(new[] { 20.0, 2.0, 40.0 }, new[] { v, i, p });

                Assert.Equal(0, wrapper.TC4SetPowerOFF());
                wrapper.TC4GetVoltageAct(ref v);
                Assert.Equal(0.0, v);
            }
            finally
            {
                broker.DisConnectSelvaTro();
                Stub.Reset();
            }
        }
    }
}
