using System;
using System.Collections.Generic;
using CH.Regatron.HPPS.Device;
using CH.Regatron.HPPS.SolarArraySimulation;
using Broker = global::SelvaTro.Broker;
using FnSeqHeader = global::SelvaTro.FnSeqHeader;
using FnSeqHeaderStruct = global::SelvaTro.FnSeqHeaderStruct;
using FuncGenCTR4 = global::SelvaTro.FuncGenCTR4;

namespace CH.Regatron.HPPS.TFE
{
    /// <summary>
    /// The function generator of one device: the curves in its flash and the live values of the
    /// solar array simulation. A failing device call throws <see cref="SelvaTroException"/>.
    /// </summary>
    public class FunctionEngine
    {
        private Broker m_broker;
        private List<TFECurve> m_curveList;

        internal FunctionEngine(Broker broker)
        {
            m_broker = broker;
            m_curveList = new List<TFECurve>();
        }

        /// <summary>
        /// Reads the headers of all curves in the flash, and the sequence settings of each, into
        /// the curve list.
        /// </summary>
        public void LoadCurveListFromSelvaTro()
        {
            List<TFECurve> curveList = new List<TFECurve>();
            FuncGenCTR4 funcGen = m_broker.GetFuncGenCTR4();

            SelvaTroException.Check(m_broker.GetFnSeqHeaderStructList().ReadAllHeaders(), "ReadAllHeaders");
            // ReadAllHeaders leaves the list sorted by sequence number.
            foreach (FnSeqHeaderStruct headerStruct in m_broker.GetFnSeqHeaderStructList())
            {
                FnSeqHeader header = headerStruct.GetFnSeqHeader();
                SelvaTroException.Check(funcGen.LoadFuncGenData(header.SeqNumber), "LoadFuncGenData");
                curveList.Add(new TFECurve(header.SeqNumber, header.SeqName, 1 == funcGen.m_fnSeq.GeneralEnable));
            }
            m_curveList = curveList;
        }

        /// <summary>
        /// Calls the action for each curve of the last loaded list, in sequence number order.
        /// </summary>
        public void ForEach(Action<TFECurve> action)
        {
            m_curveList.ForEach(action);
        }

        public void SwitchToCurve(uint seqNr)
        {
            SelvaTroException.Check(m_broker.GetFuncGenCTR4().LoadFuncGen(seqNr), "LoadFuncGen");
        }

        /// <summary>
        /// Sets the irradiance reference (W/m²), reached over the given seconds.
        /// </summary>
        public void SetSasIrradianceReference(double irradiance, double seconds)
        {
            SelvaTroException.Check(m_broker.GetFunctionWrapper().TC4SetSASIrradianceRef(irradiance, seconds), "TC4SetSASIrradianceRef");
        }

        public MPPData GetSasMppData()
        {
            global::SelvaTro.FunctionWrapper_TCLIN_TC wrapper = m_broker.GetFunctionWrapper_TCLIN_TC();

            SelvaTroException.Check(wrapper.ReadSASActualMPP(), "ReadSASActualMPP");
            return new MPPData(wrapper.GetSASActualMPPVoltage(), wrapper.GetSASActualMPPCurrent(), wrapper.GetSASActualMPPPower());
        }

        public double GetSasIrradianceActual()
        {
            double irradiance = 0.0;
            double rampTime = 0.0;
            SelvaTroException.Check(m_broker.GetFunctionWrapper().TC4GetSASIrradianceAct(ref irradiance, ref rampTime), "TC4GetSASIrradianceAct");
            return irradiance;
        }

        public double GetSasTemperatureActual()
        {
            double rampTime;
            return ReadSasTemperature(out rampTime);
        }

        /// <summary>
        /// Seconds left of the temperature ramp.
        /// </summary>
        public double GetSasTemperatureRampTimeRemaining()
        {
            double rampTime;
            ReadSasTemperature(out rampTime);
            return rampTime;
        }

        private double ReadSasTemperature(out double rampTime)
        {
            double temperature = 0.0;
            rampTime = 0.0;
            SelvaTroException.Check(m_broker.GetFunctionWrapper().TC4GetSASTemperatureAct(ref temperature, ref rampTime), "TC4GetSASTemperatureAct");
            return temperature;
        }
    }
}
