/*
 * Tests of the device information read at connect time, the option strings, the connect conditions
 * set by the instance behavior and for TC-LIN units, and how each slot turns a TC-LIN unit's flags
 * into a system state. Every test restores the static settings it changes in finally so later
 * tests connect under the default stub.
 */
using System;
using SelvaTro;
using Xunit;

namespace SelvaTro.Tests
{
    public class DeviceInfoTests
    {
        private const Broker.Device Slot1 = Broker.Device.DEVICE_1;

        [Fact]
        public void ConnectReadsTheDeviceInformationAndTheDriverVersion()
        {
            Broker broker = Broker.GetInstance(Slot1);
            try
            {
                Assert.Equal(0, broker.ConnectSelvaTro(1));
                DeviceInfo info = broker.GetDeviceInfo();

                // The default stub presents a CTR V4.0 unit with serial 0410BC345 and firmware
                // 4.15.12, which passes the firmware check.
                Assert.Equal(DeviceInfo.DeviceType.DevTypeCtr40, info.GetDeviceType());
                Assert.Equal("SelvaTro CTR V4.0", info.GetDeviceEnumToString());
                Assert.Equal("0410BC345", info.GetSerialNumber());
                Assert.Equal("4.15.12", info.GetVersionString());
                Assert.Equal(0, info.CheckFirmware());
                Assert.True(info.IsMaster());
                // Nominal voltage, current, power and resistance, in that order, as integers.
                Assert.Equal(new[] { 100, 60, 6000, 100 }, new[] { info.GetNominalSystemVoltage(),
                    info.GetNominalSystemCurrent(), info.GetNominalSystemPower(), info.GetNominalSystemResistance() });
                Assert.Equal(60.0, info.GetModuleCurrentMax());
                Assert.Equal(DeviceInfo.SystemConfiguration.SingleDevice, info.GetSystemConfiguration());
                // Only the start of ToString is fixed by the test.
                Assert.StartsWith("Module ID: 0; Is device master? True; Version main: 4; Version sub: 15; Version rev: 12; "
                    + "Version long: 41512; Device voltage inc.: 0.01;", info.ToString());
                Assert.Empty(info.GetOptionsStrings());

                // Extended protection is supported (Q1 maximum in power increments), module
                // configuration is not.
                Assert.True(info.IsSupportedExtenedProtect());
                // Equals the 6000 W nominal power.
                Assert.Equal(6000.0, info.GetSystemPowerProtectMaxQ1());
                Assert.False(info.IsSupportedModuleConfig());

                SydebexDllHelper dll = broker.GetSydebexDllHelper();
                Assert.Equal(0, dll.GetInitResult());
                // The DLL helper reports an init result of 0 and version 3.87.0 in its ToString.
                Assert.StartsWith("SelvaTro API x64; ", dll.GetVersionString());
                Assert.StartsWith("Version Main: 3; Version Sub: 87; Version Build: 0; Version String: SelvaTro API x64; ", dll.ToString());
            }
            finally
            {
                broker.DisConnectSelvaTro();
            }
        }

        [Fact]
        public void OptionsAreThoseTheDeviceHasInstalledOrInEvaluation()
        {
            try
            {
                // Bits in either argument count; 0x01 yields the function generator and 0x04
                // SASControl, listed in that order.
                Stub.SetOptions(0x01, 0x04);
                Assert.Equal(0, Broker.ConnectSelvaTro(1, Slot1));

                Assert.Equal(new[] { "Function generator (SelvaTro TFE)", "SASControl" },
                    Broker.GetInstance(Slot1).GetDeviceInfo().GetOptionsStrings());
            }
            finally
            {
                Broker.DisConnectSelvaTro(Slot1);
                Stub.Reset();
            }
        }

        [Fact]
        public void InstanceBehaviorNeedsItsOption()
        {
            try
            {
                Broker.SetInstanceBehavior(Broker.InstanceBehavior.TFE);
                // With the TFE behavior set, a device lacking option 0x01 is refused with -1 and
                // left disconnected.
                Assert.Equal(-1, Broker.ConnectSelvaTro(1, Slot1));
                Assert.False(Broker.IsSelvaTroConnected(Slot1));

                Stub.SetOptions(0x01, 0);
                Assert.Equal(0, Broker.ConnectSelvaTro(1, Slot1));
            }
            finally
            {
                // Restored first; left as TFE, later connects without option 0x01 would be refused
                // as above.
                Broker.SetInstanceBehavior(Broker.InstanceBehavior.NONE);
                Broker.DisConnectSelvaTro(Slot1);
                Stub.Reset();
            }
        }

        [Fact]
        public void TcLinUnitConnectsOnlyWhenAllowed()
        {
            Broker broker = Broker.GetInstance(Slot1);
            try
            {
                Stub.SetDeviceType(160);
                // Device type 160 is refused with -1 until TC-LIN connects are allowed, then shows
                // as DevTypeTcLinC.
                Assert.Equal(-1, broker.ConnectSelvaTro(1));
                Assert.False(broker.IsSelvaTroConnected());

                Broker.AllowTcLinConnect(true);
                Assert.Equal(0, broker.ConnectSelvaTro(1));
                Assert.Equal(DeviceInfo.DeviceType.DevTypeTcLinC, broker.GetDeviceInfo().GetDeviceType());

                // A TC-LIN unit's state comes from its flag words.
                uint state = 0;
                Stub.Raise(1, 0);
                Assert.Equal(0, broker.GetFunctionWrapper().TC4StateActSystem(ref state));
                // After Stub.Raise(1, 0) the state reads 10; the next test raises the second value
                // instead and expects 12.
                Assert.Equal(10u, state);
            }
            finally
            {
                // Turned off again because the allowance is static and outlives the test.
                Broker.AllowTcLinConnect(false);
                broker.DisConnectSelvaTro();
                Stub.Reset();
            }
        }

        [Fact]
        public void TcLinErrorFlagsShowAsErrorStateOnEverySlotThatMapsThemToStates()
        {
            // Slot 4's family reports a TC-LIN unit's flags as state bits of its own instead.
            Broker.Device[] slots = { Slot1, Broker.Device.DEVICE_2, Broker.Device.DEVICE_3, Broker.Device.DEVICE_5,
                Broker.Device.DEVICE_6, Broker.Device.DEVICE_7 };
            try
            {
                Broker.AllowTcLinConnect(true);
                // Each listed slot gets a TC-LIN unit on its own port and must read state 12 after
                // StubSlots.Raise(slot, 0, 1); DEVICE_4 is left out.
                foreach (Broker.Device slot in slots)
                {
                    StubSlots.SetDeviceType(slot, 160);
                    Assert.Equal(0, StubSlots.ConnectOnOwnPort(slot));
                    StubSlots.Raise(slot, 0, 1);
                    uint state = 0;
                    Broker.GetInstance(slot).GetFunctionWrapper().TC4StateActSystem(ref state);
                    // The message names the slot and state so a failure shows which slot differs.
                    Assert.True(12u == state, slot + " state " + state);
                }
            }
            finally
            {
                Broker.AllowTcLinConnect(false);
                foreach (Broker.Device slot in slots)
                {
                    // Runs for every listed slot, even ones the loop did not reach before a
                    // failure.
                    StubSlots.DisconnectAndReset(slot);
                }
            }
        }
    }
}
