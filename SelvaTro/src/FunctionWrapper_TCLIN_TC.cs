/*
 * Reads voltage, current, power, their minima and maxima, MPP values, energy counters and MPP
 * efficiency from the broker's function wrapper. When the active bitmask is zero it uses the
 * single-device calls; otherwise it uses the linked-system (TCLIN) calls, picked further by the
 * system interface version. Values are cached in two-slot arrays indexed by shadowCount. The ref
 * overloads, ReadUIPMinMax and ReadSASActualMPP fill those slots, and the plain double getters
 * only return what was last cached. On a linked system, energy presets and the efficiency start
 * are emulated by storing the current energy totals as offsets in fields that later reads
 * subtract.
 */
using System.Threading;
using System;

#pragma warning disable 1591
namespace SelvaTro
{
    public class FunctionWrapper_TCLIN_TC
    {
        private Broker m_broker;

        /// <summary>
        /// These are the efficiency baselines for the linked path, captured by
        /// SetSASMppEfficiencyMeasurementStart and subtracted in GetSASMppEfficiency. They are kept
        /// apart from the energy offsets below, so presetting a displayed energy does not move the
        /// efficiency baseline.
        /// </summary>
        private double m_OutputEnergyForEfficiencyAtStart_Ws = 0;
        private double m_MPPEnergyForEfficiencyAtStart_Ws = 0;

        /// <summary>
        /// Each cache array has two slots indexed by shadowCount, so only 0 and 1 are valid
        /// indexes; any other value throws IndexOutOfRangeException. A slot holds whatever the last
        /// successful or partial device read left in it.
        /// </summary>
        private double[] m_VoltageAct;
        private double[] m_VoltageActMin;
        private double[] m_VoltageActMax;
        private double[] m_CurrentAct;
        private double[] m_CurrentActMin;
        private double[] m_CurrentActMax;
        private double[] m_PowerAct;
        private double[] m_PowerActMin;
        private double[] m_PowerActMax;

        /// <summary>
        /// This is the MPP cache, written only by ReadSASActualMPP and read back by the
        /// GetSASActualMPP* getters.
        /// </summary>
        private double[] m_VoltageMPP;
        private double[] m_CurrentMPP;
        private double[] m_PowerMPP;

        /// <summary>
        /// These are the offsets for the linked-path energy emulation. They stay zero until
        /// SetOutputEnergy or SetSASMppEnergy succeeds, so until then GetOutputEnergy and
        /// GetSASMppEnergy return the raw device totals.
        /// </summary>
        private double m_OutputEnergyAtStart_Ws = 0;
        private double m_MPPEnergyAtStart_Ws = 0;

        public FunctionWrapper_TCLIN_TC(Broker broker)
        {
            m_broker = broker;

            m_VoltageAct = new double[2];
            m_VoltageActMin = new double[2];
            m_VoltageActMax = new double[2];
            m_CurrentAct = new double[2];
            m_CurrentActMin = new double[2];
            m_CurrentActMax = new double[2];
            m_PowerAct = new double[2];
            m_PowerActMin = new double[2];
            m_PowerActMax = new double[2];

            m_VoltageMPP = new double[2];
            m_CurrentMPP = new double[2];
            m_PowerMPP = new double[2];

            for (int i = 0; i < 2; i++)
            {
                m_VoltageAct[i] = 0.0;
                m_VoltageActMin[i] = 0.0;
                m_VoltageActMax[i] = 0.0;
                m_CurrentAct[i] = 0.0;
                m_CurrentActMin[i] = 0.0;
                m_CurrentActMax[i] = 0.0;
                m_PowerAct[i] = 0.0;
                m_PowerActMin[i] = 0.0;
                m_PowerActMax[i] = 0.0;

                m_VoltageMPP[i] = 0.0;
                m_CurrentMPP[i] = 0.0;
                m_PowerMPP[i] = 0.0;
            }
        }

        /// <summary>
        /// Being private, this constructor cannot be called from outside the class, so callers must
        /// supply a broker through the public constructor.
        /// </summary>
        private FunctionWrapper_TCLIN_TC()
        {
        }

        /// <summary>
        /// The device info is queried on every call rather than cached. A result of zero selects
        /// the single-device branch in every method here, and ReadSASActualMPP treats bits 0 to 7
        /// as individual linked units.
        /// </summary>
        public uint GetActiveBitmask()
        {
            uint l_retVal;
            uint l_targetActiveBitmask = m_broker.GetDeviceInfo().GetTCLINActiveBitmask();
            l_retVal = l_targetActiveBitmask;
            return l_retVal;
        }

        /// <summary>
        /// The parameterless double getters read slot 0 of the cache and never touch the device, so
        /// they return stale or zero values until a refreshing overload has run.
        /// </summary>
        public double GetVoltageAct()
        {
            double l_ret = GetVoltageAct(0);
            return l_ret;
        }

        public double GetVoltageAct(uint shadowCount)
        {
            double l_VoltageAct = m_VoltageAct[shadowCount];
            return l_VoltageAct;
        }

        public int GetVoltageAct(ref double VoltageAct)
        {
            int l_ret = GetVoltageAct(ref VoltageAct, 0);
            return l_ret;
        }

        /// <summary>
        /// The device reads write straight into the cache slot, and VoltageAct is then copied from
        /// that slot. On the linked path the minimum and maximum slots are refreshed in the same
        /// call.
        /// </summary>
        public int GetVoltageAct(ref double VoltageAct, uint shadowCount)
        {
            int l_ret = -1;

            if (GetActiveBitmask() == 0)
            {
                // Standard single device case
                bool senseEnable = false;

                // A nonzero status here skips both voltage reads, leaving the slot unchanged; that
                // status is returned along with the old cached value.
                l_ret = m_broker.GetFunctionWrapper().TC4GetSenseEnable(ref senseEnable);
                if (l_ret == 0 && senseEnable)
                {
                    // Use sense values
                    l_ret = m_broker.GetFunctionWrapper().TC4GetVoltageActSense(ref m_VoltageAct[shadowCount]);
                }
                else if (l_ret == 0 && !senseEnable)
                {
                    // Use actual values
                    l_ret = m_broker.GetFunctionWrapper().TC4GetVoltageAct(ref m_VoltageAct[shadowCount]);
                }
            }
            else
            {
                // Version 1 and later read the combined system statistics. Older versions read
                // per-unit statistics and pass unit index 0, so only that one unit is reported.
                if (m_broker.GetDeviceInfo().GetTCLINSystemInterfaceVersion() >= 1)
                {
                    l_ret = m_broker.GetFunctionWrapper().TC4GetTCLINOutputVoltageSystemStats(ref m_VoltageAct[shadowCount], ref m_VoltageActMin[shadowCount], ref m_VoltageActMax[shadowCount]);
                }
                else
                {
                    l_ret = m_broker.GetFunctionWrapper().TC4GetTCLINOutputVoltageStats(0, ref m_VoltageAct[shadowCount], ref m_VoltageActMin[shadowCount], ref m_VoltageActMax[shadowCount]);
                }
            }
            // The copy-out runs even when a read failed, so the caller must check the returned
            // status before trusting VoltageAct.
            VoltageAct = m_VoltageAct[shadowCount];
            return l_ret;
        }

        public double GetCurrentAct()
        {
            double l_ret = GetCurrentAct(0);
            return l_ret;
        }

        public double GetCurrentAct(uint shadowCount)
        {
            double l_CurrentAct = m_CurrentAct[shadowCount];
            return l_CurrentAct;
        }

        public int GetCurrentAct(ref double CurrentAct)
        {
            int l_ret = GetCurrentAct(ref CurrentAct, 0);
            return l_ret;
        }

        /// <summary>
        /// Unlike voltage and power, current has no sense-enable branch: the single-device path
        /// always reads the plain current.
        /// </summary>
        public int GetCurrentAct(ref double CurrentAct, uint shadowCount)
        {
            int l_ret = -1;
            if (GetActiveBitmask() == 0)
            {
                // Standard single device case
                l_ret = m_broker.GetFunctionWrapper().TC4GetCurrentAct(ref m_CurrentAct[shadowCount]);
            }
            else
            {
                if (m_broker.GetDeviceInfo().GetTCLINSystemInterfaceVersion() >= 1)
                {
                    // As with voltage, this also refreshes the current minimum and maximum slots
                    // on the linked path.
                    l_ret = m_broker.GetFunctionWrapper().TC4GetTCLINOutputCurrentSystemStats(ref m_CurrentAct[shadowCount], ref m_CurrentActMin[shadowCount], ref m_CurrentActMax[shadowCount]);
                }
                else
                {
                    l_ret = m_broker.GetFunctionWrapper().TC4GetTCLINOutputCurrentStats(0, ref m_CurrentAct[shadowCount], ref m_CurrentActMin[shadowCount], ref m_CurrentActMax[shadowCount]);
                }
            }
            // The value is assigned regardless of the status, so a failed read hands back the
            // previously cached current.
            CurrentAct = m_CurrentAct[shadowCount];
            return l_ret;
        }

        public double GetPowerAct()
        {
            double l_ret = GetPowerAct(0);
            return l_ret;
        }

        public double GetPowerAct(uint shadowCount)
        {
            double l_PowerAct = m_PowerAct[shadowCount];
            return l_PowerAct;
        }

        public int GetPowerAct(ref double PowerAct)
        {
            int l_ret = GetPowerAct(ref PowerAct, 0);
            return l_ret;
        }

        /// <summary>
        /// This follows the same sense-enable and version selection as GetVoltageAct(ref,
        /// shadowCount), filling m_PowerAct and, on the linked path, its minimum and maximum.
        /// </summary>
        public int GetPowerAct(ref double PowerAct, uint shadowCount)
        {
            int l_ret = -1;

            if (GetActiveBitmask() == 0)
            {
                // Standard single device case
                bool senseEnable = false;
                // If querying the sense flag fails, no power read happens and its nonzero status
                // is what gets returned.
                l_ret = m_broker.GetFunctionWrapper().TC4GetSenseEnable(ref senseEnable);
                if (l_ret == 0 && senseEnable)
                {
                    // Use sense values
                    l_ret = m_broker.GetFunctionWrapper().TC4GetPowerActSense(ref m_PowerAct[shadowCount]);
                }
                else if (l_ret == 0 && !senseEnable)
                {
                    // Use actual values
                    l_ret = m_broker.GetFunctionWrapper().TC4GetPowerAct(ref m_PowerAct[shadowCount]);
                }
            }
            else
            {
                if (m_broker.GetDeviceInfo().GetTCLINSystemInterfaceVersion() >= 1)
                {
                    l_ret = m_broker.GetFunctionWrapper().TC4GetTCLINOutputPowerSystemStats(ref m_PowerAct[shadowCount], ref m_PowerActMin[shadowCount], ref m_PowerActMax[shadowCount]);
                }
                else
                {
                    l_ret = m_broker.GetFunctionWrapper().TC4GetTCLINOutputPowerStats(0, ref m_PowerAct[shadowCount], ref m_PowerActMin[shadowCount], ref m_PowerActMax[shadowCount]);
                }
            }
            // The caller receives the cached slot even after a failure, so the returned status
            // decides whether the value is fresh.
            PowerAct = m_PowerAct[shadowCount];
            return l_ret;
        }

        public int ReadUIPMinMax()
        {
            int l_ret = ReadUIPMinMax(0);
            return l_ret;
        }

        /// <summary>
        /// This refreshes the actual, minimum and maximum values of voltage, current and power for
        /// one slot. For example, if TC4GetUIPMinMax returns 0 and only the current refresh fails,
        /// the result is -1. A nonzero min/max status survives only when all three refreshes
        /// succeed, since any refresh failure overwrites it with -1. The pre-version-1 linked path
        /// stops at the first failing statistic, leaving later slots untouched.
        /// </summary>
        public int ReadUIPMinMax(uint shadowCount)
        {
            int l_ret = -1;
            if (GetActiveBitmask() == 0)
            {
                l_ret = m_broker.GetFunctionWrapper().TC4GetUIPMinMax(ref m_VoltageActMin[shadowCount], ref m_VoltageActMax[shadowCount], ref m_CurrentActMin[shadowCount], ref m_CurrentActMax[shadowCount], ref m_PowerActMin[shadowCount], ref m_PowerActMax[shadowCount]);
                // The method's own cache slot is passed as the ref target. This works because the
                // callee writes the slot and then copies the slot into the same variable.
                if (0 != this.GetVoltageAct(ref m_VoltageAct[shadowCount], shadowCount))
                {
                    l_ret = -1;
                }
                if (0 != this.GetCurrentAct(ref m_CurrentAct[shadowCount], shadowCount))
                {
                    l_ret = -1;
                }
                if (0 != this.GetPowerAct(ref m_PowerAct[shadowCount], shadowCount))
                {
                    l_ret = -1;
                }
            }
            else
            {
                if (m_broker.GetDeviceInfo().GetTCLINSystemInterfaceVersion() >= 1)
                {
                    // One device read fills the device-side shadow copy, and the three Shadow
                    // getters then copy it into the cache. Their return statuses are ignored, so
                    // only this read's status is reported.
                    l_ret = m_broker.GetFunctionWrapper().TC4ReadTCLINOutputSystemStats();
                    if (l_ret == 0)
                    {
                        m_broker.GetFunctionWrapper().TC4GetTCLINOutputVoltageSystemStatsShadow(ref m_VoltageAct[shadowCount], ref m_VoltageActMin[shadowCount], ref m_VoltageActMax[shadowCount]);
                        m_broker.GetFunctionWrapper().TC4GetTCLINOutputCurrentSystemStatsShadow(ref m_CurrentAct[shadowCount], ref m_CurrentActMin[shadowCount], ref m_CurrentActMax[shadowCount]);
                        m_broker.GetFunctionWrapper().TC4GetTCLINOutputPowerSystemStatsShadow(ref m_PowerAct[shadowCount], ref m_PowerActMin[shadowCount], ref m_PowerActMax[shadowCount]);
                    }
                }
                else
                {
                    l_ret = m_broker.GetFunctionWrapper().TC4GetTCLINOutputVoltageStats(0, ref m_VoltageAct[shadowCount], ref m_VoltageActMin[shadowCount], ref m_VoltageActMax[shadowCount]);
                    // Each later statistic is read only if every earlier one succeeded.
                    if (l_ret == 0)
                    {
                        l_ret = m_broker.GetFunctionWrapper().TC4GetTCLINOutputCurrentStats(0, ref m_CurrentAct[shadowCount], ref m_CurrentActMin[shadowCount], ref m_CurrentActMax[shadowCount]);
                    }
                    if (l_ret == 0)
                    {
                        l_ret = m_broker.GetFunctionWrapper().TC4GetTCLINOutputPowerStats(0, ref m_PowerAct[shadowCount], ref m_PowerActMin[shadowCount], ref m_PowerActMax[shadowCount]);
                    }
                }
            }
            return l_ret;
        }

        /// <summary>
        /// The min/max getters only read the cache; call ReadUIPMinMax or a ref getter on a linked
        /// system first to update them.
        /// </summary>
        public double GetVoltageActMin()
        {
            double l_ret = GetVoltageActMin(0);
            return l_ret;
        }

        public double GetVoltageActMin(uint shadowCount)
        {
            double l_VoltageActMin = m_VoltageActMin[shadowCount];
            return l_VoltageActMin;
        }

        public double GetVoltageActMax()
        {
            double l_ret = GetVoltageActMax(0);
            return l_ret;
        }

        public double GetVoltageActMax(uint shadowCount)
        {
            double l_VoltageActMax = m_VoltageActMax[shadowCount];
            return l_VoltageActMax;
        }

        public double GetCurrentActMin()
        {
            double l_ret = GetCurrentActMin(0);
            return l_ret;
        }

        public double GetCurrentActMin(uint shadowCount)
        {
            double l_CurrentActMin = m_CurrentActMin[shadowCount];
            return l_CurrentActMin;
        }

        public double GetCurrentActMax()
        {
            double l_ret = GetCurrentActMax(0);
            return l_ret;
        }

        public double GetCurrentActMax(uint shadowCount)
        {
            double l_CurrentActMax = m_CurrentActMax[shadowCount];
            return l_CurrentActMax;
        }

        public double GetPowerActMin()
        {
            double l_ret = GetPowerActMin(0);
            return l_ret;
        }

        public double GetPowerActMin(uint shadowCount)
        {
            double l_PowerActMin = m_PowerActMin[shadowCount];
            return l_PowerActMin;
        }

        public double GetPowerActMax()
        {
            double l_ret = GetPowerActMax(0);
            return l_ret;
        }

        public double GetPowerActMax(uint shadowCount)
        {
            double l_PowerActMax = m_PowerActMax[shadowCount];
            return l_PowerActMax;
        }

        public int ReadSASActualMPP()
        {
            int l_ret = ReadSASActualMPP(0);
            return l_ret;
        }

        /// <summary>
        /// This is the only method that takes a lock (Monitor on this), so concurrent MPP reads do
        /// not interleave their accumulation into the shared slot. On older linked interfaces it
        /// reads each active unit in bits 0 to 7 and sums their currents. Each read overwrites the
        /// voltage, so the last active unit's voltage remains. Power is then voltage times summed
        /// current divided by 1000. For example, with mask 0b101, unit currents 3 and 4 give 7, and
        /// a voltage of 40 gives 40 × 7 / 1000 = 0.28. If only bits above 7 are set, no unit is
        /// read and -1 is returned.
        /// </summary>
        public int ReadSASActualMPP(uint shadowCount)
        {
            int l_ret = -1;
            /*
             * MPP von SAS Single lesen
             */
            Monitor.Enter(this);
            try
            {
                if (GetActiveBitmask() == 0)
                {
                    // Standard single device case
                    l_ret = m_broker.GetFunctionWrapper().TC4GetSASActualMPP(ref m_VoltageMPP[shadowCount], ref m_CurrentMPP[shadowCount], ref m_PowerMPP[shadowCount]);
                }
                else
                {
                    double temp = 0;
                    // The current is zeroed before the accumulation loop below adds each unit's
                    // current. On the version 2 and later path, the system call writes this slot
                    // instead.
                    m_CurrentMPP[shadowCount] = 0;
                    if (m_broker.GetDeviceInfo().GetTCLINSystemInterfaceVersion() >= 2)
                    {
                        l_ret = m_broker.GetFunctionWrapper().TC4GetTCLINSASActualMPPSystem(ref m_VoltageMPP[shadowCount], ref m_CurrentMPP[shadowCount], ref m_PowerMPP[shadowCount]);
                    }
                    else
                    {
                        for (int i = 0; i <= 7; i++)
                        {
                            // The bitmask is fetched again from device info on every iteration
                            // rather than once before the loop.
                            if ((GetActiveBitmask() & (1 << i)) != 0)
                            {
                                l_ret = m_broker.GetFunctionWrapper().TC4GetTCLINSASActualMPP((uint)i, ref m_VoltageMPP[shadowCount], ref temp);
                                if (l_ret == 0)
                                {
                                    m_CurrentMPP[shadowCount] += temp;
                                }
                                else
                                {
                                    // After a failure the loop stops with a partial current sum
                                    // already in the cache, and power is not recomputed.
                                    break;
                                }
                            }
                        }
                        if (l_ret == 0)
                        {
                            // Power is derived here, not read, so it is consistent with the summed
                            // current and the last unit's voltage.
                            m_PowerMPP[shadowCount] = m_VoltageMPP[shadowCount] * m_CurrentMPP[shadowCount] / 1000;
                        }
                    }
                }
            }
            finally
            {
                // The finally block releases the lock even if a device call throws.
                Monitor.Exit(this);
            }
            return l_ret;
        }

        public double GetSASActualMPPVoltage()
        {
            double l_ret = GetSASActualMPPVoltage(0);
            return l_ret;
        }

        /// <summary>
        /// The MPP getters return only what the last ReadSASActualMPP stored for that slot.
        /// </summary>
        public double GetSASActualMPPVoltage(uint shadowCount)
        {
            double l_VoltageMPP = m_VoltageMPP[shadowCount];
            return l_VoltageMPP;
        }

        public double GetSASActualMPPCurrent()
        {
            double l_ret = GetSASActualMPPCurrent(0);
            return l_ret;
        }

        public double GetSASActualMPPCurrent(uint shadowCount)
        {
            double l_CurrentMPP = m_CurrentMPP[shadowCount];
            return l_CurrentMPP;
        }

        public double GetSASActualMPPPower()
        {
            double l_ret = GetSASActualMPPPower(0);
            return l_ret;
        }

        public double GetSASActualMPPPower(uint shadowCount)
        {
            double l_PowerMPP = m_PowerMPP[shadowCount];
            return l_PowerMPP;
        }

        /// <summary>
        /// On a linked system nothing is written to the device; the current total minus value is
        /// stored as the offset that GetOutputEnergy subtracts.
        /// </summary>
        public int SetOutputEnergy(double value)
        {
            int l_ret = -1;

            if (GetActiveBitmask() == 0)
            {
                // Standard single device case
                l_ret = m_broker.GetFunctionWrapper().TC4SetOutputEnergy(value);
            }
            else
            {
                // In TCLIN case, must emulate using TC4GetTCLINOutputAndMPPEnergyAll, as TC4SetTCLINOutputAndMPPEnergyAll is not supported for Round-Robin mode
                double TCLINOutputEnergy_Ws = 0;
                double TCLINMPPEnergy_Ws = 0;

                l_ret = m_broker.GetFunctionWrapper().TC4GetTCLINOutputAndMPPEnergyAll(ref TCLINOutputEnergy_Ws, ref TCLINMPPEnergy_Ws);
                if (l_ret == 0)
                {
                    // For example, a device total of 5000 with value 200 stores 4800. When the
                    // total later reads 5300, GetOutputEnergy reports 500. If the read fails, the
                    // previous offset is kept.
                    m_OutputEnergyAtStart_Ws = TCLINOutputEnergy_Ws - value;
                }
            }
            return l_ret;
        }

        /// <summary>
        /// On the linked path the stored offset is subtracted from the live total. If the read
        /// fails, value is left as the caller passed it and the nonzero status is returned.
        /// </summary>
        public int GetOutputEnergy(ref double value)
        {
            int l_ret = -1;

            if (GetActiveBitmask() == 0)
            {
                // Standard single device case
                l_ret = m_broker.GetFunctionWrapper().TC4GetOutputEnergy(ref value);
            }
            else
            {
                // In TCLIN case, must emulate using TC4GetTCLINOutputAndMPPEnergyAll, as TC4SetTCLINOutputAndMPPEnergyAll is not supported for Round-Robin mode
                double TCLINOutputEnergy_Ws = 0;
                double TCLINMPPEnergy_Ws = 0;
                l_ret = m_broker.GetFunctionWrapper().TC4GetTCLINOutputAndMPPEnergyAll(ref TCLINOutputEnergy_Ws, ref TCLINMPPEnergy_Ws);
                if (l_ret == 0)
                {
                    value = TCLINOutputEnergy_Ws - m_OutputEnergyAtStart_Ws;
                }
            }
            return l_ret;
        }

        /// <summary>
        /// This mirrors SetOutputEnergy for MPP energy. The linked path stores its own offset, so
        /// presetting one counter does not affect the other.
        /// </summary>
        public int SetSASMppEnergy(double value)
        {
            int l_ret = -1;

            if (GetActiveBitmask() == 0)
            {
                // Standard single device case
                l_ret = m_broker.GetFunctionWrapper().TC4SetSASMppEnergy(value);
            }
            else
            {
                // In TCLIN case, must emulate using TC4GetTCLINOutputAndMPPEnergyAll, as TC4SetTCLINOutputAndMPPEnergyAll is not supported for Round-Robin mode
                double TCLINOutputEnergy_Ws = 0;
                double TCLINMPPEnergy_Ws = 0;
                TCLINMPPEnergy_Ws = 0;
                l_ret = m_broker.GetFunctionWrapper().TC4GetTCLINOutputAndMPPEnergyAll(ref TCLINOutputEnergy_Ws, ref TCLINMPPEnergy_Ws);
                if (l_ret == 0)
                {
                    m_MPPEnergyAtStart_Ws = TCLINMPPEnergy_Ws - value;
                }
            }
            return l_ret;
        }

        /// <summary>
        /// On the linked path the stored MPP offset is subtracted from the live total. Value is
        /// assigned only when the read succeeds.
        /// </summary>
        public int GetSASMppEnergy(ref double value)
        {
            int l_ret = -1;

            if (GetActiveBitmask() == 0)
            {
                l_ret = m_broker.GetFunctionWrapper().TC4GetSASMppEnergy(ref value);
            }
            else
            {
                // In TCLIN case, must emulate using TC4GetTCLINOutputAndMPPEnergyAll, as TC4SetTCLINOutputAndMPPEnergyAll is not supported for Round-Robin mode
                double TCLINOutputEnergy_Ws = 0;
                double TCLINMPPEnergy_Ws = 0;
                TCLINMPPEnergy_Ws = 0;
                l_ret = m_broker.GetFunctionWrapper().TC4GetTCLINOutputAndMPPEnergyAll(ref TCLINOutputEnergy_Ws, ref TCLINMPPEnergy_Ws);
                if (l_ret == 0)
                {
                    value = TCLINMPPEnergy_Ws - m_MPPEnergyAtStart_Ws;
                }
            }
            return l_ret;
        }

        /// <summary>
        /// On the linked path nothing is sent to the device. The current output and MPP totals are
        /// written directly into the efficiency baseline fields that GetSASMppEfficiency subtracts.
        /// </summary>
        public int SetSASMppEfficiencyMeasurementStart()
        {
            int l_ret = -1;

            if (GetActiveBitmask() == 0)
            {
                l_ret = m_broker.GetFunctionWrapper().TC4SetSASMppEfficiencyMeasurementStart();
            }
            else
            {
                l_ret = m_broker.GetFunctionWrapper().TC4GetTCLINOutputAndMPPEnergyAll(ref m_OutputEnergyForEfficiencyAtStart_Ws, ref m_MPPEnergyForEfficiencyAtStart_Ws);
            }
            return l_ret;
        }

        /// <summary>
        /// On the linked path efficiency is the output energy gained since the start divided by the
        /// MPP energy gained. For example, a baseline of 1000 and 1200 with current totals of 1900
        /// and 2200 gives 900 / 1000 = 0.9. Without a prior start, the baselines are zero and the
        /// ratio covers the whole device totals.
        /// </summary>
        public int GetSASMppEfficiency(ref double pEfficiency)
        {
            int l_ret = -1;
            // pEfficiency is zeroed up front, so a failed read reports 0 along with the nonzero
            // status.
            pEfficiency = 0;

            if (GetActiveBitmask() == 0)
            {
                l_ret = m_broker.GetFunctionWrapper().TC4GetSASMppEfficiency(ref pEfficiency);
            }
            else
            {
                double curOutputEnergy_Ws = 0;
                double curMPPEnergy_Ws = 0;
                double energyA_Ws = 0;
                double energyB_Ws = 0;

                l_ret = m_broker.GetFunctionWrapper().TC4GetTCLINOutputAndMPPEnergyAll(ref curOutputEnergy_Ws, ref curMPPEnergy_Ws);
                if (l_ret == 0)
                {
                    energyA_Ws = curOutputEnergy_Ws - m_OutputEnergyForEfficiencyAtStart_Ws;
                    energyB_Ws = curMPPEnergy_Ws - m_MPPEnergyForEfficiencyAtStart_Ws;

                    // A zero MPP delta yields 0 instead of dividing, which would give infinity or
                    // NaN for doubles.
                    if (energyB_Ws != 0.0)
                    {
                        pEfficiency = energyA_Ws / energyB_Ws;
                    }
                    else
                    {
                        pEfficiency = 0.0;
                    }
                }
            }
            return l_ret;
        }

        /// <summary>
        /// This returns the raw device totals with no offsets applied, so after a SetOutputEnergy
        /// or SetSASMppEnergy on a linked system its values differ from GetOutputEnergy and
        /// GetSASMppEnergy.
        /// </summary>
        public int GetOutputAndMPPEnergyAll(ref double pOutputEnergy_Ws, ref double pMPPEnergy_Ws)
        {
            int l_ret = -1;

            if (GetActiveBitmask() == 0)
            {
                l_ret = m_broker.GetFunctionWrapper().TC4GetOutputAndMPPEnergyAll(ref pOutputEnergy_Ws, ref pMPPEnergy_Ws);
            }
            else
            {
                l_ret = m_broker.GetFunctionWrapper().TC4GetTCLINOutputAndMPPEnergyAll(ref pOutputEnergy_Ws, ref pMPPEnergy_Ws);
            }

            return l_ret;
        }
    }
}

#pragma warning restore 1591
