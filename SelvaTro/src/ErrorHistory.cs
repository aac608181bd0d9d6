using System;
using System.Runtime.InteropServices;

namespace SelvaTro
{
    /// <summary>
    /// One entry of the device's flash error history, as TC4GetErrorHistoryEntrys marshals it.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct ErrorHistoryEntry
    {
        public UInt32 ErrHistoryCount;
        public UInt32 ErrorClass;
        public UInt32 ErrActiveState;
        public UInt32 TimeStamp;
        public UInt32 ErrorNumber;
    }

    /// <summary>
    /// Error history of one device slot; the Broker creates it and hands it out.
    /// </summary>
    public class ErrorHistory
    {
        private Broker m_broker;

        public ErrorHistory(Broker broker)
        {
            m_broker = broker;
        }
    }

    /// <summary>
    /// Fail states of one device slot; the Broker creates it and hands it out.
    /// </summary>
    public class FailStates
    {
        private Broker m_broker;

        public FailStates(Broker broker)
        {
            m_broker = broker;
        }
    }
}
