/*
 * Defines the fixed-layout records for a function sequence: FnSeq holds the sequence-level
 * settings, FnBlock holds one parameterised block, and FnTimeData holds one time point. FnBlock
 * keeps a per-instance broker in a side table. FnTimeData converts a scaled integer amplitude to
 * and from a physical value. FnSeq and FnBlock use sequential layout with Pack = 1, so instance
 * fields follow declaration order with no padding, and reordering or retyping a field changes the
 * native image. FnBlock.GetDefaultAmlitude and FnTimeData.Amplitude both scale an integer by a
 * voltage, current or power increment picked by a selector of 0, 1 or 2; any other selector gives
 * 0.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace SelvaTro
{
    /// <summary>
    /// With Pack = 1 the marshalled size is 4 + 4 + 8 + 4 + 4 + 4 = 28 bytes: two UInt32, one
    /// double, two UInt32 and one Int32, in declaration order.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class FnSeq
    {
        public UInt32 StartTrigger;
        public UInt32 EndAction;
        public double Delay;
        public UInt32 Repeat;
        public UInt32 EnabledFnBlocks;
        public Int32 GeneralEnable;

        /// <summary>
        /// Builds one "FnSeq.Name: value" entry per field, each followed by the separator ("\n"
        /// when the flag is true, "; " otherwise), so the text always ends with a separator.
        /// Entries follow the order written here, not the field order. Doubles are formatted with
        /// the current culture by StringBuilder.Append.
        /// </summary>
        public virtual string ToString(            
            [MarshalAs(UnmanagedType.U1)] bool NewLineAfterEachProperty)
        {

            string strLineBreak = null;
            StringBuilder strB = null;

            strLineBreak = null;

            if (NewLineAfterEachProperty == true)
            {
                strLineBreak = "\n";
            }
            else
            {
                strLineBreak = "; ";
            }

            strB = new System.Text.StringBuilder();

            strB.Append("FnSeq.GeneralEnable: ").Append(GeneralEnable).Append(strLineBreak);
            strB.Append("FnSeq.EnabledFnBlocks: ").Append(EnabledFnBlocks).Append(strLineBreak);
            strB.Append("FnSeq.Delay: ").Append(Delay).Append(strLineBreak);
            strB.Append("FnSeq.Repeat: ").Append(Repeat).Append(strLineBreak);
            strB.Append("FnSeq.StartTrigger: ").Append(StartTrigger).Append(strLineBreak);
            strB.Append("FnSeq.EndAction: ").Append(EndAction).Append(strLineBreak);

            string strRetVal = strB.ToString();
                     
            return strRetVal;
        }

        /// <summary>
        /// Single-line form, the same text as ToString(false).
        /// </summary>
        public override string ToString()
        {
            string strRetVal = null;

            strRetVal = ToString(false);

            return strRetVal;
        }
    }

    /// <summary>
    /// The fields up to AAPInputScaling form the marshalled block. m_type comes after them, so it
    /// must stay last; the broker is kept outside the instance, in s_brokers, because the
    /// marshaller refuses a class reference.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class FnBlock
    {
        public UInt32 BaseFunction;
        public double Amplitude;
        public double Offset;
        public double Symmetry;
        public double Frequency;
        public Int32 BipolarAmplitude;
        public Int32 RectifyAmplitude;
        public double ExpTimeConstant;
        public UInt32 NumPeriods;
        public UInt32 UserDefAmplitude;
        public UInt32 UserDefTimePrescaler;
        public double UserDefPeriodLength;
        public UInt32 UserDefNumPoints;
        public UInt32 InactiveLevelType;
        public double InactiveLevel;
        public UInt32 AAPInputType;
        public UInt32 AAPInputFilterKoeff;
        public UInt32 AAPFlags;
        /// <summary>
        /// Last field of the marshalled block. With Pack = 1 the block holds eight doubles (64
        /// bytes), nine UInt32 (36) and two Int32 (8), 108 bytes in all, so m_type starts at offset
        /// 108.
        /// </summary>
        public double AAPInputScaling;

        /// <summary>
        /// Picks the increment that GetDefaultAmlitude applies: 0 voltage, 1 current, 2 power. It
        /// is set once by the constructor and not changed afterwards by the code here.
        /// </summary>
        private int m_type;
        /// <summary>
        /// The broker of each block. It is not serialized. After a block is deserialized, SetBroker
        /// must be called before GetDefaultAmlitude can use the broker.
        /// </summary>
        private static readonly ConditionalWeakTable<FnBlock, Broker> s_brokers = new ConditionalWeakTable<FnBlock, Broker>();

        /// <summary>
        /// Sets the defaults for a new block: Symmetry 50; Frequency, BipolarAmplitude, NumPeriods,
        /// UserDefTimePrescaler and AAPInputScaling 1; every other marshalled field 0. It then
        /// records the type and registers the broker for this instance.
        /// </summary>
        public FnBlock(int type, Broker broker)
        {
            BaseFunction = 0;
            Amplitude = 0;
            Offset = 0;
            Symmetry = 50;
            Frequency = 1;
            BipolarAmplitude = 1;
            ExpTimeConstant = 0;
            InactiveLevel = 0;
            InactiveLevelType = 0;
            NumPeriods = 1;
            RectifyAmplitude = 0;
            UserDefAmplitude = 0;
            UserDefNumPoints = 0;
            UserDefPeriodLength = 0;
            UserDefTimePrescaler = 1;
            AAPInputType = 0;
            AAPInputFilterKoeff = 0;
            AAPFlags = 0;
            AAPInputScaling = 1;

            m_type = type;
            // ConditionalWeakTable.Add throws if the key is already present, and the table does
            // not keep its keys alive, so the entry disappears together with the block.
            s_brokers.Add(this, broker);
        }

        /// <summary>
        /// Same entry-per-field format as FnSeq.ToString, in field order; m_type and the broker are
        /// not printed.
        /// </summary>
        public virtual string ToString(            
            [MarshalAs(UnmanagedType.U1)] bool NewLineAfterEachProperty)
        {

            string strLineBreak = null;
            StringBuilder strB = null;

            strLineBreak = null;

            if (NewLineAfterEachProperty == true)
            {
                strLineBreak = "\n";
            }
            else
            {
                strLineBreak = "; ";
            }

            strB = new System.Text.StringBuilder();

            strB.Append("FnBlock.BaseFunction: ").Append(BaseFunction).Append(strLineBreak);
            strB.Append("FnBlock.Amplitude: ").Append(Amplitude).Append(strLineBreak);
            strB.Append("FnBlock.Offset: ").Append(Offset).Append(strLineBreak);
            strB.Append("FnBlock.Symmetry: ").Append(Symmetry).Append(strLineBreak);
            strB.Append("FnBlock.Frequency: ").Append(Frequency).Append(strLineBreak);
            strB.Append("FnBlock.BipolarAmplitude: ").Append(BipolarAmplitude).Append(strLineBreak);
            strB.Append("FnBlock.RectifyAmplitude: ").Append(RectifyAmplitude).Append(strLineBreak);
            strB.Append("FnBlock.ExpTimeConstant: ").Append(ExpTimeConstant).Append(strLineBreak);
            strB.Append("FnBlock.NumPeriods: ").Append(NumPeriods).Append(strLineBreak);
            strB.Append("FnBlock.UserDefAmplitude: ").Append(UserDefAmplitude).Append(strLineBreak);
            strB.Append("FnBlock.UserDefTimePrescaler: ").Append(UserDefTimePrescaler).Append(strLineBreak);
            strB.Append("FnBlock.UserDefPeriodLength: ").Append(UserDefPeriodLength).Append(strLineBreak);
            strB.Append("FnBlock.UserDefNumPoints: ").Append(UserDefNumPoints).Append(strLineBreak);
            strB.Append("FnBlock.InactiveLevelType: ").Append(InactiveLevelType).Append(strLineBreak);
            strB.Append("FnBlock.InactiveLevel: ").Append(InactiveLevel).Append(strLineBreak);
            strB.Append("FnBlock.AAPInputType: ").Append(AAPInputType).Append(strLineBreak);
            strB.Append("FnBlock.AAPInputFilterKoeff: ").Append(AAPInputFilterKoeff).Append(strLineBreak);
            strB.Append("FnBlock.AAPFlags: ").Append(AAPFlags).Append(strLineBreak);
            strB.Append("FnBlock.AAPInputScaling: ").Append(AAPInputScaling).Append(strLineBreak);

            string strRetVal = strB.ToString();

            return strRetVal;
        }

        public override string ToString()
        {
            string strRetVal = null;

            strRetVal = ToString(false);

            return strRetVal;
        }

        /// <summary>
        /// BaseFunction 0 to 2 returns Amplitude as stored, 3 and 4 scale UserDefAmplitude, and
        /// anything higher gives 0. Example: BaseFunction 3, m_type 1 and UserDefAmplitude 1000
        /// with a current increment of 0.01 give 1000 × 0.01 = 10. The broker is dereferenced only
        /// in the 3 or 4 branch with m_type 0 to 2, so a block with no registered broker still
        /// answers the other cases.
        /// </summary>
        public double GetDefaultAmlitude()
        {
            double retVal;
            Broker broker;
            // TryGetValue leaves broker null when this block has no entry; its boolean result is
            // not checked.
            s_brokers.TryGetValue(this, out broker);

            if (BaseFunction <= 2)
            {
                retVal = Amplitude;
            }
            else if (BaseFunction <= 4)
            {
                switch (m_type)
                {
                    case 0:
                        retVal = UserDefAmplitude * broker.GetDeviceInfo().GetSystemVoltageInc();
                        break;
                    case 1:
                        retVal = UserDefAmplitude * broker.GetDeviceInfo().GetSystemCurrentInc();
                        break;
                    case 2:
                        retVal = UserDefAmplitude * broker.GetDeviceInfo().GetSystemPowerInc();
                        break;
                    default:
                        retVal = 0;
                        break;
                }
            }
            else
            {
                retVal = 0;
            }

            return retVal;
        }

        /// <summary>
        /// Remove runs before Add because ConditionalWeakTable.Add rejects an existing key. Remove
        /// just returns false when no entry exists, as for a deserialized block, so this works both
        /// to replace and to restore a broker.
        /// </summary>
        public void SetBroker(Broker broker)
        {
            s_brokers.Remove(this);
            s_brokers.Add(this, broker);
        }
    }

    [Serializable()]
    public class FnTimeData
    {
        public UInt32 iTimeDelta;	// Msec offset from the beginning of the block
        public Int32 iAmplitude;	// applied amplitude in 16 bit signed integers. For calculating dimensional
        // (double precision amplitude) applied amplitude multiply you must multiply the iAmplitude with
        // the Increment value. Example:
        // Increment: 48/32768 -> 0.001464844
        // iAmplitude = 5120 -> 7.50 Volt

        private UInt32 func;
        /// <summary>
        /// Increments supplied at construction; iAmplitude multiplied by the one that func selects
        /// gives the physical amplitude.
        /// </summary>
        private double m_incSysVoltage;
        private double m_incSysCurrent;
        private double m_incSysPower;

        /// <summary>
        /// Leaves func and every increment at 0, so Amplitude reads back 0 whatever iAmplitude
        /// holds.
        /// </summary>
        private FnTimeData() { }
        public FnTimeData(UInt32 f, double incSysVoltage, double incSysCurrent, double incSysPower)
        {
            func = f;
            m_incSysVoltage = incSysVoltage;
            m_incSysCurrent = incSysCurrent;
            m_incSysPower = incSysPower;
        }

        public UInt32 TimeDelta
        {
            get { return iTimeDelta; }
            set { iTimeDelta = value; }
        }
        /// <summary>
        /// The getter multiplies iAmplitude by the increment that func selects; the setter divides
        /// by it and rounds to an integer. A value that is not a whole multiple of the increment is
        /// therefore stored approximately.
        /// </summary>
        public double Amplitude
        {
            get
            {
                double retVal;

                switch (func)
                {
                    case 0:
                        retVal = (double)iAmplitude * m_incSysVoltage;
                        break;

                    case 1:
                        retVal = (double)iAmplitude * m_incSysCurrent;
                        break;

                    case 2:
                        retVal = (double)iAmplitude * m_incSysPower;
                        break;
                    default:
                        retVal = 0;
                        break;
                }

                return retVal;
            }
            set
            {
                switch (func)
                {
                    case 0:
                        // Math.Round defaults to rounding half to even. With increment 0.5, a
                        // value of 1.25 gives 2.5 and is stored as 2, while 1.75 gives 3.5 and is
                        // stored as 4.
                        iAmplitude = (Int32)Math.Round(value / m_incSysVoltage);
                        break;

                    case 1:
                        iAmplitude = (Int32)Math.Round(value / m_incSysCurrent);
                        break;

                    case 2:
                        iAmplitude = (Int32)Math.Round(value / m_incSysPower);
                        break;

                    // Any func other than 0, 1 or 2 stores 0, and the getter also reads 0 for such
                    // a func.
                    default:
                        iAmplitude = 0;
                        break;
                }
            }
        }
    }
}
