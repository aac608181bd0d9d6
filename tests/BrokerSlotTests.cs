/*
 * Tests of Broker's static slot count and device list, and of the remote control list WrapperBase
 * builds.
 */
using System;
using SelvaTro;
using Xunit;

namespace SelvaTro.Tests
{
    public class BrokerSlotTests
    {
        [Fact]
        public void SetNumOfDevicesClampsToTheSlotRangeAndLimitsTheSlotList()
        {
            try
            {
                // Counts outside the slot range are clamped: 0 gives 1, 10 gives 7.
                Assert.Equal(1, Broker.SetNumOfDevices(0));
                Assert.Equal(7, Broker.SetNumOfDevices(10));
                Assert.Equal(3, Broker.SetNumOfDevices(3));

                Broker.DeviceList list = Broker.GetDeviceList();
                Assert.Equal(new[] { Broker.Device.DEVICE_1, Broker.Device.DEVICE_2, Broker.Device.DEVICE_3 }, list.ToArray());
                // ToString puts each slot name on its own line, with a trailing newline.
                Assert.Equal("DEVICE_1" + Environment.NewLine + "DEVICE_2" + Environment.NewLine + "DEVICE_3" + Environment.NewLine, list.ToString());

                Assert.True(Broker.CheckDeviceEnum(Broker.Device.DEVICE_3));
                Assert.False(Broker.CheckDeviceEnum(Broker.Device.DEVICE_4));
                // False both past the set count and for a value outside the enum.
                Assert.False(Broker.CheckDeviceEnum((Broker.Device)42));
            }
            finally
            {
                // Restores all seven slots, since other tests connect up to DEVICE_7.
                Broker.SetNumOfDevices(7);
            }
        }

        [Fact]
        public void RemoteControlListHoldsEveryPortInValueOrder()
        {
            WrapperBase.RemoteControlList list = WrapperBase.GetRemoteControlList();

            Assert.Equal(new[] { WrapperBase.RemoteControl.ANALOG, WrapperBase.RemoteControl.HMI_HME,
                WrapperBase.RemoteControl.RS232, WrapperBase.RemoteControl.INTERNAL_REFERENCES }, list.ToArray());
            // Each call builds a new list.
            Assert.NotSame(list, WrapperBase.GetRemoteControlList());
        }
    }
}
