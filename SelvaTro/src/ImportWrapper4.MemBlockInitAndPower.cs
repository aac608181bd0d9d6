/*
 * Bridges the drive's native library to the WrapperBase interface: ImportWrapper4 forwards typed
 * memory-block reads by index, and the concrete Wrapper4 adds DLL setup and teardown,
 * remote-control source selection, drive power switching and over-current parameters. Each method
 * passes its arguments to static S_ entry points or to other TC4/TC42 members and returns their
 * int status. In the over-current paths 0 means success and -1 is produced locally for any
 * failure. Both DllInit and DllClose reset the COM port that GetComPort reports.
 */
using System;
using log4net;

namespace SelvaTro
{
    /// <summary>
    /// Summary description for ImportWrapper4.
    /// This class encapsulates the calls to the unmanaged TopCom C-DLL sydebex_4.dll.
    /// </summary>
    public abstract partial class ImportWrapper4 : SelvaTro.WrapperBase
    {
        #region Constructor

        public ImportWrapper4()
        {
        }

        #endregion //Constructor

        #region Public Methods
        
        /// <summary>
        /// Each typed getter writes the value found at the given block index into data through the
        /// ref parameter and returns the native status code unchanged. The static entry point is
        /// reached through Wrapper4, which inherits it.
        /// </summary>
        public override int GetMemBlockUInt32AtIndex(ref UInt32 data, UInt16 index)
        {
            int result = Wrapper4.S_GetMemBlockUInt32AtIndex(ref data, index);
            return result;
        }

        public override int GetMemBlockInt32AtIndex(ref Int32 data, UInt16 index)
        {
            int result = Wrapper4.S_GetMemBlockInt32AtIndex(ref data, index);
            return result;
        }

        public override int GetMemBlockUInt16AtIndex(ref UInt16 data, UInt16 index)
        {
            int result = Wrapper4.S_GetMemBlockUInt16AtIndex(ref data, index);
            return result;
        }

        public override int GetMemBlockInt16AtIndex(ref Int16 data, UInt16 index)
        {
            int result = Wrapper4.S_GetMemBlockInt16AtIndex(ref data, index);
            return result;
        }

        #endregion //Public Methods

    }

    public class Wrapper4 : ImportWrapper4
    {
        // Over-current delay tick of the drive [s]
        private const double TICKTIME_Q1 = 0.00005;

        /// <summary>
        /// The broker is kept in the inherited m_broker field, and the private parameterless
        /// constructor below forces every instance to be created with one.
        /// </summary>
        public Wrapper4(Broker broker)
        {
            m_broker = broker;
        }

        // Disallow the default constructor
        private Wrapper4() : base()
        { }

        #region Public Methods
        public override int GetComPort()
        {
            int portnumber = comPort;
            return portnumber;
        }

        public override int DllInit()
        {
            // The port is zeroed before the native call, so after a failed init GetComPort still
            // reports 0 rather than a stale port.
            comPort = 0;
            int result = ImportWrapper4.S_DllInit();
            return result;
        }

        public override int DllClose()
        {
            comPort = 0;
            int result = ImportWrapper4.S_DllClose();
            return result;
        }
        #endregion //Public Methods

        #region Remote Control
        public override int TC4GetRemoteControlInput(ref RemoteControl remoteinput)
        {
            UInt32 rtRemoteInput;
            int rval, result;

            UInt32 value = 0;
            rval = ImportWrapper4.S_TC4GetRemoteControlInput(ref value);
            rtRemoteInput = value;
            // Maps raw codes 0 to 3 onto the enum, for example 2 gives RS232. Any other code
            // returns -1 and leaves remoteinput as the caller passed it. A nonzero status from the
            // native call is otherwise returned as is, even though remoteinput has already been
            // set from value.
            switch (rtRemoteInput)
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
                    rval = -1;
                    break;
            }
            result = rval;
            return result;
        }

         /// <summary>
        /// SetDrive the remote control acntl input of the drive to:
        /// <param name="remoteinput">
        /// HMI/HME: drive is controlled via HMI/HME
        /// RS232:  serial interface
        /// </param>
        /// </summary>
        public override int TC4SetRemoteControlInput(RemoteControl remoteinput)
        {
            //Give the DSP some time to process remote command,
            //otherwise we have timing problems.
            if (remoteinput == RemoteControl.HMI_HME)
                System.Threading.Thread.Sleep(300);
            // The enum's numeric value is sent as the raw code.
            int result = ImportWrapper4.S_TC4SetRemoteControlInput(Convert.ToUInt32(remoteinput));
            return result;
        }
        #endregion //Remote Control

        #region Drive on/off

        public override int TC4SetPowerON()
        {
            // Power on and power off both go through the control-input word; bit 0 is the drive.
            int result = TC4SetControlIn((uint)1);
            return result;
        }

        public override int TC4SetPowerOFF()
        {
            // Writing 0 clears the whole control-input word, not only bit 0.
            int result = TC4SetControlIn((uint)0);
            return result;
        }

        #endregion

        #region OverCurrentErrors

        public override int TC4GetOverCurrentQ1Param(ref Double limit, ref Double limitDelay, ref Double warn, ref Double warnDelay)
        {
            int result;
            UInt32 ldelay = 0;
            UInt32 wDelay = 0;
            // Delays arrive as tick counts. On failure -1 is returned and limitDelay and warnDelay
            // are left unchanged, while limit and warn may already have been written through their
            // ref parameters.
            if (0 != TC4GetOvercurrentParam(ref limit, ref ldelay, ref warn, ref wDelay))
            {
                result = -1;
            }
            else
            {
                // Each tick is TICKTIME_Q1 scaled by 1000, so 20 ticks read back as 20 * 0.00005 *
                // 1000 = 1.0.
                limitDelay = ldelay * TICKTIME_Q1 * 1000.0; //[us]
                warnDelay = wDelay * TICKTIME_Q1 * 1000.0;     //[us]
                result = 0;
            }
            return result;
        }

        public override int TC4SetOverCurrentQ1Param(double limit, double 
                                                                limitDelay, double warn, double warnDelay)
        {
            // Negative delays are clamped to zero so the UInt32 cast below never receives a
            // negative value.
            limitDelay = Math.Max(0,limitDelay);
            warnDelay = Math.Max(0,warnDelay);
            int result;
            // This is the inverse of the read conversion, rounded to the nearest tick: 1.03 gives
            // 1.03 / 0.00005 / 1000 = 20.6, plus 0.5 is 21.1, which truncates to 21 ticks.
            UInt32 ldelay = (uint) (((limitDelay / TICKTIME_Q1) / 1000) + 0.5);
            UInt32 wDelay = (uint) (((warnDelay / TICKTIME_Q1) / 1000) + 0.5);
            result = TC4SetOvercurrentParam(limit, ldelay, warn, wDelay);
            return result;
        }

        public override int TC4GetOverCurrentQ4Param(ref Double limit, ref Double limitDelay, ref Double warn, ref Double warnDelay)
        {
            int result;
            //Read limit constrain from drive
            if (0 != TC42GetQ4LimitOverCurrentError(ref limit))
            {
                result = -1;
            }
            //Read overcurrent timeout constrain from drive
            else if (0 != TC42GetQ4LimitOverCurrentErrorDelay(ref limitDelay))
            {
                result = -1;
            }
            //Read error current from drive 
            else if (0 != TC42GetQ4LimitOverCurrentWarn(ref warn))
            {
                result = -1;
            }
            //Read overcurrent timeout error from drive
            else if (0 != TC42GetQ4LimitOverCurrentWarnDelay(ref warnDelay))
            {
                result = -1;
            }
            else
            {
                result = 0;
            }
            return result;
        }

        public override int TC4SetOverCurrentQ4Param(double limit, double
                                                                limitDelay, double warn, double warnDelay)
        {
            int result;
            //Send overcurrent limit parameter to drive
            if (0 != TC42SetQ4LimitOverCurrentError(limit))
            {
                result = -1;
            }
            //Send overcurrent limit time parameter to drive
            else if (0 != TC42SetQ4LimitOverCurrentErrorDelay(limitDelay))
            {
                result = -1;
            }
            //Send warning limit parameter to drive
            else if (0 != TC42SetQ4LimitOverCurrentWarn(warn))
            {
                result = -1;
            }
            //Send warning limit time parameter to drive
            else if (0 != TC42SetQ4LimitOverCurrentWarnDelay(warnDelay))
            {
                result = -1;
            }
            else
            {
                result = 0;
            }
            return result;
        }

        #endregion
        private static int Dummy = 1;

    }
}
