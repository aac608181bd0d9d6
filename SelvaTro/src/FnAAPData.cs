using System.Runtime.CompilerServices;
using System;

namespace SelvaTro
{
    /// <summary>
    /// A single Input/Amplitude point of user AAP data, stored in increments and convertible to physical units.
    /// </summary>
    [Serializable]
    public class FnAAPData
    {
        /// <summary>
        /// Input, whatever the input type is, represented in increments.
        /// </summary>
        public int iInput;
        /// <summary>
        /// Amplitude, whatever the amplitude type is, represented in increments.
        /// </summary>
        public int iAmplitude;

        /// <summary>
        /// Selector for the amplitude unit: 0 is volts, 1 is amperes, 2 is watts. Any other value
        /// makes Amplitude read 0 and store 0.
        /// </summary>
        private uint func;
        /// <summary>
        /// Selector for the input unit, using the same codes as func. An unknown code makes Input
        /// read and store 0.
        /// </summary>
        private uint xFunc;
        private double m_incSysVoltage;
        private double m_incSysCurrent;
        private double m_incSysPower;

        /// <summary>
        /// The private constructor allows creation without a unit scale. Public callers must supply
        /// both functions and all three increments.
        /// </summary>
        private FnAAPData()
        {
        }

        /// <summary>
        /// Constructor: Initialize the functions.
        /// </summary>
        /// <param name="f">The magnitude function (0=voltage, 1=current, 2=power).</param>
        /// <param name="x">The reference function (0=voltage, 1=current, 2=power).</param>
        /// <param name="incSysVoltage">The voltage increment (in V).</param>
        /// <param name="incSysCurrent">The current increment (in A).</param>
        /// <param name="incSysPower">The power increment (in W).</param>
        public FnAAPData(uint f, uint x, double incSysVoltage, double incSysCurrent, double incSysPower)
        {
            func  = f;
            xFunc = x;
            m_incSysVoltage = incSysVoltage;
            m_incSysCurrent = incSysCurrent;
            m_incSysPower   = incSysPower;
        }

        /// <summary>
        /// Get the units of the X axis.
        /// </summary>
        public double Input
        {
            get {
                // Converts increments to physical units by multiplying by the size of one
                // increment. For example, 250 increments at a 0.01 V step read back as 2.5 V.
                switch (xFunc)
                {
                    case 0: return iInput * m_incSysVoltage;
                    case 1: return iInput * m_incSysCurrent;
                    case 2: return iInput * m_incSysPower;
                    default: return 0;
                }
            }
            set {
                // Rounds to the nearest whole increment, so values between steps are quantized.
                // For example, 1.234 V at a 0.01 V step is stored as 123 and reads back as 1.23. A
                // zero increment gives infinity or NaN, and the cast to int does not yield a
                // meaningful count.
                switch (xFunc)
                {
                    case 0: iInput = (int)Math.Round(value / m_incSysVoltage); break;
                    case 1: iInput = (int)Math.Round(value / m_incSysCurrent); break;
                    case 2: iInput = (int)Math.Round(value / m_incSysPower  ); break;
                    default: iInput = 0; break;
                }
            }
        }

        /// <summary>
        /// Get the units of the Y axis.
        /// </summary>
        public double Amplitude
        {
            get {
                switch (func)
                {
                    case 0: return iAmplitude * m_incSysVoltage;
                    case 1: return iAmplitude * m_incSysCurrent;
                    case 2: return iAmplitude * m_incSysPower;
                    default: return 0;
                }
            }
            // Uses func rather than xFunc, so the input and the amplitude can be in different
            // units on the same point.
            set {
                switch (func)
                {
                    case 0: iAmplitude = (int)Math.Round(value / m_incSysVoltage); break;
                    case 1: iAmplitude = (int)Math.Round(value / m_incSysCurrent); break;
                    case 2: iAmplitude = (int)Math.Round(value / m_incSysPower  ); break;
                    default: iAmplitude = 0; break;
                }
            }
        }
    }
}
