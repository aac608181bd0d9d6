/*
 * Checks that each broker slot drives its own device and no other. The test first connects every
 * slot on its own COM port and writes values tied to that slot, then reads each slot back in a
 * second pass. Last, it disconnects and resets every slot whether or not an assertion failed.
 * Because every value is tied to its slot, a reading that came from the wrong device shows up as a
 * mismatch.
 */
using System;
using System.Linq;
using SelvaTro;
using Xunit;

namespace SelvaTro.Tests
{
    public class SlotTests
    {
        [Fact]
        public void EverySlotConnectsAndSwitchesItsOwnDevice()
        {
            Broker.DeviceList slots = Broker.GetDeviceList();
            try
            {
                // Slot N's device sits on port N, gets N volts and stores curve N.
                foreach (Broker.Device slot in slots)
                {
                    // The port is the slot's enum value plus one, so the device cast to 0 uses
                    // port 1 and the device cast to 2 uses port 3.
                    int port = (int)slot + 1;
                    Assert.Equal(0, StubSlots.ConnectOnOwnPort(slot));
                    WrapperBase wrapper = Broker.GetInstance(slot).GetFunctionWrapper();
                    Assert.Equal(0, wrapper.TC4SetVoltageRef(port));
                    Assert.Equal(0, wrapper.TC4SetCurrentRef(10.0));
                    Assert.Equal(0, wrapper.TC4SetPowerON());
                    Assert.Equal(0, Broker.GetInstance(slot).GetFuncGenCTR4().SaveFuncGenData((uint)port, new FuncGenCTR4(Broker.GetInstance(slot))));
                }
                // Setup finishes for every slot before any slot is read. A write that landed on
                // another slot's device is therefore already in place when that slot is checked.
                foreach (Broker.Device slot in slots)
                {
                    Broker broker = Broker.GetInstance(slot);
                    WrapperBase wrapper = broker.GetFunctionWrapper();
                    double voltage = 0, readVoltage = 0;
                    uint state = 0, control = 0;
                    Assert.True(broker.IsSelvaTroConnected(), slot + " connected");
                    Assert.Equal((int)slot + 1, broker.GetComPort());
                    Assert.Equal(0, wrapper.TC4GetControlIn(ref control));
                    Assert.Equal(0, wrapper.TC4GetVoltageAct(ref voltage));
                    Assert.Equal(0, broker.GetFunctionWrapper_TCLIN_TC().GetVoltageAct(ref readVoltage));
                    // control is a uint, so this array is a double[]. For the device cast to 2 it
                    // must equal {1, 3, 3}.
                    Assert.Equal(new[] { 1.0, (int)slot + 1.0, (int)slot + 1.0 }, new[] { control, voltage, readVoltage });
                    Assert.Equal(0, wrapper.TC4StateActSystem(ref state));
                    Assert.Equal(4u, state);
                    Assert.Equal(0, wrapper.TC4SetPowerOFF());
                    Assert.Equal(0, wrapper.TC4GetVoltageAct(ref voltage));
                    Assert.Equal(0.0, voltage);
                    FnSeqHeaderStructList curves = broker.GetFnSeqHeaderStructList();
                    Assert.Equal(0, curves.ReadAllHeaders());
                    // Exactly one header must come back, numbered after this slot, so curves saved
                    // through other slots must not appear here.
                    Assert.Equal(new[] { (uint)slot + 1 }, curves.Select(h => h.GetFnSeqHeader().SeqNumber).ToArray());
                }
            }
            finally
            {
                foreach (Broker.Device slot in slots)
                {
                    // This loop runs even when an assertion throws, so later tests find every slot
                    // disconnected and reset.
                    StubSlots.DisconnectAndReset(slot);
                }
            }
        }
    }
}
