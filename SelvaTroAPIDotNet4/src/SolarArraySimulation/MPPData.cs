namespace CH.Regatron.HPPS.SolarArraySimulation
{
    /// <summary>
    /// The maximum power point of the solar array simulation, as read once from the device.
    /// </summary>
    public class MPPData
    {
        private double m_mppVoltage;
        private double m_mppCurrent;
        private double m_mppPower;

        internal MPPData(double mppVoltage, double mppCurrent, double mppPower)
        {
            m_mppVoltage = mppVoltage;
            m_mppCurrent = mppCurrent;
            m_mppPower = mppPower;
        }

        public double GetMppVoltage()
        {
            return m_mppVoltage;
        }

        public double GetMppCurrent()
        {
            return m_mppCurrent;
        }

        public double GetMppPower()
        {
            return m_mppPower;
        }
    }
}
