/*
 * Covers three features of the stub device on slot 1: an offline scope capture with power on, the
 * watchdog settings, and the log lines written during a connect. The scope test sets references
 * and switches power on before starting the capture, so the samples hold nonzero actual values.
 * Each test disconnects and resets the stub in finally.
 */
using System;
using System.IO;
using SelvaTro;
using Xunit;

namespace SelvaTro.Tests
{
    public class ScopeWatchdogLogTests
    {
        [Fact]
        public void AStartedCaptureHoldsTheActualValuesOfTheSelectedChannels()
        {
            Broker broker = Broker.GetInstance(Broker.Device.DEVICE_1);
            try
            {
                Assert.Equal(0, broker.ConnectSelvaTro(1));
                WrapperBase wrapper = broker.GetFunctionWrapper();
                OfflineScopeChannels channels = new OfflineScopeChannels { Channel0 = 0x10, Channel1 = 0x20 }, read = new OfflineScopeChannels();
                OfflineScopeData data = new OfflineScopeData();
                // The status starts at 1, so reading back 0 proves the value came from the device.
                uint control = 0, status = 1, reads = 0;

                wrapper.TC4SetVoltageRef(24.0);
                wrapper.TC4SetCurrentRef(2.0);
                wrapper.TC4SetPowerON();
                Assert.Equal(0, wrapper.TC4SetOffLineScopeChannels(channels));
                Assert.Equal(0, wrapper.TC4SetOffLineScopeTriggerVariable(0x30));
                Assert.Equal(0, wrapper.TC4SetOffLineScopeTimeSlice(4));
                Assert.Equal(0, wrapper.TC4SetOffLineScopeControl(0x19));   // start, sample channels 0 and 1
                wrapper.TC4GetOffLineScopeChannels(ref read);
                wrapper.TC4GetOffLineScopeControl(ref control);
                wrapper.TC4GetOffLineScopeStatus(ref status);
                // The channels and trigger read back as written, while the control word reads
                // 0x419 rather than the 0x19 written.
                Assert.Equal(new uint[] { 0x10, 0x20, 0x30, 0x419, 0 }, new[] { read.Channel0, read.Channel1, read.Trigger, control, status });

                Assert.Equal(0, wrapper.TC4GetOffLineScopeValue(ref data, ref reads));
                // The capture holds 500 values in all: 2 channels of 250 samples each, taken at
                // the time slice of 4 set above.
                Assert.Equal(new uint[] { 500, 2, 250, 4 }, new[] { reads, data.NumberOfChannels, data.DataArraySize, data.Interval });
                // Samples are stored one channel after the other. Indices 0 to 249 hold channel 0
                // at the actual voltage of 20 V, and 250 to 499 hold channel 1 at the actual
                // current of 2 A.
                Assert.Equal(new[] { 20f, 20f, 2f, 2f }, new[] { data.DataArray[0], data.DataArray[249], data.DataArray[250], data.DataArray[499] });
            }
            finally
            {
                broker.DisConnectSelvaTro();
                Stub.Reset();
            }
        }

        [Fact]
        public void WatchdogSettingsReadBackAndResetIsAccepted()
        {
            Broker broker = Broker.GetInstance(Broker.Device.DEVICE_1);
            try
            {
                Assert.Equal(0, broker.ConnectSelvaTro(1));
                WrapperBase wrapper = broker.GetFunctionWrapper();
                uint supported = 0, enable = 0, active = 0;
                double timeout = 0, autoActive = 0;

                // The supported flag is only read, and the test expects the device to report 1.
                wrapper.TC4GetWatchdogSupported(ref supported);
                Assert.Equal(0, wrapper.TC4SetWatchdogEnable(1));
                Assert.Equal(0, wrapper.TC4SetWatchdogActive(1));
                Assert.Equal(0, wrapper.TC4SetWatchdogTimeoutTime(2.5));
                Assert.Equal(0, wrapper.TC4SetWatchdogAutoActiveTime(10.0));
                wrapper.TC4GetWatchdogEnable(ref enable);
                wrapper.TC4GetWatchdogActive(ref active);
                wrapper.TC4GetWatchdogTimeoutTime(ref timeout);
                wrapper.TC4GetWatchdogAutoActiveTime(ref autoActive);
                Assert.Equal(new uint[] { 1, 1, 1 }, new[] { supported, enable, active });
                Assert.Equal(new[] { 2.5, 10.0 }, new[] { timeout, autoActive });
                // Reset takes no argument, and only its return code is checked.
                Assert.Equal(0, wrapper.TC4SetWatchdogReset());
            }
            finally
            {
                broker.DisConnectSelvaTro();
                Stub.Reset();
            }
        }

        [Fact]
        public void AConnectWritesItsLinesToTheLogFile()
        {
            Broker broker = Broker.GetInstance(Broker.Device.DEVICE_1);
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", "SelvaTro.log");
            // The log's length is noted before connecting, or 0 if no log exists yet, so that only
            // lines from this connect are read.
            long start = File.Exists(log) ? new FileInfo(log).Length : 0;
            try
            {
                Assert.Equal(0, broker.ConnectSelvaTro(1));
                // FileShare.ReadWrite lets the file open even while another writer still holds it
                // open for writing.
                using (FileStream file = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (StreamReader reader = new StreamReader(file))
                {
                    file.Seek(start, SeekOrigin.Begin);
                    string text = reader.ReadToEnd();
                    // Both the entry line, marked ++, and the exit line, marked --, for port 1
                    // must appear.
                    Assert.Contains("++ConnectSelvaTro: Port 1", text);
                    Assert.Contains("--ConnectSelvaTro: Port 1", text);
                }
            }
            finally
            {
                broker.DisConnectSelvaTro();
                Stub.Reset();
            }
        }
    }
}
