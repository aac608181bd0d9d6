/*
 * Adapts a generic wrapper interface to a set of S_ and TC4 calls and returns their integer status
 * codes, where 0 means success. Raw readings are turned into richer values here: a raw
 * remote-control number becomes a RemoteControl value, and overcurrent delay counts become doubles
 * scaled by 0.05 per count. Q4 overcurrent settings are read or written one at a time and stop at
 * the first failing step. A Wrapper5 is built with a Broker, and comPort is cleared on every
 * DllInit and DllClose.
 */
using System;
using System.Threading;

using System.Runtime.CompilerServices;
using System.Security;

namespace SelvaTro
{
    public abstract partial class ImportWrapper5: WrapperBase
    {
        /// <summary>
        /// Each indexed memory-block read passes the caller's ref slot and index straight to the
        /// matching S_ call and returns that call's status unchanged, with no range check on index.
        /// </summary>
        public override int GetMemBlockUInt32AtIndex(ref UInt32 data, UInt16 index)
        {
            int sCode = S_GetMemBlockUInt32AtIndex(ref data, index);
            return sCode;
        }
        public override int GetMemBlockInt32AtIndex(ref Int32 data, UInt16 index)
        {
            int sCode = S_GetMemBlockInt32AtIndex(ref data, index);
            return sCode;
        }
        public override int GetMemBlockUInt16AtIndex(ref UInt16 data, UInt16 index)
        {
            int sCode = S_GetMemBlockUInt16AtIndex(ref data, index);
            return sCode;
        }
        public override int GetMemBlockInt16AtIndex(ref Int16 data, UInt16 index)
        {
            int sCode = S_GetMemBlockInt16AtIndex(ref data, index);
            return sCode;
        }
    }
    public class Wrapper5 : ImportWrapper5
    {
        static int Dummy = 1;
        public Wrapper5(Broker broker)
        {
           // The Broker is the only state set at construction; the private parameterless
           // constructor below stops outside code from creating an instance without one.
           m_broker = broker;
        }
                
        private Wrapper5()
        {
        }
        public override int GetComPort()
        {
            return comPort;
        }
        public override int DllInit()
        {
            // comPort is cleared before the native call, so GetComPort returns 0 right after init
            // or close whatever status that call returns.
            comPort = 0;
            return S_DllInit();
        }
        public override int DllClose()
        {
            comPort = 0;
            return S_DllClose();
        }
        public override int TC4GetRemoteControlInput(ref RemoteControl remoteinput)
        {
            UInt32 remoteControl = 0;
            int sCode;

            sCode = S_TC4GetRemoteControlInput(ref remoteControl);
            // Raw values 0 to 3 map in order to ANALOG, HMI_HME, RS232 and INTERNAL_REFERENCES.
            // For those values the S_ call's own status is returned, even when it is nonzero.
            switch (remoteControl)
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
                    // An unmapped raw value overrides the call's status with -1 and leaves
                    // remoteinput as the caller passed it.
                    sCode = -1;
                    break;
            }
            return sCode;
        }
        public override int TC4SetRemoteControlInput(RemoteControl remoteinput)
        {
            if (remoteinput == RemoteControl.HMI_HME)
            {
                // A 300 ms blocking pause comes before the write only when the selected input is
                // HMI_HME.
                System.Threading.Thread.Sleep(300);
            }
            // Convert.ToUInt32 sends the enum's numeric value.
            return (S_TC4SetRemoteControlInput(Convert.ToUInt32(remoteinput)));
        }
        public override int TC4SetPowerON()
        {
            // Power on and power off both go through TC4SetControlIn, with 1 for on and 0 for off.
            return (TC4SetControlIn(1));
        }
        public override int TC4SetPowerOFF()
        {
            return (TC4SetControlIn(0));
        }
        public override int TC4GetOverCurrentQ1Param(ref double limit, ref double limitDelay, ref double warn, ref double warnDelay)
        {
            int sCode;
            UInt32 limitDelay10sOfUs = 0;
            UInt32 warnDelay10sOfUs = 0;

            sCode = TC4GetOvercurrentParam(ref limit, ref limitDelay10sOfUs, ref warn, ref warnDelay10sOfUs);
            if (0 == sCode)
            {
                // Each raw count is worth 0.05 in the returned units, so a count of 20 gives 20 *
                // 5e-05 * 1000 = 1.0.
                limitDelay = limitDelay10sOfUs * 5e-05 * 1000;
                warnDelay = warnDelay10sOfUs * 5e-05 * 1000;
                sCode = 0;
            }
            else
            {
                // Any nonzero status becomes -1, and the delay outputs are not written.
                sCode = -1;
            }
            return sCode;
        }
        public override int TC4SetOverCurrentQ1Param(double limit, double limitDelay, double warn, double warnDelay)
        {
            int sCode;
            // Negative delays are clamped to 0 so that the unsigned cast below starts from a
            // non-negative value.
            limitDelay = Math.Max(0.0, limitDelay);
            warnDelay = Math.Max(0.0, warnDelay);
            // This is the inverse of the Q1 read scaling, and adding 0.5 before truncating rounds
            // to the nearest count. For example, 1.02 gives 20.4 + 0.5, which truncates to 20, and
            // 1.03 gives 21.1, which truncates to 21.
            UInt32 limitDelay10sOfUs = (UInt32)(limitDelay / 1000 / 5e-05 + 0.5);
            UInt32 warnDelay10sOfUs = (UInt32)(warnDelay / 1000 / 5e-05 + 0.5);
            sCode = TC4SetOvercurrentParam(limit, limitDelay10sOfUs, warn, warnDelay10sOfUs);
            return sCode;
        }
        public override int TC4GetOverCurrentQ4Param(ref double limit, ref double limitDelay, ref double warn, ref double warnDelay)
        {
            int sCode;
#pragma warning disable
            // The else-if chain stops at the first call that returns nonzero, so values from
            // earlier successful reads may already be in their ref outputs when -1 comes back.
            if (0 != TC42GetQ4LimitOverCurrentError(ref limit))
            {
                sCode = -1;
            }
            else if (0 != TC42GetQ4LimitOverCurrentErrorDelay(ref limitDelay))
            {
                sCode = -1;
            }
            else if (0 != TC42GetQ4LimitOverCurrentWarn(ref warn))
            {
                sCode = -1;
            }
            else if (0 != TC42GetQ4LimitOverCurrentWarnDelay(ref warnDelay))
            {
                sCode = -1;
            }
            else
            {
                sCode = 0;
            }
#pragma warning restore
            return sCode;
        }
        public override int TC4SetOverCurrentQ4Param(double limit, double limitDelay, double warn, double warnDelay)
        {
            int sCode;
#pragma warning disable
            // Writes run in order: limit, limit delay, warn, warn delay. A failure part way
            // through leaves the earlier values already written. The delays are passed as doubles
            // with no clamping or count conversion, unlike the Q1 path.
            if (0 != TC42SetQ4LimitOverCurrentError(limit))
            {
                sCode = -1;
            }
            else if (0 != TC42SetQ4LimitOverCurrentErrorDelay(limitDelay ))
            {
                sCode = -1;
            }
            else if (0 != TC42SetQ4LimitOverCurrentWarn(warn ))
            {
                sCode = -1;
            }
            else if (0 != TC42SetQ4LimitOverCurrentWarnDelay(warnDelay ))
            {
                sCode = -1;
            }
            else
            {
                sCode = 0;
            }
#pragma warning restore
            return sCode;
        }
    }

}
