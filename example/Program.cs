using System;
using SelvaTro;

namespace SelvaTroExample
{
    /// <summary>
    /// Connects the device on the COM port given on the command line (default 1), prints its
    /// information, sets a voltage and a current limit, switches the output on, prints the actual
    /// values, switches the output off and disconnects.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int comPort = (args.Length > 0) ? int.Parse(args[0]) : 1;
            Broker broker = Broker.GetInstance(Broker.Device.DEVICE_1);

            int err = broker.ConnectSelvaTro(comPort);
            if (err != 0)
            {
                Console.WriteLine("Connecting COM port {0} failed with error {1}", comPort, err);
                return 1;
            }
            try
            {
                DeviceInfo info = broker.GetDeviceInfo();
                WrapperBase wrapper = broker.GetFunctionWrapper();
                double voltage = 0.0, current = 0.0, power = 0.0;

                Console.WriteLine("{0} on COM port {1}, serial number {2}, firmware {3}",
                    info.GetDeviceEnumToString(), broker.GetComPort(), info.GetSerialNumber(), info.GetVersionString());
                string[] options = info.GetOptionsStrings();
                Console.WriteLine("Nominal {0} V, {1} A, {2} W; options: {3}", info.GetNominalSystemVoltage(),
                    info.GetNominalSystemCurrent(), info.GetNominalSystemPower(), (options.Length > 0) ? string.Join(", ", options) : "none");

                wrapper.TC4SetVoltageRef(24.0);
                wrapper.TC4SetCurrentRef(2.0);
                wrapper.TC4SetPowerON();
                wrapper.TC4GetVoltageAct(ref voltage);
                wrapper.TC4GetCurrentAct(ref current);
                wrapper.TC4GetPowerAct(ref power);
                Console.WriteLine("Limits 24 V, 2 A; output on: {0} V, {1} A, {2} W", voltage, current, power);
                wrapper.TC4SetPowerOFF();
            }
            finally
            {
                broker.DisConnectSelvaTro();
            }
            return 0;
        }
    }
}
