/*
 * Exposes a device interface through WrapperBase overrides that call S_-prefixed functions: typed
 * reads from a memory block by index, library init and close, remote-control input selection,
 * power on and off, and overcurrent limits for Q1 and Q4. ImportWrapper6 forwards the memory-block
 * reads. Wrapper6 keeps a comPort field that init and close reset to 0, maps raw input codes to
 * RemoteControl, and converts Q1 delays between milliseconds and device steps of 0.00005 s.
 * Composite calls return 0 on success and -1 when any step reports nonzero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace SelvaTro
{
    public abstract partial class ImportWrapper6 : WrapperBase
    {
        /// <summary>
        /// Passes data by reference and index unchanged to the S_ call and returns its code as is;
        /// the three reads below work the same way for other widths.
        /// </summary>
        public override int GetMemBlockUInt32AtIndex(ref uint data, ushort index)
        {
            int rc = S_GetMemBlockUInt32AtIndex(ref data, index);
            return rc;
        }

        public override int GetMemBlockInt32AtIndex(ref int data, ushort index)
        {
            int rc = S_GetMemBlockInt32AtIndex(ref data, index);
            return rc;
        }

        public override int GetMemBlockUInt16AtIndex(ref ushort data, ushort index)
        {
            int rc = S_GetMemBlockUInt16AtIndex(ref data, index);
            return rc;
        }

        public override int GetMemBlockInt16AtIndex(ref short data, ushort index)
        {
            int rc = S_GetMemBlockInt16AtIndex(ref data, index);
            return rc;
        }
    }

    public class Wrapper6 : ImportWrapper6
    {
        private static int Dummy = 1;

        // ****************************
        public Wrapper6(Broker broker)
        {
            // m_broker is not declared here, so the broker is stored in inherited state.
            m_broker = broker;
        }

        /// <summary>
        /// Being private, this constructor leaves the broker-taking constructor as the only public
        /// way to create a Wrapper6.
        /// </summary>
        private Wrapper6()
        {

        }

        // ****************************
        public override int GetComPort()
        {
            // Reports the comPort field, which DllInit and DllClose set to 0.
            int port = comPort;
            return port;
        }

        // ****************************
        public override int DllInit()
        {
            // Resetting comPort before the S_ call means GetComPort returns 0 right after init.
            comPort = 0;
            int rc = S_DllInit();
            return rc;
        }

        // ****************************
        public override int DllClose()
        {
            comPort = 0;
            int rc = S_DllClose();

            return rc;
        }

        // ****************************
        public override int TC4GetRemoteControlInput(ref RemoteControl remoteinput)
        {
            uint m_remoteinput;
            int rc, rc1;

            uint rcRemoteinput = 0;
            rc = S_TC4GetRemoteControlInput(ref rcRemoteinput);
            m_remoteinput = rcRemoteinput;
            // Codes 0 to 3 map to the four modes. Any other code leaves remoteinput unchanged and
            // forces -1, even when the S_ call succeeded; a failed call with a code in range still
            // sets remoteinput.
            switch (m_remoteinput)
            {
                case 0: remoteinput = RemoteControl.ANALOG; break;
                case 1: remoteinput = RemoteControl.HMI_HME; break;
                case 2: remoteinput = RemoteControl.RS232; break;
                case 3: remoteinput = RemoteControl.INTERNAL_REFERENCES; break;
                default: rc = -1; break;
            }
            rc1 = rc;
            return rc1;
        }

        // ****************************
        public override int TC4SetRemoteControlInput(RemoteControl remoteinput)
        {
            // Only HMI_HME waits 300 ms before the set call.
            if (remoteinput == RemoteControl.HMI_HME) Thread.Sleep(300);
            // Sends the enum's underlying integer value.
            int rc = S_TC4SetRemoteControlInput(Convert.ToUInt32(remoteinput));
            return rc;
        }

        // ****************************
        public override int TC4SetPowerON()
        {
            int rc;
            // Power on and off both go through TC4SetControlIn, with 1 for on and 0 for off.
            rc = TC4SetControlIn(1);       // ausfuehrung
            return rc;
        }

        // ****************************
        public override int TC4SetPowerOFF()
        {
            int rc;
            rc = TC4SetControlIn(0);       // ausfuehrung
            return rc;
        }

        // ==========================================

        public override int TC4GetOverCurrentQ1Param(
            ref Double limit, ref double limitDelay, ref double warn, ref double warnDelay)
        {
            int rc;
            uint lDelay = 0;
            uint wDelay = 0;
            // Delays arrive as step counts. On failure the delay outputs stay untouched.
            if (TC4GetOvercurrentParam(ref limit, ref lDelay, ref warn, ref wDelay) != 0)
                rc = -1;
            else
            {
                // One step is 0.00005 s, or 0.05 ms, so 200 steps give 10 ms.
                limitDelay = lDelay * 0.00005 * 1000.0;     // *** ms aus step^-8,
                warnDelay = wDelay * 0.00005 * 1000.0;      // *** ms aus step^-8,
                rc = 0;
            }
            return rc;
        }

        public override int TC4SetOverCurrentQ1Param(double limit, double limitDelay, double warn, double warnDelay)
        {
            // Clamping to zero keeps the later uint casts away from negative values.
            limitDelay = Math.Max(0, limitDelay);
            warnDelay = Math.Max(0, warnDelay);

            int rc;
            // Adding 0.5 before truncating rounds to the nearest step: 10 ms gives 200.5, so 200
            // steps; 0.03 ms gives 1.1, so 1 step.
            UInt32 limitStep = (uint)((limitDelay / 1000.0) / 0.00005 + 0.5);  // *** step^-8 aus ms,
            UInt32 warnStep = (uint)((warnDelay / 1000.0) / 0.00005 + 0.5);    // *** step^-8 aus ms,
            rc = TC4SetOvercurrentParam(limit, limitStep, warn, warnStep);
            return rc;
        }

        // ==========================================

        public override int TC4GetOverCurrentQ4Param(
            ref double limit, ref double limitDelay, ref double warn, ref double warnDelay)
        {
            int rc;
            // The four reads run in order and stop at the first failure, so earlier outputs may
            // already be written. Unlike Q1, no delay conversion is done here.
            if (TC42GetQ4LimitOverCurrentError(ref limit) != 0) rc = -1;
            else if (TC42GetQ4LimitOverCurrentErrorDelay(ref limitDelay) != 0) rc = -1;
            else if (TC42GetQ4LimitOverCurrentWarn(ref warn) != 0) rc = -1;
            else if (TC42GetQ4LimitOverCurrentWarnDelay(ref warnDelay) != 0) rc = -1;
            else rc = 0;
            return rc;
        }

        public override int TC4SetOverCurrentQ4Param(double limit, double limitDelay, double warn, double warnDelay)
        {
            int rc;
            // Sets run in order and stop at the first failure, which leaves any earlier values
            // already applied.
            if (TC42SetQ4LimitOverCurrentError(limit) != 0) rc = -1;
            else if (TC42SetQ4LimitOverCurrentErrorDelay(limitDelay) != 0) rc = -1;
            else if (TC42SetQ4LimitOverCurrentWarn(warn) != 0) rc = -1;
            else if (TC42SetQ4LimitOverCurrentWarnDelay(warnDelay) != 0) rc = -1;
            else rc = 0;
            return rc;
        }
    }
}
