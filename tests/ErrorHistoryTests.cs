/*
 * Checks on the stub device how a raised error appears in the flash error history and in the error
 * and warning trees. Clearing the error keeps the entry in the history but marks it inactive. A
 * second test checks that every device slot reads its own history only while it is connected. Each
 * test frees its unmanaged memory, disconnects and resets the stub in finally, so later tests
 * start from a clean device.
 */
using System;
using System.Runtime.InteropServices;
using SelvaTro;
using Xunit;

namespace SelvaTro.Tests
{
    public class ErrorHistoryTests
    {
        [Fact]
        public void ARaisedErrorIsInTheHistoryAndTheTreesUntilCleared()
        {
            Broker broker = Broker.GetInstance(Broker.Device.DEVICE_1);
            // Four bytes are enough for the 16-bit error tree read and for the 32-bit tree reads
            // that follow.
            IntPtr tree = Marshal.AllocHGlobal(4);
            try
            {
                Assert.Equal(0, broker.ConnectSelvaTro(1));
                WrapperBase wrapper = broker.GetFunctionWrapper();
                uint size = 0;

                // The first argument ends up in the warning tree and the second in the error tree,
                // as the tree reads below show: warning 2, error 4.
                Stub.Raise(0x0002, 0x0004);
                Assert.Equal(0, wrapper.TC4GetFlashErrorHistorySize(ref size));
                Assert.Equal(1u, size);
                // The array is sized from the reported count, here 1, so the entry read fills
                // exactly one slot.
                ErrorHistoryEntry[] entries = new ErrorHistoryEntry[size];
                Assert.Equal(0, wrapper.TC4GetErrorHistoryEntrys(entries));
                Assert.Equal(new uint[] { 1, 1, 1, 3600, 4 }, new[] { entries[0].ErrHistoryCount, entries[0].ErrorClass,
                    entries[0].ErrActiveState, entries[0].TimeStamp, entries[0].ErrorNumber });
                Assert.Equal(0, wrapper.TC4ReadErrorTreeIntPtr(tree));
                Assert.Equal(4, Marshal.ReadInt16(tree));
                Assert.Equal(0, wrapper.TC4ReadWarningTreeIntPtr32(tree));
                Assert.Equal(2, Marshal.ReadInt32(tree));

                Assert.Equal(0, wrapper.TC4ClearError());
                // After the clear the 32-bit error tree reads zero, while the history keeps the
                // entry with its active flag dropped.
                wrapper.TC4ReadErrorTreeIntPtr32(tree);
                Assert.Equal(0, Marshal.ReadInt32(tree));
                wrapper.TC4GetErrorHistoryEntrys(entries);
                Assert.Equal(0u, entries[0].ErrActiveState);
            }
            finally
            {
                Marshal.FreeHGlobal(tree);
                broker.DisConnectSelvaTro();
                Stub.Reset();
            }
        }

        [Fact]
        public void EverySlotReadsItsHistoryAndReportsAReadWithoutConnection()
        {
            foreach (Broker.Device slot in Broker.GetDeviceList())
            {
                WrapperBase wrapper = Broker.GetInstance(slot).GetFunctionWrapper();
                ErrorHistoryEntry[] entries = new ErrorHistoryEntry[1];
                try
                {
                    Assert.Equal(0, StubSlots.ConnectOnOwnPort(slot));
                    StubSlots.Raise(slot, 0, 0x0004);
                    Assert.Equal(0, wrapper.TC4GetErrorHistoryEntrys(entries));
                    Assert.Equal(4u, entries[0].ErrorNumber);
                }
                finally
                {
                    StubSlots.DisconnectAndReset(slot);
                }
                // This runs after the finally has disconnected the slot, so a negative result is
                // expected; the message names the slot that failed.
                Assert.True(wrapper.TC4GetErrorHistoryEntrys(entries) < 0, slot + " read without connection");
            }
        }
    }
}
