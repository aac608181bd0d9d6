/*
 * Binds the DEVICE_7 slot of Broker to the ImportWrapper7 import calls and adapts a few of them.
 * Remote-control input codes are mapped to the RemoteControl enum, and power on and off go through
 * TC4SetControlIn. Q1 overcurrent settings are exchanged as delay counts, and Q4 settings are read
 * and written one value at a time. The Broker given to the constructor is kept in m_broker, and
 * DllInit and DllClose clear the port before calling into the DLL.
 */
using System;
using System.Threading;

namespace SelvaTro
{
    public class Wrapper7 : ImportWrapper7
    {
        public Wrapper7(Broker broker)
        {
            m_broker = broker; 
        }

        private Wrapper7()
        {
        }

        #region COM settings

        /// <summary>
        /// Returns the inherited comPort field, which DllInit and DllClose reset to 0; Broker
        /// compares it when checking whether a port is already in use.
        /// </summary>
        public override Int32 GetComPort()
        {
            Int32 port = comPort;
            return port;
        }

        //*********************************************************************
        public override Int32 DllInit()
        {
            comPort = 0;
            Int32 err = S_DllInit();
            return err;
        }

        //*********************************************************************
        public override Int32 DllClose()
        {
            // The port is cleared even when S_DllClose fails.
            comPort = 0;
            Int32 err = S_DllClose();
            return err;
        }

        #endregion


        #region  Setting specific
        public override Int32 TC4GetRemoteControlInput(ref RemoteControl remoteinput)
        {

            UInt32 cRemoteinput = 0;
            Int32  err, err2;
            // The DLL error is kept unless the returned code lies outside 0 to 3; in that case -1
            // is returned and remoteinput keeps its previous value.
            err = S_TC4GetRemoteControlInput(ref cRemoteinput);

            switch (cRemoteinput)
            {
                case (0):
                    {
                        remoteinput = RemoteControl.ANALOG;
                        break;
                    }
                case (1):
                    {
                        remoteinput = RemoteControl.HMI_HME;
                        break;
                    }
                case (2):
                    {
                        remoteinput = RemoteControl.RS232;
                        break;
                    }
                case (3):
                    {
                        remoteinput = RemoteControl.INTERNAL_REFERENCES;
                        break;
                    }
                default:
                    {
                        //Not defined value, we notify that by returning -1
                        err = -1;
                        break;
                    }
            }
            err2 = err;
            return err2;
            
        }

        //*********************************************************************
        /// <summary>
        /// Set the Remote Control input
        /// </summary>
        public override Int32 TC4SetRemoteControlInput(RemoteControl remoteinput)
        {
            if (remoteinput == RemoteControl.HMI_HME)
            { // Subsequent request to SelvaTro during local remote mode may cause SelvaTro's internal problems.
                Thread.Sleep(300); // Wait a bit
            }
            
            // Sends the enum's underlying number as the input code.
            Int32 err = S_TC4SetRemoteControlInput(Convert.ToUInt32(remoteinput));
            return err;
        }

        //*********************************************************************
        /// <summary>
        /// 
        /// calls the function TC4SetControlIn
        /// 
        /// </summary>
        public override Int32 TC4SetPowerON()
        {
            // 1 switches power on and 0 switches it off, both through TC4SetControlIn.
            Int32 err =  TC4SetControlIn(1);
            return err;
        }
        //*********************************************************************
        public override Int32 TC4SetPowerOFF()
        {
            Int32 err = TC4SetControlIn(0);
            return err;
        }

        #endregion



        #region  Overdrive for Q1/Q4

        public override Int32 TC4GetOverCurrentQ1Param(ref double limit, ref double limitDelay, ref double warn, ref double warnDelay)
        {
            Int32 err;
            uint tmplimit;
            uint tmpwarn;

            tmplimit = 0;
            tmpwarn = 0;
            // Delays come back as counts; a nonzero result from the combined call becomes -1 and
            // leaves the delay outputs unchanged.
            if ( TC4GetOvercurrentParam(ref limit, ref tmplimit, ref warn, ref tmpwarn) != 0)
            {
                err = -1;
            }
            else
            {
                // One count equals 0.05 delay units (0.00005 × 1000), so 20 counts give 1.0.
                limitDelay = (double)tmplimit * 0.00005 * 1000;
                warnDelay  = (double)tmpwarn  * 0.00005 * 1000;
                err = 0;
            }

            return err;
        }
        public override Int32 TC4SetOverCurrentQ1Param(double limit, double limitDelay, double warn, double warnDelay)
        {
            Int32 err;
            uint tmplimit;
            uint tmpwarn;
            limitDelay = Math.Max(0, limitDelay);
            warnDelay = Math.Max(0, warnDelay);
            // Reverses the read conversion and rounds to the nearest count: 1.0 gives 1.0 / 50 ×
            // 1000 + 0.5 = 20.5, stored as 20; negative delays were clamped to 0 just above.
            tmplimit = (uint)(limitDelay / 50 * 1000 + 0.5);
            tmpwarn = (uint)(warnDelay / 50 * 1000 + 0.5);


            err = TC4SetOvercurrentParam(limit, tmplimit, warn, tmpwarn);
            return err;
        }


        public override Int32 TC4GetOverCurrentQ4Param(ref double limit, ref double limitDelay, ref double warn, ref double warnDelay)
        {
            Int32 err;
            // Q4 values are read one at a time; the first failing call stops the chain and gives
            // -1, leaving the later outputs as they were.
            if (0 != TC42GetQ4LimitOverCurrentError(ref limit))
            {
                err = -1;
            } 
            else if (0 != TC42GetQ4LimitOverCurrentErrorDelay(ref limitDelay)) 
            {
                err = -1;
            }
            else if (0 != TC42GetQ4LimitOverCurrentWarn(ref warn))
            {
                err = -1;
            }
            else if (0 != TC42GetQ4LimitOverCurrentWarnDelay(ref warnDelay))
            {
                err = -1;
            }
            else
            {
                err = 0;
            }
            return err;
        }

        public override Int32 TC4SetOverCurrentQ4Param(double limit, double limitDelay, double warn, double warnDelay)
        {
            Int32 err;
            // Same chain for writing; settings sent before a failing call stay applied.
            if (0 != TC42SetQ4LimitOverCurrentError(limit))
            {
                err = -1;
            }
            else if (0 != TC42SetQ4LimitOverCurrentErrorDelay(limitDelay))
            {
                err = -1;
            }
            else if (0 != TC42SetQ4LimitOverCurrentWarn(warn))
            {
                err = -1;
            }
            else if (0 != TC42SetQ4LimitOverCurrentWarnDelay(warnDelay))
            {
                err = -1;
            }
            else
            {
                err = 0;
            }
            return err;
        }



        #endregion
        static Int32 Dummy=1;
    }
}
