/*
 * Tests of connecting, probing and searching device slots through Broker against the stub. Each
 * test disconnects slot 1 and resets the stub in finally, because connections and stub settings
 * are static and would otherwise carry into the next test.
 */
using System;
using SelvaTro;
using Xunit;

namespace SelvaTro.Tests
{
    public class ConnectionTests
    {
        private const Broker.Device Slot1 = Broker.Device.DEVICE_1;

        [Fact]
        public void ConnectAndDisconnectASlot()
        {
            Broker broker = Broker.GetInstance(Slot1);
            try
            {
                // The static overload takes the slot; a connection on port 1 reports 115200 baud
                // and, once disconnected, port 0.
                Assert.Equal(0, Broker.ConnectSelvaTro(1, Slot1));
                Assert.Equal(1, broker.GetComPort());
                Assert.Equal(115200u, broker.GetComBaudRate());
                Assert.Equal(0, Broker.DisConnectSelvaTro(Slot1));
                Assert.Equal(0, broker.GetComPort());
                Assert.False(broker.IsSelvaTroConnected());

                // The instance overload connects the instance's own slot.
                Assert.Equal(0, broker.ConnectSelvaTro(1, false));
                Assert.True(broker.IsSelvaTroConnected());
                Assert.Equal(0, broker.DisConnectSelvaTro());
            }
            finally
            {
                broker.DisConnectSelvaTro();
            }
        }

        [Fact]
        public void ConnectRefusesAMissingDeviceABusySlotOrPortAndUnsupportedFirmware()
        {
            try
            {
                // Nothing answers on port 2, giving -35, the same code a search returns when it
                // finds no device.
                Assert.Equal(-35, Broker.ConnectSelvaTro(2, Slot1));

                Assert.Equal(0, Broker.ConnectSelvaTro(1, Slot1));
                // With slot 1 connected, connecting it again on another port gives -32, and
                // another slot on its port gives -31.
                Assert.Equal(-32, Broker.ConnectSelvaTro(2, Slot1));
                Assert.Equal(-31, Broker.ConnectSelvaTro(1, Broker.Device.DEVICE_2));
                // A refused connect leaves the live connection's device information as it was.
                Assert.Equal("0410BC345", Broker.GetInstance(Slot1).GetDeviceInfo().GetSerialNumber());
                Assert.Equal(0, Broker.DisConnectSelvaTro(Slot1));

                Stub.SetFirmware(4, 14, 0);
                // Firmware 4.14.0, older than the default 4.15.12, is refused with -33 and the
                // slot stays disconnected.
                Assert.Equal(-33, Broker.ConnectSelvaTro(1, Slot1));
                Assert.False(Broker.IsSelvaTroConnected(Slot1));
            }
            finally
            {
                Broker.DisConnectSelvaTro(Slot1);
                Stub.Reset();
            }
        }

        [Fact]
        public void ProbesReportTheConnectedSlotAndDropALostDevice()
        {
            // Starts as DEVICE_7 so the check below shows the ref argument is overwritten with the
            // slot using the port.
            Broker.Device device = Broker.Device.DEVICE_7;
            try
            {
                Assert.False(Broker.IsSelvaTroConnected(Slot1));
                Assert.Equal(0, Broker.ConnectSelvaTro(1, Slot1));
                Assert.True(Broker.IsSelvaTroConnected(Slot1));
                Assert.True(Broker.IsComPortConnectedToSelvaTro(1));
                Assert.False(Broker.IsComPortConnectedToSelvaTro(2));
                Assert.True(Broker.HaveSelvaTroDevicesUsedComPort(1, ref device));
                Assert.Equal(Slot1, device);
                Assert.False(Broker.HaveSelvaTroDevicesUsedComPort(2, ref device));

                // The device stops answering: a probe without disconnect keeps the port.
                Stub.Reset();
                Assert.False(Broker.IsSelvaTroConnected(Slot1, false));
                Assert.Equal(1, Broker.GetInstance(Slot1).GetComPort());
                Assert.False(Broker.IsSelvaTroConnected(Slot1, true));
                // Only a probe asked to drop the connection clears the port to 0.
                Assert.Equal(0, Broker.GetInstance(Slot1).GetComPort());

                Assert.Equal(0, Broker.ConnectSelvaTro(1, Slot1));
                Stub.Reset();
                Assert.False(Broker.IsComPortConnectedToSelvaTro(1));
                // Probing the port also drops the lost slot's connection.
                Assert.Equal(0, Broker.GetInstance(Slot1).GetComPort());
            }
            finally
            {
                Broker.DisConnectSelvaTro(Slot1);
                Stub.Reset();
            }
        }

        [Fact]
        public void SearchListsTheDevicesInRange()
        {
            ConnectControl search = Broker.GetInstance(Slot1).GetConnectControl();
            try
            {
                Stub.SetPorts(0x5);     // ports 1 and 3

                Assert.Equal(0, search.SearchAllDevice(1, 5));
                // Only ports set in the stub mask inside the range are listed, in port order.
                Assert.Equal(new[] { 1, 3 }, search.GetAvailableSelvaTroList().ConvertAll(info => info.m_ComPort));
                // Each entry line ends with \r\n and states the serial number, port and firmware
                // check result.
                Assert.Equal("SelvaTro SN: 0410BC345 on Com port: 1; check Firmware: 0\r\n"
                    + "SelvaTro SN: 0410BC345 on Com port: 3; check Firmware: 0\r\n", search.GetAvailableSelvaTroList().ToString());
                Assert.Equal(0, search.SearchAllDevice());
                Assert.Equal(2, search.GetAvailableSelvaTroList().Count);

                Assert.Equal(0, search.SearchFirstDevice(2, 5));
                // A first-device search starting at port 2 skips port 1 and stops at port 3;
                // without a range it starts at port 1.
                Assert.Equal(3, Assert.Single(search.GetAvailableSelvaTroList()).m_ComPort);
                Assert.Equal(0, search.SearchFirstDevice());
                Assert.Equal(1, Assert.Single(search.GetAvailableSelvaTroList()).m_ComPort);
                // Each entry names the slot that searched.
                ConnectControl searchSlot2 = Broker.GetInstance(Broker.Device.DEVICE_2).GetConnectControl();
                Assert.Equal(0, searchSlot2.SearchFirstDevice());
                Assert.Equal(Broker.Device.DEVICE_2, Assert.Single(searchSlot2.GetAvailableSelvaTroList()).m_device);

                // An abort outside a search does not stop the next one.
                Assert.Equal(0, search.AbortSearchDevice());
                Assert.Equal(-35, search.SearchAllDevice(4, 10));
                // A search that finds nothing also empties the list left by the previous search.
                Assert.Empty(search.GetAvailableSelvaTroList());

                Assert.Equal(0, Broker.ConnectSelvaTro(1, Slot1));
                // Once slot 1 is connected, its own search gives -32, the code a connect gets for
                // a slot already connected.
                Assert.Equal(-32, search.SearchAllDevice(1, 5));
            }
            finally
            {
                Broker.DisConnectSelvaTro(Slot1);
                Stub.Reset();
            }
        }
    }
}
