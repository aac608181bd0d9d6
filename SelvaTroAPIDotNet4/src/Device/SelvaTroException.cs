using System;

namespace CH.Regatron.HPPS.Device
{
    /// <summary>
    /// Thrown when a device call of the library fails; carries the library's error code.
    /// </summary>
    public class SelvaTroException : Exception
    {
        private int m_errorCode;

        internal SelvaTroException(string call, int errorCode)
            : base(String.Format("{0} failed with error {1}", call, errorCode))
        {
            m_errorCode = errorCode;
        }

        public int GetErrorCode()
        {
            return m_errorCode;
        }

        /// <summary>
        /// Throws for a non-zero code of the named library call.
        /// </summary>
        internal static void Check(int errorCode, string call)
        {
            if (0 != errorCode)
            {
                throw new SelvaTroException(call, errorCode);
            }
        }
    }
}
