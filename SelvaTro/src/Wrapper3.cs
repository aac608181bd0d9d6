/*
 * Wrapper3 adapts the inherited S_ calls and TC4 helpers to the wrapper interface. It resets the
 * cached COM port on init and close. It maps numeric remote-control codes to RemoteControl values.
 * It converts overcurrent delays between milliseconds and 50 µs counts for Q1, while Q4 values
 * pass through four separate calls in a fixed order. Most methods return 0 for success, and
 * several turn any nonzero status into -1.
 */
using System;
using System.Threading;

namespace SelvaTro
{
    #region IO C# wrapper.

    public class Wrapper3 : ImportWrapper3
    {
        /// <summary>
        /// The broker passed in is stored in m_broker, and the private parameterless constructor
        /// below blocks outside construction without one.
        /// </summary>
        public Wrapper3(Broker broker)
        {
            m_broker = broker;
        }

        private Wrapper3() {}

        /// <summary>
        /// This returns the comPort field as stored. DllInit and DllClose both set it to 0, so it
        /// reads 0 after either call unless other code assigns it.
        /// </summary>
        public override int GetComPort()
        {
            int err = comPort;

            return err;
        }
        
        public override int DllInit()
        {

            // The port is cleared before S_DllInit runs, so a stale value is not reported even if
            // initialisation fails.
            comPort = 0;
           
            int err = S_DllInit();

            return err;
        }

        public override int DllClose()
        {

           comPort = 0;
           
           int err = S_DllClose();

            return err;
        }

        private static int Dummy = 1;

        #region RoomControl



        public override int TC4GetRemoteControlInput(ref RemoteControl remoteinput)
        {
            uint input;
            UInt32 final = 0;
            int err;
            err = S_TC4GetRemoteControlInput(ref final);
            input = final;
            // Codes 0–3 map in order to ANALOG, HMI_HME, RS232 and INTERNAL_REFERENCES. Any other
            // code sets err to -1 and leaves remoteinput unchanged. For codes 0–3 the S_ status is
            // kept, so err must be checked before remoteinput is trusted.
            switch (input)
            {
                case 0:
                    {
                        remoteinput = RemoteControl.ANALOG;
                        break;        
                    }
                case 1:
                    {
                        remoteinput = RemoteControl.HMI_HME;       
                        break;
                    }
                case 2:
                    {
                        remoteinput = RemoteControl.RS232;        
                        break;
                    }
                case 3:
                    {
                        remoteinput = RemoteControl.INTERNAL_REFERENCES;
                        break;
                    }
                default:
                {
                        err = -1;
                        break;
                }
            }
            return err;
        }


        
        public override int TC4SetRemoteControlInput(RemoteControl remoteinput)
        {
            // Only a switch to HMI_HME waits 300 ms before the call; every other input is sent at
            // once.
            if (remoteinput == RemoteControl.HMI_HME)
            {
                Thread.Sleep(300);
            }
            // Convert.ToUInt32 sends the enum's underlying numeric value.
            int err = S_TC4SetRemoteControlInput(Convert.ToUInt32 (remoteinput));
            return err;
        }

        
        public override int TC4SetPowerON()
        {           
            // Power on and off both go through TC4SetControlIn, with 1 for on and 0 for off.
            int err = TC4SetControlIn(1);
            return err;
        }

        
        public override int TC4SetPowerOFF()
        {
            int err = TC4SetControlIn(0);
            return err;
        }

        public override int TC4GetOverCurrentQ1Param(ref double limit, ref double limitDelay, ref double warn, ref double warnDelay)
        {
            int err;
            UInt32 limitDelayInDigits = 0;
            UInt32 warnDelayInDigits = 0;
            warnDelayInDigits = 0;
            
            err = TC4GetOvercurrentParam(ref limit, ref limitDelayInDigits, ref warn, ref warnDelayInDigits);

            // On failure the status becomes -1, and limitDelay and warnDelay are left untouched.
            if (0 != err)
            {
                err = -1;
            }
            else
            {
                // Each count is 5e-05 s and is scaled by 1000 to give milliseconds. For example,
                // 200 counts × 5e-05 × 1000 gives 10.0 ms.
                limitDelay=  ((UInt32)(limitDelayInDigits)) * 5e-05 * 1000.0;
                warnDelay = ((UInt32)(warnDelayInDigits)) * 5e-05 * 1000.0;

                err = 0;
            }

            
            return err;
        }


        public override int TC4SetOverCurrentQ1Param(double limit, double limitDelay, double warn, double warnDelay)
        {
            // Negative delays are clamped to 0, so the UInt32 casts below never receive a negative
            // value.
            limitDelay = Math.Max(0.0, limitDelay);
            warnDelay = Math.Max(0.0, warnDelay);

            int err;

            // Inverse of the Q1 read: milliseconds to 50 µs counts, rounded to nearest by adding
            // 0.5 before truncating, e.g. 10.0 ms / 5e-05 / 1000 + 0.5 = 200.5 gives 200 counts.
            UInt32 limitDelayInDigits =(UInt32) (((Double)(limitDelay) / 5e-05)/1000.0 + 0.5);
            UInt32 warnDelayInDigits = (UInt32)(((Double)(warnDelay) / 5e-05) / 1000.0 + 0.5);

            // Limit and warn pass through unchanged. The status is returned as received, not
            // mapped to -1 as the getter does.
            err = TC4SetOvercurrentParam(limit, limitDelayInDigits, warn, warnDelayInDigits);

            return err;

        }

        public override int TC4GetOverCurrentQ4Param(ref double limit, ref double limitDelay, ref double warn, ref double warnDelay)
        {
            int err;

            // The four Q4 values are read in a fixed order: limit, limit delay, warn, warn delay.
            // The first failure returns -1, and values read before it stay written to the ref
            // arguments. The delays are used as given, with no count conversion.
            err = TC42GetQ4LimitOverCurrentError(ref limit);

            if (0 != err)
            {
                err = -1;
            }
            else
            {
                err = TC42GetQ4LimitOverCurrentErrorDelay(ref limitDelay);

                if (0 != err)
                {
                    err = -1;
                }
                else
                {
                    err = TC42GetQ4LimitOverCurrentWarn(ref warn);

                    if (0 != err)
                    {
                        err = -1;
                    }
                    else
                    {
                        err = TC42GetQ4LimitOverCurrentWarnDelay(ref warnDelay);

                        if (0 != err)
                        {
                            err = -1;
                        }
                        else
                        {
                            err = 0;
                        }
                    }
                }


            }

            return err;
        }

        public override int TC4SetOverCurrentQ4Param(double limit, double limitDelay, double warn, double warnDelay)
        {
            int err;

            // Writes follow the same order as the getter. If one fails, the calls before it have
            // already been made and are not undone.
            err = TC42SetQ4LimitOverCurrentError(limit);

            if (0 != err)
            {
                err = -1;
            }
            else
            {
                err = TC42SetQ4LimitOverCurrentErrorDelay(limitDelay);

                if (0 != err)
                {
                    err = -1;
                }
                else
                {
                    err = TC42SetQ4LimitOverCurrentWarn(warn);

                    if (0 != err)
                    {
                        err = -1;
                    }
                    else
                    {
                        err = TC42SetQ4LimitOverCurrentWarnDelay(warnDelay);

                        if (0!=err)
                        {
                           err =-1;
                        }
                        else
                        {
                           err=0;
                        }
                    }
                }


            }

            return err;
        }

        #endregion

    }
    #endregion
}
