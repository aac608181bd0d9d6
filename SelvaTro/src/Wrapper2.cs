/*
 * A broker-created wrapper over library calls. DllInit and DllClose each reset comPort to 0 before
 * starting or ending communication, and GetComPort just reports that field. The TC4 methods turn
 * raw values into typed ones: remote-control codes become RemoteControl values, and raw
 * overcurrent delay counts become delay values. Some TC4 methods bundle several single-value TC42
 * calls into one operation. Most return 0 on success and -1 on failure.
 */
namespace SelvaTro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading;

    public class Wrapper2 : ImportWrapper2
    {
        //Object not directly accessible; indirection only via the brokers
        public Wrapper2(Broker broker)
        {
            // Only this constructor is public, so every instance is tied to the broker passed in
            // here.
            m_broker = broker;
        }

        private Wrapper2()
        { }

        /** COM **/
        public override int GetComPort()
        {
            return comPort;
        }



        /*** Lifecycle DLL ***/

        /// <summary>
        /// Setup communication with tc <para>comport will be set to 0 in this beginning</para>
        /// </summary>
        public override int DllInit()
        {
            // comPort is cleared before initialising, so GetComPort returns 0 until something
            // assigns it again.
            comPort = 0;
            return S_DllInit();
        }


        /// <summary>
        /// Close communication with tc
        /// </summary>
        public override int DllClose()
        {
            comPort = 0;
            return S_DllClose();
        }


        /** TC4 **/

        public override int TC4GetRemoteControlInput(ref RemoteControl remoteinput)
        {
            int success;
            uint qresult = 0;

            // The raw code is written to qresult and only then mapped; success keeps the library
            // status unless the code is unknown.
            success = S_TC4GetRemoteControlInput(ref qresult);
            switch (qresult)
            {
                case (uint)WrapperBase.RemoteControl.ANALOG:
                    remoteinput = WrapperBase.RemoteControl.ANALOG;
                    break;
                case (uint)WrapperBase.RemoteControl.HMI_HME:
                    remoteinput = WrapperBase.RemoteControl.HMI_HME;
                    break;
                case (uint)WrapperBase.RemoteControl.RS232:
                    remoteinput = WrapperBase.RemoteControl.RS232;
                    break;
                case (uint)WrapperBase.RemoteControl.INTERNAL_REFERENCES:
                    remoteinput = WrapperBase.RemoteControl.INTERNAL_REFERENCES;
                    break;
                // For an unrecognised code, remoteinput is left as the caller passed it and -1 is
                // returned, even if the library call itself returned 0.
                default:
                    success = -1;
                    break;
            }
            return success;
        }

        public override int TC4SetRemoteControlInput(RemoteControl remoteinput)
        {
            // Switching to HMI_HME waits 300 ms before the call; the other inputs are sent at
            // once.
            if (remoteinput == RemoteControl.HMI_HME) Thread.Sleep(300);

            return S_TC4SetRemoteControlInput(Convert.ToUInt32(remoteinput));
        }

        public override int TC4SetPowerON()
        {
            // Power on and off both go through TC4SetControlIn, with 1 for on and 0 for off.
            return TC4SetControlIn(1);
        }

        public override int TC4SetPowerOFF()
        {
            return TC4SetControlIn(0);
        }

        public override int TC4GetOverCurrentQ1Param(ref double limit, ref double limitDelay, ref double warn,
            ref double warnDelay)
        {
            int success;

            uint limitDelayQ1Raw = 0, warnDelayQ1Raw = 0;
            // Any nonzero status gives -1 and leaves limitDelay and warnDelay unchanged, while
            // limit and warn may already have been written.
            if (0 != TC4GetOvercurrentParam(ref limit, ref limitDelayQ1Raw, ref warn, ref warnDelayQ1Raw))
            {
                success = -1;
            }
            else
            {
                // Each raw count is scaled by 0.00005 and then by 1000, so a raw value of 200
                // gives 10.
                limitDelay = (limitDelayQ1Raw * 0.00005) * 1000;
                warnDelay = (warnDelayQ1Raw * 0.00005) * 1000;
                success = 0;
            }
            return success;
        }

        public override int TC4SetOverCurrentQ1Param(double limit, double limitDelay, double warn, double warnDelay)
        {
            /*Prevent negative inputs*/
            limitDelay = Math.Max(0, limitDelay);
            // Clamping to 0 keeps the uint cast below from receiving a negative value.
            warnDelay = Math.Max(0, warnDelay);

            // This reverses the getter's scaling, and the +0.5 rounds to the nearest count: 10
            // becomes 10 / 0.00005 / 1000 = 200, plus 0.5 is 200.5, truncated to 200.
            return TC4SetOvercurrentParam(limit, (uint)(((limitDelay / 0.00005) / 1000) + 0.5), warn, (uint)(((warnDelay / 0.00005) / 1000) + 0.5));
        }

        public override int TC4GetOverCurrentQ4Param(ref double limit, ref double limitDelay, ref double warn,
            ref double warnDelay)
        {
            int success;
            // Values are read in order and the first failure stops the chain, so outputs read
            // before the failure stay written.
            if (0 != TC42GetQ4LimitOverCurrentError(ref limit))
            {
                success = -1;
            }
            else if (0 != TC42GetQ4LimitOverCurrentErrorDelay(ref limitDelay))
            {
                success = -1;
            }
            else if (0 != TC42GetQ4LimitOverCurrentWarn(ref warn))
            {
                success = -1;
            }
            else if (0 != TC42GetQ4LimitOverCurrentWarnDelay(ref warnDelay))
            {
                success = -1;
            }
            else
            {
                success = 0;
            }

            return success;
        }

        public override int TC4SetOverCurrentQ4Param(double limit, double limitDelay, double warn, double warnDelay)
        {
            int success;

            // Values are written in order and the first failure stops the chain, so any earlier
            // settings remain applied on the device.
            if (0 != TC42SetQ4LimitOverCurrentError(limit))
            {
                success = -1;
            }
            else if (0 != TC42SetQ4LimitOverCurrentErrorDelay(limitDelay))
            {
                success = -1;
            }
            else if (0 != TC42SetQ4LimitOverCurrentWarn(warn))
            {
                success = -1;
            }
            else if (0 != TC42SetQ4LimitOverCurrentWarnDelay(warnDelay))
            {
                success = -1;
            }
            else
            {
                success = 0;
            }
            return success;
        }


        private static int Dummy = 1;
    }
}
