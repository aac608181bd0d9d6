/*
 * Wrapper1 builds on ImportWrapper1 with a broker passed to its public constructor, and it resets
 * a stored COM port number to 0 whenever the library is initialised or closed. Remote-control
 * modes are mapped from numeric codes, and power on and off are control-input values 1 and 0. Q1
 * over-current delays are converted between milliseconds and counts of 50 µs cycles. Q4
 * over-current settings are forwarded one at a time and stop at the first failure.
 */
using System;
using System.Threading;

namespace SelvaTro
{
    public class Wrapper1 : ImportWrapper1
    {
        public Wrapper1(Broker broker)
        {
            m_broker = broker;
        }

        /// <summary>
        /// Being private, this constructor keeps outside code from creating an instance without a
        /// broker.
        /// </summary>
        private Wrapper1()
        {

        }

        public override int GetComPort()
        {
            // Reports only the stored field, which DllInit and DllClose set to 0; this class sets
            // it nowhere else.
            int ret = this.comPort;

            return ret;
        }

        public override int DllInit()
        {
            this.comPort = 0;

            int ret = S_DllInit();

            return ret;
        }

        public override int DllClose()
        {
            this.comPort = 0;

            return S_DllClose();
        }
        public override int TC4GetRemoteControlInput(ref RemoteControl remoteinput)
        {
            UInt32 input = 0;
            // The input starts at 0, so if the call leaves it unwritten, the result still maps to
            // ANALOG while ret carries the call's own status.
            int ret = S_TC4GetRemoteControlInput(ref input);
            switch (input)
            {
                case 0:
                    remoteinput = RemoteControl.ANALOG;
                    break;
                case 1:
                    remoteinput = RemoteControl.HMI_HME;
                    break;
                case 2:
                    remoteinput = RemoteControl.RS232;
                    break;
                case 3:
                    remoteinput = RemoteControl.INTERNAL_REFERENCES;
                    break;
                default:
                    // An unknown code returns -1 and leaves the caller's remoteinput as it was.
                    ret = -1;
                    break;

            }
            return ret;
        }

        public override int TC4SetRemoteControlInput(RemoteControl remoteinput)
        {
            if (remoteinput == RemoteControl.HMI_HME)
            {
                // Insert 300 millisecond delay time.
                Thread.Sleep(300);                
            }

         

                // The enum's underlying value is what gets sent.
                return S_TC4SetRemoteControlInput(System.Convert.ToUInt32(remoteinput));
        }

        private static int Dummy = 1;

        public override int TC4SetPowerON()
        {
            int ret = TC4SetControlIn((UInt32)1);

            return ret;
        }

        public override int TC4SetPowerOFF()
        {

            int ret = TC4SetControlIn((UInt32)0);

            return ret;
        }

        public override int TC4GetOverCurrentQ1Param(ref double limit, ref double limitDelay, ref double warn, ref double warnDelay)
        {
            int ret;
            UInt32 delayCount;

            UInt32 warnDelayCount = 0;

            delayCount = 0;
            warnDelayCount = 0;

            if (0 != TC4GetOvercurrentParam(ref limit, ref delayCount, ref warn, ref warnDelayCount))
            {
                // On failure, -1 is returned in place of the underlying code, and limitDelay and
                // warnDelay are left untouched.
                ret = (-1);
            }
            else
            {
                // cycle : 50 usec
                limitDelay = delayCount * 0.00005 * 1000;

                // cycle : 50 usec
                warnDelay = warnDelayCount * 0.00005 * 1000;
                // For example, 20 counts give 20 × 0.00005 × 1000 = 1.0 ms.
                ret = 0;
            }

            return ret;
        }
        public override int TC4SetOverCurrentQ1Param(double limit, double limitDelay, double warn, double warnDelay)
        {
            // Clamping negative delays to 0 keeps the later casts to UInt32 from receiving a
            // negative value.
            limitDelay = Math.Max(0, limitDelay); // min
            warnDelay = Math.Max(0, warnDelay); // min

            int ret;

            // cycle : 50 usec
            UInt32 delayCount = (UInt32)((limitDelay / 0.00005) / 1000.0 + 0.5);

            // cycle : 50 usec
            UInt32 warnDelayCount = (UInt32)((warnDelay / 0.00005) / 1000.0 + 0.5);

            // Adding 0.5 before truncating rounds to the nearest count: 1.0 ms gives 20.5, which
            // becomes 20, and 0.07 ms gives 1.9, which becomes 1.
            ret = TC4SetOvercurrentParam(limit, delayCount, warn, warnDelayCount);

            return ret;
        }

        public override int TC4GetOverCurrentQ4Param(ref double limit, ref double limitDelay, ref double warn, ref double warnDelay)
        {
            int ret;

            // The four values are read in order, and reading stops at the first nonzero status.
            // Outputs read before that point keep their new values.
            if (0 != TC42GetQ4LimitOverCurrentError(ref limit))
            {
                ret = -1;
            }
            else if (0 != TC42GetQ4LimitOverCurrentErrorDelay(ref limitDelay))
            {
                ret = -1;
            }
            else if (0 != TC42GetQ4LimitOverCurrentWarn(ref warn))
            {
                ret = -1;
            }
            else if (0 != TC42GetQ4LimitOverCurrentWarnDelay(ref warnDelay))
            {
                ret = -1;
            }
            else
            {
                ret = 0;
            }

            return ret;
        }
        public override int TC4SetOverCurrentQ4Param(double limit, double limitDelay, double warn, double warnDelay)
        {
            int ret;
            // Unlike Q1, these delays are passed as doubles without conversion to cycle counts. A
            // failed step returns -1 after the earlier settings have already been applied.
            if (0 != TC42SetQ4LimitOverCurrentError(limit))
            {
                ret = -1;
            }
            else if (0 != TC42SetQ4LimitOverCurrentErrorDelay(limitDelay))
            {
                ret = -1;
            }
            else if (0 != TC42SetQ4LimitOverCurrentWarn(warn))
            {
                ret = -1;
            }
            else if (0 != TC42SetQ4LimitOverCurrentWarnDelay(warnDelay))
            {
                ret = -1;
            }
            else
            {
                ret = 0;
            }

            return ret;
        }

    }
}
