namespace CH.Regatron.HPPS.TFE
{
    /// <summary>
    /// A curve stored in the device flash: its header's sequence number and name, and whether its
    /// sequence settings have GeneralEnable set.
    /// </summary>
    public class TFECurve
    {
        private uint m_sequenceNumber;
        private string m_sequenceName;
        private bool m_generalEnable;

        internal TFECurve(uint sequenceNumber, string sequenceName, bool generalEnable)
        {
            m_sequenceNumber = sequenceNumber;
            m_sequenceName = sequenceName;
            m_generalEnable = generalEnable;
        }

        public uint GetSequenceNumber()
        {
            return m_sequenceNumber;
        }

        public string GetSequenceName()
        {
            return m_sequenceName;
        }

        public bool GetGeneralEnable()
        {
            return m_generalEnable;
        }
    }
}
